/*
 * Runs the processing steps for one supply file held in a TabFileItem: validation of its 730-4
 * declarations through FornituraManager, compression and wrapping, and signing with a certificate
 * or through an external program. Each step writes info and errors into the item's log and returns
 * a bool. Compression and both signing methods set fi.nomeCompleto to their output on success, so
 * a later step reads the file the earlier one wrote. Validation reports progress through a static
 * event and can be stopped from outside by clearing PreparazioneInCorso.
 */
using System;
using System.Linq;

using AcqMod730.FornituraInpsTesoro7304;
using AcqMod730.FornituraInpsTesoro7304.DTO;
using welvidex.DTO;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace welvidex
{
    public static class Forniture
    {
        /// <summary>
        /// Progress payload for validation; Argomento carries the total document count at start,
        /// the declaration's CODFISCALE at each step, and an empty string at end.
        /// </summary>
        public class ValidaFileEventArgs : EventArgs
        {
            #region [ private ]
            private string nomeFile;
            private long   numeroDichiarazione;
            private StatiValidaFile stato;
            private object argomento;
            #endregion

            #region [ public ]
            #region [ accessors ]
            public String NomeFile
            {
                get { return this.nomeFile; }
                set { this.nomeFile = value; }
            }
            public Int64 NumeroDichiarazione
            {
                get { return this.numeroDichiarazione; }
                set { this.numeroDichiarazione = value; }
            }
            public StatiValidaFile Stato
            {
                get { return this.stato; }
                set { this.stato = value; }
            }
            public Object Argomento
            {
                get { return this.argomento; }
                set { this.argomento = value; }
            }
            #endregion
            #region [ constructors ]
            public ValidaFileEventArgs(String nomeFile, Int64 numeroDichiarazione, StatiValidaFile stato, Object argomento)
            {
                this.NomeFile = nomeFile;
                this.NumeroDichiarazione = numeroDichiarazione;
                this.Stato = stato;
                this.Argomento = argomento;
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// ValidaFile raises start once, step after each declaration it examines, and end once, but
        /// only if no exception escaped the loop.
        /// </summary>
        public enum StatiValidaFile
        {
            start,
            step,
            end
        }

        /// <summary>
        /// Raised with a null sender because the class is static; handlers must cast the EventArgs
        /// to ValidaFileEventArgs to read the details.
        /// </summary>
        public static event EventHandler ValidaFileChangedEventHandler;

        private static void OnValidaFileChanged(ValidaFileEventArgs e)
        {
            // Copying to a local first means a handler removed between the null check and the call
            // cannot cause a null invocation.
            EventHandler handler = ValidaFileChangedEventHandler;
            if (handler != null)
                handler(null, e);
        }


        /// <summary>
        /// Must be true before ValidaFile starts; otherwise the first periodic check stops
        /// validation after about a hundred declarations.
        /// </summary>
        private static bool preparazioneInCorso = false;
        /// <summary>
        /// Abilita lo stop della preparazione del file. Aggiungendo un flag nell'if al ciclo principale per ogni 100 cicli viene rallentata molto la funzione.
        /// </summary>
        public static bool PreparazioneInCorso
        {
            get { return preparazioneInCorso; }
            set { preparazioneInCorso = value; }
        }
        /// <summary>
        /// Returns true only when neither the header nor any declaration has errors or warnings;
        /// afterwards fi.numeroErrori = 1 marks a failure from errors and fi.numeroAvvertimenti = 1
        /// one from warnings only.
        /// </summary>
        public static bool ValidaFile(TabFileItem fi, String cfInps, Int32 sogliaImpCredito, Int32 sogliaImpCreditoAddiz)
        {
            Intestazione testataInps;
            Documento7304 dichiarazione;
            String tipo;
            Int64 numeroDichiarazione = 0;
            Boolean err = false;
            Boolean war = false;
            Int32 articoliErrati = 0;
            // With a limit of 3, the fourth erroneous declaration stops the loop before its own
            // errors are logged.
            Int32 articoliErratiMax = Convert.ToInt32(Properties.Settings.Default.NumMaxDichiarazioniErrate);
            
            String nomeFornitura = fi.nomeCompleto;
            fi.clearLog();
            try
            {
                Application.DoEvents();
                // The last argument is true only when both AE settings are enabled.
                using (FornituraManager fornitura = new FornituraManager(nomeFornitura, cfInps,
                    sogliaImpCredito, sogliaImpCreditoAddiz, Properties.Settings.Default.GestioneFornituraAE && Properties.Settings.Default.GestioneFornituraAEUser)
                )
                {
                    testataInps = fornitura.Intestazione;
                    OnValidaFileChanged(new ValidaFileEventArgs(nomeFornitura, numeroDichiarazione, StatiValidaFile.start, fornitura.TotaleDocumenti));
                    String info = String.Format("\r\nRiscontrate {0} dichiarazioni nella fornitura di cui:\r\n", fornitura.TotaleDocumenti);
                    foreach (TipoFornitura tf in testataInps.TipiFornitura)
                    {
                        // Codes "1" to "3" get their own label and any other value counts as
                        // ordinary; on the next line only IDRETTIFICA "0" reads as original.
                        switch (tf.INTEGRATIVO)
                        {
                            case "1": // Integrativo
                                tipo = "Integrativo di tipo '1'";
                                break;
                            case "2":
                                tipo = "Integrativo di tipo '2'";
                                break;
                            case "3":
                                tipo = "Integrativo di tipo '3'";
                                break;
                            default: // Ordinario
                                tipo = "Ordinario";
                                break;
                        }
                        info += String.Format("\r\n- {0} di tipo {1} {2}", tf.TotaleDocumenti, tipo, (tf.IDRETTIFICA == "0" ? "Originario" : "Rettificativo"));
                    }
                    info += "\r\n";
                    fi.addInfo(info);
                    // Header warnings are logged only when there are no header errors; the
                    // declarations below follow the same rule.
                    if (testataInps.HasErrors)
                    {
                        err = true;
                        foreach (String s in testataInps.Errors)
                            fi.addError(s);
                        fi.addInfo(String.Format("\r\nIntestazione: riscontrati {0} errori.\r\n", fi.numeroErrori));
                        fi.flushLog();
                        // The counter is reset after each flush, so every summary line counts only
                        // its own block.
                        fi.numeroErrori = 0;
                    }
                    else if (testataInps.HasWarnings)
                    {
                        war = true;
                        foreach (String s in testataInps.Warnings)
                            fi.addWarning(s);
                        fi.addInfo(String.Format("\r\nIntestazione: riscontrati {0} avvertimenti.\r\n", fi.numeroAvvertimenti));
                        fi.flushLog();
                        fi.numeroAvvertimenti = 0;
                    }
                    int contaCicli = 0;
                    while (!fornitura.FineFornitura)
                    {
                        contaCicli++;
                        // The check runs on every 101st declaration: the counter reaches 101, is
                        // reset to 0, and the next check comes 101 declarations later.
                        if (contaCicli > 100)
                        {
                            contaCicli = 0;
                            Application.DoEvents();
                            if (!PreparazioneInCorso)
                            {
                                fi.addInfo("\r\nIl controllo è stato interrotto manualmente.");
                                err = true;
                                break;
                            }
                        }
                        dichiarazione = fornitura.Documento7304;
                        if (dichiarazione.HasErrors)
                        {
                            err = true;
                            // Every erroneous declaration counts against the limit, and err stays
                            // set even when the loop ends on the limit.
                            articoliErrati++;
                            if (articoliErrati > articoliErratiMax)
                            {
                                fi.addInfo("\r\nIl controllo è stato interrotto perchè superato il limite massimo di dichiarazioni errate.");
                                break;
                            }
                            foreach (String s in dichiarazione.Errors)
                                fi.addError(s);
                            fi.addInfo(String.Format("\r\nCodice fiscale {0} - Documento730-4 in riga {1}, posizione {2} : riscontrati {3} errori.\r\n",
                                dichiarazione.CODFISCALE, dichiarazione.LineNumber, dichiarazione.LinePosition, fi.numeroErrori));
                            fi.flushLog();
                            fi.numeroErrori = 0;
                        }
                        else if (dichiarazione.HasWarnings)
                        {
                            war = true;
                            foreach (String s in dichiarazione.Warnings)
                                fi.addWarning(s);
                            fi.addInfo(String.Format("\r\nCodice fiscale {0} - Documento730-4 in riga {1}, posizione {2} : riscontrati {3} avvertimenti.\r\n",
                                dichiarazione.CODFISCALE, dichiarazione.LineNumber, dichiarazione.LinePosition, fi.numeroAvvertimenti));
                            fi.flushLog();
                            fi.numeroAvvertimenti = 0;
                        }
                        // Counts every declaration examined, with or without errors, and is sent
                        // as the progress value of the step event.
                        numeroDichiarazione++;
                        OnValidaFileChanged(new ValidaFileEventArgs(nomeFornitura, numeroDichiarazione, StatiValidaFile.step, dichiarazione.CODFISCALE));
                    }
                    // A break still reaches this line, so the end event also follows a manual stop
                    // or the error limit.
                    OnValidaFileChanged(new ValidaFileEventArgs(nomeFornitura, 0, StatiValidaFile.end, ""));
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from opening the supply, is logged as an error and
                // makes the method return false.
                fi.addInfo("\r\nRiscontrati errori nella fornitura.\r\n");
                err = true;
                fi.addError(ex.Message);
            }
            // Set whatever the outcome, so the item reads as processed even after a failed
            // validation.
            fi.elaborato = true;
            if (err)
            {
                fi.numeroErrori = 1;
                return false;
            }
            else if (war)
            {
                fi.numeroAvvertimenti = 1;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Derives both output names from the original file name in the configured folder, or in
        /// the item's own folder when none is set: "dati.txt" gives "dati.zip" and "dati.zip.b7c".
        /// It zips the current file, then wraps the zip with the delimiters and deletes it.
        /// </summary>
        public static bool comprimiFile(TabFileItem fi)
        {
            Boolean result = true;
            String dstFileName;
            String cartellaDest = Properties.Settings.Default.CartellaDestinazione;
            if (String.IsNullOrEmpty(cartellaDest))
                cartellaDest = fi.percorso;
            String sourceFileName = Path.GetFileName(fi.nomeOriginale);
            String zipFileName = Path.Combine(cartellaDest, Path.ChangeExtension(sourceFileName, ".zip"));
            dstFileName = Path.Combine(cartellaDest, Path.ChangeExtension(sourceFileName, ".zip.b7c"));
            dstFileName = FileManager.RinominaFile(dstFileName);
            // The same for the zip, so that the file tested and wrapped below is the one written.
            zipFileName = FileManager.RinominaFile(zipFileName);
            fi.numeroErrori = 0;
            try
            {
                fi.addInfo(String.Format("\r\n\r\n\r\nCompressione file: {0}\r\n\r\n", DateTime.Now));
                FileManager.Zip(fi.nomeCompleto, zipFileName);
                // The result counts as failed when the zip was not found after compression.
                if (File.Exists(zipFileName))
                {
                    FileManager.AggiungiDelimitatori(zipFileName, dstFileName, true);
                }
                else
                {
                    fi.addError("Impossibile reperire il file " + zipFileName);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                fi.addError(ex.Message);
                result = false;
            }
            if (result)
            {
                // From here on the item points at the wrapped file, which firmaFile and
                // firmaDaSmartCard take as their input.
                fi.nomeCompleto = dstFileName;
                fi.addInfo(String.Format("File da firmare:\r\n\r\nNome:       {0}\r\nPercorso:   {1}\r\nData:       {2}\r\nDimensione: {3:#,##0} KB\r\n\r\n",
                    Path.GetFileName(fi.nomeCompleto), Path.GetDirectoryName(fi.nomeCompleto), fi.data, fi.kb));
            }
            return result;
        }

        /// <summary>
        /// Signs the current file into "&lt;original name&gt;.zip.b7c.p7m" in the destination
        /// folder; Sign deletes its input once the signed file has been written.
        /// </summary>
        public static bool firmaFile(TabFileItem fi, X509Certificate2 certificato)
        {
            String dstFileName;
            String cartellaDest = Properties.Settings.Default.CartellaDestinazione;
            if (String.IsNullOrEmpty(cartellaDest))
                cartellaDest = fi.percorso;
            String sourceFileName = Path.GetFileName(fi.nomeOriginale);
            dstFileName = Path.Combine(cartellaDest, Path.ChangeExtension(sourceFileName, ".zip.b7c.p7m"));
            Boolean result = true;
            // Both counters are cleared so that only problems from this step decide what the item
            // shows.
            fi.numeroErrori = 0;
            fi.numeroAvvertimenti = 0;
            try
            {
                fi.addInfo(String.Format("Firma file\r\n{0}\r\nin\r\n{1}", fi.nomeCompleto, dstFileName));
                FileManager.Sign(fi.nomeCompleto, dstFileName, certificato, true);
            }
            catch (Exception ex)
            {
                fi.addError(ex.Message);
                result = false;
            }
            if (result)
            {
                fi.nomeCompleto = dstFileName;
            }
            return result;
        }


        /// <summary>
        /// Runs the external program at pathDike on the current file with three quoted arguments:
        /// the input file, the destination folder and a log path. The step succeeds only when the
        /// exit code is 0 and the expected output file exists.
        /// </summary>
        public static bool firmaDaSmartCard(TabFileItem fi, String pathDati)
        {
            String dstFileName;
            String cartellaDest = Properties.Settings.Default.CartellaDestinazione;
            if (String.IsNullOrEmpty(cartellaDest))
                cartellaDest = fi.percorso;
            // The wrapped file is the one that compression wrote, which may carry a numbered name.
            String zipFileName = fi.nomeCompleto;
            // The expected output is the current file's name with ".p7m" appended, placed in the
            // destination folder.
            dstFileName = Path.Combine(cartellaDest, Path.GetFileName(zipFileName) + ".p7m");
            Boolean result = true;
            String pathDike = Properties.Settings.Default.pathDike;
            try
            {
                // When the configured program does not exist, nothing runs and the file fails.
                if (File.Exists(pathDike))
                {
                    String dikeLogPath = Path.Combine(pathDati, "DikeLog");
                    if (!Directory.Exists(dikeLogPath))
                        Directory.CreateDirectory(dikeLogPath);
                    // The check after the run looks for exactly this name, so the program must
                    // write the output under it.
                    dstFileName = FileManager.RinominaFile(dstFileName);
                    // The log is named after the item's md5 and deleted beforehand, so a log left
                    // by an earlier run cannot be read as this run's error.
                    String dikeLog = Path.Combine(dikeLogPath, fi.md5 + ".dikelog");
                    if (File.Exists(dikeLog))
                    {
                        File.Delete(dikeLog);
                    }
                    ProcessStartInfo dikePsi = new ProcessStartInfo(pathDike, String.Format("\"{0}\" \"{1}\" \"{2}\"", zipFileName, cartellaDest, dikeLog));
                    Process p = Process.Start(dikePsi);
                    // Blocks until the program exits; there is no timeout.
                    p.WaitForExit();
                    Int32 r = p.ExitCode;
                    p.Close();
                    if (r != 0 || !File.Exists(dstFileName))
                    {
                        String err = "";
                        if (File.Exists(dikeLog))
                            err = File.ReadAllText(dikeLog);
                        // When the log is missing or blank, the message falls back to a generic
                        // one that includes the exit code.
                        if (String.IsNullOrWhiteSpace(err))
                            err = "Errore durante la firma del file: " + r.ToString();
                        fi.addError(err);
                        result = false;
                    }
                }
                else
                {
                    fi.addError("Programma di firma non trovato: " + pathDike);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                fi.addError(ex.Message);
                result = false;
            }
            if (result)
            {
                fi.nomeCompleto = dstFileName;
            }
            return result;
        }
    }
}
