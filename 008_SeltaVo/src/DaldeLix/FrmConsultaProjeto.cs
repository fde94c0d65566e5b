/*
 * Draws a Gantt chart of planned against executed dates for rows fetched through
 * ConsultaProjetoDal, and can print the same data as a report. Uteis.TelaConsulta picks the query:
 * "TAREFAS" loads task rows, and other values load order rows with original and current dates. The
 * result table is kept in dtConsulta, bound to a hidden grid, and passed to GeraPointsGrafico.
 * That method fills whichever of the three charts cmbSelecione selects (week, month or quarter).
 * The combo handler and the print button both rebuild points from that same stored table, so they
 * depend on the form's Load having run a query first.
 */
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace DaldeLix
{
	public class FrmConsultaProjeto : Form
	{
		[DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

		/// <summary>
		/// The single data-access instance behind every query and the company lookup in this form.
		/// </summary>
		private ConsultaProjetoDal _ConsultaProjetoDal = new ConsultaProjetoDal();

		public int IdUser = 0;

		/// <summary>
		/// Begins as an empty table, so the Rows.Count checks in the print and combo handlers see
		/// zero rows before any query has run.
		/// </summary>
		private DataTable dtConsulta = new DataTable();

		/// <summary>
		/// Stays false until Load has queried and drawn once, so combo index changes made earlier
		/// do not redraw the chart.
		/// </summary>
		private bool Carregar = false;

		private IContainer components = null;

		private DevExpress.XtraGrid.GridControl grdConsulta;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraEditors.SimpleButton btnConsultar;

		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;

		private DevExpress.XtraEditors.SimpleButton btnRelatorio;

		internal Button btnExcluir;

		private ImageList imageList1;

		internal Button btnAdicionar;

		private DataGridView grdLayout;

		internal Label label3;

		private ComboBox cmbSelecione;

		private DevExpress.XtraCharts.ChartControl chartControl3;

		private DevExpress.XtraCharts.ChartControl chartControl2;

		private DevExpress.XtraCharts.ChartControl chartControl1;

		private DevExpress.XtraCharts.Series PlannedSeries
		{
			get
			{
				return this.chartControl1.GetSeriesByName("Planned");
			}
		}

		private DevExpress.XtraCharts.Series CompletedSeries
		{
			get
			{
				return this.chartControl1.GetSeriesByName("Completed");
			}
		}

		public FrmConsultaProjeto()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Reruns the query for the current mode and redraws. If TelaConsulta is neither "TAREFAS"
		/// nor "OS", dtConsulta keeps its previous table and that table is drawn again.
		/// </summary>
		private void btnConsultar_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (Uteis.TelaConsulta == "TAREFAS")
			{
				this.dtConsulta = this._ConsultaProjetoDal.ConsultaProjetosTarefas();
			}
			else if (Uteis.TelaConsulta == "OS")
			{
				this.dtConsulta = this._ConsultaProjetoDal.ConsultaOS();
			}
			this.grdConsulta.DataSource = this.dtConsulta;
			this.GeraPointsGrafico(this.dtConsulta);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Builds all three report objects and gives each the company table as its DataSource.
		/// Chart points are rebuilt from dtConsulta rather than copied from the form. Only the
		/// report that matches the combo index gets points and is previewed.
		/// </summary>
		private void btnRelatorio_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Uteis.StartWaitScreen();
			Relatorio.rptConsultaProjeto rptConsultaProjeto = new Relatorio.rptConsultaProjeto();
			Relatorio.rptConsultaProjetoMes rptConsultaProjetoMes = new Relatorio.rptConsultaProjetoMes();
			Relatorio.rptConsultaProjetoTrimestral rptConsultaProjetoTrimestral = new Relatorio.rptConsultaProjetoTrimestral();
			DataTable dataTable = new DataTable();
			dataTable = this._ConsultaProjetoDal.CarregaEmpresa();
			rptConsultaProjeto.DataSource = dataTable;
			rptConsultaProjetoMes.DataSource = dataTable;
			rptConsultaProjetoTrimestral.DataSource = dataTable;
			for (int i = 0; i < this.dtConsulta.Rows.Count; i++)
			{
				// Rows with an empty description or phase get the label "Vazio", so every row
				// still has a category on the chart.
				string text = string.Empty;
				DateTime d = default(DateTime);
				DateTime d2 = default(DateTime);
				DateTime d3 = default(DateTime);
				DateTime d4 = default(DateTime);
				if (Uteis.TelaConsulta == "TAREFAS")
				{
					d = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_INICIO"]);
					d2 = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_TERMINO"]);
					d3 = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_INICIO_EXEC"]);
					d4 = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_TERMINO_EXEC"]);
					if (this.dtConsulta.Rows[i]["DESCRICAO"].ToString() != string.Empty)
					{
						text = this.dtConsulta.Rows[i]["DESCRICAO"].ToString();
					}
					else
					{
						text = "Vazio";
					}
				}
				else if (Uteis.TelaConsulta == "OS")
				{
					d = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_INICIO_ORIG"]);
					d2 = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_TERMINO_ORIG"]);
					d3 = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_INICIO_ATUAL"]);
					d4 = Convert.ToDateTime(this.dtConsulta.Rows[i]["DT_TERMINO_ATUAL"]);
					if (this.dtConsulta.Rows[i]["FASE"].ToString() != string.Empty)
					{
						text = this.dtConsulta.Rows[i]["FASE"].ToString();
					}
					else
					{
						text = "Vazio";
					}
				}
				// The first point carries the planned (or original) start and end dates. The
				// second point, built from the same label, carries the executed (or current)
				// dates, and the two go into series 0 and series 1.
				DevExpress.XtraCharts.SeriesPoint value = new DevExpress.XtraCharts.SeriesPoint(text, new object[]
				{
					d,
					d2
				}, i);
				DevExpress.XtraCharts.SeriesPoint value2 = new DevExpress.XtraCharts.SeriesPoint(text, new object[]
				{
					d3,
					d4
				}, i);
				// Each row gets 40 pixels of chart height at a fixed width of 950. For example, 25
				// rows give 1000, which replaces the designed height when that height is smaller;
				// the chart is never shrunk.
				int num = this.dtConsulta.Rows.Count * 40;
				if (this.cmbSelecione.SelectedIndex == 0)
				{
					rptConsultaProjeto.chartControl1.Series[0].Points.Add(value);
					rptConsultaProjeto.chartControl1.Series[1].Points.Add(value2);
					if (rptConsultaProjeto.chartControl1.Size.Height < num)
					{
						rptConsultaProjeto.chartControl1.Size = new Size(950, num);
					}
				}
				else if (this.cmbSelecione.SelectedIndex == 1)
				{
					rptConsultaProjetoMes.chartControl2.Series[0].Points.Add(value);
					rptConsultaProjetoMes.chartControl2.Series[1].Points.Add(value2);
					if (rptConsultaProjetoMes.chartControl2.Size.Height < num)
					{
						rptConsultaProjetoMes.chartControl2.Size = new Size(950, num);
					}
				}
				else if (this.cmbSelecione.SelectedIndex == 2)
				{
					rptConsultaProjetoTrimestral.chartControl3.Series[0].Points.Add(value);
					rptConsultaProjetoTrimestral.chartControl3.Series[1].Points.Add(value2);
					if (rptConsultaProjetoTrimestral.chartControl3.Size.Height < num)
					{
						rptConsultaProjetoTrimestral.chartControl3.Size = new Size(950, num);
					}
				}
			}
			// In order mode the legends are renamed for all three reports, so they do not depend
			// on the selected one.
			if (Uteis.TelaConsulta == "OS")
			{
				rptConsultaProjeto.chartControl1.Series[0].LegendText = "Original";
				rptConsultaProjeto.chartControl1.Series[1].LegendText = "Atual";
				rptConsultaProjetoMes.chartControl2.Series[0].LegendText = "Original";
				rptConsultaProjetoMes.chartControl2.Series[1].LegendText = "Atual";
				rptConsultaProjetoTrimestral.chartControl3.Series[0].LegendText = "Original";
				rptConsultaProjetoTrimestral.chartControl3.Series[1].LegendText = "Atual";
			}
			// With no rows, no preview opens and the method only resets the cursor and wait
			// screen.
			if (this.dtConsulta.Rows.Count > 0)
			{
				if (this.cmbSelecione.SelectedIndex == 0)
				{
					rptConsultaProjeto.ShowPreview();
				}
				else if (this.cmbSelecione.SelectedIndex == 1)
				{
					rptConsultaProjetoMes.ShowPreview();
				}
				else if (this.cmbSelecione.SelectedIndex == 2)
				{
					rptConsultaProjetoTrimestral.ShowPreview();
				}
			}
			this.Cursor = Cursors.Default;
			Uteis.CloseWaitScreen();
		}

		/// <summary>
		/// Reruns the query only when a row is selected in grdLayout; this handler removes nothing
		/// itself.
		/// </summary>
		private void btnExcluir_Click(object sender, EventArgs e)
		{
			if (this.grdLayout.SelectedRows.Count > 0)
			{
				this.btnConsultar_Click(sender, e);
			}
		}

		/// <summary>
		/// Sets the index to 0 before drawing, so the first chart shown is the weekly one. Unlike
		/// btnConsultar_Click, any mode other than "TAREFAS" runs ConsultaOS here and retitles the
		/// form. An empty connection string ends the application instead of querying.
		/// </summary>
		private void FrmConsultaProjeto_Load(object sender, EventArgs e)
		{
			this.cmbSelecione.SelectedIndex = 0;
			if (Uteis.ConnectionString != string.Empty)
			{
				this.Cursor = Cursors.WaitCursor;
				if (Uteis.TelaConsulta == "TAREFAS")
				{
					this.dtConsulta = this._ConsultaProjetoDal.ConsultaProjetosTarefas();
				}
				else
				{
					this.Text = "Original x Atual";
					this.dtConsulta = this._ConsultaProjetoDal.ConsultaOS();
				}
				this.grdConsulta.DataSource = this.dtConsulta;
				this.GeraPointsGrafico(this.dtConsulta);
				this.Cursor = Cursors.Default;
				this.Carregar = true;
			}
			else
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Clears both series on all three charts first, so switching views leaves no stale points
		/// in hidden charts. It then shows only the selected chart and adds two points per row to
		/// it. Any exception, such as Convert.ToDateTime failing on a null date cell, resets the
		/// cursor, closes the wait screen, shows the message with the connection string, and is
		/// rethrown to the caller. On success the cursor is left for the caller to reset.
		/// </summary>
		private void GeraPointsGrafico(DataTable dtConsulta)
		{
			try
			{
				Uteis.StartWaitScreen();
				this.chartControl1.Series[0].Points.Clear();
				this.chartControl2.Series[0].Points.Clear();
				this.chartControl3.Series[0].Points.Clear();
				this.chartControl1.Series[1].Points.Clear();
				this.chartControl2.Series[1].Points.Clear();
				this.chartControl3.Series[1].Points.Clear();
				// The chosen chart is docked to fill the panel; the other two are hidden so they
				// do not overlap it.
				if (this.cmbSelecione.SelectedIndex == 0)
				{
					this.chartControl1.Dock = DockStyle.Fill;
					this.chartControl1.Visible = true;
					this.chartControl2.Visible = false;
					this.chartControl3.Visible = false;
				}
				else if (this.cmbSelecione.SelectedIndex == 1)
				{
					this.chartControl2.Dock = DockStyle.Fill;
					this.chartControl1.Visible = false;
					this.chartControl2.Visible = true;
					this.chartControl3.Visible = false;
				}
				else if (this.cmbSelecione.SelectedIndex == 2)
				{
					this.chartControl3.Dock = DockStyle.Fill;
					this.chartControl1.Visible = false;
					this.chartControl2.Visible = false;
					this.chartControl3.Visible = true;
				}
				for (int i = 0; i < dtConsulta.Rows.Count; i++)
				{
					string text = string.Empty;
					DateTime d = default(DateTime);
					DateTime d2 = default(DateTime);
					DateTime d3 = default(DateTime);
					DateTime d4 = default(DateTime);
					if (Uteis.TelaConsulta == "TAREFAS")
					{
						d = Convert.ToDateTime(dtConsulta.Rows[i]["DT_INICIO"]);
						d2 = Convert.ToDateTime(dtConsulta.Rows[i]["DT_TERMINO"]);
						d3 = Convert.ToDateTime(dtConsulta.Rows[i]["DT_INICIO_EXEC"]);
						d4 = Convert.ToDateTime(dtConsulta.Rows[i]["DT_TERMINO_EXEC"]);
						if (dtConsulta.Rows[i]["DESCRICAO"].ToString() != string.Empty)
						{
							text = dtConsulta.Rows[i]["DESCRICAO"].ToString();
						}
						else
						{
							text = "Vazio";
						}
					}
					else if (Uteis.TelaConsulta == "OS")
					{
						d = Convert.ToDateTime(dtConsulta.Rows[i]["DT_INICIO_ORIG"]);
						d2 = Convert.ToDateTime(dtConsulta.Rows[i]["DT_TERMINO_ORIG"]);
						d3 = Convert.ToDateTime(dtConsulta.Rows[i]["DT_INICIO_ATUAL"]);
						d4 = Convert.ToDateTime(dtConsulta.Rows[i]["DT_TERMINO_ATUAL"]);
						if (dtConsulta.Rows[i]["FASE"].ToString() != string.Empty)
						{
							text = dtConsulta.Rows[i]["FASE"].ToString();
						}
						else
						{
							text = "Vazio";
						}
					}
					DevExpress.XtraCharts.SeriesPoint value = new DevExpress.XtraCharts.SeriesPoint(text, new object[]
					{
						d,
						d2
					}, i);
					DevExpress.XtraCharts.SeriesPoint value2 = new DevExpress.XtraCharts.SeriesPoint(text, new object[]
					{
						d3,
						d4
					}, i);
					if (this.cmbSelecione.SelectedIndex == 0)
					{
						this.chartControl1.Series[0].Points.Add(value);
						this.chartControl1.Series[1].Points.Add(value2);
					}
					else if (this.cmbSelecione.SelectedIndex == 1)
					{
						this.chartControl2.Series[0].Points.Add(value);
						this.chartControl2.Series[1].Points.Add(value2);
					}
					else if (this.cmbSelecione.SelectedIndex == 2)
					{
						this.chartControl3.Series[0].Points.Add(value);
						this.chartControl3.Series[1].Points.Add(value2);
					}
				}
				// Series 0 and series 1 are relabelled "Original" and "Atual" for order data; task
				// mode keeps the designer legends.
				if (Uteis.TelaConsulta == "OS")
				{
					this.chartControl1.Series[0].LegendText = "Original";
					this.chartControl1.Series[1].LegendText = "Atual";
					this.chartControl2.Series[0].LegendText = "Original";
					this.chartControl2.Series[1].LegendText = "Atual";
					this.chartControl3.Series[0].LegendText = "Original";
					this.chartControl3.Series[1].LegendText = "Atual";
				}
				Uteis.CloseWaitScreen();
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				Uteis.CloseWaitScreen();
				MessageBox.Show("Erro ao acessar o FireBird " + ex.Message + ",  ConnectionString: " + Uteis.ConnectionString, "Erro");
				throw;
			}
		}

		/// <summary>
		/// Writes gridView1's full layout to a file under the startup folder only when that file is
		/// missing. It then always writes the same file name relative to the current directory,
		/// loads that copy, and returns its XML text.
		/// </summary>
		private string RetornaXMLRelatorio()
		{
			string result = string.Empty;
			string text = Application.StartupPath.ToString() + "\\Com.MyDomain.MyProject.Resources.Save.Xml";
			if (!File.Exists(text))
			{
				this.gridView1.SaveLayoutToXml(text, OptionsLayoutBase.FullLayout);
			}
			string text2 = "Com.MyDomain.MyProject.Resources.Save.Xml";
			this.gridView1.SaveLayoutToXml(text2, OptionsLayoutBase.FullLayout);
			XmlDocument xmlDocument = new XmlDocument();
			// A null resolver keeps Load from fetching external DTDs or entities named in the
			// file.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(text2);
			result = xmlDocument.OuterXml.ToString();
			return result;
		}

		/// <summary>
		/// Redraws from the stored table only after Load has finished and only when there are rows,
		/// so an empty or not-yet-loaded form is left as it is.
		/// </summary>
		private void cmmSelecione_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.dtConsulta.Rows.Count > 0 && this.Carregar)
			{
				this.GeraPointsGrafico(this.dtConsulta);
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns imageList1, before the base form releases
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The three Gantt charts share the same setup and differ only in axis-Y
		/// grid alignment: Month on chartControl2, Quarter on chartControl3, and none set on
		/// chartControl1. Each has series 0 as a full-width orange bar and series 1 as a narrower
		/// green bar drawn over it. All three start hidden until GeraPointsGrafico shows one.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmConsultaProjeto));
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle3 = new DataGridViewCellStyle();
			DevExpress.XtraCharts.GanttDiagram ganttDiagram = new DevExpress.XtraCharts.GanttDiagram();
			DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.OverlappedGanttSeriesView overlappedGanttSeriesView = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.OverlappedGanttSeriesView overlappedGanttSeriesView2 = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.OverlappedGanttSeriesView view = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.GanttDiagram ganttDiagram2 = new DevExpress.XtraCharts.GanttDiagram();
			DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.OverlappedGanttSeriesView overlappedGanttSeriesView3 = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.OverlappedGanttSeriesView overlappedGanttSeriesView4 = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.OverlappedGanttSeriesView view2 = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.GanttDiagram ganttDiagram3 = new DevExpress.XtraCharts.GanttDiagram();
			DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.OverlappedGanttSeriesView overlappedGanttSeriesView5 = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.OverlappedGanttSeriesView overlappedGanttSeriesView6 = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			DevExpress.XtraCharts.OverlappedGanttSeriesView view3 = new DevExpress.XtraCharts.OverlappedGanttSeriesView();
			this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
			this.grdConsulta = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.cmbSelecione = new ComboBox();
			this.btnExcluir = new Button();
			this.imageList1 = new ImageList(this.components);
			this.btnAdicionar = new Button();
			this.grdLayout = new DataGridView();
			this.label3 = new Label();
			this.btnRelatorio = new DevExpress.XtraEditors.SimpleButton();
			this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
			this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
			this.chartControl3 = new DevExpress.XtraCharts.ChartControl();
			((ISupportInitialize)this.grdConsulta).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.splitContainerControl2).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((ISupportInitialize)this.grdLayout).BeginInit();
			((ISupportInitialize)this.chartControl2).BeginInit();
			((ISupportInitialize)ganttDiagram).BeginInit();
			((ISupportInitialize)series).BeginInit();
			((ISupportInitialize)overlappedGanttSeriesView).BeginInit();
			((ISupportInitialize)series2).BeginInit();
			((ISupportInitialize)overlappedGanttSeriesView2).BeginInit();
			((ISupportInitialize)view).BeginInit();
			((ISupportInitialize)this.chartControl1).BeginInit();
			((ISupportInitialize)ganttDiagram2).BeginInit();
			((ISupportInitialize)series3).BeginInit();
			((ISupportInitialize)overlappedGanttSeriesView3).BeginInit();
			((ISupportInitialize)series4).BeginInit();
			((ISupportInitialize)overlappedGanttSeriesView4).BeginInit();
			((ISupportInitialize)view2).BeginInit();
			((ISupportInitialize)this.chartControl3).BeginInit();
			((ISupportInitialize)ganttDiagram3).BeginInit();
			((ISupportInitialize)series5).BeginInit();
			((ISupportInitialize)overlappedGanttSeriesView5).BeginInit();
			((ISupportInitialize)series6).BeginInit();
			((ISupportInitialize)overlappedGanttSeriesView6).BeginInit();
			((ISupportInitialize)view3).BeginInit();
			base.SuspendLayout();
			this.btnConsultar.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnConsultar.Appearance.Options.UseFont = true;
			this.btnConsultar.Image = (Image)componentResourceManager.GetObject("btnConsultar.Image");
			this.btnConsultar.Location = new Point(571, 9);
			this.btnConsultar.Name = "btnConsultar";
			this.btnConsultar.Size = new Size(92, 23);
			this.btnConsultar.TabIndex = 1;
			this.btnConsultar.Text = "Consultar";
			this.btnConsultar.Visible = false;
			this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
			this.grdConsulta.Location = new Point(957, 10);
			this.grdConsulta.MainView = this.gridView1;
			this.grdConsulta.Name = "grdConsulta";
			this.grdConsulta.Size = new Size(60, 94);
			this.grdConsulta.TabIndex = 4;
			DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection = this.grdConsulta.ViewCollection;
			DevExpress.XtraGrid.Views.Base.BaseView[] items = new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			};
			viewCollection.AddRange(items);
			this.grdConsulta.Visible = false;
			this.gridView1.GridControl = this.grdConsulta;
			this.gridView1.GroupPanelText = "Agrupamentos";
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
			this.splitContainerControl2.Dock = DockStyle.Fill;
			this.splitContainerControl2.Horizontal = false;
			this.splitContainerControl2.Location = new Point(0, 0);
			this.splitContainerControl2.LookAndFeel.SkinName = "Black";
			this.splitContainerControl2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.Controls.Add(this.cmbSelecione);
			this.splitContainerControl2.Panel1.Controls.Add(this.grdConsulta);
			this.splitContainerControl2.Panel1.Controls.Add(this.btnExcluir);
			this.splitContainerControl2.Panel1.Controls.Add(this.btnAdicionar);
			this.splitContainerControl2.Panel1.Controls.Add(this.grdLayout);
			this.splitContainerControl2.Panel1.Controls.Add(this.label3);
			this.splitContainerControl2.Panel1.Controls.Add(this.btnRelatorio);
			this.splitContainerControl2.Panel1.Controls.Add(this.btnConsultar);
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.Controls.Add(this.chartControl2);
			this.splitContainerControl2.Panel2.Controls.Add(this.chartControl1);
			this.splitContainerControl2.Panel2.Controls.Add(this.chartControl3);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new Size(1275, 604);
			this.splitContainerControl2.SplitterPosition = 25;
			this.splitContainerControl2.TabIndex = 4;
			this.splitContainerControl2.Text = "splitContainerControl2";
			this.cmbSelecione.FormattingEnabled = true;
			this.cmbSelecione.Items.AddRange(new object[]
			{
				"Semana",
				"Mês",
				"Trimestral"
			});
			this.cmbSelecione.Location = new Point(102, 3);
			this.cmbSelecione.Name = "cmbSelecione";
			this.cmbSelecione.Size = new Size(155, 21);
			this.cmbSelecione.TabIndex = 1136;
			this.cmbSelecione.SelectedIndexChanged += new EventHandler(this.cmmSelecione_SelectedIndexChanged);
			this.btnExcluir.FlatStyle = FlatStyle.Popup;
			this.btnExcluir.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnExcluir.ImageIndex = 11;
			this.btnExcluir.ImageList = this.imageList1;
			this.btnExcluir.Location = new Point(852, 80);
			this.btnExcluir.Name = "btnExcluir";
			this.btnExcluir.Padding = new Padding(0, 0, 1, 1);
			this.btnExcluir.Size = new Size(33, 23);
			this.btnExcluir.TabIndex = 1135;
			this.btnExcluir.TextAlign = ContentAlignment.MiddleRight;
			this.btnExcluir.UseVisualStyleBackColor = true;
			this.btnExcluir.Visible = false;
			this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "estrutura.png");
			this.imageList1.Images.SetKeyName(9, "2.png");
			this.imageList1.Images.SetKeyName(10, "google-ico.png");
			this.imageList1.Images.SetKeyName(11, "Fechar 21 x 21.bmp");
			this.imageList1.Images.SetKeyName(12, "12.jpg");
			this.imageList1.Images.SetKeyName(13, "magic.ico");
			this.imageList1.Images.SetKeyName(14, "raio.ico");
			this.imageList1.Images.SetKeyName(15, "Fechar 21 x 21.bmp");
			this.imageList1.Images.SetKeyName(16, "logviewer.png");
			this.imageList1.Images.SetKeyName(17, "stock_mail-send.png");
			this.imageList1.Images.SetKeyName(18, "3.png");
			this.imageList1.Images.SetKeyName(19, "Adicionar.JPG");
			this.imageList1.Images.SetKeyName(20, "advanced-directory.png");
			this.imageList1.Images.SetKeyName(21, "ordens.gif");
			this.imageList1.Images.SetKeyName(22, "deletar.jpg");
			this.imageList1.Images.SetKeyName(23, "salvar.jpg");
			this.imageList1.Images.SetKeyName(24, "55.gif");
			this.imageList1.Images.SetKeyName(25, "Voltar.png");
			this.imageList1.Images.SetKeyName(26, "12.jpg");
			this.imageList1.Images.SetKeyName(27, "Excluir.png");
			this.imageList1.Images.SetKeyName(28, "new.png");
			this.imageList1.Images.SetKeyName(29, "243.jpg");
			this.btnAdicionar.FlatStyle = FlatStyle.Popup;
			this.btnAdicionar.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnAdicionar.ImageIndex = 7;
			this.btnAdicionar.ImageList = this.imageList1;
			this.btnAdicionar.Location = new Point(852, 51);
			this.btnAdicionar.Name = "btnAdicionar";
			this.btnAdicionar.Padding = new Padding(0, 0, 1, 1);
			this.btnAdicionar.Size = new Size(33, 23);
			this.btnAdicionar.TabIndex = 1134;
			this.btnAdicionar.TextAlign = ContentAlignment.MiddleRight;
			this.btnAdicionar.UseVisualStyleBackColor = true;
			this.btnAdicionar.Visible = false;
			this.grdLayout.AllowUserToAddRows = false;
			this.grdLayout.AllowUserToDeleteRows = false;
			this.grdLayout.BackgroundColor = Color.White;
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = SystemColors.Control;
			defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f);
			defaultCellStyle.ForeColor = SystemColors.WindowText;
			defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.grdLayout.ColumnHeadersDefaultCellStyle = defaultCellStyle;
			this.grdLayout.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			defaultCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle2.BackColor = SystemColors.Window;
			defaultCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f);
			defaultCellStyle2.ForeColor = SystemColors.ControlText;
			defaultCellStyle2.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle2.WrapMode = DataGridViewTriState.False;
			this.grdLayout.DefaultCellStyle = defaultCellStyle2;
			this.grdLayout.Location = new Point(495, 51);
			this.grdLayout.MultiSelect = false;
			this.grdLayout.Name = "grdLayout";
			this.grdLayout.ReadOnly = true;
			defaultCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle3.BackColor = SystemColors.Control;
			defaultCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f);
			defaultCellStyle3.ForeColor = SystemColors.WindowText;
			defaultCellStyle3.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle3.WrapMode = DataGridViewTriState.True;
			this.grdLayout.RowHeadersDefaultCellStyle = defaultCellStyle3;
			this.grdLayout.RowHeadersVisible = false;
			this.grdLayout.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grdLayout.Size = new Size(351, 80);
			this.grdLayout.TabIndex = 1132;
			this.grdLayout.Visible = false;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(492, 35);
			this.label3.Name = "label3";
			this.label3.Size = new Size(73, 13);
			this.label3.TabIndex = 1133;
			this.label3.Text = "Visões Salvas";
			this.label3.TextAlign = ContentAlignment.TopRight;
			this.label3.Visible = false;
			this.btnRelatorio.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnRelatorio.Appearance.Options.UseFont = true;
			this.btnRelatorio.Image = (Image)componentResourceManager.GetObject("btnRelatorio.Image");
			this.btnRelatorio.Location = new Point(3, 3);
			this.btnRelatorio.Name = "btnRelatorio";
			this.btnRelatorio.Size = new Size(93, 20);
			this.btnRelatorio.TabIndex = 2;
			this.btnRelatorio.Text = "Imprimir";
			this.btnRelatorio.Click += new EventHandler(this.btnRelatorio_Click);
			ganttDiagram.AxisX.AutoScaleBreaks.Enabled = true;
			ganttDiagram.AxisX.AutoScaleBreaks.MaxCount = 100;
			ganttDiagram.AxisX.Label.Font = new Font("Lucida Console", 6.75f);
			ganttDiagram.AxisX.MinorCount = 1;
			ganttDiagram.AxisX.VisibleInPanesSerializable = "-1";
			ganttDiagram.AxisX.VisualRange.Auto = false;
			ganttDiagram.AxisX.VisualRange.AutoSideMargins = true;
			ganttDiagram.AxisX.VisualRange.MaxValueSerializable = "40.2";
			ganttDiagram.AxisX.VisualRange.MinValueSerializable = "-0.5";
			ganttDiagram.AxisX.WholeRange.Auto = false;
			ganttDiagram.AxisX.WholeRange.AutoSideMargins = true;
			ganttDiagram.AxisX.WholeRange.MaxValueSerializable = "40.2";
			ganttDiagram.AxisX.WholeRange.MinValueSerializable = "-0.5";
			ganttDiagram.AxisY.DateTimeScaleOptions.AutoGrid = false;
			ganttDiagram.AxisY.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Month;
			ganttDiagram.AxisY.Label.TextPattern = "{V:dd/MM}";
			ganttDiagram.AxisY.MinorCount = 1;
			ganttDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
			ganttDiagram.AxisY.VisibleInPanesSerializable = "-1";
			ganttDiagram.AxisY.WholeRange.AutoSideMargins = true;
			ganttDiagram.DefaultPane.EnableAxisXScrolling = DefaultBoolean.True;
			ganttDiagram.DefaultPane.EnableAxisYScrolling = DefaultBoolean.True;
			ganttDiagram.DefaultPane.Weight = 1.5;
			ganttDiagram.Margins.Bottom = 14;
			ganttDiagram.Margins.Left = 14;
			ganttDiagram.Margins.Right = 14;
			ganttDiagram.Margins.Top = 14;
			ganttDiagram.PaneDistance = 24;
			this.chartControl2.Diagram = ganttDiagram;
			this.chartControl2.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
			this.chartControl2.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
			this.chartControl2.Location = new Point(276, 48);
			this.chartControl2.Name = "chartControl2";
			this.chartControl2.PaletteName = "Concourse";
			series.LabelsVisibility = DefaultBoolean.False;
			series.LegendText = "Planejado";
			series.Name = "Series 1";
			series.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			overlappedGanttSeriesView.Color = Color.FromArgb(255, 128, 0);
			overlappedGanttSeriesView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			series.View = overlappedGanttSeriesView;
			series2.LabelsVisibility = DefaultBoolean.False;
			series2.LegendText = "Realizado";
			series2.Name = "Series 2";
			series2.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			overlappedGanttSeriesView2.BarWidth = 0.3;
			overlappedGanttSeriesView2.Color = Color.FromArgb(0, 128, 0);
			overlappedGanttSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			series2.View = overlappedGanttSeriesView2;
			this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[]
			{
				series,
				series2
			};
			this.chartControl2.SeriesTemplate.View = view;
			this.chartControl2.Size = new Size(213, 359);
			this.chartControl2.TabIndex = 6;
			this.chartControl2.Visible = false;
			ganttDiagram2.AxisX.AutoScaleBreaks.Enabled = true;
			ganttDiagram2.AxisX.AutoScaleBreaks.MaxCount = 100;
			ganttDiagram2.AxisX.Label.Font = new Font("Lucida Console", 6.75f);
			ganttDiagram2.AxisX.MinorCount = 1;
			ganttDiagram2.AxisX.VisibleInPanesSerializable = "-1";
			ganttDiagram2.AxisX.VisualRange.Auto = false;
			ganttDiagram2.AxisX.VisualRange.AutoSideMargins = true;
			ganttDiagram2.AxisX.VisualRange.MaxValueSerializable = "40.2";
			ganttDiagram2.AxisX.VisualRange.MinValueSerializable = "-0.5";
			ganttDiagram2.AxisX.WholeRange.Auto = false;
			ganttDiagram2.AxisX.WholeRange.AutoSideMargins = true;
			ganttDiagram2.AxisX.WholeRange.MaxValueSerializable = "40.2";
			ganttDiagram2.AxisX.WholeRange.MinValueSerializable = "-0.5";
			ganttDiagram2.AxisY.DateTimeScaleOptions.AutoGrid = false;
			ganttDiagram2.AxisY.Label.TextPattern = "{V:dd/MM}";
			ganttDiagram2.AxisY.MinorCount = 1;
			ganttDiagram2.AxisY.NumericScaleOptions.AutoGrid = false;
			ganttDiagram2.AxisY.VisibleInPanesSerializable = "-1";
			ganttDiagram2.AxisY.WholeRange.AutoSideMargins = true;
			ganttDiagram2.DefaultPane.EnableAxisXScrolling = DefaultBoolean.True;
			ganttDiagram2.DefaultPane.EnableAxisYScrolling = DefaultBoolean.True;
			ganttDiagram2.DefaultPane.Weight = 1.5;
			ganttDiagram2.Margins.Bottom = 14;
			ganttDiagram2.Margins.Left = 14;
			ganttDiagram2.Margins.Right = 14;
			ganttDiagram2.Margins.Top = 14;
			ganttDiagram2.PaneDistance = 24;
			this.chartControl1.Diagram = ganttDiagram2;
			this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
			this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
			this.chartControl1.Location = new Point(44, 49);
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.PaletteName = "Concourse";
			series3.LabelsVisibility = DefaultBoolean.False;
			series3.LegendText = "Planejado";
			series3.Name = "Series 1";
			series3.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			overlappedGanttSeriesView3.Color = Color.FromArgb(255, 128, 0);
			overlappedGanttSeriesView3.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			series3.View = overlappedGanttSeriesView3;
			series4.LabelsVisibility = DefaultBoolean.False;
			series4.LegendText = "Realizado";
			series4.Name = "Series 2";
			series4.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			overlappedGanttSeriesView4.BarWidth = 0.3;
			overlappedGanttSeriesView4.Color = Color.FromArgb(0, 128, 0);
			overlappedGanttSeriesView4.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			series4.View = overlappedGanttSeriesView4;
			this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[]
			{
				series3,
				series4
			};
			this.chartControl1.SeriesTemplate.View = view2;
			this.chartControl1.Size = new Size(213, 359);
			this.chartControl1.TabIndex = 5;
			this.chartControl1.Visible = false;
			ganttDiagram3.AxisX.AutoScaleBreaks.Enabled = true;
			ganttDiagram3.AxisX.AutoScaleBreaks.MaxCount = 100;
			ganttDiagram3.AxisX.Label.Font = new Font("Lucida Console", 6.75f);
			ganttDiagram3.AxisX.MinorCount = 1;
			ganttDiagram3.AxisX.VisibleInPanesSerializable = "-1";
			ganttDiagram3.AxisX.VisualRange.Auto = false;
			ganttDiagram3.AxisX.VisualRange.AutoSideMargins = true;
			ganttDiagram3.AxisX.VisualRange.MaxValueSerializable = "40.2";
			ganttDiagram3.AxisX.VisualRange.MinValueSerializable = "-0.5";
			ganttDiagram3.AxisX.WholeRange.Auto = false;
			ganttDiagram3.AxisX.WholeRange.AutoSideMargins = true;
			ganttDiagram3.AxisX.WholeRange.MaxValueSerializable = "40.2";
			ganttDiagram3.AxisX.WholeRange.MinValueSerializable = "-0.5";
			ganttDiagram3.AxisY.DateTimeScaleOptions.AutoGrid = false;
			ganttDiagram3.AxisY.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Quarter;
			ganttDiagram3.AxisY.Label.TextPattern = "{V:dd/MM}";
			ganttDiagram3.AxisY.MinorCount = 1;
			ganttDiagram3.AxisY.NumericScaleOptions.AutoGrid = false;
			ganttDiagram3.AxisY.VisibleInPanesSerializable = "-1";
			ganttDiagram3.AxisY.WholeRange.AutoSideMargins = true;
			ganttDiagram3.DefaultPane.EnableAxisXScrolling = DefaultBoolean.True;
			ganttDiagram3.DefaultPane.EnableAxisYScrolling = DefaultBoolean.True;
			ganttDiagram3.DefaultPane.Weight = 1.5;
			ganttDiagram3.Margins.Bottom = 14;
			ganttDiagram3.Margins.Left = 14;
			ganttDiagram3.Margins.Right = 14;
			ganttDiagram3.Margins.Top = 14;
			ganttDiagram3.PaneDistance = 24;
			this.chartControl3.Diagram = ganttDiagram3;
			this.chartControl3.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
			this.chartControl3.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
			this.chartControl3.Location = new Point(495, 48);
			this.chartControl3.Name = "chartControl3";
			this.chartControl3.PaletteName = "Concourse";
			series5.LabelsVisibility = DefaultBoolean.False;
			series5.LegendText = "Planejado";
			series5.Name = "Series 1";
			series5.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			overlappedGanttSeriesView5.Color = Color.FromArgb(255, 128, 0);
			overlappedGanttSeriesView5.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			series5.View = overlappedGanttSeriesView5;
			series6.LabelsVisibility = DefaultBoolean.False;
			series6.LegendText = "Realizado";
			series6.Name = "Series 2";
			series6.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			overlappedGanttSeriesView6.BarWidth = 0.3;
			overlappedGanttSeriesView6.Color = Color.FromArgb(0, 128, 0);
			overlappedGanttSeriesView6.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			series6.View = overlappedGanttSeriesView6;
			this.chartControl3.SeriesSerializable = new DevExpress.XtraCharts.Series[]
			{
				series5,
				series6
			};
			this.chartControl3.SeriesTemplate.View = view3;
			this.chartControl3.Size = new Size(213, 359);
			this.chartControl3.TabIndex = 4;
			this.chartControl3.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1275, 604);
			base.Controls.Add(this.splitContainerControl2);
			base.Name = "FrmConsultaProjeto";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Gráfico Consulta Projeto";
			base.Load += new EventHandler(this.FrmConsultaProjeto_Load);
			((ISupportInitialize)this.grdConsulta).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.splitContainerControl2).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((ISupportInitialize)this.grdLayout).EndInit();
			((ISupportInitialize)ganttDiagram).EndInit();
			((ISupportInitialize)overlappedGanttSeriesView).EndInit();
			((ISupportInitialize)series).EndInit();
			((ISupportInitialize)overlappedGanttSeriesView2).EndInit();
			((ISupportInitialize)series2).EndInit();
			((ISupportInitialize)view).EndInit();
			((ISupportInitialize)this.chartControl2).EndInit();
			((ISupportInitialize)ganttDiagram2).EndInit();
			((ISupportInitialize)overlappedGanttSeriesView3).EndInit();
			((ISupportInitialize)series3).EndInit();
			((ISupportInitialize)overlappedGanttSeriesView4).EndInit();
			((ISupportInitialize)series4).EndInit();
			((ISupportInitialize)view2).EndInit();
			((ISupportInitialize)this.chartControl1).EndInit();
			((ISupportInitialize)ganttDiagram3).EndInit();
			((ISupportInitialize)overlappedGanttSeriesView5).EndInit();
			((ISupportInitialize)series5).EndInit();
			((ISupportInitialize)overlappedGanttSeriesView6).EndInit();
			((ISupportInitialize)series6).EndInit();
			((ISupportInitialize)view3).EndInit();
			((ISupportInitialize)this.chartControl3).EndInit();
			base.ResumeLayout(false);
		}
	}
}
