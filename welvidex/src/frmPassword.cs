using System.Windows.Forms;

namespace welvidex
{
    public partial class frmPassword : Form
    {
        public frmPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// la password digitata
        /// </summary>
        public string password
        {
            get { return txtPassword.Text; }
        }

        /// <summary>
        /// chiede la password, proponendo quella già provata
        /// </summary>
        public DialogResult mostra(string pwd)
        {
            txtPassword.Text = pwd;
            return ShowDialog();
        }
    }
}
