/*
 * Monthly project chart report (period 1 of rptGraficoProjeto), exposing the chart as
 * chartControl2.
 */
using DevExpress.XtraCharts;

namespace DaldeLix.Relatorio
{
    public class rptConsultaProjetoMes : rptGraficoProjeto
    {
        public rptConsultaProjetoMes() : base(1, "Gráfico Consulta Projeto - Mês") { }

        public ChartControl chartControl2 { get { return grafico; } }
    }
}
