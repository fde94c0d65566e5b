/*
 * Loads a configurable report and shows it in a grid. On load it reads the report model chosen by
 * DaldeLix.Uteis.seqconsulta, takes its title, sequence and SQL, runs that SQL, builds grid
 * columns from the model's column definitions and then applies the user's saved default layout.
 * The title and sequence stored during load are reused later: printing puts the grid inside a
 * report preview under that title, and the views button opens a dialog of saved layouts for the
 * same sequence. Column header menus are translated as they open.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SeltaVo.Forms
{
    public partial class FrmModeloRel : Form
    {
        #region atributos
        BD.ModeloDAL modeloDal = new BD.ModeloDAL();
        /// <summary>
        /// titulo and seqRel are filled only by FrmModeloRel_Load; if no model row is found they
        /// keep null and 0, which the print and views handlers then use as they are.
        /// </summary>
        string titulo;
        int seqRel;

        #endregion
        public FrmModeloRel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from column definition rows, skipping any row whose EXIBIR is not "S".
        /// It then binds the data and applies the default saved view, in that order, so the layout
        /// finds its columns already present.
        /// </summary>
        private void MontaColunasGridView(DataTable dtColunas, DataTable dtDados)
        {
            try
            {
                // Clearing first means a second call replaces the columns instead of appending
                // duplicates.
                gridViewModel.Columns.Clear();
                foreach (DataRow item in dtColunas.Rows)
                {
                    if (item["EXIBIR"].ToString() == "S")
                    {
                        GridColumn col = new GridColumn();
                        col.Caption = item["CAPTIONCAMPO"].ToString();
                        col.FieldName = item["NOMECAMPO"].ToString();
                        col.Name = item["NOMECAMPO"].ToString();
                        col.Visible = true;
                        // An empty SEQUENCIAEXIBICAO places the column after those already added;
                        // for example, with two columns in the view the new one gets index 3,
                        // since col itself is not counted yet.
                        col.VisibleIndex = item["SEQUENCIAEXIBICAO"].ToString() != string.Empty ? Convert.ToInt32(item["SEQUENCIAEXIBICAO"]) : (gridViewModel.Columns.Count + 1);
                        // The memo editor is the default for every column; the date types in the
                        // switch below replace it with a date editor.
                        col.ColumnEdit = repositoryItemMemoEdit1;
                        col.AppearanceCell.Options.UseTextOptions = true;
                        col.AppearanceHeader.Options.UseTextOptions = true;

                        // Any TIPOCAMPO other than the five listed falls to default, giving
                        // left-aligned text.
                        switch (item["TIPOCAMPO"].ToString())
                        {
                            case "VALOR":
                                ConfigColumnCurrency(col);
                                break;
                            case "INTEIRO":
                                ConfigColumInteiro(col);
                                break;
                            case "DATA":
                                ConfigColumDate(col, 0);
                                break;
                            case "HORA":
                                ConfigColumDate(col, 1);
                                break;
                            case "DATAHORA":
                                ConfigColumDate(col, 2);
                                break;

                            default:
                                ConfigColumnText(col);
                                break;
                        }



                        gridViewModel.Columns.AddRange(new GridColumn[] { col });
                    }
                }
                grdModel.DataSource = dtDados;
                gridViewModel.OptionsBehavior.AutoExpandAllGroups = true;

                // Carrega Visão Padrão
                var tabela = modeloDal.CarregaVisaoPadraoUsuario(seqRel);
                // Only the first row of the saved default view is read, and its XML bytes are
                // decoded with the system default code page.
                string resultado = string.Empty;
                if (tabela.Rows.Count > 0)
                {
                    byte[] blob = new byte[0];
                    blob = (byte[])tabela.Rows[0]["XML"];
                    resultado = System.Text.Encoding.Default.GetString(blob);

                }
                // With no saved view, resultado stays empty and the layout built above is kept.
                if (resultado != string.Empty)
                {
                    DaldeLix.Uteis.CarregaLayoutGridView(this.gridViewModel, resultado);
                }
            }
            catch (Exception ex)
            {
                // A failure stops column building where it is, so the grid may be partly built
                // when the message appears.
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region alinhamentoColunas
        private void ConfigColumnText(GridColumn col)
        {
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
        }

        private void ConfigColumnChar(GridColumn col)
        {
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        }

        private void ConfigColumInteiro(GridColumn col)
        {
            col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        }
        /// <summary>
        /// tipo selects the mask: 0 is date, 1 is time, 2 is date and time; any other value leaves
        /// the column's existing editor in place.
        /// </summary>
        private void ConfigColumDate(GridColumn col, int tipo)
        {


            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Default;

            switch (tipo)
            {
                case 0:
                    var repDate1 = new RepositoryItemDateEdit();
                    // With UseMaskAsDisplayFormat the mask also controls how cells are displayed,
                    // not only how they are edited.
                    repDate1.Mask.UseMaskAsDisplayFormat = true;
                    repDate1.EditMask = "dd-MM-yyyy";

                    col.ColumnEdit = repDate1;
                    break;
                case 1:
                    var repDate2 = new RepositoryItemDateEdit();
                    repDate2.Mask.UseMaskAsDisplayFormat = true;
                    repDate2.EditMask = "HH:mm:ss";

                    col.ColumnEdit = repDate2;
                    break;
                case 2:
                    var repDate3 = new RepositoryItemDateEdit();
                    repDate3.Mask.UseMaskAsDisplayFormat = true;
                    repDate3.EditMask = "dd-MM-yyyy HH:mm:ss";

                    col.ColumnEdit = repDate3;
                    break;

                default:

                    break;
            }
        }
        /// <summary>
        /// Numeric columns use the "n" format, which follows the current culture, so 1234.5 shows
        /// as 1,234.50 under a comma-grouping culture with two decimals. The column gets a footer
        /// sum, and a group sum shown in parentheses is added to the view.
        /// </summary>
        private void ConfigColumnCurrency(GridColumn col)
        {


            col.DisplayFormat.FormatString = "n";
            col.DisplayFormat.FormatType = FormatType.Numeric;

            col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;

            col.SummaryItem.DisplayFormat = "{0:n}";
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            this.gridViewModel.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, null, "({0:n})")});


        }
        #endregion

        /// <summary>
        /// The loading sequence is: find the model, set the form title, fetch the column
        /// definitions and the data, then build the grid. If no model row exists, the grid stays
        /// empty and the designer title remains.
        /// </summary>
        private void FrmModeloRel_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DaldeLix.Uteis.StartWaitScreen();
                DataTable infoModelo = modeloDal.BuscaQueryModelo(DaldeLix.Uteis.seqconsulta);

                if (infoModelo.Rows.Count > 0)
                {
                    titulo = infoModelo.Rows[0]["TITULORELATORIO"].ToString();
                    seqRel = Convert.ToInt32(infoModelo.Rows[0]["SEQUENCIA"]);
                    this.Text = titulo;

                    // The column definitions and the saved default view are both keyed by the
                    // model's SEQUENCIA.
                    DataTable colunasGrid = modeloDal.BuscaColunasMontagemGridModelo(Convert.ToInt32(infoModelo.Rows[0]["SEQUENCIA"]));
                    DataTable dadosModelo = modeloDal.BuscaDadosGridModelo(infoModelo.Rows[0]["SQL"].ToString());

                    MontaColunasGridView(colunasGrid, dadosModelo);

                }

                // The wait cursor and wait screen are reset on both the success path and the
                // exception path, so neither is left open after an error.
                this.Cursor = Cursors.Default;
                DaldeLix.Uteis.CloseWaitScreen();

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                DaldeLix.Uteis.CloseWaitScreen();
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

        /// <summary>
        /// Builds the print report with the stored title and the current company's data as its
        /// DataSource. The live grid is embedded through a WinControlContainer, so the preview
        /// reflects the grid's current columns, filters and grouping.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DaldeLix.Uteis.StartWaitScreen();
                SeltaVo.Relatorio.rptModel relatorio = new Relatorio.rptModel();
                relatorio.lblTitulo.Text = titulo;

                DataTable info = new DataTable();
                info = modeloDal.CarregaEmpresa(DaldeLix.Uteis.seqEmpresa);
                relatorio.DataSource = info;

                // The grid's size is captured before it is handed to the report container and
                // assigned back afterwards, so the on-screen grid keeps its dimensions.
                var tamanho = grdModel.Size;

                relatorio.winControlContainer1.WinControl = (Control)grdModel;
                grdModel.Size = tamanho;

                relatorio.ShowPreview();

                this.Cursor = Cursors.Default;
                DaldeLix.Uteis.CloseWaitScreen();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                DaldeLix.Uteis.CloseWaitScreen();
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// The dialog receives the report sequence and the live grid view, so the views it saves or
        /// loads act on this grid directly. It is disposed once the modal dialog closes.
        /// </summary>
        private void sbtnVisoes_Click(object sender, EventArgs e)
        {
            Forms.Visões.FrmVisoesSalvas f = new Forms.Visões.FrmVisoesSalvas();
            f.seqRel = this.seqRel;
            f.gridView = gridViewModel;
            f.ShowDialog();
            f.Dispose();
        }

        private void gridViewModel_ShowCustomizationForm(object sender, EventArgs e)
        {
            GridView gridView = (GridView)sender;
            // Renames the column chooser window that lists hidden columns.
            gridView.CustomizationForm.Text = "Colunas Removidas";
        }

        /// <summary>
        /// Only column header menus are translated; each item's caption is replaced in place by the
        /// result of RetornaTraducaoMenuColunaGrid.
        /// </summary>
        private void gridViewModel_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    e.Menu.Items[i].Caption = DaldeLix.Uteis.RetornaTraducaoMenuColunaGrid(e.Menu.Items[i].Caption);
                }
            }
        }
    }
}
