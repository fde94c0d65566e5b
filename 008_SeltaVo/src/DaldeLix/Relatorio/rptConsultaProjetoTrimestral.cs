/*
 * Quarterly project chart report (period 2 of rptGraficoProjeto), with the chart exposed as
 * chartControl3.
 */
using DevExpress.XtraCharts;

namespace DaldeLix.Relatorio
{
    public class rptConsultaProjetoTrimestral : rptGraficoProjeto
    {
        public rptConsultaProjetoTrimestral() : base(2, "Gráfico Consulta Projeto - Trimestral") { }

        public ChartControl chartControl3 { get { return grafico; } }
    }
}
