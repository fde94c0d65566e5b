using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DaldeLix;
using DaldeLix.Relatorio;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SeltaVo.BD;
using SeltaVo.Forms;
using Xunit;

namespace SuiteTests
{
    /// <summary>
    /// DaldeLix's three screens as Program opens them, over Firebird (db/lorravex.sql): stored
    /// report 1 and its columns, report 2 for the XML file, and project queries 7 (tasks) and 8
    /// (work orders).
    /// </summary>
    public class DaldeLixTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and each test
        /// starts from exactly these rows. It also restores the connection string that the last
        /// test replaces.
        /// </summary>
        public DaldeLixTests()
        {
            DaldeLix.Uteis.ConnectionString = Banco.Conexao;
            foreach (string tabela in new[] { "RLEXT_VISOES", "RLEXT_CAMPOS", "RLEXT_RELATORIOS", "GR_RESULTADOS", "GR_RESULTADOS_OS" })
                Banco.Executa("DELETE FROM " + tabela);
            // VALOR is SEQUENCIA times 10.5, so the row with SEQUENCIA 2 gives 21.00, the value
            // asserted for the second grid row.
            Banco.Executa("INSERT INTO RLEXT_RELATORIOS (SEQUENCIA, SQL, TITULORELATORIO) VALUES (1, @p0, 'Tarefas')",
                "SELECT SEQUENCIA AS CODIGO, DESCRICAO AS NOME, DT_INICIO AS INICIO, CAST(SEQUENCIA * 10.5 AS NUMERIC(18,2)) AS VALOR FROM GR_RESULTADOS");
            // The sixth value decides whether a field is shown; only an upper-case 'S' counts, as
            // the 's' on INICIO below keeps that column out of the expected captions.
            Banco.Executa("INSERT INTO RLEXT_CAMPOS VALUES (1, 1, 'CODIGO', 'INTEIRO', 'Código', 'S', 0)");
            Banco.Executa("INSERT INTO RLEXT_CAMPOS VALUES (2, 1, 'NOME', 'TEXTO', 'Nome', 'S', 1)");
            Banco.Executa("INSERT INTO RLEXT_CAMPOS VALUES (3, 1, 'INICIO', 'DATA', 'Início', 's', 2)");
            Banco.Executa("INSERT INTO RLEXT_CAMPOS VALUES (4, 1, 'VALOR', 'VALOR', 'Valor', 'S', 3)");
            // Report 2 has a title and no query; the XML screen takes its rows from the file
            // instead.
            Banco.Executa("INSERT INTO RLEXT_RELATORIOS (SEQUENCIA, TITULORELATORIO) VALUES (2, 'Pedidos')");
            // Both rows belong to query 7. The empty description of the second row is charted as
            // "Vazio", and the last date of the first row is the end value of the first point of
            // the second series.
            Banco.Executa("INSERT INTO GR_RESULTADOS VALUES (7, 1, 'Fundação', '2026-01-05', '2026-01-30', '2026-01-07', '2026-02-06')");
            Banco.Executa("INSERT INTO GR_RESULTADOS VALUES (7, 2, '', '2026-02-02', '2026-03-27', '2026-02-09', '2026-04-10')");
            // The only work-order row, for query 8, charted as the single point "Projeto".
            Banco.Executa("INSERT INTO GR_RESULTADOS_OS VALUES (8, 'Projeto', '2026-01-05', '2026-02-13', '2026-01-05', '2026-02-20')");
        }

