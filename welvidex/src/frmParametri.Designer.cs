namespace welvidex
{
    partial class frmParametri
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.lblCodiceFiscaleINPS = new System.Windows.Forms.Label();
            this.txtCodiceFiscaleINPS = new System.Windows.Forms.TextBox();
            this.lblSogliaImpCredito = new System.Windows.Forms.Label();
            this.nudSogliaImpCredito = new System.Windows.Forms.NumericUpDown();
            this.lblSogliaImpCreditoAddiz = new System.Windows.Forms.Label();
            this.nudSogliaImpCreditoAddiz = new System.Windows.Forms.NumericUpDown();
            this.btnSalvaParametri = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaImpCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaImpCreditoAddiz)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodiceFiscaleINPS
            // 
            this.lblCodiceFiscaleINPS.AutoSize = true;
            this.lblCodiceFiscaleINPS.Location = new System.Drawing.Point(12, 15);
            this.lblCodiceFiscaleINPS.Name = "lblCodiceFiscaleINPS";
            this.lblCodiceFiscaleINPS.TabIndex = 0;
            this.lblCodiceFiscaleINPS.Text = "Codice fiscale sostituto d'imposta";
            // 
            // txtCodiceFiscaleINPS
            // 
            this.txtCodiceFiscaleINPS.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::welvidex.Properties.Settings.Default, "CodiceFiscaleINPS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodiceFiscaleINPS.Location = new System.Drawing.Point(230, 12);
            this.txtCodiceFiscaleINPS.MaxLength = 16;
            this.txtCodiceFiscaleINPS.Name = "txtCodiceFiscaleINPS";
            this.txtCodiceFiscaleINPS.Size = new System.Drawing.Size(150, 20);
            this.txtCodiceFiscaleINPS.TabIndex = 1;
            // 
            // lblSogliaImpCredito
            // 
            this.lblSogliaImpCredito.AutoSize = true;
            this.lblSogliaImpCredito.Location = new System.Drawing.Point(12, 41);
            this.lblSogliaImpCredito.Name = "lblSogliaImpCredito";
            this.lblSogliaImpCredito.TabIndex = 2;
            this.lblSogliaImpCredito.Text = "Soglia importi a credito (Euro)";
            // 
            // nudSogliaImpCredito
            // 
            this.nudSogliaImpCredito.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::welvidex.Properties.Settings.Default, "SogliaImpCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudSogliaImpCredito.Location = new System.Drawing.Point(230, 38);
            this.nudSogliaImpCredito.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSogliaImpCredito.Name = "nudSogliaImpCredito";
            this.nudSogliaImpCredito.Size = new System.Drawing.Size(150, 20);
            this.nudSogliaImpCredito.TabIndex = 3;
            // 
            // lblSogliaImpCreditoAddiz
            // 
            this.lblSogliaImpCreditoAddiz.AutoSize = true;
            this.lblSogliaImpCreditoAddiz.Location = new System.Drawing.Point(12, 67);
            this.lblSogliaImpCreditoAddiz.Name = "lblSogliaImpCreditoAddiz";
            this.lblSogliaImpCreditoAddiz.TabIndex = 4;
            this.lblSogliaImpCreditoAddiz.Text = "Soglia addizionali a credito (Euro)";
            // 
            // nudSogliaImpCreditoAddiz
            // 
            this.nudSogliaImpCreditoAddiz.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::welvidex.Properties.Settings.Default, "SogliaImpCreditoAddiz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudSogliaImpCreditoAddiz.Location = new System.Drawing.Point(230, 64);
            this.nudSogliaImpCreditoAddiz.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudSogliaImpCreditoAddiz.Name = "nudSogliaImpCreditoAddiz";
            this.nudSogliaImpCreditoAddiz.Size = new System.Drawing.Size(150, 20);
            this.nudSogliaImpCreditoAddiz.TabIndex = 5;
            // 
            // btnSalvaParametri
            // 
            this.btnSalvaParametri.Location = new System.Drawing.Point(224, 100);
            this.btnSalvaParametri.Name = "btnSalvaParametri";
            this.btnSalvaParametri.Size = new System.Drawing.Size(75, 23);
            this.btnSalvaParametri.TabIndex = 6;
            this.btnSalvaParametri.Text = "Salva";
            this.btnSalvaParametri.Click += new System.EventHandler(this.btnSalvaParametri_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(305, 100);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 7;
            this.btnAnnulla.Text = "Annulla";
            // 
            // frmParametri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(392, 135);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnSalvaParametri);
            this.Controls.Add(this.nudSogliaImpCreditoAddiz);
            this.Controls.Add(this.lblSogliaImpCreditoAddiz);
            this.Controls.Add(this.nudSogliaImpCredito);
            this.Controls.Add(this.lblSogliaImpCredito);
            this.Controls.Add(this.txtCodiceFiscaleINPS);
            this.Controls.Add(this.lblCodiceFiscaleINPS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParametri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INPS :: Parametri di controllo";
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaImpCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaImpCreditoAddiz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCodiceFiscaleINPS;
        private System.Windows.Forms.TextBox txtCodiceFiscaleINPS;
        private System.Windows.Forms.Label lblSogliaImpCredito;
        private System.Windows.Forms.NumericUpDown nudSogliaImpCredito;
        private System.Windows.Forms.Label lblSogliaImpCreditoAddiz;
        private System.Windows.Forms.NumericUpDown nudSogliaImpCreditoAddiz;
        private System.Windows.Forms.Button btnSalvaParametri;
        private System.Windows.Forms.Button btnAnnulla;
    }
}
