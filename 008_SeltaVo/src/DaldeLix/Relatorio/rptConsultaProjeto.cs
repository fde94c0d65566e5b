/*
 * Weekly project chart report (period 0 of rptGraficoProjeto), exposing the chart as
 * chartControl1.
 */
using DevExpress.XtraCharts;

namespace DaldeLix.Relatorio
{
    public class rptConsultaProjeto : rptGraficoProjeto
    {
        public rptConsultaProjeto() : base(0, "Gráfico Consulta Projeto - Semana") { }

        public ChartControl chartControl1 { get { return grafico; } }
    }
}
