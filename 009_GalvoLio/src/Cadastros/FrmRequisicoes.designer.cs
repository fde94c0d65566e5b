namespace GalvoLio.Cadastros
{
    partial class FrmRequisicoes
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRequisicoes));
            this.dbCtlTStrip = new System.Windows.Forms.ToolStrip();
            this.dbCtlDiscardChanges = new System.Windows.Forms.ToolStripButton();
            this.dbCtlSave = new System.Windows.Forms.ToolStripButton();
            this.dbNavTStrip = new System.Windows.Forms.ToolStrip();
            this.dbNavAdd = new System.Windows.Forms.ToolStripButton();
            this.dbNavDelete = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.dbNavMvFirst = new System.Windows.Forms.ToolStripButton();
            this.dbNavMvPrev = new System.Windows.Forms.ToolStripButton();
            this.dbNavMvNext = new System.Windows.Forms.ToolStripButton();
            this.dbNavMvLast = new System.Windows.Forms.ToolStripButton();
            this.sep = new System.Windows.Forms.ToolStripSeparator();
            this.dbSearchLabel = new System.Windows.Forms.ToolStripLabel();
            this.dbSearchBox = new System.Windows.Forms.ToolStripTextBox();
            this.dbSearchActButton = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dtInclusao = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.bDelEnd = new System.Windows.Forms.Button();
            this.grdItensReq = new System.Windows.Forms.DataGridView();
            this.bNovoEnd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkFinalizado = new System.Windows.Forms.CheckBox();
            this.gpRequisicao = new System.Windows.Forms.GroupBox();
            this.dbCtlTStrip.SuspendLayout();
            this.dbNavTStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensReq)).BeginInit();
            this.gpRequisicao.SuspendLayout();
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
            this.dbCtlTStrip.Location = new System.Drawing.Point(0, 452);
            this.dbCtlTStrip.Name = "dbCtlTStrip";
            this.dbCtlTStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dbCtlTStrip.Size = new System.Drawing.Size(699, 25);
            this.dbCtlTStrip.TabIndex = 10;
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
            // dbNavTStrip
            // 
            this.dbNavTStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dbNavTStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dbNavAdd,
            this.dbNavDelete,
            this.sep1,
            this.dbNavMvFirst,
            this.dbNavMvPrev,
            this.dbNavMvNext,
            this.dbNavMvLast,
            this.sep,
            this.dbSearchLabel,
            this.dbSearchBox,
            this.dbSearchActButton});
            this.dbNavTStrip.Location = new System.Drawing.Point(0, 0);
            this.dbNavTStrip.Name = "dbNavTStrip";
            this.dbNavTStrip.Size = new System.Drawing.Size(699, 25);
            this.dbNavTStrip.TabIndex = 0;
            this.dbNavTStrip.Text = "dbNavToolStrip";
            // 
            // dbNavAdd
            // 
            this.dbNavAdd.Image = ((System.Drawing.Image)(resources.GetObject("dbNavAdd.Image")));
            this.dbNavAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbNavAdd.Name = "dbNavAdd";
            this.dbNavAdd.Size = new System.Drawing.Size(78, 22);
            this.dbNavAdd.Text = "&Adicionar";
            this.dbNavAdd.ToolTipText = "Adicionar novo Registro";
            this.dbNavAdd.Click += new System.EventHandler(this.dbNavAdd_Click);
            // 
            // dbNavDelete
            // 
            this.dbNavDelete.Enabled = false;
            this.dbNavDelete.Image = ((System.Drawing.Image)(resources.GetObject("dbNavDelete.Image")));
            this.dbNavDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbNavDelete.Name = "dbNavDelete";
            this.dbNavDelete.Size = new System.Drawing.Size(61, 22);
            this.dbNavDelete.Text = "E&xcluir";
            this.dbNavDelete.ToolTipText = "Excluir Registro atual";
            this.dbNavDelete.Click += new System.EventHandler(this.dbNavDelete_Click);
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // dbNavMvFirst
            // 
            this.dbNavMvFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dbNavMvFirst.Enabled = false;
            this.dbNavMvFirst.Image = ((System.Drawing.Image)(resources.GetObject("dbNavMvFirst.Image")));
            this.dbNavMvFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbNavMvFirst.Name = "dbNavMvFirst";
            this.dbNavMvFirst.Size = new System.Drawing.Size(23, 22);
            this.dbNavMvFirst.Text = "Ir para o primeiro registro";
            this.dbNavMvFirst.ToolTipText = "Ir para o primeiro registro";
            this.dbNavMvFirst.Visible = false;
            this.dbNavMvFirst.Click += new System.EventHandler(this.dbNavMvFirst_Click);
            // 
            // dbNavMvPrev
            // 
            this.dbNavMvPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dbNavMvPrev.Enabled = false;
            this.dbNavMvPrev.Image = ((System.Drawing.Image)(resources.GetObject("dbNavMvPrev.Image")));
            this.dbNavMvPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbNavMvPrev.Name = "dbNavMvPrev";
            this.dbNavMvPrev.Size = new System.Drawing.Size(23, 22);
            this.dbNavMvPrev.Text = "Ir ao registro anterior";
            this.dbNavMvPrev.ToolTipText = "Ir ao registro anterior";
            this.dbNavMvPrev.Visible = false;
            this.dbNavMvPrev.Click += new System.EventHandler(this.dbNavMvPrev_Click);
            // 
            // dbNavMvNext
            // 
            this.dbNavMvNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dbNavMvNext.Enabled = false;
            this.dbNavMvNext.Image = ((System.Drawing.Image)(resources.GetObject("dbNavMvNext.Image")));
            this.dbNavMvNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbNavMvNext.Name = "dbNavMvNext";
            this.dbNavMvNext.Size = new System.Drawing.Size(23, 22);
            this.dbNavMvNext.Text = "Ir ao próximo registro";
            this.dbNavMvNext.ToolTipText = "Ir ao próximo registro";
            this.dbNavMvNext.Visible = false;
            this.dbNavMvNext.Click += new System.EventHandler(this.dbNavMvNext_Click);
            // 
            // dbNavMvLast
            // 
            this.dbNavMvLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dbNavMvLast.Enabled = false;
            this.dbNavMvLast.Image = ((System.Drawing.Image)(resources.GetObject("dbNavMvLast.Image")));
            this.dbNavMvLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbNavMvLast.Name = "dbNavMvLast";
            this.dbNavMvLast.Size = new System.Drawing.Size(23, 22);
            this.dbNavMvLast.Text = "Ir ao último registro";
            this.dbNavMvLast.ToolTipText = "Ir ao último registro";
            this.dbNavMvLast.Visible = false;
            this.dbNavMvLast.Click += new System.EventHandler(this.dbNavMvLast_Click);
            // 
            // sep
            // 
            this.sep.Name = "sep";
            this.sep.Size = new System.Drawing.Size(6, 25);
            // 
            // dbSearchLabel
            // 
            this.dbSearchLabel.Enabled = false;
            this.dbSearchLabel.Name = "dbSearchLabel";
            this.dbSearchLabel.Size = new System.Drawing.Size(60, 22);
            this.dbSearchLabel.Text = "Pesquisar:";
            this.dbSearchLabel.Visible = false;
            // 
            // dbSearchBox
            // 
            this.dbSearchBox.AutoSize = false;
            this.dbSearchBox.Enabled = false;
            this.dbSearchBox.MaxLength = 32;
            this.dbSearchBox.Name = "dbSearchBox";
            this.dbSearchBox.Size = new System.Drawing.Size(80, 25);
            this.dbSearchBox.Visible = false;
            // 
            // dbSearchActButton
            // 
            this.dbSearchActButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dbSearchActButton.Enabled = false;
            this.dbSearchActButton.Image = ((System.Drawing.Image)(resources.GetObject("dbSearchActButton.Image")));
            this.dbSearchActButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dbSearchActButton.Name = "dbSearchActButton";
            this.dbSearchActButton.Size = new System.Drawing.Size(23, 22);
            this.dbSearchActButton.Text = "Pesquisar";
            this.dbSearchActButton.ToolTipText = "Pesquisar";
            this.dbSearchActButton.Visible = false;
            this.dbSearchActButton.Click += new System.EventHandler(this.dbSearchActButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 311);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Observação";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(86, 308);
            this.txtObservacao.MaxLength = 256;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(431, 85);
            this.txtObservacao.TabIndex = 6;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(310, 32);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(203, 21);
            this.cmbStatus.TabIndex = 8;
            this.cmbStatus.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(251, 35);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblStatus.Visible = false;
            // 
            // dtInclusao
            // 
            this.dtInclusao.Location = new System.Drawing.Point(86, 80);
            this.dtInclusao.Name = "dtInclusao";
            this.dtInclusao.Size = new System.Drawing.Size(245, 21);
            this.dtInclusao.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Inclusão";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(24, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Usuário";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new System.Drawing.Point(86, 51);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(203, 21);
            this.cmbUsuario.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.bDelEnd);
            this.groupControl1.Controls.Add(this.grdItensReq);
            this.groupControl1.Controls.Add(this.bNovoEnd);
            this.groupControl1.Location = new System.Drawing.Point(86, 130);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(570, 174);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "Itens da requisição";
            // 
            // bDelEnd
            // 
            this.bDelEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bDelEnd.Image = ((System.Drawing.Image)(resources.GetObject("bDelEnd.Image")));
            this.bDelEnd.Location = new System.Drawing.Point(541, 50);
            this.bDelEnd.Name = "bDelEnd";
            this.bDelEnd.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bDelEnd.Size = new System.Drawing.Size(24, 23);
            this.bDelEnd.TabIndex = 2;
            this.toolTip1.SetToolTip(this.bDelEnd, "Deletar Detalhe");
            this.bDelEnd.UseVisualStyleBackColor = true;
            this.bDelEnd.Click += new System.EventHandler(this.bDelEnd_Click);
            // 
            // grdItensReq
            // 
            this.grdItensReq.AllowUserToAddRows = false;
            this.grdItensReq.AllowUserToDeleteRows = false;
            this.grdItensReq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItensReq.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdItensReq.Location = new System.Drawing.Point(2, 21);
            this.grdItensReq.Name = "grdItensReq";
            this.grdItensReq.ReadOnly = true;
            this.grdItensReq.RowHeadersVisible = false;
            this.grdItensReq.RowTemplate.ReadOnly = true;
            this.grdItensReq.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItensReq.Size = new System.Drawing.Size(533, 151);
            this.grdItensReq.TabIndex = 0;
            this.grdItensReq.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItensReq_CellDoubleClick);
            // 
            // bNovoEnd
            // 
            this.bNovoEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bNovoEnd.Image = ((System.Drawing.Image)(resources.GetObject("bNovoEnd.Image")));
            this.bNovoEnd.Location = new System.Drawing.Point(541, 25);
            this.bNovoEnd.Name = "bNovoEnd";
            this.bNovoEnd.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bNovoEnd.Size = new System.Drawing.Size(24, 23);
            this.bNovoEnd.TabIndex = 1;
            this.toolTip1.SetToolTip(this.bNovoEnd, "Inserir Detalhe");
            this.bNovoEnd.UseVisualStyleBackColor = true;
            this.bNovoEnd.Click += new System.EventHandler(this.bNovoEnd_Click);
            // 
            // chkFinalizado
            // 
            this.chkFinalizado.AutoSize = true;
            this.chkFinalizado.Enabled = false;
            this.chkFinalizado.Location = new System.Drawing.Point(86, 107);
            this.chkFinalizado.Name = "chkFinalizado";
            this.chkFinalizado.Size = new System.Drawing.Size(73, 17);
            this.chkFinalizado.TabIndex = 12;
            this.chkFinalizado.Text = "Finalizada";
            this.chkFinalizado.UseVisualStyleBackColor = true;
            // 
            // gpRequisicao
            // 
            this.gpRequisicao.Controls.Add(this.label4);
            this.gpRequisicao.Controls.Add(this.chkFinalizado);
            this.gpRequisicao.Controls.Add(this.txtObservacao);
            this.gpRequisicao.Controls.Add(this.groupControl1);
            this.gpRequisicao.Controls.Add(this.label2);
            this.gpRequisicao.Controls.Add(this.cmbStatus);
            this.gpRequisicao.Controls.Add(this.cmbUsuario);
            this.gpRequisicao.Controls.Add(this.lblStatus);
            this.gpRequisicao.Controls.Add(this.label3);
            this.gpRequisicao.Controls.Add(this.dtInclusao);
            this.gpRequisicao.Location = new System.Drawing.Point(11, 28);
            this.gpRequisicao.Name = "gpRequisicao";
            this.gpRequisicao.Size = new System.Drawing.Size(676, 405);
            this.gpRequisicao.TabIndex = 13;
            this.gpRequisicao.TabStop = false;
            // 
            // FrmRequisicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 477);
            this.Controls.Add(this.gpRequisicao);
            this.Controls.Add(this.dbCtlTStrip);
            this.Controls.Add(this.dbNavTStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRequisicoes";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Requisições";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRequisicoes_FormClosing);
            this.Load += new System.EventHandler(this.FrmRequisicoes_Load);
            this.dbCtlTStrip.ResumeLayout(false);
            this.dbCtlTStrip.PerformLayout();
            this.dbNavTStrip.ResumeLayout(false);
            this.dbNavTStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensReq)).EndInit();
            this.gpRequisicao.ResumeLayout(false);
            this.gpRequisicao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ToolStrip dbCtlTStrip;
        internal System.Windows.Forms.ToolStripButton dbCtlDiscardChanges;
        internal System.Windows.Forms.ToolStripButton dbCtlSave;
        internal System.Windows.Forms.ToolStrip dbNavTStrip;
        internal System.Windows.Forms.ToolStripButton dbNavAdd;
        internal System.Windows.Forms.ToolStripButton dbNavDelete;
        internal System.Windows.Forms.ToolStripSeparator sep1;
        internal System.Windows.Forms.ToolStripButton dbNavMvFirst;
        internal System.Windows.Forms.ToolStripButton dbNavMvPrev;
        internal System.Windows.Forms.ToolStripButton dbNavMvNext;
        internal System.Windows.Forms.ToolStripButton dbNavMvLast;
        internal System.Windows.Forms.ToolStripSeparator sep;
        internal System.Windows.Forms.ToolStripLabel dbSearchLabel;
        internal System.Windows.Forms.ToolStripTextBox dbSearchBox;
        internal System.Windows.Forms.ToolStripButton dbSearchActButton;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.ComboBox cmbStatus;
        internal System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DateTimePicker dtInclusao;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal System.Windows.Forms.Button bDelEnd;
        private System.Windows.Forms.DataGridView grdItensReq;
        internal System.Windows.Forms.Button bNovoEnd;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkFinalizado;
        private System.Windows.Forms.GroupBox gpRequisicao;


    }
}
