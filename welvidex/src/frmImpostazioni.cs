/*
 * A settings dialog whose text boxes and check boxes are bound to Properties.Settings.Default and
 * update it as they change, so the save button only validates and then persists what is already in
 * memory. Saving calls Save and sets DialogResult to OK, which closes a modally shown form. The
 * three folder buttons share one handler, which uses the sender to pick the text box that seeds
 * and receives the chosen path.
 */
using System;
using System.Windows.Forms;

namespace welvidex
{
    public partial class frmImpostazioni : Form
    {
        public frmImpostazioni()
        {
            InitializeComponent();
        }

        private void btnSalvaImpostazioni_Click(object sender, EventArgs e)
        {
            int perc;
            // The check runs only while the field is visible; for example "12" passes, "12%"
            // fails, and then nothing is saved. The parsed value is discarded.
            if (txtMaxDichiarazioniErrate.Visible && !int.TryParse(txtMaxDichiarazioniErrate.Text, out perc))
            {
                Program.messaggio("Indicare un valore corretto per il numero massimo delle dichiarazioni errate.");
            }
            else
            {
                Properties.Settings.Default.Save();
                Program.messaggio("Impostazioni salvate.");
                DialogResult = DialogResult.OK;
            }
        }
        private void SelezionaCartella_Click(object sender, EventArgs e)
        {

            if (sender == btnCartellaDestinazione)
            {
                dlgFolderBrowser.SelectedPath = txtCartellaDestinazione.Text;
                dlgFolderBrowser.Description = "Scegli la cartella di destinazione";
            }
            else
            if (sender == btnCartellaOrigine)
            {
                dlgFolderBrowser.SelectedPath = txtCartellaOrigine.Text;
                dlgFolderBrowser.Description = "Scegli la cartella di origine";
            }
            else
            if (sender == btnCartellaCertificati)
            {
                dlgFolderBrowser.SelectedPath = txtCartellaCertificati.Text;
                dlgFolderBrowser.Description = "Scegli la cartella dei certificato";
            }
            // On Cancel the text box keeps its value. On OK, the new Text reaches the bound
            // setting through the binding.
            if (dlgFolderBrowser.ShowDialog() == DialogResult.OK)
            {
                if (sender == btnCartellaDestinazione)
                {
                    txtCartellaDestinazione.Text = dlgFolderBrowser.SelectedPath;
                }
                else
                if (sender == btnCartellaOrigine)
                {
                    txtCartellaOrigine.Text = dlgFolderBrowser.SelectedPath;
                }
                else
                if (sender == btnCartellaCertificati)
                {
                    txtCartellaCertificati.Text = dlgFolderBrowser.SelectedPath;
                }

            }
        }
    }
}
