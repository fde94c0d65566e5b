namespace SeltaVo.Forms
{
    partial class FrmModeloRel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModeloRel));
            this.grdModel = new DevExpress.XtraGrid.GridControl();
            this.gridViewModel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnVisoes = new DevExpress.XtraEditors.SimpleButton();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdModel
            // 
            this.grdModel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdModel.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdModel.Location = new System.Drawing.Point(12, 12);
            this.grdModel.LookAndFeel.SkinName = "Office 2010 Silver";
            this.grdModel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdModel.MainView = this.gridViewModel;
            this.grdModel.Name = "grdModel";
            this.grdModel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemDateEdit1});
            this.grdModel.Size = new System.Drawing.Size(1032, 551);
            this.grdModel.TabIndex = 0;
            this.grdModel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewModel});
            // 
            // gridViewModel
            // 
            this.gridViewModel.GridControl = this.grdModel;
            this.gridViewModel.GroupPanelText = "Agrupar por:";
            this.gridViewModel.Name = "gridViewModel";
            this.gridViewModel.OptionsBehavior.Editable = false;
            this.gridViewModel.OptionsFind.AlwaysVisible = true;
            this.gridViewModel.OptionsFind.FindDelay = 100;
            this.gridViewModel.OptionsFind.FindNullPrompt = "Digite para selecionar...";
            this.gridViewModel.OptionsFind.ShowClearButton = false;
            this.gridViewModel.OptionsFind.ShowCloseButton = false;
            this.gridViewModel.OptionsFind.ShowFindButton = false;
            this.gridViewModel.OptionsView.RowAutoHeight = true;
            this.gridViewModel.OptionsView.ShowAutoFilterRow = true;
            this.gridViewModel.OptionsView.ShowFooter = true;
            this.gridViewModel.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewModel_PopupMenuShowing);
            this.gridViewModel.ShowCustomizationForm += new System.EventHandler(this.gridViewModel_ShowCustomizationForm);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelatorio.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.Appearance.Options.UseFont = true;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.Location = new System.Drawing.Point(951, 573);
            this.btnRelatorio.LookAndFeel.SkinName = "Black";
            this.btnRelatorio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(93, 20);
            this.btnRelatorio.TabIndex = 3;
            this.btnRelatorio.Text = "Imprimir";
            this.btnRelatorio.ToolTip = "Imprimir";
            this.btnRelatorio.ToolTipTitle = "Imprimir";
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // sbtnVisoes
            // 
            this.sbtnVisoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnVisoes.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbtnVisoes.Appearance.Options.UseFont = true;
            this.sbtnVisoes.Image = ((System.Drawing.Image)(resources.GetObject("sbtnVisoes.Image")));
            this.sbtnVisoes.ImageIndex = 3;
            this.sbtnVisoes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnVisoes.Location = new System.Drawing.Point(866, 573);
            this.sbtnVisoes.LookAndFeel.SkinName = "Black";
            this.sbtnVisoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnVisoes.Name = "sbtnVisoes";
            this.sbtnVisoes.Size = new System.Drawing.Size(79, 20);
            this.sbtnVisoes.TabIndex = 1144;
            this.sbtnVisoes.Text = "Visões";
            this.sbtnVisoes.ToolTip = "Visões de Impressão";
            this.sbtnVisoes.ToolTipTitle = "Atualizar";
            this.sbtnVisoes.Click += new System.EventHandler(this.sbtnVisoes_Click);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            // 
            // FrmModeloRel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 601);
            this.Controls.Add(this.sbtnVisoes);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.grdModel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmModeloRel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerador de Relatórios";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmModeloRel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdModel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnRelatorio;
        private DevExpress.XtraEditors.SimpleButton sbtnVisoes;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
    }
}