        /// <summary>
        /// Walks the tree depth first and yields every descendant of type T, each parent before its
        /// own children. The form itself is never yielded.
        /// </summary>
        private static IEnumerable<T> Todos<T>(Control controle) where T : Control
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is T) yield return (T)filho;
                foreach (T neto in Todos<T>(filho)) yield return neto;
            }
        }

        /// <summary>
        /// Returns the captions in on-screen order. Hidden columns are dropped even when the view
        /// still holds them.
        /// </summary>
        private static string[] Colunas(GridView vista)
        {
            return vista.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.Caption).ToArray();
        }

        [Fact]
        public void Stored_report_shows_the_rows_of_its_query_in_the_columns_marked_S()
        {
            // The form reads this static selector when it loads, so it must be set before Show.
            DaldeLix.Uteis.seqconsulta = "1";
            using (var form = new FrmModeloRel())
            {
                // Show raises the form's Load, which runs the stored query and builds the columns;
                // nothing is filled before this call.
                form.Show();
                GridControl grade = Todos<GridControl>(form).Single();
                var vista = (GridView)grade.MainView;
                Assert.Equal("Tarefas", form.Text);
                // INICIO is left out because its flag is a lower-case 's'.
                Assert.Equal(new[] { "Código", "Nome", "Valor" }, Colunas(vista));
                Assert.Equal(2, grade.Linhas.Count);
                Assert.Equal(21m, grade.Linhas[1]["VALOR"]);
                Assert.Equal(DevExpress.Data.SummaryItemType.Sum, vista.Columns[2].SummaryItem.SummaryType);
                // The view is expected to carry exactly one group summary.
                Assert.Equal("VALOR", vista.GroupSummary.Single().FieldName);
            }
        }

        /// <summary>
        /// Covers the full life of a saved view: it is stored as the default and applied on the
        /// next open, then stripped of its default flag, renamed and made default again, and
        /// finally deleted.
        /// </summary>
        [Fact]
        public void Default_view_of_the_report_is_applied_when_it_opens_and_only_one_stays_default()
        {
            DaldeLix.Uteis.seqconsulta = "1";
            var dal = new ModeloDAL();
            using (var form = new FrmModeloRel())
            {
                form.Show();
                var vista = (GridView)Todos<GridControl>(form).Single().MainView;
                // Hiding NOME is what the saved layout records, so the next form can show that it
                // applied it.
                vista.Columns["NOME"].Visible = false;
                using (var stream = new MemoryStream())
                {
                    vista.SaveLayoutToStream(stream);
                    // The layout bytes are stored as text in the system's default encoding, with
                    // "S" marking the view as the default.
                    dal.InserirVisaoRelatorio(1, Encoding.Default.GetString(stream.ToArray()), "S", "Sem nome");
                }
            }
            // A fresh form has only the stored default view to go on, so the missing Nome column
            // shows that it applied that view.
            using (var form = new FrmModeloRel())
            {
                form.Show();
                Assert.Equal(new[] { "Código", "Valor" }, Colunas((GridView)Todos<GridControl>(form).Single().MainView));
            }

            // Clears the default flag on every view of report 1. The next lines expect no default
            // view, and PADRAO1 reading 0 on the one that remains.
            dal.UpdateVisoesNaoPadrao(1);
            Assert.Equal(0, dal.CarregaVisaoPadraoUsuario(1).Rows.Count);
            DataRow visao = dal.CarregaVisaoUsuario(1).Rows[0];
            Assert.Equal(0, Convert.ToInt32(visao["PADRAO1"]));
            // Renames the view and makes it default again, so one default view is found again.
            dal.UpdateVisoes(Convert.ToInt32(visao["SEQUENCIA"]), "Principal", "S");
            Assert.Equal("Principal", dal.CarregaVisaoUsuario(1).Rows[0]["DESCRICAO"]);
            Assert.Equal(1, dal.CarregaVisaoPadraoUsuario(1).Rows.Count);
            dal.ExcluirVisao(Convert.ToInt32(visao["SEQUENCIA"]));
            Assert.Equal(0, dal.CarregaVisaoUsuario(1).Rows.Count);
        }

        [Fact]
        public void Xml_report_shows_the_typed_rows_of_the_file_and_deletes_it()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "relatorio-teste.xml");
            // The form deletes the file it reads, so it is given a temporary copy and the fixture
            // in the output folder stays in place.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "relatorio.xml"), arquivo, true);
            DaldeLix.Uteis.seqconsulta = "2";
            // Both selectors are static and must be set before the form is constructed.
            DaldeLix.Uteis.fileXML = arquivo;
            using (var form = new FrmModeloRelXML())
            {
                form.Show();
                GridControl grade = Todos<GridControl>(form).Single();
                Assert.Equal("Pedidos", form.Text);
                Assert.Equal(new[] { "Cliente", "Emissão", "Quantidade", "Valor" }, Colunas((GridView)grade.MainView));
                Assert.Equal(2, grade.Linhas.Count);
                Assert.Equal(1500.50m, grade.Linhas[0]["VALOR"]);
                // Cells take the type that the column configuration gives them: QUANTIDADE comes
                // back as an int and VALOR as a decimal.
                Assert.Equal(3, grade.Linhas[0]["QUANTIDADE"]);
                Assert.Equal(new DateTime(2026, 3, 10), grade.Linhas[1]["EMISSAO"]);
                // Date columns get a date editor in the grid.
                Assert.IsType<RepositoryItemDateEdit>(((GridView)grade.MainView).Columns["EMISSAO"].ColumnEdit);
            }
            // The file is gone once the form is disposed.
            Assert.False(File.Exists(arquivo));
        }

        [Fact]
        public void Xml_parsing_turns_bad_numbers_into_zero_and_keeps_empty_cells_null()
        {
            // A value that does not parse gives the type's default, 0, with no exception.
            Assert.Equal(0, ParseToXML.RetornaCastAtribute<int>(new XAttribute("ordem", "12a")));
            Assert.Equal(0d, ParseToXML.RetornaCastAtribute<double>(new XAttribute("v", "x")));
            // True when the text holds a digit anywhere, as in "obra 12".
            Assert.True(ParseToXML.ContemNumeros("obra 12"));
            Assert.False(ParseToXML.ContemNumeros("obra"));

            string arquivo = Path.GetTempFileName();
            // The first row's B is empty and the second's is 5, to compare an empty cell with a
            // filled one.
            File.WriteAllText(arquivo, "<dados><linhas><linha><A>x</A><B></B></linha><linha><A>y</A><B>5</B></linha></linhas></dados>");
            var colunas = new List<SeltaVo.Entidades.Colunas> { new SeltaVo.Entidades.Colunas("A", "A", 0, "TEXTO", "S"), new SeltaVo.Entidades.Colunas("B", "B", 1, "INTEIRO", "S") };
            DataTable linhas = ParseToXML.RetornaLinhasRelatorioXML(arquivo, colunas);
            Assert.Equal(DBNull.Value, linhas.Rows[0]["B"]);
            // The filled cell comes back typed as INTEIRO, an int.
            Assert.Equal(5, linhas.Rows[1]["B"]);

            // A column the configuration does not list comes first; a report with no rows has no "linha".
            File.WriteAllText(arquivo, "<dados><linhas><linha><OBS>nota</OBS><A>z</A><B>7</B></linha></linhas></dados>");
            // Parsing can raise message boxes here; RespondendoOk answers each with OK so the test
            // does not block.
            GalvoLioTelasTests.RespondendoOk(() => linhas = ParseToXML.RetornaLinhasRelatorioXML(arquivo, colunas));
            // Only the configured columns are kept, so the extra OBS value is dropped and the row
            // holds just A and B.
            Assert.Equal(new object[] { "z", 7 }, linhas.Rows[0].ItemArray);
            File.WriteAllText(arquivo, "<dados><linhas /></dados>");
            GalvoLioTelasTests.RespondendoOk(() => linhas = ParseToXML.RetornaLinhasRelatorioXML(arquivo, colunas));
            // A file with no rows gives an empty table, not an error.
            Assert.Equal(0, linhas.Rows.Count);
        }

        [Fact]
        public void Project_screen_charts_planned_against_actual_dates_for_the_chosen_period()
        {
            // Query 7 with the TAREFAS screen charts tasks; query 8 with OS charts work orders
            // further down.
            DaldeLix.Uteis.seqconsulta = "7";
            DaldeLix.Uteis.TelaConsulta = "TAREFAS";
            using (var form = new FrmConsultaProjeto())
            {
                form.Show();
                ChartControl semana = Todos<ChartControl>(form).Single(c => c.Name == "chartControl1");
                Assert.True(semana.Visible);
                // Points follow the rows of query 7, and the empty description becomes "Vazio".
                Assert.Equal(new object[] { "Fundação", "Vazio" }, semana.Series[0].Points.Select(p => p.Argument));
                Assert.Equal(new DateTime(2026, 2, 6), semana.Series[1].Points[0].Values[1]);
                Assert.Equal("Planejado", semana.Series[0].LegendText);

                // Selecting the second period swaps the weekly chart for chartControl2 and empties
                // the weekly one, leaving 0 points in its first series.
                Todos<ComboBox>(form).Single().SelectedIndex = 1;
                ChartControl mes = Todos<ChartControl>(form).Single(c => c.Name == "chartControl2");
                Assert.True(mes.Visible);
                Assert.False(semana.Visible);
                // Both task rows appear in the second series of the new chart.
                Assert.Equal(2, mes.Series[1].Points.Count);
                Assert.Equal(0, semana.Series[0].Points.Count);
            }

            DaldeLix.Uteis.seqconsulta = "8";
            DaldeLix.Uteis.TelaConsulta = "OS";
            using (var form = new FrmConsultaProjeto())
            {
                form.Show();
                ChartControl semana = Todos<ChartControl>(form).Single(c => c.Name == "chartControl1");
                // The OS screen sets its own title and legends in place of Planejado and the task
                // series.
                Assert.Equal("Original x Atual", form.Text);
                Assert.Equal("Projeto", semana.Series[0].Points.Single().Argument);
                Assert.Equal(new[] { "Original", "Atual" }, semana.Series.Select(s => s.LegendText));
            }
        }

        [Fact]
        public void Printed_project_chart_is_built_for_its_period()
        {
            var trimestral = new rptConsultaProjetoTrimestral().chartControl3;
            // The printed charts place dates on the Y axis: the quarterly report aligns its grid
            // to quarters and the plain one to weeks.
            Assert.Equal(DateTimeMeasurementUnit.Quarter, ((XYDiagram)trimestral.Diagram).AxisY.DateTimeGridAlignment);
            Assert.Equal(new[] { "Planejado", "Realizado" }, trimestral.Series.Select(s => s.LegendText));
            Assert.Equal(DateTimeMeasurementUnit.Week, ((XYDiagram)new rptConsultaProjeto().chartControl1.Diagram).AxisY.DateTimeGridAlignment);
        }

        [Fact]
        public void Printed_report_header_shows_the_company_name()
        {
            // Firebird's UPDATE OR INSERT ... MATCHING keeps a single row for company '01' however
            // often the test runs.
            Banco.Executa("UPDATE OR INSERT INTO \"CF_Empresa\" (\"Empresa\", \"RazaoSocial\") VALUES ('01', 'Construtora Exemplo Ltda') MATCHING (\"Empresa\")");
            var relatorio = new SeltaVo.Relatorio.rptModel();
            // The test takes the column that the header label is bound to from its data binding
            // and reads that column from the company row, so it checks the binding as well as the
            // data.
            Assert.Equal("Construtora Exemplo Ltda", new ModeloDAL().CarregaEmpresa("01").Rows[0][relatorio.lblEmpresa.DataBindings.Single().DataMember]);
        }

        [Fact]
        public void Connection_test_fails_for_a_database_that_cannot_be_opened()
        {
            // ConectionTestBD reports failure as false and throws nothing. The connection string
            // it breaks here is reset by the next test's constructor.
            Assert.True(new ModeloDAL().ConectionTestBD());
            DaldeLix.Uteis.ConnectionString = "DataSource=localhost; DataBase=/tmp/nao-existe.fdb; User=SYSDBA; Password=masterkey";
            Assert.False(new ModeloDAL().ConectionTestBD());
        }
    }
}
