/*
 * Drives the main window, which keeps supply files in five state lists (to check, with errors, to
 * confirm, to sign, signed). A ListaFiles object holds the lists, read from a shared data folder
 * on Load and written back on closing, and each list is bound to one grid. Buttons add files,
 * rejecting any whose MD5 hash is already in a list, remove one or all rows, and open a file's
 * log. elaboraForniture walks a grid, validating, compressing and signing each selected file
 * through Forniture and moving it between lists with ChangeItemStatus. Every list change raises
 * ListChanged, which goes through aggiornaTab to tabListChanged to refresh tab captions and button
 * states, while a static Forniture event drives the progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography.X509Certificates;

using welvidex.Utils;
using welvidex.DTO;

namespace welvidex
{
    public partial class frmMainTab : Form
    {
        /// <summary>
        /// Picks the grid elaboraForniture reads, which counter holds the selected total and which
        /// of the validate, compress and sign steps run for each row.
        /// </summary>
        enum operazioni { controlla, conferma, firma }
        /// <summary>
        /// Created in InitializeComponent. The Dispose override releases it, and with it the image
        /// list registered with this container.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// gestione delle liste di stato
        /// </summary>
        ListaFiles lista = null;

        #region costruttore
        /// <summary>
        /// Only builds the controls; loading the lists and binding them waits for Load, where a
        /// failure can be reported and the program closed.
        /// </summary>
        public frmMainTab()
        {
            InitializeComponent();
        }
        #endregion

        #region metodi evento
        /// <summary>
        /// inizializzazioni del form
        /// </summary>
        private void frmMainTab_Load(object sender, EventArgs e)
        {
            // Any exception while loading or binding shows a message and ends the application, so
            // the form never runs with half-bound grids.
            try
            {
                // Forniture raises this event statically; the handler maps its start, step and end
                // notices onto prbFiles while a validation runs.
                Forniture.ValidaFileChangedEventHandler += Forniture_ValidaFileChangedEventHandler;

                // The same folder is read here and written in FormClosing, so the saved lists
                // follow the machine, not the user.
                string pathFileJson = getPathDati();

                lista = new ListaFiles();

                // Saved state is read back only when Serialized returns true for the folder;
                // otherwise the five lists keep what the new ListaFiles starts with.
                if (lista.Serialized(pathFileJson))
                    lista.Deserialize(pathFileJson);

                // associa la lista all'evento degli stati per aggiornare i contatori nei tabpage
                for (int idx = 0; idx < Enum.GetNames(typeof(StatoTabFileItem)).Length; idx++)
                {
                    // The loop relies on lista.items holding one list per StatoTabFileItem name,
                    // in the enum's order, so idx is both the list position and the state value.
                    lista.items[idx].ListChanged += liste_ListChanged;
                    // Deserialize ran before the handler was attached, so no ListChanged fired for
                    // the loaded items; this call sets the tab counters and button states by hand.
                    aggiornaTab(lista.items[idx], (StatoTabFileItem)idx);
                }

                // Must run before DataSource is set: it turns AutoGenerateColumns off, otherwise
                // binding would add a column for each item property beside the designed ones.
                impostaStileHeaders();
                impostaVisibilitaColonnaSelezionato();

                // Each grid gets the list at its state's index; the DataPropertyName values set on
                // the designed columns map the item properties onto the columns.
                dgvDaControllare.DataSource = lista.items[(int)StatoTabFileItem.daControllare];
                dgvErrate.DataSource = lista.items[(int)StatoTabFileItem.errate];
                dgvDaConfermare.DataSource = lista.items[(int)StatoTabFileItem.daConfermare];
                dgvDaFirmare.DataSource = lista.items[(int)StatoTabFileItem.daFirmare];
                dgvFirmate.DataSource = lista.items[(int)StatoTabFileItem.firmato];

                // The caption holds a {0} placeholder, filled once with the product version; after
                // this the text has no placeholder left.
                this.Text = string.Format(this.Text, Application.ProductVersion);

                // Hides or shows the signing controls and the signed tab according to the two
                // signing settings.
                impostaControlliVisibiliPerFirma();
            }
            catch (Exception ex)
            {
                Program.messaggio("Impossibile avviare il programma.\r\n" + ex.Message);
                // Reached only after the message box closes; it quits the message loop instead of
                // leaving an empty window.
                Application.Exit();
            }
        }

        /// <summary>
        /// operazioni alla chiusura del form
        /// </summary>
        private void frmMainTab_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves all five lists to the folder read in Load. A failure is shown but does not
            // cancel the close.
            try
            {
                lista.Serialize(getPathDati());
            }
            catch (Exception ex)
            {
                Program.messaggio(ex.Message);
            }
        }

        /// <summary>
        /// ritorna il percorso ai file dati
        /// </summary>
        /// <returns></returns>
        private string getPathDati()
        {
            // The data folder is shared by all users of the machine: "welvidex" under the common
            // application data folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                        "welvidex");
        }

        /// <summary>
        /// ritorna il certificato da utilizzare per la firma
        /// </summary>
        /// <param name="msgCertificato">ritorna un eventuale messaggio se il certificato non viene trovato</param>
        /// <returns></returns>
        private X509Certificate2 getCertificato(out string msgCertificato)
        {
            // Returns null when no certificate can be used, and the caller treats null as failure.
            // TipoCertificato 1 reads a PFX file, 2 looks up the store by serial number, 3 only
            // sets a message, and any other value returns null with an empty message.
            msgCertificato = "";
            X509Certificate2 cert = null;
            int tipoCertificato = Properties.Settings.Default.TipoCertificato;

            if (tipoCertificato == 1)
            {
                string pathPfx = Properties.Settings.Default.CertificatoPFX;

                // An empty path and a missing file each give their own message and leave cert
                // null.
                if (string.IsNullOrEmpty(pathPfx))
                    msgCertificato = "non è indicato il file del certificato.";
                else
                {
                    if (!File.Exists(pathPfx))
                        msgCertificato = "non è possibile reperire il file del certificato.";
                    else
                    {
                        // The loop first tries the file with no password. On a
                        // CryptographicException it asks for one; OK retries with the entered
                        // text, Cancel leaves cert null. Example: first try fails, the user enters
                        // a password, the second try succeeds and cert is returned.
                        string pwd = "";
                        bool esciDaWhile = true;

                        do
                        {
                            // Reset on every pass, so the loop repeats only after the password
                            // dialog returns OK.
                            esciDaWhile = true;
                            try
                            {
                                // A blank or whitespace password is treated as no password and the
                                // one-argument constructor is used.
                                if (string.IsNullOrWhiteSpace(pwd))
                                    cert = new X509Certificate2(pathPfx);
                                else
                                    cert = new X509Certificate2(pathPfx, pwd);
                            }
                            catch (System.Security.Cryptography.CryptographicException ex)
                            {
                                msgCertificato = "impossibile utilizzare il certificato nel file indicato.\r\n" + ex.Message;

                                frmPassword frmpassw = new frmPassword();

                                // The dialog receives the last password tried. Only OK clears
                                // esciDaWhile and loops again.
                                if (frmpassw.mostra(pwd) == DialogResult.OK)
                                {
                                    pwd = frmpassw.password;
                                    esciDaWhile = false;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any other exception ends the loop at once, without asking for a
                                // password.
                                msgCertificato = "impossibile utilizzare il certificato nel file indicato.\r\n" + ex.Message;
                            }
                        }
                        while (!esciDaWhile);
                    }
                }
            }
            else
                if (tipoCertificato == 2)
                {
                    // Setting 2 keeps the serial number of a certificate chosen earlier; an empty
                    // value means none was chosen.
                    string storeSN = Properties.Settings.Default.CertificatoStore;

                    if (string.IsNullOrWhiteSpace(storeSN))
                        msgCertificato = "è necessario selezionare un certificato.";
                    else
                    {
                        // The serial is compared with the setting read again from Properties; the
                        // first certificate with equal SerialNumber is used, and none found gives
                        // a message.
                        List<X509Certificate2> listaCertificatiInstallatiPerFirmaDigitale = X509StoreManager.LoadCertificates();

                        X509Certificate2 certificatoTrovatoInLista =
                            listaCertificatiInstallatiPerFirmaDigitale.FirstOrDefault(c => c.SerialNumber == Properties.Settings.Default.CertificatoStore);

                        if (certificatoTrovatoInLista == null)
                            msgCertificato = "il certificato selezionato non è più reperibile nello store.";
                        else
                        {
                            cert = certificatoTrovatoInLista;
                        }
                    }
                }
            else
                    if (tipoCertificato == 3)
                    {
                        // Setting 3 yields no certificate here. elaboraForniture calls this only
                        // after dikeSmartCard returned false, so a smart-card setup reaches this
                        // line only when the DIKE path is missing or wrong.
                        msgCertificato = "non è possibile reperire il certificato dalla smart card.";
                    }

            return cert;
        }

        /// <summary>
        /// verifica che l'applicazione dike sia corretta
        /// </summary>
        /// <param name="msg"> messaggio di errore</param>
        /// <returns></returns>
        private bool dikeSmartCard(out string msg)
        {
            // Returns true only for TipoCertificato 3 with an existing program file. For any other
            // type it returns false with an empty message, which tells elaboraForniture to look
            // for a certificate instead.
            msg = "";
            bool filepresente = false;

            if (Properties.Settings.Default.TipoCertificato == 3)
            { 
                // se è un certificato da scheda
                string programmaDike = Properties.Settings.Default.pathDike;
                if (string.IsNullOrWhiteSpace(programmaDike))
                    msg = "è necessario impostare il percorso dell'aplicazione DIKE.";
                else
                {
                    if (File.Exists(programmaDike))
                        filepresente = true;
                    else
                        msg = "il percorso indicato per il programma DIKE non è corretto.";
                }
            }
            return filepresente;
        }
        /// <summary>
        /// maschera parametri di controllo
        /// </summary>
        private void mniParametri_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored; nothing on this form depends on those parameters.
            frmParametri frm = new frmParametri();
            frm.ShowDialog();
        }

        /// <summary>
        /// maschera impostazioni programma
        /// </summary>
        private void mniImpostazioni_Click(object sender, EventArgs e)
        {
            frmImpostazioni frm = new frmImpostazioni();
            // Only an OK result reapplies the settings that change this form: signing controls and
            // selection columns.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                impostaControlliVisibiliPerFirma();
                impostaVisibilitaColonnaSelezionato();
            }
        }

        /// <summary>
        /// rende visibili i comandi a seconda dello stato di validità per la firma
        /// </summary>
        private void impostaControlliVisibiliPerFirma()
        {
            // Signing counts as enabled only when both GestioneFirmaUser and GestioneFirma are
            // true; either false hides the signing menu and button.
            bool flagSenzaFirma = !(Properties.Settings.Default.GestioneFirmaUser && Properties.Settings.Default.GestioneFirma);

            mniCertificati.Visible = !flagSenzaFirma;
            btnFirma.Visible = !flagSenzaFirma;

            // Removing the page and adding it back appends it at the end, the position it has in
            // the designer, so tab index 4 still means the signed tab. The Contains test stops it
            // being added twice.
            if (tabFiles.TabPages.Contains(tpgFirmate))
            {
                if (flagSenzaFirma)
                    tabFiles.TabPages.Remove(tpgFirmate);
            }
            else
                if (!flagSenzaFirma)
                    tabFiles.TabPages.Add(tpgFirmate);
        }

        /// <summary>
        /// esce dal programma
        /// </summary>
        private void mniEsci_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the lists.
            Close();
        }

        /// <summary>
        /// apre il form gestione certificati 
        /// </summary>
        private void mniCertificati_Click(object sender, EventArgs e)
        {
            frmCertificati frm = new frmCertificati();
            frm.ShowDialog();
        }

        /// <summary>
        /// personalizza la grid con le liste dei files
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // All five grids share this handler and have the same column order, so colStatoGrid1's
            // index marks the state column in each. The bound bool is replaced by an image; a null
            // value is left alone.
            if (e.ColumnIndex == colStatoGrid1.Index && e.Value != null)
            {
                DataGridView dgv = sender as DataGridView;
                // Grids are bound to lists of TabFileItem, so the row's bound item gives the
                // counts that choose the image.
                TabFileItem fi = (TabFileItem)dgv.Rows[e.RowIndex].DataBoundItem;
                DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string tip = "";

                // Errors win over warnings and warnings over a clean result; a file not yet
                // processed gets a blank image and an empty tooltip. Example: 1 error and no
                // warnings gives "1 errore " plus "presente".
                if (fi.elaborato)
                {
                    if (fi.numeroErrori > 0)
                    {
                        e.Value = Properties.Resources.close2;
                        tip = string.Format("{0} {1} ", fi.numeroErrori, fi.numeroErrori > 1 ? "errori" : "errore");
                        if (fi.numeroAvvertimenti > 0)
                            tip += string.Format("e {0} {1} ", fi.numeroAvvertimenti, fi.numeroAvvertimenti > 1 ? "avvertimenti" : "avvertimento");
                        tip += ((fi.numeroErrori + fi.numeroAvvertimenti) > 1 ? " presenti" : "presente");
                    }
                    else
                        if (fi.numeroAvvertimenti > 0)
                        {
                            e.Value = Properties.Resources.warning;
                            // Warnings only: the wording picks singular or plural, so 3 gives "3
                            // avvertimenti presenti".
                            tip = string.Format("{0} {1}", fi.numeroAvvertimenti, fi.numeroAvvertimenti > 1 ? "avvertimenti presenti" : "avvertimento presente");
                        }
                        else
                        {
                            e.Value = Properties.Resources.ok;
                            tip = "File elaborato senza errori";
                        }
                }
                else
                    e.Value = Properties.Resources.spazio;

                // Set on every formatting pass, so a file moving between states shows the current
                // tooltip.
                cell.ToolTipText = tip;
            }
        }

        /// <summary>
        /// apre il log a seguito di click nella colonna stato
        /// </summary>
        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, so header clicks are ignored; the same column index
            // works on every grid.
            if ((e.RowIndex > -1) && (e.ColumnIndex == colStatoGrid1.Index))
            {
                DataGridView dgv = sender as DataGridView;
                TabFileItem fi = (TabFileItem)dgv.Rows[e.RowIndex].DataBoundItem;

                apriLog(fi);
            }
        }

        /// <summary>
        /// rende visibili o invisibili colonne nelle grid
        /// </summary>
        private void impostaVisibilitaColonnaSelezionato()
        {
            // The selection column follows the setting on the to-check, to-confirm and to-sign
            // grids only; it stays hidden on signed and errors, where no operation reads it.
            bool logMostraSelettore = Properties.Settings.Default.ColonnaSelezione;
            colSelezionatoGrid1.Visible = logMostraSelettore;
            colSelezionatoGrid2.Visible = logMostraSelettore;
            colSelezionatoGrid3.Visible = logMostraSelettore;
            colSelezionatoGrid4.Visible = false;
            colSelezionatoGrid5.Visible = false;
        }

        /// <summary>
        /// imposta le intestazioni delle colonne delle grid
        /// </summary>
        private void impostaStileHeaders()
        {
            // imposta il binding con i dati
            dgvDaControllare.AutoGenerateColumns = false;
            dgvDaConfermare.AutoGenerateColumns = false;
            dgvErrate.AutoGenerateColumns = false;
            dgvDaFirmare.AutoGenerateColumns = false;
            dgvFirmate.AutoGenerateColumns = false;

            // ordina le forniture per data decrescente
            dgvDaControllare.Sort(colDataGrid1, ListSortDirection.Descending);

            // imposta i centrati
            colSelezionatoGrid1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSelezionatoGrid2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSelezionatoGrid3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSelezionatoGrid4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSelezionatoGrid5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colStatoGrid1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStatoGrid2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStatoGrid3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStatoGrid4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStatoGrid5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // imposta i destri
            colKbGrid1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKbGrid2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKbGrid3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKbGrid4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKbGrid5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// apre il log di una fornitura
        /// </summary>
        /// <param name="fi"></param>
        private void apriLog(TabFileItem fi)
        {
            // The log sits in the destination folder or, if that setting is blank, in the file's
            // own folder, named by its MD5 and the configured extension. Example: blank
            // destination, percorso C:\in, extension log gives C:\in\<md5>.log.
            string pathFileLog = Properties.Settings.Default.CartellaDestinazione;

            string pathDestFile = string.IsNullOrWhiteSpace(pathFileLog) ? fi.percorso : pathFileLog;

            string nomeFileLog = Path.Combine(pathDestFile, fi.md5 + "." + Properties.Settings.Default.logFileExtension);

            // A missing log gives a message with the full path tried, not an exception.
            if (File.Exists(nomeFileLog))
                Program.startProcess(nomeFileLog);
            else
                Program.messaggio("Impossibile reperire il file di log:\r\n" + nomeFileLog);
        }

        /// <summary>
        /// gestisce l'evento di avanzamento della validazione dei file
        /// </summary>
        private void Forniture_ValidaFileChangedEventHandler(object sender, EventArgs e)
        {
            // The cast assumes Forniture raises this event only with ValidaFileEventArgs.
            Forniture.ValidaFileEventArgs arg = (Forniture.ValidaFileEventArgs)e;

            if (arg.Stato == Forniture.StatiValidaFile.start)
            {
                // Start sets the scale to Argomento plus 3 and clears the bar; each step notice
                // adds prbFiles.Step (1), and end clears it again. elaboraForniture's own
                // PerformStep calls advance the same bar.
                prbFiles.Maximum = (int)arg.Argomento + 3;
                prbFiles.Value = 0;
            }
            else
                if (arg.Stato == Forniture.StatiValidaFile.end)
                {
                    prbFiles.Value = 0;
                }
                else
                    if (arg.Stato == Forniture.StatiValidaFile.step)
                    {
                        prbFiles.PerformStep();
                    }
        }

        /// <summary>
        /// scrive il nome del tab dello stato
        /// </summary>
        private string DecodeStato(StatoTabFileItem stato)
        {
            // Gives the list name shown in the duplicate message; any state not listed reads as
            // "eliminate".
            string str = "";
            switch (stato)
            {
                case StatoTabFileItem.daControllare:
                    str = "da controllare";
                    break;
                case StatoTabFileItem.errate:
                    str = "con errori";
                    break;
                case StatoTabFileItem.daConfermare:
                    str = "da confermare";
                    break;
                case StatoTabFileItem.daFirmare:
                    str = "da firmare";
                    break;
                case StatoTabFileItem.firmato:
                    str = "firmati";
                    break;
                default:
                    str = "eliminate";
                    break;
            }
            return str;
        }
        #endregion

        #region metodi pulsanti

        /// <summary>
        /// aggiunge una o più forniture alla lista da controllare
        /// </summary>
        private void btnAggiungiFile_Click(object sender, EventArgs e)
        {
            // Multiselect, dialog title wording and the singular or plural form all follow this
            // setting.
            bool multiselezione = Properties.Settings.Default.Multiselezione;

            // Overrides the PFX filter set in the designer, since the same dialog is shared.
            dlgOpenFile.Filter = "File XML|*.xml|Tutti i file|*.*";
            dlgOpenFile.Title = string.Format("INPS :: Selezione {0} ", multiselezione ? "file forniture" : "file fornitura");
            dlgOpenFile.Multiselect = multiselezione;
            // The folder of the last accepted selection opens next time, when one was stored.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.CartellaFile))
            {
                dlgOpenFile.InitialDirectory = Properties.Settings.Default.CartellaFile;
            }

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // Every name in one selection comes from one folder, so the first file's folder is
                // stored, and saved only when it changed.
                string pathOpenDialog = Path.GetDirectoryName(dlgOpenFile.FileName);
                if (Properties.Settings.Default.CartellaFile != pathOpenDialog)
                {
                    Properties.Settings.Default.CartellaFile = pathOpenDialog;
                    Properties.Settings.Default.Save();
                }

                string nomeFileGiaConvertito = "";
                string nomeFilePresente = "";
                string nomeFileGrandi = "";

                foreach (string pathFile in dlgOpenFile.FileNames)
                {
                    bool flagFileEsclusoDaLista = false;

                    // controlla la dimensione del file
                    string nomeFile = Path.GetFileName(pathFile);
                    // A limit of 0 or less turns the check off. Example: 5 MB is 5*1024*1024 =
                    // 5,242,880 bytes, so a 6,000,000-byte file is listed as too large and
                    // skipped.
                    if (Properties.Settings.Default.MaxFileSizeMB > 0)
                    {
                        FileInfo fi = new FileInfo(pathFile);
                        if (fi.Length > (Properties.Settings.Default.MaxFileSizeMB * 1024 * 1024))
                        {
                            nomeFileGrandi += nomeFile + Environment.NewLine;
                            flagFileEsclusoDaLista = true;
                            // continue skips hashing a file already rejected.
                            continue;
                        }
                    }

                    if (!flagFileEsclusoDaLista)
                    {
                        TabFileItem itemTrovatoInLista = null;
                        // The hash is of the file content, so the same content under another name
                        // or folder is found in any of the five lists, signed and errors included.
                        string sMD5_fileDaInserire = FileManager.GetMD5Hash(pathFile);
                        foreach (StatusBindingList<TabFileItem> liste in lista.items)
                        {
                            itemTrovatoInLista = liste.FirstOrDefault(f => f.md5 == sMD5_fileDaInserire);
                            if (itemTrovatoInLista != null)
                            {
                                // The message names the list that holds the copy and the name
                                // stored there, which can differ from the chosen file's name.
                                nomeFileGiaConvertito += string.Format("- {0}\r\n\r\n  già presente nelle forniture {1} con nome\r\n\r\n  {2}\r\n\r\n\r\n", nomeFile, DecodeStato(liste.Stato), itemTrovatoInLista.nome);
                                flagFileEsclusoDaLista = true;
                                break;
                            }
                        }

                        if (!flagFileEsclusoDaLista)
                        {
                            // lista.AddItem decides which list receives the new item; that list's
                            // ListChanged then refreshes the tab counter and buttons.
                            TabFileItem fi = new TabFileItem(pathFile, sMD5_fileDaInserire);

                            lista.AddItem(fi);
                        }
                    }
                }

                // Each group of rejected files joins the message with a blank line between groups;
                // nothing is shown when every file was added.
                string msgWarning = "";

                if (!string.IsNullOrWhiteSpace(nomeFileGiaConvertito))
                    msgWarning = "I seguenti file non sono stati aggiunti perché già lavorati:\r\n\r\n" + nomeFileGiaConvertito;
                if (!string.IsNullOrWhiteSpace(nomeFilePresente))
                    msgWarning += (string.IsNullOrWhiteSpace(msgWarning) ? "" : "\r\n\r\n") + "I seguenti file non sono stati aggiunti perché già presenti:\r\n\r\n" + nomeFilePresente;
                if (!string.IsNullOrWhiteSpace(nomeFileGrandi))
                    msgWarning += (string.IsNullOrWhiteSpace(msgWarning) ? "" : "\r\n\r\n") + "I seguenti file non sono stati aggiunti superano da dimensione massima:\r\n\r\n" + nomeFileGrandi;

                if (msgWarning != "")
                    Program.messaggio(msgWarning);
            }
        }

        /// <summary>
        /// rimuove dalla lista l'elemento attivo
        /// </summary>
        private void btnRimovi_Click(object sender, EventArgs e)
        {
            // One handler for all five remove buttons; sender picks the grid, and an unknown
            // sender does nothing.
            DataGridView dgv = null;

            if (sender == btnRimoviDaControllare)
            {
                dgv = dgvDaControllare;
            }
            else if (sender == btnRimuoviErrate)
            {
                dgv = dgvErrate;
            }
            else if (sender == btnRimuoviDaConfermare)
            {
                dgv = dgvDaConfermare;
            }
            else if (sender == btnRimuoviDaFirmare)
            {
                dgv = dgvDaFirmare;
            }
            else if (sender == btnRimuoviFirmato)
            {
                dgv = dgvFirmate;
            }

            if (dgv != null)
            {
                // CurrentRow is null on an empty grid, so no question is asked.
                if (dgv.CurrentRow != null)
                {
                    TabFileItem itemDaRemovere = (TabFileItem)dgv.CurrentRow.DataBoundItem;
                    if (Program.domanda("Eliminare l'elemento selezionato dalla lista?"))
                    {
                        // Removal goes through lista, not the grid, so the owning list raises
                        // ListChanged and the counters follow.
                        lista.RemoveItem(itemDaRemovere);
                    }
                }
            }
        }

        /// <summary>
        /// rimuove tutti gli elementi della lista
        /// </summary>
        private void btnEliminaTutto_Click(object sender, EventArgs e)
        {
            // Same sender mapping as btnRimovi_Click, for the five remove-all buttons.
            DataGridView dgv = null;

            if (sender == btnEliminaTuttoDaControllare)
            {
                dgv = dgvDaControllare;
            }
            else
                if (sender == btnEliminaTuttoErrate)
                {
                    dgv = dgvErrate;
                }
                else if (sender == btnEliminaTuttoDaConfermare)
                {
                    dgv = dgvDaConfermare;
                }
                else if (sender == btnEliminaTuttoDaFirmare)
                {
                    dgv = dgvDaFirmare;
                }
                else if (sender == btnEliminaTuttoFirmato)
                {
                    dgv = dgvFirmate;
                }

            if (dgv != null)
            {
                if (Program.domanda("Eliminare tutti gli elementi presenti nella lista?"))
                {
                    // Each RemoveItem drops a row from the bound grid, so the loop runs from the
                    // end to keep lower indices valid. Example: 3 rows are removed as indices 2,
                    // 1, 0.
                    for (int i = dgv.Rows.Count - 1; i >= 0; i--)
                    {
                        TabFileItem itemDaRemovere = (TabFileItem)dgv.Rows[i].DataBoundItem;
                        lista.RemoveItem(itemDaRemovere);
                    }
                }
            }
        }

        /// <summary>
        /// apre il log dell'elemento attivo della lista
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            // The to-check tab has no log button, so its grid is not in this mapping.
            DataGridView dgv = null;

            if (sender == btnLogErrate)
            {
                dgv = dgvErrate;
            }
            else if (sender == btnLogDaConfermare)
            {
                dgv = dgvDaConfermare;
            }
            else if (sender == btnLogDaFirmare)
            {
                dgv = dgvDaFirmare;
            }
            else if (sender == btnLogFirmati)
            {
                dgv = dgvFirmate;
            }

            if (dgv != null)
            {
                if (dgv.CurrentRow != null)
                {
                    TabFileItem itemDaElaborare = (TabFileItem)dgv.CurrentRow.DataBoundItem;

                    apriLog(itemDaElaborare);
                }
            }
        }

        /// <summary>
        /// apre il log di un elemento con doppio click nella grid
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking anywhere in a grid opens the log of its current row, if one exists.
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                if (dgv.CurrentRow != null)
                {
                    TabFileItem itemDaElaborare = (TabFileItem)dgv.CurrentRow.DataBoundItem;

                    apriLog(itemDaElaborare);
                }
            }
        }

        /// <summary>
        /// controlla le forniture tra quelle aggiunte alla lista
        /// </summary>
        private void btnControllaForniture_Click(object sender, EventArgs e)
        {
            // A blank destination folder means output files go beside their sources, and the user
            // may cancel here.
            string cartellaDestinazione = Properties.Settings.Default.CartellaDestinazione;
            if (string.IsNullOrEmpty(cartellaDestinazione))
            {
                if (!Program.domanda("Attenzione.\r\n\r\nNelle preferenze non è stata specificata la cartella di destinazione.\r\n\r\nI file di output verranno creati nelle corrispondenti cartelle di origine.\r\n\r\nContinuare?"))
                {
                    return;
                }
            }

            // PreparazioneInCorso also serves as a running flag. elaboraForniture calls
            // Application.DoEvents, so a second click while it runs reaches this line and clears
            // the flag, and the loop then asks whether to abandon.
            if (Forniture.PreparazioneInCorso)
                Forniture.PreparazioneInCorso = false;
            else
            {
                // trasforma il bottone Avvia in Annulla
                string btnDescr = btnAvvia.Text;
                // The original caption is saved in btnDescr and restored once elaboraForniture
                // returns, because the run happens inside this click handler.
                btnAvvia.Text = "Arresta";
                Forniture.PreparazioneInCorso = true;

                elaboraForniture(operazioni.controlla);

                // Reached when elaboraForniture returns, after a full run or an abandon, so the
                // flag and the caption are always reset here.
                Forniture.PreparazioneInCorso = false;
                btnAvvia.Text = btnDescr;
            }
        }

        /// <summary>
        /// conferma le forniture di tra quelle da confermare
        /// </summary>
        private void btnConfermaForniture_Click(object sender, EventArgs e)
        {
            // Confirm and sign run without the stop flag, so no abandon question is asked during
            // them.
            elaboraForniture(operazioni.conferma);
        }

        /// <summary>
        /// firma le forniture di tra quelle da firmare
        /// </summary>
        private void btnFirmaForniture_Click(object sender, EventArgs e)
        {
            elaboraForniture(operazioni.firma);
        }
        #endregion

        #region metodi di supporto
        /// <summary>
        /// Sender is the StatusBindingList that changed; its Stato picks the tab and buttons to
        /// refresh.
        /// </summary>
        private void liste_ListChanged(object sender, ListChangedEventArgs e)
        {
            StatoTabFileItem stato = ((StatusBindingList<TabFileItem>)sender).Stato;

            aggiornaTab(sender, stato);
        }

        /// <summary>
        /// aggiorna lo stato dei comandi in base alla lista
        /// </summary>
        /// <param name="stato"></param>
        private void aggiornaTab(object sender, StatoTabFileItem stato)
        {
            // Null is passed where a tab lacks that button: no log on the to-check tab, no forward
            // button on errors and signed.
            switch (stato)
            {
                case StatoTabFileItem.daControllare:
                    tabListChanged(sender, tpgDaControllare, btnRimoviDaControllare, btnEliminaTuttoDaControllare, null, btnAvvia);
                    break;
                case StatoTabFileItem.errate:
                    tabListChanged(sender, tpgErrate, btnRimuoviErrate, btnEliminaTuttoErrate, btnLogErrate, null);
                    break;
                case StatoTabFileItem.daConfermare:
                    tabListChanged(sender, tpgDaConfermare, btnRimuoviDaConfermare, btnEliminaTuttoDaConfermare, btnLogDaConfermare, btnConfermaForniture);
                    break;
                case StatoTabFileItem.daFirmare:
                    tabListChanged(sender, tpgDaFirmare, btnRimuoviDaFirmare, btnEliminaTuttoDaFirmare, btnLogDaFirmare, btnFirma);
                    break;
                case StatoTabFileItem.firmato:
                    tabListChanged(sender, tpgFirmate, btnRimuoviFirmato, btnEliminaTuttoFirmato, btnLogFirmati, null);
                    break;
            }
        }

        /// <summary>
        /// scrive il testo dei tabpage con il contatore nella lista
        /// </summary>
        /// <param name="stato">stato statico bindinglist dello stato della lista</param>
        private void tabListChanged(object sender, TabPage tabPage, Button btnElimina, Button btnEliminaTutto, Button btnLog, Button btnAvanti)
        {
            // The list's Count decides every button and the caption. Tag holds a format with
            // {0:#;;}, whose zero section is empty: 3 gives "Forniture da controllare 3", 0 gives
            // "Forniture da controllare ".
            BindingList<TabFileItem> lis = (BindingList<TabFileItem>)sender;
            bool flagNonVuoto = (lis.Count > 0);
            if (btnElimina != null) btnElimina.Enabled = flagNonVuoto;
            if (btnEliminaTutto != null) btnEliminaTutto.Enabled = flagNonVuoto;
            if (btnLog != null) btnLog.Enabled = flagNonVuoto;
            if (btnAvanti != null) btnAvanti.Enabled = flagNonVuoto;
            tabPage.Text = string.Format(tabPage.Tag.ToString(), lis.Count);
        }

        /// <summary>
        /// ritorna il numero totale dei files selezionati nella grid
        /// </summary>
        private int rowSelectedInGrid(DataGridView dgv)
        {
            // With the selection column off every row counts; with it on only ticked rows do.
            // Example: 4 rows with 1 ticked give 1 when on, 4 when off.
            int i = 0;
            bool logMostraSelettore = Properties.Settings.Default.ColonnaSelezione;

            for (int ri = dgv.RowCount - 1; ri >= 0; ri--)
            {
                TabFileItem fi = (TabFileItem)dgv.Rows[ri].DataBoundItem;
                if (!logMostraSelettore || fi.selezionato)
                {
                    i++;
                }
            }
            return i;
        }

        /// <summary>
        /// controlla le forniture presente sulla grid selezionata
        /// </summary>
        /// <param name="operazione">controlla, conferma o firma</param>
        private void elaboraForniture(operazioni operazione)
        {
            // Counters are reported in the final message. For signing, filesConLePezze starts at
            // the selected count and is decremented for each signed file, so filesConLePezze plus
            // filesFirmati still equals the selected total.
            int filesSelezionati = 0;
            int filesConErrori = 0;
            int filesConAvvertimenti = 0;
            int filesConLePezze = 0;
            int filesFirmati = 0;

            bool flagContinua = true;

            DataGridView dgv = null;

            // The selected count is stored in a different counter for each operation. The final
            // summary reads it from there as the number checked, confirmed or signed (for signing,
            // with the signed files added back).
            switch (operazione)
            {
                case operazioni.controlla:
                    dgv = dgvDaControllare;
                    // controlla impostazioni di base
                    filesSelezionati = rowSelectedInGrid(dgv);
                    if (filesSelezionati == 0)
                    {
                        Program.messaggio("Nessuna fornitura selezionata.");
                        flagContinua = false;
                    }
                    break;

                case operazioni.conferma:
                    dgv = dgvDaConfermare;
                    // controlla impostazioni di base
                    filesConAvvertimenti = rowSelectedInGrid(dgv);
                    if (filesConAvvertimenti == 0)
                    {
                        Program.messaggio("Nessuna fornitura selezionata.");
                        flagContinua = false;
                    }
                    break;

                case operazioni.firma:
                    dgv = dgvDaFirmare;
                    // controlla impostazioni di base
                    filesConLePezze = rowSelectedInGrid(dgv);
                    if (filesConLePezze == 0)
                    {
                        Program.messaggio("Nessuna fornitura selezionata.");
                        flagContinua = false;
                    }
                    break;
            }

            // Nothing is processed when the grid had no selected rows.
            if (flagContinua)
            {
                // verifica gestione firma
                bool logFirmaAbilitata = false;
                X509Certificate2 cert = null;
                bool flagDikeCmd = false;

                // The certificate is checked only when both signing settings are true; otherwise
                // logFirmaAbilitata stays false and rows are validated and compressed without
                // signing.
                if (Properties.Settings.Default.GestioneFirma && Properties.Settings.Default.GestioneFirmaUser)
                {
                    logFirmaAbilitata = true;
                    string msgCertificato = "";

                    // se non è presente il programma DIKE verifica la presenza del certificato altrimenti non è da verificare
                    flagDikeCmd = dikeSmartCard(out msgCertificato);

                    // When DIKE is not usable: a message means a smart-card setup is misconfigured
                    // and stops; otherwise a certificate is looked for and a null result stops.
                    if (!flagDikeCmd)
                    {
                        if (!string.IsNullOrWhiteSpace(msgCertificato))
                        {
                            flagContinua = false;
                        }
                        else
                        {
                            cert = getCertificato(out msgCertificato);
                            if (cert == null)
                                flagContinua = false;
                        }

                        // Signing cannot go on without a certificate. Check and confirm ask
                        // whether to continue unsigned; declining leaves flagContinua false and no
                        // row is processed.
                        if (!flagContinua)
                        {
                            if (operazione == operazioni.firma)
                            {
                                Program.messaggio("Attenzione: non è possibile firmare le forniture senza certificato.");
                                flagContinua = false;
                            }
                            else
                            {
                                if (Program.domanda("Attenzione: " + msgCertificato + "\r\nSi desidera procedere senza la firma delle forniture?"))
                                {
                                    logFirmaAbilitata = false;
                                    flagContinua = true;
                                }
                            }
                        }
                    }
                }

                if (flagContinua)
                {
                    // imposta variabili d'impostazione e rende visibile la barra di progresso
                    bool logFilesSelezionati = Properties.Settings.Default.ColonnaSelezione;
                    // The bar and counter label show only while the loop runs; the finally block
                    // hides them again.
                    prbFiles.Visible = true;
                    lblFornitura.Visible = true;
                    prbFiles.Value = 0;

                    // variabili passate come argomento in ValidaFile
                    string codINPS = Properties.Settings.Default.CodiceFiscaleINPS;
                    // Settings are read once before the loop and passed unchanged to every
                    // ValidaFile call.
                    int sogliaImpc = Properties.Settings.Default.SogliaImpCredito;
                    int sogliaImpcAddiz = Properties.Settings.Default.SogliaImpCreditoAddiz;
                    try
                    {
                        // The total counts every row, ticked or not, so the label gives the
                        // position among all rows. Example: 5 rows, ri = 4 gives "Fornitura 1 di
                        // 5".
                        int filesDaElaborare = dgv.RowCount;
                        // ChangeItemStatus takes items out of this grid's list, so the loop runs
                        // from the last row to keep lower indices valid.
                        for (int ri = dgv.RowCount - 1; ri >= 0; ri--)
                        {
                            lblFornitura.Text = string.Format("Fornitura {0} di {1}", filesDaElaborare - ri, filesDaElaborare);
                            dgv.Rows[ri].Selected = true;
                            TabFileItem fi = (TabFileItem)dgv.Rows[ri].DataBoundItem;
                            // esito carries the outcome of each step into the next one. It starts
                            // true so that signing, which has no check or compression step, still
                            // reaches the signing branch.
                            bool esito = true;

                            // With the selection column on, unticked rows are skipped and keep
                            // their state.
                            if (!logFilesSelezionati || fi.selezionato)
                            {
                                if (operazione == operazioni.controlla)
                                {
                                    // The assignment inside the condition is deliberate. The
                                    // validation result is kept in esito so that compression and
                                    // signing are skipped for a file that did not pass.
                                    if (esito = Forniture.ValidaFile(fi, codINPS, sogliaImpc, sogliaImpcAddiz))
                                    {
                                        // A passing file moves to the to-sign list. A failing one
                                        // goes to errors if it has errors, else to confirm if it
                                        // has warnings; with neither it stays where it is.
                                        lista.ChangeItemStatus(fi, StatoTabFileItem.daFirmare);
                                    }
                                    else
                                    {
                                        if (fi.numeroErrori > 0)
                                        {
                                            filesConErrori++;
                                            lista.ChangeItemStatus(fi, StatoTabFileItem.errate);
                                        }
                                        else
                                            if (fi.numeroAvvertimenti > 0)
                                            {
                                                filesConAvvertimenti++;
                                                lista.ChangeItemStatus(fi, StatoTabFileItem.daConfermare);
                                            }
                                    }
                                }
                                else
                                    if (operazione == operazioni.conferma)
                                    {
                                        // Confirming clears the warnings count and moves the file
                                        // on; esito stays true, so compression and signing follow.
                                        fi.numeroAvvertimenti = 0;
                                        lista.ChangeItemStatus(fi, StatoTabFileItem.daFirmare);
                                    }
                                // Each processed row advances the bar three times, once per step,
                                // whether or not that step ran.
                                prbFiles.PerformStep();

                                // Compression runs after check or confirm; signing skips it. A
                                // compressed file is counted as ready to sign.
                                if (esito && operazione != operazioni.firma)
                                {
                                    if (esito = Forniture.comprimiFile(fi))
                                    {
                                        filesConLePezze++;
                                        lista.ChangeItemStatus(fi, StatoTabFileItem.daFirmare);
                                    }
                                }
                                prbFiles.PerformStep();

                                // Signing uses the smart-card program when dikeSmartCard
                                // succeeded, otherwise the certificate. Success moves the file to
                                // signed and moves one from the to-sign count to the signed count.
                                if (esito && logFirmaAbilitata)
                                {
                                    if (flagDikeCmd)
                                        esito = Forniture.firmaDaSmartCard(fi, getPathDati());
                                    else
                                        esito = Forniture.firmaFile(fi, cert);
                                    if (esito)
                                    {
                                        filesFirmati++;
                                        filesConLePezze--;
                                        lista.ChangeItemStatus(fi, StatoTabFileItem.firmato);
                                    }
                                }
                                prbFiles.PerformStep();

                                // Writes the file's log; DoEvents then repaints the grids and lets
                                // a click on Arresta run btnControllaForniture_Click, which clears
                                // PreparazioneInCorso.
                                fi.flushLog();
                                Application.DoEvents();
                                // The abandon question is asked only during a check, because only
                                // the check button clears PreparazioneInCorso. Declining sets the
                                // flag again and lets the loop continue with the next row.
                                if (!Forniture.PreparazioneInCorso && operazione == operazioni.controlla)
                                {
                                    if (Program.domanda("Confermi l'abbandono dell'operazione?"))
                                    {
                                        // Leaves the remaining rows in their current lists; the
                                        // summary still reports the rows done so far.
                                        break;
                                    }
                                    Forniture.PreparazioneInCorso = true;
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // An exception stops the loop; the finally block still hides the bar and
                        // reports counts up to the failing row.
                        Program.messaggio(ex.Message);
                    }
                    finally
                    {
                        // The summary and tab choice run after every loop end: completed,
                        // abandoned or failed.
                        prbFiles.Visible = false;
                        lblFornitura.Visible = false;
                        string messaggioAlFinale = "";

                        if (operazione == operazioni.controlla)
                        {
                            messaggioAlFinale += string.Format("Controllate {0} forniture:\r\n\r\n", filesSelezionati);
                            messaggioAlFinale += string.Format(" - forniture con errori = {0}\r\n", filesConErrori);
                            messaggioAlFinale += string.Format(" - forniture da confermare = {0}\r\n", filesConAvvertimenti);
                            messaggioAlFinale += string.Format(" - forniture da firmare = {0}\r\n", filesConLePezze);
                            if (Properties.Settings.Default.GestioneFirma && Properties.Settings.Default.GestioneFirmaUser)
                            {
                                messaggioAlFinale += string.Format(" - forniture firmate = {0}\r\n", filesFirmati);
                            }
                            Program.messaggio(messaggioAlFinale);
                            // Tab indices follow the designer order: 1 errors, 2 to confirm, 3 to
                            // sign, 4 signed. The first non-empty outcome wins. Example: 0 errors
                            // and 2 to confirm open tab 2.
                            tabFiles.SelectedIndex = (filesConErrori > 0 ? 1 : (filesConAvvertimenti > 0 ? 2 : (filesConLePezze > 0 ? 3 : (Properties.Settings.Default.GestioneFirma && Properties.Settings.Default.GestioneFirmaUser && filesFirmati > 0 ? 4 : 3))));
                        }
                        else
                        {
                            if (operazione == operazioni.conferma)
                            {
                                messaggioAlFinale += string.Format("Confermate {0} forniture:\r\n\r\n", filesConAvvertimenti);
                                messaggioAlFinale += string.Format(" - forniture da firmare = {0}\r\n", filesConLePezze);
                                if (Properties.Settings.Default.GestioneFirma && Properties.Settings.Default.GestioneFirmaUser)
                                {
                                    messaggioAlFinale += string.Format(" - forniture firmate = {0}\r\n", filesFirmati);
                                }
                                Program.messaggio(messaggioAlFinale);
                                // After confirming, the to-sign tab comes first; the signed tab is
                                // chosen only with signing enabled and some file signed.
                                tabFiles.SelectedIndex = (filesConLePezze > 0 ? 3 : (filesConAvvertimenti > 0 ? 2 : (Properties.Settings.Default.GestioneFirma && Properties.Settings.Default.GestioneFirmaUser && filesFirmati > 0 ? 4 : 3)));
                            }
                            else
                                if (operazione == operazioni.firma)
                                {
                                    // filesConLePezze plus filesFirmati gives back the selected
                                    // total. Example: 3 selected and 2 signed leave
                                    // filesConLePezze at 1, so 3 is reported.
                                    messaggioAlFinale += string.Format("Confermate {0} forniture:\r\n\r\n", filesConLePezze + filesFirmati);
                                    messaggioAlFinale += string.Format(" - forniture firmate = {0}\r\n", filesFirmati);
                                    Program.messaggio(messaggioAlFinale);
                                    tabFiles.SelectedIndex = (filesConLePezze > 0 ? 3 : (Properties.Settings.Default.GestioneFirma && Properties.Settings.Default.GestioneFirmaUser && filesFirmati > 0 ? 4 : 3));
                                }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
