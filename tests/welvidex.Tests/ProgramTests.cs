/*
 * Tests the supply workflow end to end: files are added to a ListaFiles, checked, compressed and
 * signed, and the tests assert on their lists, their logs and what is written to disk. Each test
 * gets its own temporary folder, and the destination folder for logs and archives sits inside it.
 * Aggiungi and Controlla repeat the steps the main window takes, so every test goes from adding,
 * to checking, to one of the three signing paths. The JSON lists, the settings, the forms and the
 * certificate store are tested separately. The tests change Settings.Default, which is shared, and
 * also the process environment.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using welvidex.DTO;
using welvidex.Properties;
using welvidex.Utils;
using Xunit;

namespace welvidex.Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel. That matters here because every
    /// test rewrites Settings.Default and some set environment variables.
    /// </summary>
    [Collection("static state")]
    public class ProgramTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets a fresh random folder and
        /// a fresh list.
        /// </summary>
        readonly string cartella = Path.Combine(Path.GetTempPath(), "welvidex-tests", Path.GetRandomFileName());
        readonly ListaFiles lista = new ListaFiles();

        /// <summary>
        /// Resets the shared settings before each test, so a value changed by an earlier test does
        /// not carry over. An example is the error limit that P4_SummaryAndLimitOfFaultyReturns
        /// lowers to "1".
        /// </summary>
        public ProgramTests()
        {
            Directory.CreateDirectory(cartella);
            // Logs and archives go here, not next to the source file, because nomeFileLog and Log
            // both use this folder.
            Settings.Default.CartellaDestinazione = Path.Combine(cartella, "out");
            Directory.CreateDirectory(Settings.Default.CartellaDestinazione);
            Settings.Default.NumMaxDichiarazioniErrate = "10";
            Settings.Default.GestioneFornituraAEUser = false;
        }

        /// <summary>
        /// Writes the supply to the temporary folder, moves it to a random name in this test's
        /// folder, and hashes the moved file. AddItem then puts it in the daControllare list.
        /// </summary>
        TabFileItem Aggiungi(string body)
        {
            string path = Path.Combine(cartella, Path.GetRandomFileName() + ".xml");
            File.Move(Supply.Write(body), path);
            // The MD5 is taken after the move, and it becomes both the log file name and the key
            // for finding duplicates.
            TabFileItem fi = new TabFileItem(path, FileManager.GetMD5Hash(path));
            lista.AddItem(fi);
            return fi;
        }

        /// <summary>The steps of frmMainTab.elaboraForniture for a check, without signing.</summary>
        void Controlla(TabFileItem fi, int soglia = 0)
        {
            // The threshold goes into both threshold arguments. With the default of 0, the check
            // passes without warnings. With 400, a refund of 500 only raises a warning.
            if (Forniture.ValidaFile(fi, Supply.CfInps, soglia, soglia))
            {
                // The file is compressed only after it moves to daFirmare, and it is then renamed
                // to its .zip.b7c.
                lista.ChangeItemStatus(fi, StatoTabFileItem.daFirmare);
                Assert.True(Forniture.comprimiFile(fi));
            }
            else if (fi.numeroErrori > 0)
                lista.ChangeItemStatus(fi, StatoTabFileItem.errate);
            else if (fi.numeroAvvertimenti > 0)
                lista.ChangeItemStatus(fi, StatoTabFileItem.daConfermare);
            // A file that fails with no errors and no warnings stays where it is. Either way, the
            // log kept in memory reaches the disk only here.
            fi.flushLog();
        }

        string Log(TabFileItem fi)
        {
            // Reads the name md5 + ".log", so it finds what flushLog wrote only while
            // logFileExtension is "log".
            return File.ReadAllText(Path.Combine(Settings.Default.CartellaDestinazione, fi.md5 + ".log"));
        }

        static void Openssl(string dir, string args)
        {
            // Standard error is redirected so that the reason for a failure can become the
            // assertion message.
            Process p = Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read to the end before WaitForExit, so a full pipe cannot block
            // the child process while the test waits for it.
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, err);
        }

        /// <summary>A self-signed PFX in the form Mono reads.</summary>
        string Pfx(string password)
        {
            // The key and certificate files have fixed names and are overwritten on each call. The
            // five random characters in the CN give every certificate its own subject.
            Openssl(cartella, "req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 30 -subj /CN=welvidex-test" + Path.GetRandomFileName().Substring(0, 5));
            // firma.pfx is also overwritten. A test that calls Pfx twice must load the first
            // certificate before making the second.
            Openssl(cartella, "pkcs12 -export -inkey k.pem -in c.pem -out firma.pfx -passout pass:" + password
                + " -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            return Path.Combine(cartella, "firma.pfx");
        }

        /// <summary>
        /// Signing replaces the file's full name with a .p7m whose embedded content must be exactly
        /// the .zip.b7c bytes read before signing.
        /// </summary>
        static void AssertFirmato(TabFileItem fi, byte[] b7c)
        {
            Assert.EndsWith(".zip.b7c.p7m", fi.nomeCompleto);
            SignedCms cms = new SignedCms();
            cms.Decode(File.ReadAllBytes(fi.nomeCompleto));
            // The argument true checks only the signature, not the certificate chain, so
            // self-signed certificates pass.
            cms.CheckSignature(true);
            Assert.Equal(b7c, cms.ContentInfo.Content);
        }

        [Fact]
        public void P4_Check_SortsFilesAndCompressesTheCleanOnes()
        {
            // The file with errors has the substitute code "111", the file with warnings refunds
            // 500 against a threshold of 400, and the clean file is left unchanged.
            TabFileItem errata = Aggiungi(Supply.Header("1") + Supply.Doc("AAA", cfSostituto: "111"));
            TabFileItem avvisi = Aggiungi(Supply.Header("1") + Supply.Doc("AAA", Supply.Ordinario(500)));
            TabFileItem pulita = Aggiungi(Supply.Header("1") + Supply.Doc("AAA"));
            string originale = File.ReadAllText(pulita.nomeOriginale);
            // A zip of the same name already stands in the destination folder.
            string altroZip = Path.Combine(Settings.Default.CartellaDestinazione, Path.ChangeExtension(pulita.nome, ".zip"));
            // The last assertion checks that compressing a file does not overwrite a zip that is
            // already in the destination folder.
            File.WriteAllText(altroZip, "altro");

            // ToList takes a snapshot first, because Controlla moves each file out of the list
            // being looped over.
            foreach (TabFileItem fi in lista.items[(int)StatoTabFileItem.daControllare].ToList())
                Controlla(fi, 400);

            Assert.Contains(errata, lista.items[(int)StatoTabFileItem.errate]);
            Assert.Contains("ERR001 - Codice fiscale sostituto", Log(errata));
            Assert.Contains(avvisi, lista.items[(int)StatoTabFileItem.daConfermare]);
            Assert.Contains("WAR001 - Irpef da rimborsare:superata la soglia di 400 Euro.", Log(avvisi));
            // Assert.Single returns the only element, so this also checks that the daFirmare list
            // holds nothing else.
            Assert.Equal(pulita, Assert.Single(lista.items[(int)StatoTabFileItem.daFirmare]));
            Assert.Contains("1 di tipo Ordinario Originario", Log(pulita));
            Assert.Empty(lista.items[(int)StatoTabFileItem.daControllare]);

            // .zip.b7c: the zip between the two delimiters, holding the original file.
            Assert.EndsWith(".zip.b7c", pulita.nomeCompleto);
            byte[] b7c = File.ReadAllBytes(pulita.nomeCompleto);
            // Only the first ten and last ten bytes are compared with fixed sequences. The bytes
            // in between are the zip.
            Assert.Equal(new byte[] { 0x3C, 0, 0x23, 0, 0x23, 0, 0x23, 0, 0x3E, 0 }, b7c.Take(10));
            Assert.Equal(new byte[] { 0x3C, 0, 0x23, 0, 0x2B, 0, 0x23, 0, 0x3E, 0 }, b7c.Skip(b7c.Length - 10));
            string zip = Path.Combine(cartella, "estratto.zip"), estratti = Path.Combine(cartella, "estratti");
            // Removes the delimiters, then unzips into a separate folder and compares the result
            // with the text read before processing.
            FileManager.RimuoviDelimitatori(pulita.nomeCompleto, zip);
            Directory.CreateDirectory(estratti);
            FileManager.UnZip(zip, estratti);
            Assert.Equal(originale, File.ReadAllText(Path.Combine(estratti, pulita.nome)));
            Assert.Equal("altro", File.ReadAllText(altroZip));
        }

        [Fact]
        public void P4_SummaryAndLimitOfFaultyReturns()
        {
            // A supplementary return of type 1 refunding 50. The threshold stays 0, so it passes
            // and the log summary names its type.
            string integrativo = "<Integrativo_730-4><ImportiRimborsare>" + Supply.Importo("IrpefRimborsare", 50) + "</ImportiRimborsare></Integrativo_730-4>";
            TabFileItem fi = Aggiungi(Supply.Header("1") + Supply.Doc("AAA", integrativo, "<AltriDati><Integrativo>1</Integrativo></AltriDati>"));
            Controlla(fi);
            Assert.Contains("1 di tipo Integrativo di tipo '1' Originario", Log(fi));

            // With a limit of 1, checking stops at the first return with errors. So AAA appears in
            // the log, BBB does not, and the log holds the limit message. The constructor restores
            // "10" for the next test.
            Settings.Default.NumMaxDichiarazioniErrate = "1";
            fi = Aggiungi(Supply.Header("3") + Supply.Doc("AAA", cfSostituto: "1") + Supply.Doc("BBB", cfSostituto: "2") + Supply.Doc("CCC", cfSostituto: "3"));
            Controlla(fi);
            string log = Log(fi);
            Assert.Contains(fi, lista.items[(int)StatoTabFileItem.errate]);
            Assert.Contains("Codice fiscale AAA", log);
            Assert.DoesNotContain("Codice fiscale BBB", log);
            Assert.Contains("superato il limite massimo di dichiarazioni errate", log);

            // A supply with a header and no document fails the schema check.
            fi = Aggiungi("<Intestazione/>");
            Controlla(fi);
            Assert.Contains("ERRXSD - Elemento Documento_730-4 non presente.", Log(fi));
        }

        [Fact]
        public void P5_P6_ConfirmThenSignWithPfxAndPassword()
        {
            // Checked with a threshold of 400, this file only gets a warning, so it waits in
            // daConfermare.
            TabFileItem fi = Aggiungi(Supply.Header("1") + Supply.Doc("AAA", Supply.Ordinario(500)));
            Controlla(fi, 400);
            Assert.Contains(fi, lista.items[(int)StatoTabFileItem.daConfermare]);

            // Conferma forniture, as elaboraForniture does.
            fi.numeroAvvertimenti = 0;
            lista.ChangeItemStatus(fi, StatoTabFileItem.daFirmare);
            Assert.True(Forniture.comprimiFile(fi));
            byte[] b7c = File.ReadAllBytes(fi.nomeCompleto);

            string pfx = Pfx("segreta");
            // A PFX with a password cannot be opened without it.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => new X509Certificate2(pfx));
            Assert.True(Forniture.firmaFile(fi, new X509Certificate2(pfx, "segreta")));
            AssertFirmato(fi, b7c);
            // ChangeExtension with null drops ".p7m". The unsigned .zip.b7c must be gone once the
            // signed file exists.
            Assert.False(File.Exists(Path.ChangeExtension(fi.nomeCompleto, null)));

            TabFileItem altra = Aggiungi(Supply.Header("1") + Supply.Doc("BBB"));
            Controlla(altra);
            b7c = File.ReadAllBytes(altra.nomeCompleto);
            // With an empty password, the PFX opens through the constructor that takes only a
            // path.
            Assert.True(Forniture.firmaFile(altra, new X509Certificate2(Pfx(""))));
            AssertFirmato(altra, b7c);
        }

        [Fact]
        public void P6_P9_SignWithImportedStoreCertificate()
        {
            X509Certificate2 cert = new X509Certificate2(Pfx(""));
            // Importing the same certificate a second time returns false. The try block starts
            // after the first import, so the finally block removes the certificate from the store
            // even if an assertion fails.
            Assert.True(X509StoreManager.ImportCertificate(cert, StoreLocation.CurrentUser));
            try
            {
                Assert.False(X509StoreManager.ImportCertificate(cert, StoreLocation.CurrentUser));
                // The certificate read from the store is found by serial number and then used for
                // signing.
                X509Certificate2 dallo = X509StoreManager.LoadCertificates().FirstOrDefault(c => c.SerialNumber == cert.SerialNumber);
                Assert.NotNull(dallo);

                TabFileItem fi = Aggiungi(Supply.Header("1") + Supply.Doc("AAA"));
                Controlla(fi);
                byte[] b7c = File.ReadAllBytes(fi.nomeCompleto);
                Assert.True(Forniture.firmaFile(fi, dallo));
                AssertFirmato(fi, b7c);
            }
            finally
            {
                X509StoreManager.DeleteCertificate(cert, StoreLocation.CurrentUser);
            }
            // Checks that the certificate is no longer in the store after it was deleted.
            Assert.DoesNotContain(X509StoreManager.LoadCertificates(), c => c.SerialNumber == cert.SerialNumber);
        }

        [Fact]
        public void P6_SignWithSmartCardThroughDike()
        {
            string cartellaProgetto = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder through each parent until it finds stubs/dike.exe.
            while (!File.Exists(Path.Combine(cartellaProgetto, "stubs", "dike.exe")))
                cartellaProgetto = Path.GetDirectoryName(cartellaProgetto.TrimEnd(Path.DirectorySeparatorChar));
            Settings.Default.pathDike = Path.Combine(cartellaProgetto, "stubs", "dike.exe");
            // The stub program gets a working folder under this test's folder.
            Environment.SetEnvironmentVariable("DIKE_STUB_HOME", Path.Combine(cartella, "dike"));
            try
            {
                TabFileItem fi = Aggiungi(Supply.Header("1") + Supply.Doc("AAA"));
                Controlla(fi);
                byte[] b7c = File.ReadAllBytes(fi.nomeCompleto);
                Assert.True(Forniture.firmaDaSmartCard(fi, cartella));
                AssertFirmato(fi, b7c);

                // A wrapped file of the same name is left from an earlier run: the numbered one is signed.
                TabFileItem numerato = Aggiungi(Supply.Header("1") + Supply.Doc("CCC"));
                File.WriteAllText(Path.Combine(Settings.Default.CartellaDestinazione, Path.ChangeExtension(numerato.nome, ".zip.b7c")), "vecchio");
                Controlla(numerato);
                b7c = File.ReadAllBytes(numerato.nomeCompleto);
                Assert.True(Forniture.firmaDaSmartCard(numerato, cartella));
                AssertFirmato(numerato, b7c);

                // The .zip.b7c is gone: Dike finds nothing to sign and its reason lands in the file's log.
                TabFileItem rimosso = Aggiungi(Supply.Header("1") + Supply.Doc("BBB"));
                Controlla(rimosso);
                File.Delete(rimosso.nomeCompleto);
                Assert.False(Forniture.firmaDaSmartCard(rimosso, cartella));
                // Messages from signing stay in memory until flushLog, because Controlla already
                // flushed once.
                rimosso.flushLog();
                Assert.Contains("File da firmare non trovato", Log(rimosso));

                // No signing program at the configured path: the file fails with a reason.
                TabFileItem senzaDike = Aggiungi(Supply.Header("1") + Supply.Doc("DDD"));
                Controlla(senzaDike);
                // Points to a program that does not exist, and the log must name that path.
                Settings.Default.pathDike = Path.Combine(cartella, "dike.exe");
                Assert.False(Forniture.firmaDaSmartCard(senzaDike, cartella));
                senzaDike.flushLog();
                Assert.Contains(Settings.Default.pathDike, Log(senzaDike));
            }
            finally
            {
                // Clears the program path so later tests do not inherit the stub.
                Settings.Default.pathDike = "";
            }
        }

        [Fact]
        public void P1_P3_ListsSurviveRestartAndRemove()
        {
            TabFileItem a = Aggiungi(Supply.Header("1") + Supply.Doc("AAA"));
            TabFileItem b = Aggiungi(Supply.Header("1") + Supply.Doc("BBB", cfSostituto: "1"));
            // B has a wrong substitute code, so it goes to errate. A stays unchecked in
            // daControllare.
            Controlla(b);
            b.selezionato = true;
            string dati = Path.Combine(cartella, "dati");
            // Serialized only checks whether the JSON file exists, and the data folder is not
            // created until Serialize.
            Assert.False(lista.Serialized(dati));
            lista.Serialize(dati);

            ListaFiles riletta = new ListaFiles();
            Assert.True(riletta.Serialized(dati));
            riletta.Deserialize(dati);
            TabFileItem ra = Assert.Single(riletta.items[(int)StatoTabFileItem.daControllare]);
            TabFileItem rb = Assert.Single(riletta.items[(int)StatoTabFileItem.errate]);
            Assert.Equal(a.md5, ra.md5);
            Assert.Equal(a.nomeOriginale, ra.nomeOriginale);
            Assert.Equal(b.numeroErrori, rb.numeroErrori);
            Assert.True(rb.selezionato && rb.elaborato);
            // Deserialize fills the existing lists by index, so Stato comes from the constructor's
            // enum order, not from the JSON.
            Assert.Equal(StatoTabFileItem.errate, riletta.items[1].Stato);

            // RemoveItem removes the file from every list, so it does not need to know which state
            // the file is in.
            riletta.RemoveItem(rb);
            Assert.Empty(riletta.items[(int)StatoTabFileItem.errate]);
        }

        [Fact]
        public void P2_DuplicateIsFoundByContentInAnyList()
        {
            TabFileItem a = Aggiungi(Supply.Header("1") + Supply.Doc("AAA"));
            lista.ChangeItemStatus(a, StatoTabFileItem.firmato);
            string copia = Path.Combine(cartella, "copia.xml");
            File.Copy(a.nomeOriginale, copia);
            // The copy has a different name but the same content, so its MD5 matches and the
            // lookup finds it in firmato.
            string md5 = FileManager.GetMD5Hash(copia);

            // The lookup of btnAggiungiFile_Click.
            StatusBindingList<TabFileItem> trovata = lista.items.First(l => l.Any(f => f.md5 == md5));
            Assert.Equal(StatoTabFileItem.firmato, trovata.Stato);
            // Adding a single space changes the hash, which shows that duplicates are found by
            // content, not by name.
            File.AppendAllText(copia, " ");
            Assert.NotEqual(md5, FileManager.GetMD5Hash(copia));
        }

        [Fact]
        public void P8_P9_P10_FormsOpenWithTheirResources()
        {
            // Each form is shown, then closed, and disposed by its using block.
            foreach (Form form in new Form[] { new frmImpostazioni(), new frmCertificati(), new frmPassword() })
                using (form)
                {
                    form.Show();
                    Assert.True(form.Visible);
                    form.Close();
                }

            using (frmParametri parametri = new frmParametri())
            {
                string prima = Settings.Default.CodiceFiscaleINPS;
                parametri.Show();
                // The form's only text box writes straight into the setting, so the old value is
                // restored afterwards.
                TextBox cf = parametri.Controls.OfType<TextBox>().Single();
                cf.Text = "12345678901";
                Assert.Equal("12345678901", Settings.Default.CodiceFiscaleINPS);
                Settings.Default.CodiceFiscaleINPS = prima;
                parametri.Close();
            }

            // Salva keeps the settings, the ones still at their defaults too, from a first save on.
            foreach (string config in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
                if (config.Contains("welvidex.Tests"))
                    File.Delete(config);
            Settings salvate = new Settings();
            salvate.CartellaFile = cartella;
            // The SettingsSaving handler in Settings rewrites every user setting before the save,
            // so a fresh instance reads both the changed folder and the default threshold of 4000.
            salvate.Save();
            Assert.Equal("10", salvate.NumMaxDichiarazioniErrate);
            salvate = new Settings();
            Assert.Equal(cartella, salvate.CartellaFile);
            Assert.Equal(4000, salvate.SogliaImpCredito);
        }

        [Fact]
        public void P1_MainWindowOpensWithFiveTabs()
        {
            using (frmMainTab main = new frmMainTab())
            {
                main.Show();
                TabControl tab = main.Controls.OfType<TabControl>().Single();
                Assert.Equal(5, tab.TabPages.Count);
                // Only the first 25 characters are compared, so any text after the tab's label is
                // ignored.
                Assert.Equal("Forniture da controllare ", tab.TabPages[0].Text.Substring(0, 25));
                main.Close();
            }
        }
    }
}
