using System.Drawing;
using DevExpress.XtraCharts;
using SeltaVo.Relatorio;

namespace DaldeLix.Relatorio
{
    /// <summary>
    /// Printed project chart: the report model (company and title) with, in place of the grid, the
    /// Gantt chart that CriaChartControl builds for the period (0 week, 1 month, 2 quarter).
    /// </summary>
    public class rptGraficoProjeto : rptModel
    {
        protected ChartControl grafico;

        protected rptGraficoProjeto(int tipo, string titulo)
        {
            grafico = new CriaChartControl().CriarGrafico(tipo);
            lblTitulo.Text = titulo;
            winControlContainer1.WinControl = grafico;
            winControlContainer1.Size = new Size(1120, 720);
        }
    }
}
