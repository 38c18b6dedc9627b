namespace welvidex
{
    partial class frmImpostazioni
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpostazioni));
            this.label1 = new System.Windows.Forms.Label();
            this.btnCartellaCertificati = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCartellaOrigine = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCartellaDestinazione = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSalvaImpostazioni = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.dlgFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.lblPerc2 = new System.Windows.Forms.Label();
            this.lblPerc1 = new System.Windows.Forms.Label();
            this.txtMaxDichiarazioniErrate = new System.Windows.Forms.TextBox();
            this.chkGestioneFirma = new System.Windows.Forms.CheckBox();
            this.txtCartellaCertificati = new System.Windows.Forms.TextBox();
            this.txtCartellaOrigine = new System.Windows.Forms.TextBox();
            this.chkMostraCheck = new System.Windows.Forms.CheckBox();
            this.txtCartellaDestinazione = new System.Windows.Forms.TextBox();
            this.chkGestioneFornituraAE = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(205, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(387, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "quando questa colonna è visibile, vengono elaborate solo le forniture selezionate" +
                "";
            // 
            // btnCartellaCertificati
            // 
            this.btnCartellaCertificati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCartellaCertificati.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCartellaCertificati.Location = new System.Drawing.Point(570, 115);
            this.btnCartellaCertificati.Name = "btnCartellaCertificati";
            this.btnCartellaCertificati.Size = new System.Drawing.Size(22, 22);
            this.btnCartellaCertificati.TabIndex = 37;
            this.btnCartellaCertificati.Text = "...";
            this.btnCartellaCertificati.UseVisualStyleBackColor = true;
            this.btnCartellaCertificati.Visible = global::welvidex.Properties.Settings.Default.GestioneFirma;
            this.btnCartellaCertificati.Click += new System.EventHandler(this.SelezionaCartella_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(16, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Cartella certificati predefinita:";
            this.label10.Visible = global::welvidex.Properties.Settings.Default.GestioneFirma;
            // 
            // btnCartellaOrigine
            // 
            this.btnCartellaOrigine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCartellaOrigine.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCartellaOrigine.Location = new System.Drawing.Point(570, 8);
            this.btnCartellaOrigine.Name = "btnCartellaOrigine";
            this.btnCartellaOrigine.Size = new System.Drawing.Size(22, 22);
            this.btnCartellaOrigine.TabIndex = 34;
            this.btnCartellaOrigine.Text = "...";
            this.btnCartellaOrigine.UseVisualStyleBackColor = true;
            this.btnCartellaOrigine.Click += new System.EventHandler(this.SelezionaCartella_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(16, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "Cartella origine predefinita:";
            // 
            // btnCartellaDestinazione
            // 
            this.btnCartellaDestinazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCartellaDestinazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCartellaDestinazione.Location = new System.Drawing.Point(570, 36);
            this.btnCartellaDestinazione.Name = "btnCartellaDestinazione";
            this.btnCartellaDestinazione.Size = new System.Drawing.Size(22, 22);
            this.btnCartellaDestinazione.TabIndex = 30;
            this.btnCartellaDestinazione.Text = "...";
            this.btnCartellaDestinazione.UseVisualStyleBackColor = true;
            this.btnCartellaDestinazione.Click += new System.EventHandler(this.SelezionaCartella_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Cartella destinazione predefinita:";
            // 
            // btnSalvaImpostazioni
            // 
            this.btnSalvaImpostazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvaImpostazioni.Location = new System.Drawing.Point(420, 181);
            this.btnSalvaImpostazioni.Name = "btnSalvaImpostazioni";
            this.btnSalvaImpostazioni.Size = new System.Drawing.Size(85, 23);
            this.btnSalvaImpostazioni.TabIndex = 6;
            this.btnSalvaImpostazioni.Text = "Salva";
            this.btnSalvaImpostazioni.UseVisualStyleBackColor = true;
            this.btnSalvaImpostazioni.Click += new System.EventHandler(this.btnSalvaImpostazioni_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(511, 181);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(85, 23);
            this.btnAnnulla.TabIndex = 7;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            // 
            // lblPerc2
            // 
            this.lblPerc2.AutoSize = true;
            this.lblPerc2.Location = new System.Drawing.Point(440, 149);
            this.lblPerc2.Name = "lblPerc2";
            this.lblPerc2.Size = new System.Drawing.Size(65, 13);
            this.lblPerc2.TabIndex = 44;
            this.lblPerc2.Text = "dichiarazioni";
            this.lblPerc2.Visible = global::welvidex.Properties.Settings.Default.ModificaNumMaxDichiarazioniErrate;
            // 
            // lblPerc1
            // 
            this.lblPerc1.AutoSize = true;
            this.lblPerc1.Location = new System.Drawing.Point(16, 149);
            this.lblPerc1.Name = "lblPerc1";
            this.lblPerc1.Size = new System.Drawing.Size(341, 13);
            this.lblPerc1.TabIndex = 42;
            this.lblPerc1.Text = "Interrompi il controllo se la percentuale delle dichiarazioni errare supera ";
            this.lblPerc1.Visible = global::welvidex.Properties.Settings.Default.ModificaNumMaxDichiarazioniErrate;
            // 
            // txtMaxDichiarazioniErrate
            // 
            this.txtMaxDichiarazioniErrate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxDichiarazioniErrate.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::welvidex.Properties.Settings.Default, "NumMaxDichiarazioniErrate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMaxDichiarazioniErrate.Location = new System.Drawing.Point(370, 146);
            this.txtMaxDichiarazioniErrate.Name = "txtMaxDichiarazioniErrate";
            this.txtMaxDichiarazioniErrate.Size = new System.Drawing.Size(64, 20);
            this.txtMaxDichiarazioniErrate.TabIndex = 45;
            this.txtMaxDichiarazioniErrate.Text = global::welvidex.Properties.Settings.Default.NumMaxDichiarazioniErrate;
            this.txtMaxDichiarazioniErrate.Visible = global::welvidex.Properties.Settings.Default.ModificaNumMaxDichiarazioniErrate;
            // 
            // chkGestioneFirma
            // 
            this.chkGestioneFirma.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGestioneFirma.Checked = global::welvidex.Properties.Settings.Default.GestioneFirmaUser;
            this.chkGestioneFirma.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::welvidex.Properties.Settings.Default, "GestioneFirmaUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGestioneFirma.Location = new System.Drawing.Point(16, 87);
            this.chkGestioneFirma.Name = "chkGestioneFirma";
            this.chkGestioneFirma.Size = new System.Drawing.Size(180, 24);
            this.chkGestioneFirma.TabIndex = 4;
            this.chkGestioneFirma.Text = "Gestione firma:";
            this.chkGestioneFirma.UseVisualStyleBackColor = true;
            this.chkGestioneFirma.Visible = global::welvidex.Properties.Settings.Default.GestioneFirma;
            // 
            // txtCartellaCertificati
            // 
            this.txtCartellaCertificati.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCartellaCertificati.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::welvidex.Properties.Settings.Default, "CartellaCertificati", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCartellaCertificati.Location = new System.Drawing.Point(181, 117);
            this.txtCartellaCertificati.Name = "txtCartellaCertificati";
            this.txtCartellaCertificati.Size = new System.Drawing.Size(383, 20);
            this.txtCartellaCertificati.TabIndex = 2;
            this.txtCartellaCertificati.Text = global::welvidex.Properties.Settings.Default.CartellaCertificati;
            this.txtCartellaCertificati.Visible = global::welvidex.Properties.Settings.Default.GestioneFirma;
            // 
            // txtCartellaOrigine
            // 
            this.txtCartellaOrigine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCartellaOrigine.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::welvidex.Properties.Settings.Default, "CartellaFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCartellaOrigine.Location = new System.Drawing.Point(181, 12);
            this.txtCartellaOrigine.Name = "txtCartellaOrigine";
            this.txtCartellaOrigine.Size = new System.Drawing.Size(383, 20);
            this.txtCartellaOrigine.TabIndex = 0;
            this.txtCartellaOrigine.Text = global::welvidex.Properties.Settings.Default.CartellaFile;
            // 
            // chkMostraCheck
            // 
            this.chkMostraCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMostraCheck.Checked = global::welvidex.Properties.Settings.Default.ColonnaSelezione;
            this.chkMostraCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::welvidex.Properties.Settings.Default, "ColonnaSelezione", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMostraCheck.Location = new System.Drawing.Point(16, 64);
            this.chkMostraCheck.Name = "chkMostraCheck";
            this.chkMostraCheck.Size = new System.Drawing.Size(179, 20);
            this.chkMostraCheck.TabIndex = 3;
            this.chkMostraCheck.Text = "Mostra colonna di selezione file:";
            this.chkMostraCheck.UseVisualStyleBackColor = true;
            // 
            // txtCartellaDestinazione
            // 
            this.txtCartellaDestinazione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCartellaDestinazione.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::welvidex.Properties.Settings.Default, "CartellaDestinazione", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCartellaDestinazione.Location = new System.Drawing.Point(181, 38);
            this.txtCartellaDestinazione.Name = "txtCartellaDestinazione";
            this.txtCartellaDestinazione.Size = new System.Drawing.Size(383, 20);
            this.txtCartellaDestinazione.TabIndex = 1;
            this.txtCartellaDestinazione.Text = global::welvidex.Properties.Settings.Default.CartellaDestinazione;
            // 
            // chkGestioneFornituraAE
            // 
            this.chkGestioneFornituraAE.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGestioneFornituraAE.Checked = global::welvidex.Properties.Settings.Default.GestioneFornituraAEUser;
            this.chkGestioneFornituraAE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::welvidex.Properties.Settings.Default, "GestioneFornituraAEUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGestioneFornituraAE.Location = new System.Drawing.Point(19, 185);
            this.chkGestioneFornituraAE.Name = "chkGestioneFornituraAE";
            this.chkGestioneFornituraAE.Size = new System.Drawing.Size(176, 24);
            this.chkGestioneFornituraAE.TabIndex = 46;
            this.chkGestioneFornituraAE.Text = "Abilita gestione forniture AE";
            this.chkGestioneFornituraAE.UseVisualStyleBackColor = true;
            this.chkGestioneFornituraAE.Visible = global::welvidex.Properties.Settings.Default.GestioneFornituraAE;
            // 
            // frmImpostazioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(604, 216);
            this.Controls.Add(this.chkGestioneFornituraAE);
            this.Controls.Add(this.txtMaxDichiarazioniErrate);
            this.Controls.Add(this.lblPerc2);
            this.Controls.Add(this.lblPerc1);
            this.Controls.Add(this.chkGestioneFirma);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnSalvaImpostazioni);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCartellaCertificati);
            this.Controls.Add(this.txtCartellaCertificati);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCartellaOrigine);
            this.Controls.Add(this.txtCartellaOrigine);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chkMostraCheck);
            this.Controls.Add(this.btnCartellaDestinazione);
            this.Controls.Add(this.txtCartellaDestinazione);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(620, 38);
            this.Name = "frmImpostazioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INPS :: Modifica impostazioni";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCartellaCertificati;
        private System.Windows.Forms.TextBox txtCartellaCertificati;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnCartellaOrigine;
        private System.Windows.Forms.TextBox txtCartellaOrigine;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkMostraCheck;
        private System.Windows.Forms.Button btnCartellaDestinazione;
        private System.Windows.Forms.TextBox txtCartellaDestinazione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSalvaImpostazioni;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.FolderBrowserDialog dlgFolderBrowser;
        private System.Windows.Forms.CheckBox chkGestioneFirma;
        private System.Windows.Forms.Label lblPerc2;
        private System.Windows.Forms.Label lblPerc1;
        private System.Windows.Forms.TextBox txtMaxDichiarazioniErrate;
        private System.Windows.Forms.CheckBox chkGestioneFornituraAE;
    }
}
