using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace welvidex.DTO
{
    /// <summary>
    /// One supply file in the lists: a row of the grids and the log of its processing. The log is
    /// kept in memory until flushLog appends it to &lt;CartellaDestinazione, else percorso&gt;/&lt;md5&gt;.&lt;logFileExtension&gt;,
    /// the file that frmMainTab.apriLog opens.
    /// </summary>
    public class TabFileItem
    {
        private StringBuilder log = new StringBuilder();

        [JsonConstructor]
        private TabFileItem()
        {
        }

        public TabFileItem(string path, string md5)
        {
            FileInfo file = new FileInfo(path);
            this.nome = file.Name;
            this.data = file.LastWriteTime;
            this.kb = (file.Length + 1023) / 1024;
            this.percorso = file.DirectoryName;
            this.md5 = md5;
            this.nomeOriginale = file.FullName;
            this.nomeCompleto = file.FullName;
        }

        public bool selezionato { get; set; }
        public string nome { get; set; }
        public DateTime data { get; set; }
        public long kb { get; set; }
        public string percorso { get; set; }
        public bool elaborato { get; set; }
        public string md5 { get; set; }
        /// <summary>
        /// The file as it was added; nomeCompleto follows it to its .zip.b7c and .p7m.
        /// </summary>
        public string nomeOriginale { get; set; }
        public string nomeCompleto { get; set; }
        public int numeroErrori { get; set; }
        public int numeroAvvertimenti { get; set; }

        private string nomeFileLog
        {
            get
            {
                string cartella = Properties.Settings.Default.CartellaDestinazione;
                return Path.Combine(string.IsNullOrWhiteSpace(cartella) ? percorso : cartella, md5 + "." + Properties.Settings.Default.logFileExtension);
            }
        }

        /// <summary>
        /// Starts a new log: the file and the counters are emptied.
        /// </summary>
        public void clearLog()
        {
            log.Clear();
            numeroErrori = 0;
            numeroAvvertimenti = 0;
            if (File.Exists(nomeFileLog))
                File.Delete(nomeFileLog);
        }

        public void addInfo(string testo)
        {
            log.Append(testo);
        }

        public void addError(string testo)
        {
            numeroErrori++;
            log.AppendLine(testo);
        }

        public void addWarning(string testo)
        {
            numeroAvvertimenti++;
            log.AppendLine(testo);
        }

        public void flushLog()
        {
            if (log.Length > 0)
            {
                File.AppendAllText(nomeFileLog, log.ToString());
                log.Clear();
            }
        }
    }
}
