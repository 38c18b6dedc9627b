using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace welvidex
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMainTab());
        }

        /// <summary>
        /// mostra un messaggio all'utente
        /// </summary>
        public static void messaggio(string testo)
        {
            MessageBox.Show(testo, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// pone una domanda all'utente: true se risponde sì
        /// </summary>
        public static bool domanda(string testo)
        {
            return MessageBox.Show(testo, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// apre un file con il programma che il sistema gli associa (xdg-open sotto Linux)
        /// </summary>
        public static void startProcess(string percorso)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + percorso + "\"");
                else
                    Process.Start(new ProcessStartInfo(percorso) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                messaggio("Impossibile aprire il file:\r\n" + percorso + "\r\n" + ex.Message);
            }
        }
    }
}
