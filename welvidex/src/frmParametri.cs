using System;
using System.Windows.Forms;

namespace welvidex
{
    /// <summary>
    /// Parametri di controllo: the withholding agent's fiscal code and the two credit thresholds
    /// that the check passes to the library.
    /// </summary>
    public partial class frmParametri : Form
    {
        public frmParametri()
        {
            InitializeComponent();
        }

        private void btnSalvaParametri_Click(object sender, EventArgs e)
        {
            // The bindings have already pushed each edit into Settings.Default: this only writes
            // them to disk.
            Properties.Settings.Default.Save();
            Program.messaggio("Impostazioni salvate.");
            DialogResult = DialogResult.OK;
        }
    }
}
