/*
 * Builds a report screen from an XML file whose path is held in Uteis.fileXML. On load, LeituraXML
 * reads the report's title and sequence through ModeloDAL using Uteis.seqconsulta. It parses the
 * XML's column settings and data rows, then hands both tables to MontaColunasGridView. That method
 * creates the grid columns, binds the rows and applies the user's default saved layout. The titulo
 * and seqRel fields set during loading are later read by the print button, which embeds the grid
 * in an rptModel preview, and by the views button, which opens the saved-views dialog on the same
 * GridView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using SeltaVo.BD;
using SeltaVo.Entidades;
using SeltaVo.Relatorio;
using DaldeLix;

namespace SeltaVo.Forms
{
    public partial class FrmModeloRelXML : Form
    {
        /// <summary>
        /// Report title from the TITULORELATORIO column. It becomes the window caption and the
        /// printed report's title; it stays null if the model query returns no row.
        /// </summary>
        private String titulo;
        /// <summary>
        /// Report sequence from the model query. It keys the default-layout lookup and is passed to
        /// the saved-views dialog; it stays 0 when no row was found.
        /// </summary>
        private int seqRel;
        /// <summary>
        /// One data-access instance shared by loading, layout lookup and printing.
        /// </summary>
        ModeloDAL modeloDal = new ModeloDAL();

        public FrmModeloRelXML()
        {
            InitializeComponent();
        }

        private void FrmModeloRel_Load(object sender, EventArgs e)
        {
            // The whole grid is built here, so the form shows nothing until LeituraXML finishes.
            // Exceptions from LeituraXML are rethrown out of this handler.
            LeituraXML();
        }

        /// <summary>
        /// dtColunas must carry the EXIBIR, CAPTIONCAMPO, NOMECAMPO, SEQUENCIAEXIBICAO and
        /// TIPOCAMPO columns that LeituraXML builds. Any missing column or non-numeric order ends
        /// the build at the catch below with a message box.
        /// </summary>
        private void MontaColunasGridView(DataTable dtColunas, DataTable dtDados)
        {
            try
            {
                //adiciona as colunas
                foreach (DataRow item in dtColunas.Rows)
                {
                    // Only rows flagged exactly "S" become grid columns; any other value,
                    // including lowercase, hides the field.
                    if (item["EXIBIR"].ToString() == "S")
                    {
                        GridColumn col = new GridColumn();
                        col.Caption = item["CAPTIONCAMPO"].ToString();
                        col.FieldName = item["NOMECAMPO"].ToString();
                        col.Name = item["NOMECAMPO"].ToString();
                        col.Visible = true;
                        // A null order stored in the DataRow reads back as DBNull, whose ToString
                        // is empty, so it falls to the else branch.
                        if (item["SEQUENCIAEXIBICAO"].ToString() != String.Empty)
                        {
                            col.VisibleIndex = Convert.ToInt32(item["SEQUENCIAEXIBICAO"]);
                        }
                        else
                        {
                            // Unordered columns go after those already added, e.g. with 3 columns
                            // in the view the new one gets VisibleIndex 4.
                            col.VisibleIndex = gridViewModel.Columns.Count + 1;
                        }
                        // Memo editor is the default so long text wraps with RowAutoHeight. The
                        // date cases below replace it with their own date editor.
                        col.ColumnEdit = repositoryItemMemoEdit1;
                        col.AppearanceCell.Options.UseTextOptions = true;
                        col.AppearanceHeader.Options.UseTextOptions = true;
                        // Type names must match exactly; any unknown or empty type is treated as
                        // text.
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
                        this.gridViewModel.Columns.AddRange(new GridColumn[] { col });
                    }
                }
                //busca dados e passa para grid
                this.grdModel.DataSource = dtDados;
                //expande
                this.gridViewModel.OptionsBehavior.AutoExpandAllGroups = true;
                // Widths are fitted before the saved layout is applied, so a stored layout
                // overrides these widths.
                gridViewModel.BestFitColumns();

                DataTable dtVisaoPadrao = modeloDal.CarregaVisaoPadraoUsuario(seqRel);
                byte[] input;
                String visao = String.Empty;
                // No saved default leaves visao empty, and the grid keeps the column setup above.
                if (dtVisaoPadrao.Rows.Count > 0)
                {
                    input = new byte[0];
                    // A DBNull XML value makes this cast throw, which is caught below.
                    input = (byte[])dtVisaoPadrao.Rows[0]["XML"];
                    // The stored layout bytes are decoded with the system's default code page
                    // before being applied.
                    visao = Encoding.Default.GetString(input);
                }
                if (visao != String.Empty)
                {
                    Uteis.CarregaLayoutGridView(gridViewModel, visao);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + Ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfigColumnText(GridColumn col)
        {
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
        }

        private void ConfigColumInteiro(GridColumn col)
        {
            col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// tipo 0 is date only, 1 is time only and 2 is date and time. Any other value keeps the
        /// memo editor and sets alignment only. Each call creates a separate editor instance, which
        /// is not added to the grid's RepositoryItems.
        /// </summary>
        private void ConfigColumDate(GridColumn col, int tipo)
        {
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Default;
            switch (tipo)
            {
                case 0:
                    RepositoryItemDateEdit repositoryDia = new RepositoryItemDateEdit();
                    repositoryDia.Mask.UseMaskAsDisplayFormat = true;
                    repositoryDia.EditMask = "dd-MM-yyyy";
                    col.ColumnEdit = repositoryDia;
                    break;
                case 1:
                    RepositoryItemDateEdit repositoryHora = new RepositoryItemDateEdit();
                    repositoryHora.Mask.UseMaskAsDisplayFormat = true;
                    repositoryHora.EditMask = "HH:mm:ss";
                    col.ColumnEdit = repositoryHora;
                    break;
                case 2:
                    RepositoryItemDateEdit repositoryDtHoras = new RepositoryItemDateEdit();
                    repositoryDtHoras.Mask.UseMaskAsDisplayFormat = true;
                    repositoryDtHoras.EditMask = "dd-MM-yyyy HH:mm:ss";
                    col.ColumnEdit = repositoryDtHoras;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Numeric columns show "n" formatting, with group separators and two decimals in the
        /// current culture. They also get a footer sum. A group sum in parentheses is added to the
        /// view, e.g. a group whose values total 1500 shows (1,500.00) under an en-US culture.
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
            gridViewModel.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, null, "({0:n})") });
        }

        private void LeituraXML()
        {
            try
            {
                // The XML file is consumed once: it is deleted after reading, so a second load
                // shows the not-found message.
                FileInfo fileXml = new FileInfo(Uteis.fileXML);
                if (fileXml.Exists)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Uteis.StartWaitScreen();
                    DataTable dtRel = modeloDal.BuscaQueryModelo(Uteis.seqconsulta);
                    // With no model row, nothing is built and the grid stays empty. The file is
                    // still deleted.
                    if (dtRel.Rows.Count > 0)
                    {
                        this.titulo = dtRel.Rows[0]["TITULORELATORIO"].ToString();
                        seqRel = Convert.ToInt32(dtRel.Rows[0]["SEQUENCIA"]);
                        this.Text = titulo;
                        //Le os campos do xml
                        XDocument xDoc = XDocument.Load(Uteis.fileXML);
                        // Column settings come from the configuration elements under the dados
                        // root. The same list is passed to the row parser so data columns match
                        // the configured fields.
                        List<Colunas> listaColuna = ParseToXML.RetornaConfigColunasRelatorioXML(xDoc.Element("dados").Elements("configuracao"));
                        DataTable dtColunas = new DataTable();
                        dtColunas.Columns.Add("EXIBIR");
                        dtColunas.Columns.Add("CAPTIONCAMPO");
                        dtColunas.Columns.Add("NOMECAMPO");
                        dtColunas.Columns.Add("SEQUENCIAEXIBICAO");
                        dtColunas.Columns.Add("TIPOCAMPO");
                        foreach (var linha in listaColuna)
                        {
                            DataRow row = dtColunas.NewRow();
                            row["EXIBIR"] = linha.Exibir;
                            row["CAPTIONCAMPO"] = linha.Caption;
                            row["NOMECAMPO"] = linha.Field;
                            row["SEQUENCIAEXIBICAO"] = linha.Ordem;
                            row["TIPOCAMPO"] = linha.Tipo;
                            dtColunas.Rows.Add(row);
                        }
                        DataTable dtLinhas = ParseToXML.RetornaLinhasRelatorioXML(Uteis.fileXML, listaColuna);
                        MontaColunasGridView(dtColunas, dtLinhas);
                    }
                    // The cursor and wait screen are reset here on success and in the catch on
                    // failure. Every path that started the wait screen closes it.
                    this.Cursor = Cursors.Default;
                    Uteis.CloseWaitScreen();
                    fileXml.Delete();
                }
                else
                {
                    MessageBox.Show("Arquivo de configuração não encontrado.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception Ex)
            {
                this.Cursor = Cursors.Default;
                Uteis.CloseWaitScreen();
                MessageBox.Show("Ocorreu o seguinte erro: " + Ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After informing the user, the exception is rethrown to the Load handler, and the
                // file is left undeleted.
                throw;
            }
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Uteis.StartWaitScreen();
                DataTable dtempresa = new DataTable();
                dtempresa = modeloDal.CarregaEmpresa(Uteis.seqEmpresa);
                // The report's own data source is the company table; the grid's rows reach the
                // report only through the embedded control below.
                var xtraReport1 = new rptModel {DataSource = dtempresa};
                xtraReport1.lblTitulo.Text = titulo;
                // Attaching the grid to the report container is bracketed by saving and restoring
                // its size, so the form keeps the grid's on-screen dimensions.
                var saveSize = grdModel.Size;
                xtraReport1.winControlContainer1.WinControl = grdModel;
                grdModel.Size = saveSize;
                // The wait screen is closed only after ShowPreview returns.
                xtraReport1.ShowPreview();
                this.Cursor = Cursors.Default;
                Uteis.CloseWaitScreen();

            }
            catch (Exception Ex)
            {
                this.Cursor = Cursors.Default;
                Uteis.CloseWaitScreen();
                MessageBox.Show("Ocorreu o seguinte erro: " + Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbtnVisoes_Click(object sender, EventArgs e)
        {
            // The dialog gets the live GridView reference, so it works on the current layout and
            // filters. It is disposed explicitly because a form shown with ShowDialog is not
            // disposed on close.
            SeltaVo.Forms.Visões.FrmVisoesSalvas fVisoes = new Visões.FrmVisoesSalvas();
            fVisoes.seqRel = seqRel;
            fVisoes.gridView = gridViewModel;
            fVisoes.ShowDialog();
            fVisoes.Dispose();
        }

        private void gridViewModel_ShowCustomizationForm(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            view.CustomizationForm.Text = "Colunas Removidas";
        }

        private void gridViewModel_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only column-header menus are translated. Each caption is replaced by whatever Uteis
            // returns for it.
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    e.Menu.Items[i].Caption = Uteis.RetornaTraducaoMenuColunaGrid(e.Menu.Items[i].Caption);
                }
            }
        }

    }
}
