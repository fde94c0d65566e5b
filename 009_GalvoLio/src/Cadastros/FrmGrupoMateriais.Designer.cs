namespace GalvoLio.Cadastros
{
    partial class FrmGrupoMateriais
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGrupoMateriais));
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
            this.dbCtlTStrip.SuspendLayout();
            this.dbNavTStrip.SuspendLayout();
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
            this.dbCtlTStrip.Location = new System.Drawing.Point(0, 125);
            this.dbCtlTStrip.Name = "dbCtlTStrip";
            this.dbCtlTStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dbCtlTStrip.Size = new System.Drawing.Size(518, 25);
            this.dbCtlTStrip.TabIndex = 5;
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
            this.dbNavTStrip.Size = new System.Drawing.Size(518, 25);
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
            this.txtcodigo.Location = new System.Drawing.Point(100, 53);
            this.txtcodigo.MaxLength = 3;
            this.txtcodigo.Name = "txtcodigo";
            this.txtcodigo.Size = new System.Drawing.Size(40, 21);
            this.txtcodigo.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(45, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Código";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(28, 80);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(62, 13);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Descrição";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtdescricao
            // 
            this.txtdescricao.Location = new System.Drawing.Point(100, 77);
            this.txtdescricao.MaxLength = 256;
            this.txtdescricao.Name = "txtdescricao";
            this.txtdescricao.Size = new System.Drawing.Size(384, 21);
            this.txtdescricao.TabIndex = 4;
            // 
            // FrmGrupoMateriais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 150);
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
            this.Name = "FrmGrupoMateriais";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro - Grupo de Materiais";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGrupoMateriais_FormClosing);
            this.Load += new System.EventHandler(this.FrmGrupoMateriais_Load);
            this.dbCtlTStrip.ResumeLayout(false);
            this.dbCtlTStrip.PerformLayout();
            this.dbNavTStrip.ResumeLayout(false);
            this.dbNavTStrip.PerformLayout();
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
    }
}
