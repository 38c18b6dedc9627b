/*
 * Builds 730-4 supply XML from string fragments and writes it to temporary files, for the tests to
 * add, check or read back. Header and Doc make up the body, and Ordinario and Importo fill in the
 * amounts. Write wraps the body in the root element and saves it. Read and ReadOne send a file
 * through FornituraManager with the same fixed code that the tests pass to Forniture.ValidaFile.
 */
using System.Collections.Generic;
using System.IO;
using AcqMod730.FornituraInpsTesoro7304;
using AcqMod730.FornituraInpsTesoro7304.DTO;

namespace welvidex.Tests
{
    /// <summary>
    /// Writes small 730-4 supply files and reads them back the way Forniture.ValidaFile does.
    /// </summary>
    static class Supply
    {
        /// <summary>
        /// Used as the header's substitute code and in each document by default. A document with
        /// any other code gets ERR001 in ProgramTests.
        /// </summary>
        public const string CfInps = "80078750587";

        public const string Caf = "<SoggettoAssFiscale730-4><DatiCaf730-4><CFCaf>01234567890</CFCaf><DenominazioneCaf>CAF UNO</DenominazioneCaf><NumeroAlbo>00012</NumeroAlbo>"
            + "<DomicilioCaf><Comune>ROMA</Comune><Provincia>RM</Provincia></DomicilioCaf>"
            + "<UfficioPerifericoCaf><DomicilioUffPeriferico><Comune>MILANO</Comune><CodiceSedePeriferica>S01</CodiceSedePeriferica></DomicilioUffPeriferico></UfficioPerifericoCaf>"
            + "</DatiCaf730-4></SoggettoAssFiscale730-4>";

        /// <summary>
        /// When totale is null, the TotaleDocumenti element is left out entirely.
        /// </summary>
        public static string Header(string totale = "2", string cf = CfInps, string soggetto = Caf)
        {
            return "<Intestazione><CodiceFornitura>730-4</CodiceFornitura><CodiceFiscaleSostituto>" + cf + "</CodiceFiscaleSostituto>"
                + (totale == null ? "" : "<TotaleDocumenti>" + totale + "</TotaleDocumenti>") + soggetto + "</Intestazione>";
        }

        /// <summary>
        /// The total defaults to the sum of the two parts: Importo("X", 50, 20) writes 70. Passing
        /// totale allows a total that does not match the parts. A spouse amount of 0 leaves out
        /// ImportoConiuge.
        /// </summary>
        public static string Importo(string nome, int dichiarante, int coniuge = 0, int? totale = null)
        {
            return "<" + nome + "><ImportoTotale>" + (totale ?? dichiarante + coniuge) + "</ImportoTotale><ImportoDichiarante>" + dichiarante
                + "</ImportoDichiarante>" + (coniuge == 0 ? "" : "<ImportoConiuge>" + coniuge + "</ImportoConiuge>") + "</" + nome + ">";
        }

        /// <summary>An ordinary return refunding IRPEF, with its balance.</summary>
        public static string Ordinario(int irpef = 100)
        {
            // The balance to refund equals the IRPEF amount, with zero instalments.
            return "<Ordinario_730-4><ImportiRimborsare>" + Importo("IrpefRimborsare", irpef) + "</ImportiRimborsare>"
                + "<Conguaglio><Rimborsare>" + irpef + "</Rimborsare><NumeroRate>0</NumeroRate></Conguaglio></Ordinario_730-4>";
        }

        /// <summary>
        /// When contabili is null, the accounting data is Ordinario() with 100. The document's CAF
        /// block differs from the header's only in its name.
        /// </summary>
        public static string Doc(string cf, string contabili = null, string altriDati = "", string extra = "", string cfSostituto = CfInps)
        {
            return "<Documento_730-4><DatiAnagraficiDichiarante><CFDichiarante>" + cf + "</CFDichiarante><Cognome>ROSSI</Cognome><Nome>MARIO</Nome>"
                + "<Sesso>M</Sesso><DataNascita>03071980</DataNascita><ComuneNascita>ROMA</ComuneNascita><ProvinciaNascita>RM</ProvinciaNascita></DatiAnagraficiDichiarante>"
                + Caf.Replace("CAF UNO", "CAF DOC")
                + "<Sostituto><CodiceFiscale>" + cfSostituto + "</CodiceFiscale><Denominazione>INPS</Denominazione></Sostituto>"
                + "<DatiContabili730-4>" + (contabili ?? Ordinario()) + "</DatiContabili730-4>" + altriDati + extra + "</Documento_730-4>";
        }

        public static string Write(string body, string root = "FornituraInps730-4")
        {
            // The declaration, the root element and the body are joined with CRLF line breaks.
            return WriteText("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<" + root + ">\r\n" + body + "\r\n</" + root + ">");
        }

        public static string WriteText(string text)
        {
            // Files share one folder under the system temp directory, and a random name keeps them
            // apart.
            string path = Path.Combine(Path.GetTempPath(), "welvidex-tests", Path.GetRandomFileName() + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public static List<Documento7304> Read(string path, out Intestazione intestazione, bool isFornituraAE = false, int soglia = 0, int sogliaAddiz = 0)
        {
            List<Documento7304> documenti = new List<Documento7304>();
            // The manager checks every document against CfInps and the two thresholds. The using
            // block disposes of it once the loop ends.
            using (FornituraManager fornitura = new FornituraManager(path, CfInps, soglia, sogliaAddiz, isFornituraAE))
            {
                intestazione = fornitura.Intestazione;
                // The loop ends only when FineFornitura turns true, so it relies on each read of
                // Documento7304 moving the manager forward.
                while (!fornitura.FineFornitura)
                    documenti.Add(fornitura.Documento7304);
            }
            return documenti;
        }

        public static Documento7304 ReadOne(string doc, int soglia = 0, int sogliaAddiz = 0)
        {
            Intestazione intestazione;
            // Wraps a single document under a header that gives a total of 1, and discards the
            // header that is read back.
            return Read(Write(Header("1") + doc), out intestazione, false, soglia, sogliaAddiz)[0];
        }
    }
}
