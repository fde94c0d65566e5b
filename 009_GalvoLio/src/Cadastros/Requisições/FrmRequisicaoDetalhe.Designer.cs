namespace GalvoLio.Cadastros.Requisições
{
    partial class FrmRequisicaoDetalhe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRequisicaoDetalhe));
            this.dbCtlTStrip = new System.Windows.Forms.ToolStrip();
            this.dbCtlDiscardChanges = new System.Windows.Forms.ToolStripButton();
            this.dbCtlSave = new System.Windows.Forms.ToolStripButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NumQtd = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.dt_inclusao = new System.Windows.Forms.DateTimePicker();
            this.label50 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.dbCtlTStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumQtd)).BeginInit();
            this.SuspendLayout();
            // 
            // dbCtlTStrip
            // 
            this.dbCtlTStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dbCtlTStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dbCtlTStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dbCtlDiscardChanges,
            this.dbCtlSave});
            this.dbCtlTStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.dbCtlTStrip.Location = new System.Drawing.Point(0, 160);
            this.dbCtlTStrip.Name = "dbCtlTStrip";
            this.dbCtlTStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dbCtlTStrip.Size = new System.Drawing.Size(486, 25);
            this.dbCtlTStrip.TabIndex = 8;
            this.dbCtlTStrip.Text = "dbCtlToolStrip";
            // 
            // dbCtlDiscardChanges
            // 
            this.dbCtlDiscardChanges.Enabled = false;
            this.dbCtlDiscardChanges.Image = ((System.Drawing.Image)(resources.GetObject("dbCtlDiscardChanges.Image")));
            this.dbCtlDiscardChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbCtlDiscardChanges.Name = "dbCtlDiscardChanges";
            this.dbCtlDiscardChanges.Size = new System.Drawing.Size(46, 22);
            this.dbCtlDiscardChanges.Text = "&Sair";
            this.dbCtlDiscardChanges.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.dbCtlDiscardChanges.ToolTipText = "Sair da edição ou inclusão atual";
            this.dbCtlDiscardChanges.Click += new System.EventHandler(this.dbCtlDiscardChanges_Click);
            // 
            // dbCtlSave
            // 
            this.dbCtlSave.Enabled = false;
            this.dbCtlSave.Image = ((System.Drawing.Image)(resources.GetObject("dbCtlSave.Image")));
            this.dbCtlSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbCtlSave.Name = "dbCtlSave";
            this.dbCtlSave.Size = new System.Drawing.Size(58, 22);
            this.dbCtlSave.Text = "&Salvar";
            this.dbCtlSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.dbCtlSave.ToolTipText = "Salvar Registro atual";
            this.dbCtlSave.Click += new System.EventHandler(this.dbCtlSave_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Material";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(97, 42);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(359, 21);
            this.cmbMaterial.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Quantidade";
            // 
            // NumQtd
            // 
            this.NumQtd.DecimalPlaces = 2;
            this.NumQtd.Location = new System.Drawing.Point(97, 70);
            this.NumQtd.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumQtd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumQtd.Name = "NumQtd";
            this.NumQtd.Size = new System.Drawing.Size(56, 20);
            this.NumQtd.TabIndex = 3;
            this.NumQtd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Status";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(97, 125);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(241, 21);
            this.cmbStatus.TabIndex = 7;
            // 
            // dt_inclusao
            // 
            this.dt_inclusao.Location = new System.Drawing.Point(98, 98);
            this.dt_inclusao.Name = "dt_inclusao";
            this.dt_inclusao.Size = new System.Drawing.Size(240, 20);
            this.dt_inclusao.TabIndex = 5;
            this.dt_inclusao.Value = new System.DateTime(2012, 10, 30, 16, 35, 8, 0);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 104);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(73, 13);
            this.label50.TabIndex = 4;
            this.label50.Text = "Data Inclusão";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(47, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Grupo";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(98, 11);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(276, 21);
            this.cmbGrupo.TabIndex = 11;
            this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
            // 
            // FrmRequisicaoDetalhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 185);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbGrupo);
            this.Controls.Add(this.dt_inclusao);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NumQtd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbMaterial);
            this.Controls.Add(this.dbCtlTStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRequisicaoDetalhe";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Requisição";
            this.Load += new System.EventHandler(this.FrmRequisicaoDetalhe_Load);
            this.dbCtlTStrip.ResumeLayout(false);
            this.dbCtlTStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumQtd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ToolStrip dbCtlTStrip;
        internal System.Windows.Forms.ToolStripButton dbCtlDiscardChanges;
        internal System.Windows.Forms.ToolStripButton dbCtlSave;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMaterial;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.NumericUpDown NumQtd;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.DateTimePicker dt_inclusao;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbGrupo;
    }
}
