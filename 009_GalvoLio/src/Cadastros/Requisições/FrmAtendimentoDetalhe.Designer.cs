namespace GalvoLio.Cadastros.Requisições
{
    partial class FrmAtendimentoDetalhe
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAtendimentoDetalhe));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.NumQtdEstoque = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NumQtd = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.bEdItPedCancel = new System.Windows.Forms.Button();
            this.grdItensReq = new System.Windows.Forms.DataGridView();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.NumeQtdHistorico = new System.Windows.Forms.NumericUpDown();
            this.bDelEnd = new System.Windows.Forms.Button();
            this.bNovoEnd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumQtdEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumQtd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeQtdHistorico)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.NumQtdEstoque);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.NumQtd);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbMaterial);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(425, 153);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Item";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Quantidade em estoque";
            // 
            // NumQtdEstoque
            // 
            this.NumQtdEstoque.DecimalPlaces = 2;
            this.NumQtdEstoque.Location = new System.Drawing.Point(157, 114);
            this.NumQtdEstoque.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumQtdEstoque.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumQtdEstoque.Name = "NumQtdEstoque";
            this.NumQtdEstoque.Size = new System.Drawing.Size(56, 20);
            this.NumQtdEstoque.TabIndex = 7;
            this.NumQtdEstoque.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Status";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(157, 80);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(262, 21);
            this.cmbStatus.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Quantidade requisitada";
            // 
            // NumQtd
            // 
            this.NumQtd.DecimalPlaces = 2;
            this.NumQtd.Location = new System.Drawing.Point(157, 52);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(79, 27);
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
            this.cmbMaterial.Location = new System.Drawing.Point(157, 24);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(262, 21);
            this.cmbMaterial.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.bEdItPedCancel);
            this.groupControl1.Controls.Add(this.grdItensReq);
            this.groupControl1.Controls.Add(this.btnSalvar);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.NumeQtdHistorico);
            this.groupControl1.Controls.Add(this.bDelEnd);
            this.groupControl1.Controls.Add(this.bNovoEnd);
            this.groupControl1.Location = new System.Drawing.Point(12, 187);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(431, 166);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Detalhes";
            // 
            // bEdItPedCancel
            // 
            this.bEdItPedCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bEdItPedCancel.Image = ((System.Drawing.Image)(resources.GetObject("bEdItPedCancel.Image")));
            this.bEdItPedCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bEdItPedCancel.Location = new System.Drawing.Point(182, 136);
            this.bEdItPedCancel.Name = "bEdItPedCancel";
            this.bEdItPedCancel.Size = new System.Drawing.Size(74, 23);
            this.bEdItPedCancel.TabIndex = 3;
            this.bEdItPedCancel.Text = "&Cancelar";
            this.bEdItPedCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bEdItPedCancel.UseVisualStyleBackColor = true;
            this.bEdItPedCancel.Visible = false;
            this.bEdItPedCancel.Click += new System.EventHandler(this.bEdItPedCancel_Click);
            // 
            // grdItensReq
            // 
            this.grdItensReq.AllowUserToAddRows = false;
            this.grdItensReq.AllowUserToDeleteRows = false;
            this.grdItensReq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItensReq.Location = new System.Drawing.Point(2, 22);
            this.grdItensReq.Name = "grdItensReq";
            this.grdItensReq.ReadOnly = true;
            this.grdItensReq.RowHeadersVisible = false;
            this.grdItensReq.RowTemplate.ReadOnly = true;
            this.grdItensReq.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItensReq.Size = new System.Drawing.Size(426, 108);
            this.grdItensReq.TabIndex = 0;
            // 
            // btnSalvar
            // 
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.Location = new System.Drawing.Point(152, 136);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btnSalvar.Size = new System.Drawing.Size(24, 23);
            this.btnSalvar.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnSalvar, "Inserir");
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Quantidade";
            // 
            // NumeQtdHistorico
            // 
            this.NumeQtdHistorico.DecimalPlaces = 2;
            this.NumeQtdHistorico.Location = new System.Drawing.Point(92, 138);
            this.NumeQtdHistorico.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumeQtdHistorico.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumeQtdHistorico.Name = "NumeQtdHistorico";
            this.NumeQtdHistorico.Size = new System.Drawing.Size(56, 20);
            this.NumeQtdHistorico.TabIndex = 1;
            this.NumeQtdHistorico.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bDelEnd
            // 
            this.bDelEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bDelEnd.Image = ((System.Drawing.Image)(resources.GetObject("bDelEnd.Image")));
            this.bDelEnd.Location = new System.Drawing.Point(404, 49);
            this.bDelEnd.Name = "bDelEnd";
            this.bDelEnd.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bDelEnd.Size = new System.Drawing.Size(24, 23);
            this.bDelEnd.TabIndex = 2;
            this.toolTip1.SetToolTip(this.bDelEnd, "Deletar");
            this.bDelEnd.UseVisualStyleBackColor = true;
            this.bDelEnd.Visible = false;
            this.bDelEnd.Click += new System.EventHandler(this.bDelEnd_Click);
            // 
            // bNovoEnd
            // 
            this.bNovoEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bNovoEnd.Image = ((System.Drawing.Image)(resources.GetObject("bNovoEnd.Image")));
            this.bNovoEnd.Location = new System.Drawing.Point(404, 24);
            this.bNovoEnd.Name = "bNovoEnd";
            this.bNovoEnd.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bNovoEnd.Size = new System.Drawing.Size(24, 23);
            this.bNovoEnd.TabIndex = 1;
            this.toolTip1.SetToolTip(this.bNovoEnd, "Inserir item de atendimento");
            this.bNovoEnd.UseVisualStyleBackColor = true;
            this.bNovoEnd.Click += new System.EventHandler(this.bNovoEnd_Click);
            // 
            // FrmAtendimentoDetalhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 363);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAtendimentoDetalhe";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atendimento Detalhe Requisição";
            this.Load += new System.EventHandler(this.FrmAtendimentoDetalhe_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumQtdEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumQtd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeQtdHistorico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.NumericUpDown NumQtd;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMaterial;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal System.Windows.Forms.Button bDelEnd;
        private System.Windows.Forms.DataGridView grdItensReq;
        internal System.Windows.Forms.Button bNovoEnd;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.NumericUpDown NumeQtdHistorico;
        private System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.NumericUpDown NumQtdEstoque;
        internal System.Windows.Forms.Button bEdItPedCancel;
    }
}
