namespace GalvoLio.Cadastros
{
    partial class FrmMateriais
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMateriais));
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
            this.txtcodigo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtdescricao = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEspecificacao = new System.Windows.Forms.TextBox();
            this.txtUnidade = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dt_inclusao = new System.Windows.Forms.DateTimePicker();
            this.label50 = new System.Windows.Forms.Label();
            this.NumMinimo = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NumMaximo = new System.Windows.Forms.NumericUpDown();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.grdFornecedores = new System.Windows.Forms.DataGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblVinculo = new System.Windows.Forms.LinkLabel();
            this.btnCarregaImagem = new System.Windows.Forms.Button();
            this.Pimagem = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.cmbProduto = new System.Windows.Forms.ComboBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.cmbProdFornec = new System.Windows.Forms.ComboBox();
            this.lblProdFornec = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.dbCtlTStrip.SuspendLayout();
            this.dbNavTStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFornecedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pimagem)).BeginInit();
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
            this.dbCtlTStrip.Location = new System.Drawing.Point(0, 558);
            this.dbCtlTStrip.Name = "dbCtlTStrip";
            this.dbCtlTStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dbCtlTStrip.Size = new System.Drawing.Size(830, 25);
            this.dbCtlTStrip.TabIndex = 19;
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
            this.dbNavTStrip.Size = new System.Drawing.Size(830, 25);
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
            // 
            // dbSearchBox
            // 
            this.dbSearchBox.AutoSize = false;
            this.dbSearchBox.Enabled = false;
            this.dbSearchBox.MaxLength = 32;
            this.dbSearchBox.Name = "dbSearchBox";
            this.dbSearchBox.Size = new System.Drawing.Size(80, 25);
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
            this.dbSearchActButton.Click += new System.EventHandler(this.dbSearchActButton_Click);
            // 
            // txtcodigo
            // 
            this.txtcodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcodigo.Location = new System.Drawing.Point(128, 70);
            this.txtcodigo.MaxLength = 4;
            this.txtcodigo.Name = "txtcodigo";
            this.txtcodigo.Size = new System.Drawing.Size(40, 21);
            this.txtcodigo.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(68, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Código";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(51, 97);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(62, 13);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "Descrição";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtdescricao
            // 
            this.txtdescricao.Location = new System.Drawing.Point(128, 94);
            this.txtdescricao.MaxLength = 256;
            this.txtdescricao.Name = "txtdescricao";
            this.txtdescricao.Size = new System.Drawing.Size(384, 21);
            this.txtdescricao.TabIndex = 6;
            this.txtdescricao.Leave += new System.EventHandler(this.txtdescricao_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(77, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Grupo";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(128, 45);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(279, 21);
            this.cmbGrupo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Especificação";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEspecificacao
            // 
            this.txtEspecificacao.Location = new System.Drawing.Point(128, 119);
            this.txtEspecificacao.MaxLength = 1024;
            this.txtEspecificacao.Multiline = true;
            this.txtEspecificacao.Name = "txtEspecificacao";
            this.txtEspecificacao.Size = new System.Drawing.Size(384, 85);
            this.txtEspecificacao.TabIndex = 8;
            // 
            // txtUnidade
            // 
            this.txtUnidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnidade.Location = new System.Drawing.Point(128, 208);
            this.txtUnidade.MaxLength = 10;
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(58, 21);
            this.txtUnidade.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Unidade";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dt_inclusao
            // 
            this.dt_inclusao.Location = new System.Drawing.Point(128, 235);
            this.dt_inclusao.Name = "dt_inclusao";
            this.dt_inclusao.Size = new System.Drawing.Size(240, 21);
            this.dt_inclusao.TabIndex = 12;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(40, 241);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(73, 13);
            this.label50.TabIndex = 11;
            this.label50.Text = "Data Inclusão";
            // 
            // NumMinimo
            // 
            this.NumMinimo.DecimalPlaces = 2;
            this.NumMinimo.Location = new System.Drawing.Point(128, 262);
            this.NumMinimo.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumMinimo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumMinimo.Name = "NumMinimo";
            this.NumMinimo.Size = new System.Drawing.Size(56, 21);
            this.NumMinimo.TabIndex = 14;
            this.NumMinimo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumMinimo.ValueChanged += new System.EventHandler(this.NumMinimo_ValueChanged);
            this.NumMinimo.Leave += new System.EventHandler(this.NumMinimo_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Est. Mínimo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(48, 291);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Est. Máximo";
            // 
            // NumMaximo
            // 
            this.NumMaximo.DecimalPlaces = 2;
            this.NumMaximo.Location = new System.Drawing.Point(128, 289);
            this.NumMaximo.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumMaximo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumMaximo.Name = "NumMaximo";
            this.NumMaximo.Size = new System.Drawing.Size(56, 21);
            this.NumMaximo.TabIndex = 16;
            this.NumMaximo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumMaximo.ValueChanged += new System.EventHandler(this.NumMinimo_ValueChanged);
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(128, 316);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Size = new System.Drawing.Size(51, 17);
            this.chkAtivo.TabIndex = 17;
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.UseVisualStyleBackColor = true;
            // 
            // grdFornecedores
            // 
            this.grdFornecedores.AllowUserToAddRows = false;
            this.grdFornecedores.AllowUserToDeleteRows = false;
            this.grdFornecedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFornecedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFornecedores.Location = new System.Drawing.Point(2, 22);
            this.grdFornecedores.Name = "grdFornecedores";
            this.grdFornecedores.ReadOnly = true;
            this.grdFornecedores.RowHeadersVisible = false;
            this.grdFornecedores.RowTemplate.ReadOnly = true;
            this.grdFornecedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFornecedores.Size = new System.Drawing.Size(427, 110);
            this.grdFornecedores.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdFornecedores);
            this.groupControl1.Location = new System.Drawing.Point(128, 339);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(431, 134);
            this.groupControl1.TabIndex = 18;
            this.groupControl1.Text = "Vinculos";
            // 
            // lblVinculo
            // 
            this.lblVinculo.AutoSize = true;
            this.lblVinculo.Location = new System.Drawing.Point(128, 478);
            this.lblVinculo.Name = "lblVinculo";
            this.lblVinculo.Size = new System.Drawing.Size(131, 13);
            this.lblVinculo.TabIndex = 20;
            this.lblVinculo.TabStop = true;
            this.lblVinculo.Text = "Vinculo com Fornecedores";
            this.lblVinculo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblVinculo_LinkClicked);
            // 
            // btnCarregaImagem
            // 
            this.btnCarregaImagem.Location = new System.Drawing.Point(558, 214);
            this.btnCarregaImagem.Name = "btnCarregaImagem";
            this.btnCarregaImagem.Size = new System.Drawing.Size(248, 25);
            this.btnCarregaImagem.TabIndex = 1139;
            this.btnCarregaImagem.Text = "Editar Imagem";
            this.btnCarregaImagem.UseVisualStyleBackColor = true;
            this.btnCarregaImagem.Click += new System.EventHandler(this.btnCarregaImagem_Click);
            // 
            // Pimagem
            // 
            this.Pimagem.Location = new System.Drawing.Point(558, 48);
            this.Pimagem.Name = "Pimagem";
            this.Pimagem.Size = new System.Drawing.Size(248, 160);
            this.Pimagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pimagem.TabIndex = 1140;
            this.Pimagem.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(495, 502);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(228, 13);
            this.linkLabel1.TabIndex = 1146;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Visualizar Produto (Tabela de Preço) Vínculado";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // cmbProduto
            // 
            this.cmbProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduto.Enabled = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.Location = new System.Drawing.Point(127, 498);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.Size = new System.Drawing.Size(362, 21);
            this.cmbProduto.TabIndex = 1145;
            this.cmbProduto.Visible = false;
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(13, 498);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(100, 13);
            this.lblProduto.TabIndex = 1144;
            this.lblProduto.Text = "Produto Tab. Preço";
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblProduto.Visible = false;
            // 
            // cmbProdFornec
            // 
            this.cmbProdFornec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdFornec.Enabled = false;
            this.cmbProdFornec.FormattingEnabled = true;
            this.cmbProdFornec.Location = new System.Drawing.Point(127, 527);
            this.cmbProdFornec.Name = "cmbProdFornec";
            this.cmbProdFornec.Size = new System.Drawing.Size(362, 21);
            this.cmbProdFornec.TabIndex = 1148;
            this.cmbProdFornec.Visible = false;
            // 
            // lblProdFornec
            // 
            this.lblProdFornec.AutoSize = true;
            this.lblProdFornec.Location = new System.Drawing.Point(28, 530);
            this.lblProdFornec.Name = "lblProdFornec";
            this.lblProdFornec.Size = new System.Drawing.Size(85, 13);
            this.lblProdFornec.TabIndex = 1147;
            this.lblProdFornec.Text = "Produto Fornec.";
            this.lblProdFornec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblProdFornec.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(495, 527);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(206, 13);
            this.linkLabel2.TabIndex = 1149;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Visualizar Produto (Fornecedor) Vínculado";
            this.linkLabel2.Visible = false;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // FrmMateriais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 583);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.cmbProdFornec);
            this.Controls.Add(this.lblProdFornec);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.cmbProduto);
            this.Controls.Add(this.lblProduto);
            this.Controls.Add(this.btnCarregaImagem);
            this.Controls.Add(this.Pimagem);
            this.Controls.Add(this.lblVinculo);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.NumMaximo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.NumMinimo);
            this.Controls.Add(this.dt_inclusao);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.txtUnidade);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEspecificacao);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbGrupo);
            this.Controls.Add(this.txtcodigo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtdescricao);
            this.Controls.Add(this.dbCtlTStrip);
            this.Controls.Add(this.dbNavTStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMateriais";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro - Materiais";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMateriais_FormClosing);
            this.Load += new System.EventHandler(this.FrmMateriais_Load);
            this.dbCtlTStrip.ResumeLayout(false);
            this.dbCtlTStrip.PerformLayout();
            this.dbNavTStrip.ResumeLayout(false);
            this.dbNavTStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumMaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFornecedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pimagem)).EndInit();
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
        internal System.Windows.Forms.TextBox txtcodigo;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtdescricao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbGrupo;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtEspecificacao;
        internal System.Windows.Forms.TextBox txtUnidade;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dt_inclusao;
        private System.Windows.Forms.Label label50;
        internal System.Windows.Forms.NumericUpDown NumMinimo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.NumericUpDown NumMaximo;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.DataGridView grdFornecedores;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.LinkLabel lblVinculo;
        private System.Windows.Forms.Button btnCarregaImagem;
        private System.Windows.Forms.PictureBox Pimagem;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ComboBox cmbProduto;
        internal System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.ComboBox cmbProdFornec;
        internal System.Windows.Forms.Label lblProdFornec;
        private System.Windows.Forms.LinkLabel linkLabel2;
    }
}
