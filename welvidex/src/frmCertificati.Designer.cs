namespace welvidex
{
    partial class frmCertificati
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate.</param>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificati));
            this.btnRimuovoCertificato = new System.Windows.Forms.Button();
            this.btnAggiungiCertificato = new System.Windows.Forms.Button();
            this.dgvCertificati = new System.Windows.Forms.DataGridView();
            this.serialNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issuerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validUntilDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.thumbprintDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bndCertificato = new System.Windows.Forms.BindingSource(this.components);
            this.btnSelCertificate = new System.Windows.Forms.Button();
            this.txtCertificateName = new System.Windows.Forms.TextBox();
            this.rbtX509 = new System.Windows.Forms.RadioButton();
            this.cboCertificato = new System.Windows.Forms.ComboBox();
            this.rbtPfx = new System.Windows.Forms.RadioButton();
            this.rbtSmartCard = new System.Windows.Forms.RadioButton();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.grpCertificato = new System.Windows.Forms.GroupBox();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnSalva = new System.Windows.Forms.Button();
            this.btnPathDike = new System.Windows.Forms.Button();
            this.txtPathDike = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertificati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndCertificato)).BeginInit();
            this.grpCertificato.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRimuovoCertificato
            // 
            this.btnRimuovoCertificato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRimuovoCertificato.Location = new System.Drawing.Point(776, 19);
            this.btnRimuovoCertificato.Name = "btnRimuovoCertificato";
            this.btnRimuovoCertificato.Size = new System.Drawing.Size(110, 23);
            this.btnRimuovoCertificato.TabIndex = 23;
            this.btnRimuovoCertificato.Text = "&Rimuovi certificato";
            this.btnRimuovoCertificato.UseVisualStyleBackColor = true;
            this.btnRimuovoCertificato.Click += new System.EventHandler(this.btnRimuovoCertificato_Click);
            // 
            // btnAggiungiCertificato
            // 
            this.btnAggiungiCertificato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAggiungiCertificato.Location = new System.Drawing.Point(660, 19);
            this.btnAggiungiCertificato.Name = "btnAggiungiCertificato";
            this.btnAggiungiCertificato.Size = new System.Drawing.Size(110, 23);
            this.btnAggiungiCertificato.TabIndex = 22;
            this.btnAggiungiCertificato.Text = "&Importa certificato";
            this.btnAggiungiCertificato.UseVisualStyleBackColor = true;
            this.btnAggiungiCertificato.Click += new System.EventHandler(this.btnAggiungiCertificato_Click);
            // 
            // dgvCertificati
            // 
            this.dgvCertificati.AllowUserToAddRows = false;
            this.dgvCertificati.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dgvCertificati.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCertificati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCertificati.AutoGenerateColumns = false;
            this.dgvCertificati.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCertificati.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvCertificati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCertificati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialNumberDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.issuerDataGridViewTextBoxColumn,
            this.subjectDataGridViewTextBoxColumn,
            this.versionDataGridViewTextBoxColumn,
            this.validFromDataGridViewTextBoxColumn,
            this.validUntilDataGridViewTextBoxColumn,
            this.thumbprintDataGridViewTextBoxColumn});
            this.dgvCertificati.DataSource = this.bndCertificato;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCertificati.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCertificati.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvCertificati.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCertificati.Location = new System.Drawing.Point(6, 48);
            this.dgvCertificati.Name = "dgvCertificati";
            this.dgvCertificati.ReadOnly = true;
            this.dgvCertificati.RowHeadersWidth = 21;
            this.dgvCertificati.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCertificati.Size = new System.Drawing.Size(880, 320);
            this.dgvCertificati.TabIndex = 21;
            // 
            // serialNumberDataGridViewTextBoxColumn
            // 
            this.serialNumberDataGridViewTextBoxColumn.DataPropertyName = "SerialNumber";
            this.serialNumberDataGridViewTextBoxColumn.HeaderText = "SerialNumber";
            this.serialNumberDataGridViewTextBoxColumn.Name = "serialNumberDataGridViewTextBoxColumn";
            this.serialNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialNumberDataGridViewTextBoxColumn.Width = 250;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 170;
            // 
            // issuerDataGridViewTextBoxColumn
            // 
            this.issuerDataGridViewTextBoxColumn.DataPropertyName = "Issuer";
            this.issuerDataGridViewTextBoxColumn.HeaderText = "Rilasciato da";
            this.issuerDataGridViewTextBoxColumn.Name = "issuerDataGridViewTextBoxColumn";
            this.issuerDataGridViewTextBoxColumn.ReadOnly = true;
            this.issuerDataGridViewTextBoxColumn.Width = 170;
            // 
            // subjectDataGridViewTextBoxColumn
            // 
            this.subjectDataGridViewTextBoxColumn.DataPropertyName = "Subject";
            this.subjectDataGridViewTextBoxColumn.HeaderText = "Soggetto";
            this.subjectDataGridViewTextBoxColumn.Name = "subjectDataGridViewTextBoxColumn";
            this.subjectDataGridViewTextBoxColumn.ReadOnly = true;
            this.subjectDataGridViewTextBoxColumn.Width = 170;
            // 
            // versionDataGridViewTextBoxColumn
            // 
            this.versionDataGridViewTextBoxColumn.DataPropertyName = "Version";
            this.versionDataGridViewTextBoxColumn.HeaderText = "Versione";
            this.versionDataGridViewTextBoxColumn.Name = "versionDataGridViewTextBoxColumn";
            this.versionDataGridViewTextBoxColumn.ReadOnly = true;
            this.versionDataGridViewTextBoxColumn.Width = 50;
            // 
            // validFromDataGridViewTextBoxColumn
            // 
            this.validFromDataGridViewTextBoxColumn.DataPropertyName = "ValidFrom";
            this.validFromDataGridViewTextBoxColumn.HeaderText = "Valido dal";
            this.validFromDataGridViewTextBoxColumn.Name = "validFromDataGridViewTextBoxColumn";
            this.validFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.validFromDataGridViewTextBoxColumn.Width = 80;
            // 
            // validUntilDataGridViewTextBoxColumn
            // 
            this.validUntilDataGridViewTextBoxColumn.DataPropertyName = "ValidUntil";
            this.validUntilDataGridViewTextBoxColumn.HeaderText = "Fino al";
            this.validUntilDataGridViewTextBoxColumn.Name = "validUntilDataGridViewTextBoxColumn";
            this.validUntilDataGridViewTextBoxColumn.ReadOnly = true;
            this.validUntilDataGridViewTextBoxColumn.Width = 80;
            // 
            // thumbprintDataGridViewTextBoxColumn
            // 
            this.thumbprintDataGridViewTextBoxColumn.DataPropertyName = "Thumbprint";
            this.thumbprintDataGridViewTextBoxColumn.HeaderText = "Thumbprint";
            this.thumbprintDataGridViewTextBoxColumn.Name = "thumbprintDataGridViewTextBoxColumn";
            this.thumbprintDataGridViewTextBoxColumn.ReadOnly = true;
            this.thumbprintDataGridViewTextBoxColumn.Visible = false;
            this.thumbprintDataGridViewTextBoxColumn.Width = 250;
            // 
            // bndCertificato
            // 
            this.bndCertificato.DataSource = typeof(welvidex.DTO.Certificato);
            // 
            // btnSelCertificate
            // 
            this.btnSelCertificate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelCertificate.Enabled = false;
            this.btnSelCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelCertificate.Location = new System.Drawing.Point(647, 10);
            this.btnSelCertificate.Name = "btnSelCertificate";
            this.btnSelCertificate.Size = new System.Drawing.Size(22, 22);
            this.btnSelCertificate.TabIndex = 28;
            this.btnSelCertificate.Text = "...";
            this.btnSelCertificate.UseVisualStyleBackColor = true;
            this.btnSelCertificate.Click += new System.EventHandler(this.btnSelCertificate_Click);
            // 
            // txtCertificateName
            // 
            this.txtCertificateName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertificateName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::welvidex.Properties.Settings.Default, "CertificatoPFX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCertificateName.Enabled = false;
            this.txtCertificateName.Location = new System.Drawing.Point(167, 12);
            this.txtCertificateName.Name = "txtCertificateName";
            this.txtCertificateName.Size = new System.Drawing.Size(474, 20);
            this.txtCertificateName.TabIndex = 27;
            this.txtCertificateName.Text = global::welvidex.Properties.Settings.Default.CertificatoPFX;
            // 
            // rbtX509
            // 
            this.rbtX509.AutoSize = true;
            this.rbtX509.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtX509.Location = new System.Drawing.Point(16, 39);
            this.rbtX509.Name = "rbtX509";
            this.rbtX509.Size = new System.Drawing.Size(121, 17);
            this.rbtX509.TabIndex = 26;
            this.rbtX509.Text = "Certificato importato:";
            this.rbtX509.UseVisualStyleBackColor = true;
            this.rbtX509.CheckedChanged += new System.EventHandler(this.rbtX509_CheckedChanged);
            // 
            // cboCertificato
            // 
            this.cboCertificato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCertificato.DataSource = this.bndCertificato;
            this.cboCertificato.DisplayMember = "Issuer";
            this.cboCertificato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCertificato.Enabled = false;
            this.cboCertificato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCertificato.FormattingEnabled = true;
            this.cboCertificato.Location = new System.Drawing.Point(167, 38);
            this.cboCertificato.Name = "cboCertificato";
            this.cboCertificato.Size = new System.Drawing.Size(474, 21);
            this.cboCertificato.TabIndex = 24;
            this.cboCertificato.ValueMember = "Issuer";
            // 
            // rbtPfx
            // 
            this.rbtPfx.AutoSize = true;
            this.rbtPfx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtPfx.Location = new System.Drawing.Point(16, 11);
            this.rbtPfx.Name = "rbtPfx";
            this.rbtPfx.Size = new System.Drawing.Size(123, 17);
            this.rbtPfx.TabIndex = 25;
            this.rbtPfx.Text = "Certificato da file pfx:";
            this.rbtPfx.UseVisualStyleBackColor = true;
            this.rbtPfx.CheckedChanged += new System.EventHandler(this.rbtPfx_CheckedChanged);
            // 
            // rbtSmartCard
            // 
            this.rbtSmartCard.AutoSize = true;
            this.rbtSmartCard.Checked = true;
            this.rbtSmartCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtSmartCard.Location = new System.Drawing.Point(16, 66);
            this.rbtSmartCard.Name = "rbtSmartCard";
            this.rbtSmartCard.Size = new System.Drawing.Size(139, 17);
            this.rbtSmartCard.TabIndex = 29;
            this.rbtSmartCard.TabStop = true;
            this.rbtSmartCard.Text = "Certificato da smart card";
            this.rbtSmartCard.UseVisualStyleBackColor = true;
            this.rbtSmartCard.CheckedChanged += new System.EventHandler(this.rbtSmartCard_CheckedChanged);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Filter = "File certificati|*.pfx";
            this.dlgOpenFile.Title = "Scegli in certificato per la firma";
            // 
            // grpCertificato
            // 
            this.grpCertificato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCertificato.Controls.Add(this.btnRimuovoCertificato);
            this.grpCertificato.Controls.Add(this.btnAggiungiCertificato);
            this.grpCertificato.Controls.Add(this.dgvCertificati);
            this.grpCertificato.Location = new System.Drawing.Point(16, 104);
            this.grpCertificato.Name = "grpCertificato";
            this.grpCertificato.Size = new System.Drawing.Size(894, 374);
            this.grpCertificato.TabIndex = 30;
            this.grpCertificato.TabStop = false;
            this.grpCertificato.Text = "Certificati installati";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(825, 484);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(85, 23);
            this.btnAnnulla.TabIndex = 42;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            // 
            // btnSalva
            // 
            this.btnSalva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalva.Location = new System.Drawing.Point(734, 484);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(85, 23);
            this.btnSalva.TabIndex = 41;
            this.btnSalva.Text = "Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // btnPathDike
            // 
            this.btnPathDike.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPathDike.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPathDike.Location = new System.Drawing.Point(647, 63);
            this.btnPathDike.Name = "btnPathDike";
            this.btnPathDike.Size = new System.Drawing.Size(22, 22);
            this.btnPathDike.TabIndex = 44;
            this.btnPathDike.Text = "...";
            this.btnPathDike.UseVisualStyleBackColor = true;
            this.btnPathDike.Click += new System.EventHandler(this.btnPathDike_Click);
            // 
            // txtPathDike
            // 
            this.txtPathDike.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathDike.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::welvidex.Properties.Settings.Default, "pathDike", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPathDike.Location = new System.Drawing.Point(167, 65);
            this.txtPathDike.Name = "txtPathDike";
            this.txtPathDike.Size = new System.Drawing.Size(474, 20);
            this.txtPathDike.TabIndex = 43;
            this.txtPathDike.Text = global::welvidex.Properties.Settings.Default.pathDike;
            // 
            // frmCertificati
            // 
            this.AcceptButton = this.btnSalva;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 519);
            this.Controls.Add(this.btnPathDike);
            this.Controls.Add(this.txtPathDike);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.grpCertificato);
            this.Controls.Add(this.rbtSmartCard);
            this.Controls.Add(this.btnSelCertificate);
            this.Controls.Add(this.txtCertificateName);
            this.Controls.Add(this.rbtX509);
            this.Controls.Add(this.cboCertificato);
            this.Controls.Add(this.rbtPfx);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCertificati";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INPS :: Selezione Certificato";
            this.Load += new System.EventHandler(this.frmCertificati_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertificati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndCertificato)).EndInit();
            this.grpCertificato.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnRimuovoCertificato;
        private System.Windows.Forms.Button btnAggiungiCertificato;
        private System.Windows.Forms.DataGridView dgvCertificati;
        private System.Windows.Forms.BindingSource bndCertificato;
        private System.Windows.Forms.Button btnSelCertificate;
        private System.Windows.Forms.TextBox txtCertificateName;
        private System.Windows.Forms.RadioButton rbtX509;
        private System.Windows.Forms.ComboBox cboCertificato;
        private System.Windows.Forms.RadioButton rbtPfx;
        private System.Windows.Forms.RadioButton rbtSmartCard;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.GroupBox grpCertificato;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnSalva;
        private System.Windows.Forms.Button btnPathDike;
        private System.Windows.Forms.TextBox txtPathDike;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn issuerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validUntilDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn thumbprintDataGridViewTextBoxColumn;
    }
}
