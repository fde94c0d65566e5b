using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace GalvoLio.DataAccessLayer
{
    /// <summary>
    /// Runs the SQL text the other DALs build on the GalvoLio SQL Server database
    /// (Uteis.gConnectionStringSQLGalvoLio), and tests the connections to it and to LorravexGE.
    /// Database errors go to Uteis.MostraErroBanco and are thrown again.
    /// </summary>
    public class ModeloDAL
    {
        private static T Executa<T>(string sql, Func<SqlCommand, T> executa)
        {
            using (SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                try
                {
                    connection.Open();
                    return executa(command);
                }
                catch (SqlException ex)
                {
                    GalvoLio.Uteis.Uteis.MostraErroBanco(ex);
                    throw;
                }
            }
        }

        public DataTable getResult(string sql)
        {
            return Executa(sql, command =>
            {
                DataTable tabela = new DataTable();
                new SqlDataAdapter(command).Fill(tabela);
                return tabela;
            });
        }

        /// <summary>First column of the first row as an int; no row or NULL gives 0.</summary>
        public int getResultEscalar(string sql)
        {
            return Executa(sql, command => { object valor = command.ExecuteScalar(); return valor == null || valor == DBNull.Value ? 0 : Convert.ToInt32(valor); });
        }

        public double getResultEscalarFloat(string sql)
        {
            return Executa(sql, command => { object valor = command.ExecuteScalar(); return valor == null || valor == DBNull.Value ? 0 : Convert.ToDouble(valor); });
        }

        public string getResultEscalarString(string sql)
        {
            return Executa(sql, command => { object valor = command.ExecuteScalar(); return valor == null || valor == DBNull.Value ? string.Empty : valor.ToString(); });
        }

        public bool ExecuteNonQuery(string sql)
        {
            return Executa(sql, command => { command.ExecuteNonQuery(); return true; });
        }

        /// <summary>
        /// The rows of a table whose search fields contain the text, as field name to value, in the
        /// order of the sort fields; the id field comes first.
        /// </summary>
        public List<Dictionary<string, string>> BuscaRegistros(string tabela, string[] camposBusca, string[] camposBuscaOrdenacao, string campoId, string txtCriterioBusca)
        {
            string sql = "SELECT " + campoId + ", " + string.Join(", ", camposBusca) + " FROM " + tabela +
                " WHERE " + string.Join(" OR ", camposBusca.Select(c => "CONVERT(varchar(200), " + c + ") LIKE @criterio")) +
                " ORDER BY " + string.Join(", ", camposBuscaOrdenacao);
            return Executa(sql, command =>
            {
                command.Parameters.Add("@criterio", SqlDbType.VarChar).Value = "%" + txtCriterioBusca + "%";
                DataTable tabelaLida = new DataTable();
                new SqlDataAdapter(command).Fill(tabelaLida);
                return tabelaLida.Rows.Cast<DataRow>()
                    .Select(linha => tabelaLida.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => linha[c].ToString())).ToList();
            });
        }

        /// <summary>The fields of a table for a combo box, in the given order; the condition is optional.</summary>
        public DataTable CarregaCombo(string tabela, string campos, string campOrdem, string CampoWhere)
        {
            return getResult("SELECT " + campos + " FROM " + tabela + (CampoWhere != string.Empty ? " WHERE " + CampoWhere : string.Empty) + " ORDER BY " + campOrdem);
        }

        public bool TesteConnectionSQL()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio)) connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                GalvoLio.Uteis.Uteis.MostraErroBanco(ex);
                return false;
            }
        }

        public bool TesteConnectionFireBird()
        {
            try
            {
                using (FbConnection connection = new FbConnection(GalvoLio.Uteis.Uteis.gConnectionStringFireBirdLorravexGE)) connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                GalvoLio.Uteis.Uteis.MostraErroBanco(ex);
                return false;
            }
        }
    }
}
