/*
 * Reads and writes rows of the GRUPOMATERIAL table as GRUPOMATERIAL entities. Each method opens
 * its own SqlConnection from the connection string held in Uteis, runs one statement and closes
 * the connection in finally. Insert, update and delete turn any caught failure into a message
 * through Uteis and a false result. CarregaGruposMateriais reports its errors and then rethrows.
 * It also supports record-by-record navigation: the caller passes a TipoBusca direction and the
 * grupo_id it currently holds, and gets back one neighbouring or boundary group.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GalvoLio.Uteis;
using Entities;

namespace GalvoLio.DataAccessLayer
{
    using Uteis = GalvoLio.Uteis.Uteis;

    public class GrupoMaterialDAL
    {
        /// <summary>
        /// Only codigo and descricao are written, so grupo_id is left for the table to fill in.
        /// </summary>
        public bool InserirGrupoMaterial(GRUPOMATERIAL _Grupo)
        {            
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand command = new SqlCommand();
            command = new SqlCommand("INSERT INTO GRUPOMATERIAL(codigo, descricao) VALUES(@codigo, @descricao)", connection);
            command.Parameters.Add("@codigo", SqlDbType.VarChar).Value = _Grupo.codigo;
            command.Parameters.Add("@descricao", SqlDbType.VarChar).Value = _Grupo.descricao;            
            
            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                // True means ExecuteNonQuery did not throw; the affected row count is not checked.
                return true;
            }
            catch (Exception ex)
            {
                connection.Close();
                // The error is shown to the user here, so callers only see false and should not
                // report it again.
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        public bool UpdateGrupoMaterial(GRUPOMATERIAL _Grupo)
        {
            //Conecta com banco
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand command = new SqlCommand();
            // The row is chosen by concatenating grupo_id into the text, while codigo and
            // descricao go in as parameters. An id that matches no row still returns true.
            command = new SqlCommand("Update GRUPOMATERIAL set codigo= @codigo, descricao=@descricao where grupo_id = " + _Grupo.grupo_id, connection);
            command.Parameters.Add("@codigo", SqlDbType.VarChar).Value = _Grupo.codigo;
            command.Parameters.Add("@descricao", SqlDbType.VarChar).Value = _Grupo.descricao;

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                connection.Close();
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        public bool DeleteGrupoMaterial(int IdAtual)
        {
            //Conecta com banco            
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand command = new SqlCommand();
            // Deletes by concatenated id; an id with no matching row still returns true.
            command = new SqlCommand("Delete GRUPOMATERIAL  where grupo_id = " + IdAtual, connection);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                connection.Close();
                // Error number 547 gets its own message through MensagemErroBanco; every other SQL
                // error is shown in full by MostraErroBanco.
                if (ex.Number == 547)
                {
                    Uteis.MensagemErroBanco(ex.Number);
                }
                else
                {
                    Uteis.MostraErroBanco(ex);
                }
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns one group chosen by Tipo relative to IdAtual. With ids 3, 7 and 9 and IdAtual 7:
        /// btAnterior gives 3, btProximo gives 9, btPrimeiro gives 7, btPrimeiroCadastro gives 3
        /// and btUltimoCadastro gives 9.
        /// </summary>
        public GRUPOMATERIAL CarregaGruposMateriais(TipoBusca Tipo, int IdAtual)
        {
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);

            string StrBusca = string.Empty;

            try
            {
                connection.Open();

                // A Tipo not listed leaves StrBusca empty, so the query becomes an unordered top 1
                // over the whole table.
                switch (Tipo)
                {
                    case TipoBusca.btPrimeiro:
                        StrBusca = " where grupo_id = " + IdAtual + " order by grupo_id";
                        break;
                    case TipoBusca.btPrimeiroCadastro:
                        StrBusca = " order by grupo_id";
                        break;
                    case TipoBusca.btUltimoCadastro:
                        StrBusca = " order by grupo_id desc";
                        break;
                    case TipoBusca.btAnterior:
                        StrBusca = " where grupo_id < " + IdAtual + " order by grupo_id desc";
                        break;
                    case TipoBusca.btProximo:
                        StrBusca = " where grupo_id > " + IdAtual + " order by grupo_id";
                        break;
                }

                // Combined with top 1, the order by clauses decide which row is picked. For the
                // previous record, descending order takes the nearest lower id rather than the
                // lowest.
                SqlCommand command = new SqlCommand("select top 1 * from GRUPOMATERIAL " + StrBusca, connection);
                GRUPOMATERIAL _Grupo = new GRUPOMATERIAL();
                using (IDataReader reader = command.ExecuteReader())
                {
                    // Top 1 limits this loop to at most one pass. When no row matches, such as
                    // moving past the last record, the fresh GRUPOMATERIAL is returned with none
                    // of its fields read.
                    while (reader.Read())
                    {
                        // Null columns are mapped to 0 or an empty string rather than left unset.
                        _Grupo.grupo_id = (reader.IsDBNull(reader.GetOrdinal("grupo_id")) ? 0 : reader.GetInt32(reader.GetOrdinal("grupo_id")));
                        _Grupo.codigo = (reader.IsDBNull(reader.GetOrdinal("codigo")) ? string.Empty : reader.GetString(reader.GetOrdinal("codigo")));
                        _Grupo.descricao = (reader.IsDBNull(reader.GetOrdinal("descricao")) ? string.Empty : reader.GetString(reader.GetOrdinal("descricao")));
                    }
                }
                return _Grupo;
            }
            catch (Exception ex)
            {
                connection.Close();
                Uteis.MostraErroBanco(ex);
                // Unlike the bool methods, loading rethrows after showing the error, so callers
                // must handle the exception too.
                throw;
            }
            finally
            {
                connection.Close();
            }
        }

    }
}
