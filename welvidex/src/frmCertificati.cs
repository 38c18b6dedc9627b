/*
 * Lets the user choose the signing certificate in one of three ways: a .pfx file, a certificate
 * from the current user's store, or a smart card with a path to the Dike executable. On load,
 * certificates from X509StoreManager.LoadCertificates fill one BindingList that feeds both the
 * grid and the combo box, and the saved radio choice and serial number are restored from Settings.
 * The import and remove buttons change the store and then refill that same list. Save writes the
 * choice, the pfx path and the selected serial number back to Settings.
 */
#region Using Directive
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using welvidex.Utils;
using welvidex.Properties;
using welvidex.DTO;
#endregion

namespace welvidex
{
    public partial class frmCertificati : Form
    {
        #region Private fields
        /// <summary>
        /// Feeds both dgvCertificati and cboCertificato; it is created in the Load handler, so
        /// caricaCertificati must not run before that. Refilling it in place keeps both bindings
        /// live.
        /// </summary>
        private BindingList<X509Certificate2> certificatiImportati = null;
        #endregion

        /// <summary>
        /// Costruttore.
        /// </summary>
        public frmCertificati()
        {
            InitializeComponent();
        }

        #region Eventi

        /// <summary>
        /// Putting the path in txtCertificateName also updates Settings.CertificatoPFX at once,
        /// because that text box is bound with OnPropertyChanged; the folder is remembered so the
        /// next dialog opens there.
        /// </summary>
        private void btnSelCertificate_Click(object sender, EventArgs e)
        {
            dlgOpenFile.InitialDirectory = Settings.Default.CartellaCertificati;
            dlgOpenFile.Filter = "File PFX|*.pfx";
            dlgOpenFile.Title = "INPS :: Seleziona il certificato da utilizzare";
            dlgOpenFile.Multiselect = false;

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                txtCertificateName.Text = dlgOpenFile.FileName;
                Settings.Default.CartellaCertificati = Path.GetDirectoryName(dlgOpenFile.FileName);
            }
            
        }

		private void frmCertificati_Load(object sender, EventArgs e)
		{
			certificatiImportati = new BindingList<X509Certificate2>();
			caricaCertificati();
			// Both controls get the same list, so selecting a row in the grid and selecting an
			// item in the combo box move together through one currency position.
			dgvCertificati.DataSource = certificatiImportati;
			cboCertificato.DataSource = certificatiImportati;

			// Mirrors the mapping in btnSalva_Click: 1 is pfx, 2 is store and any other value,
			// including 0 or 3, means smart card. Setting Checked raises the CheckedChanged
			// handlers that enable the matching controls.
			int tipoCertificato = Settings.Default.TipoCertificato;
			if (tipoCertificato == 1)
				rbtPfx.Checked = true;
			else if (tipoCertificato == 2)
				rbtX509.Checked = true;
			else
				rbtSmartCard.Checked = true;

			// The combo is restored by serial number; an empty or blank value skips this step.
			string seriale = Settings.Default.CertificatoStore;
			if (!string.IsNullOrWhiteSpace(seriale))
				cboCertificato.SelectedItem = certificatiImportati.FirstOrDefault(c => c.SerialNumber == seriale);
		}

