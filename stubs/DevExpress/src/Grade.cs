// Stand-in for the DevExpress grid (see README): a GridControl shows the rows of its DataSource in
// a WinForms DataGridView, with the columns of its GridView (caption, order, format, alignment,
// cell editor), a find box, footer sums, a column header menu, a chooser for hidden columns, and
// its layout saved to / restored from XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowOnlyInEditor }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : List<BaseView> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn()
        {
            VisibleIndex = -1;
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            SummaryItem = new GridColumnSummaryItem();
        }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here: a column shows only when Visible is true,
        /// whatever its VisibleIndex. In DevExpress, setting one of them updates the other.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem { }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The showInGroupColumn argument is dropped, unlike DevExpress, which keeps it as
        /// ShowInGroupColumnFooter. GroupSummary items are never drawn by this stub.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumn, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView grade = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToOrderColumns = true };
        private readonly TextBox busca = new TextBox { Dock = DockStyle.Top, Visible = false };
        private readonly Label rodape = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        private object dataSource;
        private DataView dados;

        public GridControl()
        {
            Controls.Add(grade);
            Controls.Add(busca);
            Controls.Add(rodape);
            LookAndFeel = new UserLookAndFeel();
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewRepositoryCollection();
            busca.TextChanged += (s, e) => Filtra();
            grade.ColumnHeaderMouseClick += MenuColuna;
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public BaseView MainView { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Carrega(); } }
        public void BeginInit() { }
        public void EndInit() { }

        private GridView Vista { get { return MainView as GridView; } }

        /// <summary>Rows shown now (after the find box), in the order shown.</summary>
        public DataView Linhas { get { return dados; } }

        internal void Carrega()
        {
            GridView vista = Vista;
            // Only a DataTable or a DataView is shown. Any other DataSource, such as a list of
            // objects, leaves the grid empty, unlike DevExpress, which binds any list.
            DataTable tabela = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            grade.DataSource = null;
            grade.Columns.Clear();
            dados = null;
            if (vista == null || tabela == null) return;
            dados = new DataView(tabela);

            if (vista.Columns.Count == 0)
                foreach (DataColumn c in tabela.Columns)
                    vista.Columns.Add(new GridColumn { FieldName = c.ColumnName, Caption = c.ColumnName, Visible = true, VisibleIndex = c.Ordinal });
            grade.ReadOnly = !vista.OptionsBehavior.Editable;
            grade.MultiSelect = vista.OptionsSelection.MultiSelect;
            grade.AutoSizeColumnsMode = vista.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grade.AutoSizeRowsMode = vista.OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            // The find box appears only when AlwaysVisible is set and no key opens it, unlike
            // DevExpress, where Ctrl+F shows the find panel.
            busca.Visible = vista.OptionsFind.AlwaysVisible;

            foreach (GridColumn coluna in vista.Columns.Where(c => c.Visible && tabela.Columns.Contains(c.FieldName)).OrderBy(c => c.VisibleIndex))
            {
                var gc = new DataGridViewTextBoxColumn { Name = coluna.FieldName, DataPropertyName = coluna.FieldName, HeaderText = coluna.Caption ?? coluna.FieldName, Tag = coluna };
                if (coluna.Width > 0) gc.Width = coluna.Width;
                coluna.ColumnEdit?.ConfiguraCelula(gc.DefaultCellStyle);
                if (coluna.DisplayFormat.FormatType != FormatType.None) gc.DefaultCellStyle.Format = coluna.DisplayFormat.FormatString;
                if (coluna.AppearanceCell.Options.UseTextOptions) gc.DefaultCellStyle.Alignment = Alinhamento(coluna.AppearanceCell.TextOptions.HAlignment);
                if (coluna.AppearanceHeader.Options.UseTextOptions) gc.HeaderCell.Style.Alignment = Alinhamento(coluna.AppearanceHeader.TextOptions.HAlignment);
                grade.Columns.Add(gc);
            }
            grade.DataSource = dados;
            if (vista.ColunaOrdenada != null && grade.Columns.Contains(vista.ColunaOrdenada))
                grade.Sort(grade.Columns[vista.ColunaOrdenada], vista.Decrescente ? ListSortDirection.Descending : ListSortDirection.Ascending);
            Filtra();
        }

        private static DataGridViewContentAlignment Alinhamento(HorzAlignment h)
        {
            return h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                 : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>The find box keeps the rows where any shown column holds its text.</summary>
        private void Filtra()
        {
            if (dados == null) return;
            string texto = busca.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            dados.RowFilter = texto == string.Empty ? string.Empty : string.Join(" OR ",
                grade.Columns.Cast<DataGridViewColumn>().Select(c => "CONVERT([" + c.DataPropertyName + "], 'System.String') LIKE '%" + texto + "%'"));
            Rodape();
        }

        private void Rodape()
        {
            // Only Sum summaries reach the footer, and Count, Min, Max and Average give nothing
            // here. DevExpress computes each of these summary types.
            var somas = Vista.Columns.Where(c => c.Visible && c.SummaryItem.SummaryType == SummaryItemType.Sum && dados.Table.Columns.Contains(c.FieldName))
                .Select(c => c.Caption + ": " + string.Format(c.SummaryItem.DisplayFormat ?? "{0}",
                    dados.Cast<DataRowView>().Where(r => r[c.FieldName] != DBNull.Value).Sum(r => Convert.ToDecimal(r[c.FieldName]))));
            rodape.Text = string.Join("    ", somas);
            rodape.Visible = Vista.OptionsView.ShowFooter && rodape.Text != string.Empty;
        }

        /// <summary>Copies the order, widths and sorting the user gave the grid into the view's columns.</summary>
        internal void LeLayoutDaTela()
        {
            foreach (DataGridViewColumn gc in grade.Columns)
            {
                var coluna = (GridColumn)gc.Tag;
                coluna.VisibleIndex = gc.DisplayIndex;
                coluna.Width = gc.Width;
            }
            Vista.ColunaOrdenada = grade.SortedColumn?.DataPropertyName;
            Vista.Decrescente = grade.SortOrder == SortOrder.Descending;
        }

        internal void AjustaLarguras()
        {
            grade.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void MenuColuna(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.ColumnIndex < 0) return;
            DataGridViewColumn gc = grade.Columns[e.ColumnIndex];
            var menu = new GridViewMenu();
            menu.Items.Add(new GridViewMenuItem("Sort Ascending", () => grade.Sort(gc, ListSortDirection.Ascending)));
            menu.Items.Add(new GridViewMenuItem("Sort Descending", () => grade.Sort(gc, ListSortDirection.Descending)));
            menu.Items.Add(new GridViewMenuItem("Hide This Column", () => { LeLayoutDaTela(); ((GridColumn)gc.Tag).Visible = false; Carrega(); }));
            menu.Items.Add(new GridViewMenuItem("Column Chooser", AbreSeletorDeColunas));
            menu.Items.Add(new GridViewMenuItem("Best Fit", () => grade.AutoResizeColumn(gc.Index, DataGridViewAutoSizeColumnMode.AllCells)));
            menu.Items.Add(new GridViewMenuItem("Best Fit (all columns)", AjustaLarguras));
            Vista.AoAbrirMenu(new PopupMenuShowingEventArgs(GridMenuType.Column, menu));
            var strip = new ContextMenuStrip();
            foreach (GridViewMenuItem item in menu.Items)
            {
                Action acao = item.Acao;
                strip.Items.Add(item.Caption, null, (s, a) => acao());
            }
            strip.Show(grade, grade.PointToClient(Cursor.Position));
        }

        /// <summary>Lists the hidden columns; a double click shows one again.</summary>
        private void AbreSeletorDeColunas()
        {
            LeLayoutDaTela();
            var lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Caption" };
            foreach (GridColumn c in Vista.Columns.Where(c => !c.Visible)) lista.Items.Add(c);
            lista.DoubleClick += (s, e) =>
            {
                var coluna = lista.SelectedItem as GridColumn;
                if (coluna == null) return;
                LeLayoutDaTela();
                coluna.Visible = true;
                coluna.VisibleIndex = grade.Columns.Count;
                lista.Items.Remove(coluna);
                Carrega();
            };
            var form = new Form { Width = 220, Height = 300, FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterParent };
            form.Controls.Add(lista);
            Vista.AbreCustomizacao(form);
            form.Show(FindForm());
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType { Column, Row }

    public class GridViewMenuItem
    {
        public GridViewMenuItem(string caption, Action acao) { Caption = caption; Acao = acao; }
        public string Caption { get; set; }
        internal Action Acao { get; private set; }
    }

    public class GridViewMenu
    {
        public GridViewMenu() { Items = new List<GridViewMenuItem>(); }
        public List<GridViewMenuItem> Items { get; private set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu) { MenuType = menuType; Menu = menu; }
        public GridMenuType MenuType { get; private set; }
        public GridViewMenu Menu { get; private set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridOptionsBehavior { public GridOptionsBehavior() { Editable = true; } public bool Editable { get; set; } public bool AutoExpandAllGroups { get; set; } public bool AutoSelectAllInEditor { get; set; } }
    /// <summary>
    /// The find filter runs on each keystroke, and FindDelay, FindNullPrompt and the button flags
    /// are never read. DevExpress waits FindDelay before it searches.
    /// </summary>
    public class GridOptionsFind { public bool AlwaysVisible { get; set; } public int FindDelay { get; set; } public string FindNullPrompt { get; set; } public bool ShowClearButton { get; set; } public bool ShowCloseButton { get; set; } public bool ShowFindButton { get; set; } }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } public bool ExpandAllDetails { get; set; } public bool PrintDetails { get; set; } }
    /// <summary>
    /// ShowAutoFilterRow and ShowButtonMode are stored but never read, so no filter row appears,
    /// unlike DevExpress.
    /// </summary>
    public class GridOptionsView { public GridOptionsView() { ColumnAutoWidth = true; } public bool RowAutoHeight { get; set; } public bool ShowAutoFilterRow { get; set; } public bool ShowFooter { get; set; } public bool ColumnAutoWidth { get; set; } public ShowButtonModeEnum ShowButtonMode { get; set; } }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } }

    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection();
            GroupSummary = new List<GridSummaryItem>();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsFind = new GridOptionsFind();
            OptionsPrint = new GridOptionsPrint();
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
        }

        public GridColumnCollection Columns { get; private set; }
        public List<GridSummaryItem> GroupSummary { get; private set; }
        public string GroupPanelText { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public Form CustomizationForm { get; private set; }
        internal string ColunaOrdenada { get; set; }
        internal bool Decrescente { get; set; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ShowCustomizationForm;

        internal void AoAbrirMenu(PopupMenuShowingEventArgs e) { PopupMenuShowing?.Invoke(this, e); }

        internal void AbreCustomizacao(Form form)
        {
            CustomizationForm = form;
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }

        public void BestFitColumns() { GridControl?.AjustaLarguras(); }

        /// <summary>
        /// The options argument is ignored and every column is saved, unlike DevExpress, where the
        /// options choose which settings are written.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            using (var arquivo = File.Create(xmlFile)) SaveLayoutToStream(arquivo);
        }

        /// <summary>Writes each column's visibility, position and width, and the sorted column.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            GridControl?.LeLayoutDaTela();
            using (XmlWriter escritor = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false }))
                new XElement("Layout", new XAttribute("Ordenada", ColunaOrdenada ?? string.Empty), new XAttribute("Decrescente", Decrescente),
                    Columns.Select(c => new XElement("Coluna", new XAttribute("FieldName", c.FieldName), new XAttribute("Visible", c.Visible),
                        new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(escritor);
        }

        /// <summary>Applies a saved layout to the columns it names and shows the grid again.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XElement layout = XElement.Load(stream);
            foreach (XElement e in layout.Elements("Coluna"))
            {
                GridColumn coluna = Columns[(string)e.Attribute("FieldName")];
                if (coluna == null) continue;
                coluna.Visible = (bool)e.Attribute("Visible");
                coluna.VisibleIndex = (int)e.Attribute("VisibleIndex");
                coluna.Width = (int)e.Attribute("Width");
            }
            ColunaOrdenada = (string)layout.Attribute("Ordenada") == string.Empty ? null : (string)layout.Attribute("Ordenada");
            Decrescente = (bool)layout.Attribute("Decrescente");
            GridControl?.Carrega();
        }
    }
}
