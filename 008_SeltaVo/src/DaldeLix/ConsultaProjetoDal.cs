/*
 * Reads project query results and company data from a Firebird database into DataTables for
 * reporting. Each method opens its own connection from Uteis.ConnectionString, fills a new table
 * through an FbDataAdapter and returns it, and the using blocks close the connection afterwards.
 * The first two queries are filtered by the shared Uteis.seqconsulta value, so it must be set
 * before they are called. On an FbException each method passes the error to
 * Uteis.MensagemErroBanco and then rethrows it.
 */
namespace DaldeLix
{
    using System.Data;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Linq;
    using FirebirdSql.Data.FirebirdClient;

    public class ConsultaProjetoDal
    {
        public DataTable ConsultaProjetosTarefas()
        {
            try
            {
                using (var conn = new FbConnection(Uteis.ConnectionString))
                {
                    // The value of Uteis.seqconsulta is written into the SQL text rather than
                    // passed as a parameter, and rows come back ordered by sequencia.
                    using (var command = new FbCommand("select * from  GR_RESULTADOS where seqconsulta = " + Uteis.seqconsulta + " order by sequencia", conn))
                    {
                        var tabela = new DataTable();

                        conn.Open();

                        FbDataAdapter adapter = new FbDataAdapter(command);
                        adapter.Fill(tabela);

                        return tabela;
                    }
                }
            }
            catch (FbException ex)
            {
                Uteis.MensagemErroBanco(ex);
                // The plain throw keeps the original stack trace, so callers still see the failure
                // after it has been reported.
                throw;
            }
        }

        public DataTable ConsultaOS()
        {
            try
            {
                using (var conn = new FbConnection(Uteis.ConnectionString))
                {
                    // Uses the same filter as ConsultaProjetosTarefas but reads the OS results
                    // table, ordered by fase instead.
                    using (var command = new FbCommand("select * from  GR_RESULTADOS_OS where seqconsulta = " + Uteis.seqconsulta + " order by fase", conn))
                    {
                        var tabela = new DataTable();

                        conn.Open();

                        FbDataAdapter adapter = new FbDataAdapter(command);
                        adapter.Fill(tabela);

                        return tabela;
                    }
                }
            }
            catch (FbException ex)
            {
                Uteis.MensagemErroBanco(ex);
                throw;
            }
        }

        /// <summary>
        /// Carga da empresa dos relatorios, chamar uma vez pra cada execução
        /// </summary>
        public DataTable CarregaEmpresa()
        {
            try
            {
                using (var conn = new FbConnection(Uteis.ConnectionString))
                {
                    // The company code is fixed at '01'. ModeloDAL.CarregaEmpresa takes the code
                    // as a parameter instead.
                    string query = "select * from \"CF_Empresa\" where \"CF_Empresa\".\"Empresa\" = '01'";

                    using (var command = new FbCommand(query, conn))
                    {
                        var tabela = new DataTable();

                        conn.Open();

                        FbDataAdapter adapter = new FbDataAdapter(command);
                        adapter.Fill(tabela);


                        return tabela;
                    }
                }
            }
            catch (FbException ex)
            {
                Uteis.MensagemErroBanco(ex);
                throw;
            }
        }
    }
}