		private void btnAggiungiCertificato_Click(object sender, EventArgs e)
		{
			dlgOpenFile.InitialDirectory = Settings.Default.CartellaCertificati;
			dlgOpenFile.Filter = "File PFX|*.pfx|File CER|*.cer|File P12|*.p12";
			dlgOpenFile.Title = "Seleziona il certificato da importare";
			dlgOpenFile.Multiselect = false;

			if (dlgOpenFile.ShowDialog() == DialogResult.OK)
			{
				string errmsg = "";
				string filename = dlgOpenFile.FileName;
				X509Certificate2 cert = null;
				string pwd = "";
                // esciDaWhile is false only after a CryptographicException when the user confirms
                // the password dialog. The loop then retries with the new password. Cancel or any
                // other exception ends the loop.
                bool esciDaWhile = true;
                do
                {
                    esciDaWhile = true;
                    try
                    {
                        // The first attempt always uses the constructor without a password; a
                        // password is used only after the user has typed one in frmPassword.
                        if (string.IsNullOrWhiteSpace(pwd))
                            cert = new X509Certificate2(filename);
                        else
                            cert = new X509Certificate2(filename, pwd);
                        // The list is reloaded only when ImportCertificate returns true.
                        if (X509StoreManager.ImportCertificate(cert, StoreLocation.CurrentUser))
                        {
                            caricaCertificati();
                        }
                    }
                    catch (System.Security.Cryptography.CryptographicException ex)
                    {
                        errmsg = "Impossibile importare il certificato.\r\n" + ex.Message;
                        frmPassword f = new frmPassword();
                        // The previous password is handed to the dialog, so on a retry the user
                        // sees what was tried.
                        if (f.mostra(pwd) == DialogResult.OK)
                        {
                            pwd = f.password;
                            esciDaWhile = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        errmsg = "Impossibile importare il certificato.\r\n" + ex.Message;
                    }
                } while (!esciDaWhile);
				// The message is shown only when no certificate object was built.
				if (cert == null)
					Program.messaggio(errmsg);
			}
		}
		#endregion

		#region Private methods

		private void caricaCertificati()
		{
			// Clearing and re-adding raises BindingList change events, so the grid and the combo
			// box refresh without being rebound.
			certificatiImportati.Clear();
			List<X509Certificate2> certs = X509StoreManager.LoadCertificates();
			foreach (X509Certificate2 certificato in certs)
				certificatiImportati.Add(certificato);
		}

		#endregion

		/// <summary>
		/// Reperisce il certificato da utilizzare per la firma
		/// </summary>
		/// <param name="msgCertificato">Messaggio di errore/anoamlia</param>
		/// <returns>Certificato da utilizzare oppure null se non è stato possibile caricare il certificato</returns>
		private X509Certificate2 getCertificato(out string msgCertificato)
		{
			msgCertificato = "";
			X509Certificate2 cert = null;
			// Any choice other than pfx, smart card included, is served from the combo box
			// selection.
			if (rbtPfx.Checked)
			{
				string pfxFile = txtCertificateName.Text;
				if (string.IsNullOrEmpty(pfxFile))
					msgCertificato = "non è indicato il file del certificato.";
				else
				{
					if (!File.Exists(pfxFile))
						msgCertificato = "non è possibile reperire il file del certificato.";
					else
					{
						string pwd = "";
                        bool esciDaWhile = true;
                        // Same password retry loop as in the import handler: a
                        // CryptographicException followed by OK in frmPassword tries again;
                        // anything else stops.
                        do
                        {
                            esciDaWhile = true;
                            try
                            {
                                if (string.IsNullOrWhiteSpace(pwd))
                                    cert = new X509Certificate2(txtCertificateName.Text);
                                else
                                    cert = new X509Certificate2(txtCertificateName.Text, pwd);
                            }
                            catch (System.Security.Cryptography.CryptographicException ex)
                            {
                                msgCertificato = "Impossibile utilizzare il certificato nel file indicato.\r\n" + ex.Message;
                                frmPassword f = new frmPassword();
                                if (f.mostra(pwd) == DialogResult.OK)
                                {
                                    pwd = f.password;
                                    esciDaWhile = false;
                                }
                            }
                            catch (Exception ex)
                            {
                                msgCertificato = "Impossibile utilizzare il certificato nel file indicato.\r\n" + ex.Message;
                            }
                        } while (!esciDaWhile);
					}
				}
			}
			else
			{
				if (cboCertificato.SelectedItem == null)
					msgCertificato = "è necessario selezionare un certificato.";
				else
					cert = (X509Certificate2)cboCertificato.SelectedItem;
			}
			// Null means failure, and msgCertificato then carries the reason, for example a
			// missing file or an empty selection.
			return cert;
		}

		private void btnRimuovoCertificato_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = dgvCertificati.CurrentRow;
			if (row != null)
			{
				// DataBoundItem is the X509Certificate2 from certificatiImportati, so the exact
				// stored object is passed to DeleteCertificate.
				X509Certificate2 cert = (X509Certificate2)row.DataBoundItem;
				if (Program.domanda("Confermi la rimozione del certificato " + cert.Issuer + " ?"))
				{
					try
					{
						X509StoreManager.DeleteCertificate(cert, StoreLocation.CurrentUser);
						// Reloading after deletion drops the removed row from both grid and combo.
						caricaCertificati();
					}
					catch (Exception ex)
					{
						Program.messaggio("Impossibile rimuovere il certificato.\r\n" + ex.Message);
					}
				}
			}
		}

		private void btnSalva_Click(object sender, EventArgs e)
		{
			// Example: store chosen gives 2; neither pfx nor store gives 3, which the Load handler
			// reads as smart card.
			int sceltaCertificato = rbtPfx.Checked ? 1 : (rbtX509.Checked ? 2 : 3);
			Settings.Default.TipoCertificato = sceltaCertificato;
			Settings.Default.CertificatoPFX = txtCertificateName.Text;
			
			// Saving an empty serial when nothing is selected makes the next load skip restoring
			// the combo.
			if (cboCertificato.SelectedItem == null)
				Settings.Default.CertificatoStore = "";
			else
			{
				X509Certificate2 cert = (X509Certificate2)cboCertificato.SelectedItem;
				Settings.Default.CertificatoStore = cert.SerialNumber;
			}
			// Only Save persists settings; the bound text boxes and the pfx folder change in
			// memory before this.
			Settings.Default.Save();
			Program.messaggio("Impostazioni salvate.");
			// Setting DialogResult returns OK to a modal caller; btnAnnulla returns Cancel through
			// its own DialogResult.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// A radio button raises CheckedChanged both when it is checked and when it is unchecked,
		/// so this single handler both enables and disables the pfx controls.
		/// </summary>
		private void rbtPfx_CheckedChanged(object sender, EventArgs e)
		{
			bool enable = rbtPfx.Checked;
			txtCertificateName.Enabled = enable;
			btnSelCertificate.Enabled = enable;
		}

		private void rbtX509_CheckedChanged(object sender, EventArgs e)
		{
			cboCertificato.Enabled = rbtX509.Checked;
		}

        private void btnPathDike_Click(object sender, EventArgs e)
        {
            // The search starts in the 32-bit Program Files folder, and the filter accepts only a
            // file named dike.exe.
            dlgOpenFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
            dlgOpenFile.Filter = "dike.exe|dike.exe";
            dlgOpenFile.Title = "Seleziona il percorso del software Dike";
            dlgOpenFile.Multiselect = false;

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // The path is written to Settings and not to the text box; txtPathDike picks it up
                // through its binding to pathDike.
                Settings.Default.pathDike = dlgOpenFile.FileName;
            }
        }

        private void rbtSmartCard_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = rbtSmartCard.Checked;
            txtPathDike.Enabled = enable;
            btnPathDike.Enabled = enable;
        }
    }
}
