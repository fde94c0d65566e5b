/*
 * Reads and writes request material lines and their delivery history in the GalvoLio SQL Server
 * database, and looks up material, group and status values for them. The insert, update and delete
 * methods each build a command, open a fresh connection, run it and report success as true or
 * false, showing any database error through Uteis.MostraErroBanco. Queries that return a table or
 * a single value only build SQL text and hand it to a shared ModeloDAL, so the connection created
 * in those methods is never opened. CarregaDetalhesRequisicao moves through lines one record at a
 * time by detalhe_id, and VerificaHistoricoDetalhe totals the quantities already delivered for one
 * line.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using Entities;
using GalvoLio.Uteis;

namespace GalvoLio.DataAccessLayer
{
    using Uteis = GalvoLio.Uteis.Uteis;

    /// <summary>
    /// Data access for request material lines (DETALHE_REQUISICAO) and their delivery history
    /// (DETALHE_HISTORICO) in the GalvoLio SQL Server database. Each method opens and closes its
    /// own connection.
    /// </summary>
    public class DetalheRequisicaoDAL
    {
        /// <summary>
        /// Shared helper that runs the SQL text passed by BuscaDetalhesRequisicao,
        /// AtendimentoDetalhesRequisicao, the name lookups, VerificaHistoricoDetalhe,
        /// VerificaStatusDetalhes and BuscaGrupoMaterial.
        /// </summary>
        private ModeloDAL _ModeloDAL = new ModeloDAL();

        public bool InserirDetalheRequisicao(DETALHE_REQUISICAO _DetalheReq)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();
            // detalhe_id is not in the column list, so whatever key the entity carries is not
            // written by this insert; the other five values are bound as typed parameters.
            cmd = new SqlCommand("INSERT INTO DETALHE_REQUISICAO(requisicao_id ,material_id,quantidade,status ,dt_inclusao) VALUES(" +
                "@requisicao_id ,@material_id,@quantidade,@status ,@dt_inclusao" +
                ")", cn);


            cmd.Parameters.Add("@requisicao_id", System.Data.SqlDbType.Int).Value = _DetalheReq.requisicao_id;
            cmd.Parameters.Add("@material_id", System.Data.SqlDbType.Int).Value = _DetalheReq.material_id;
            cmd.Parameters.Add("@quantidade", System.Data.SqlDbType.Decimal).Value = _DetalheReq.quantidade;
            cmd.Parameters.Add("@status", System.Data.SqlDbType.Int).Value = _DetalheReq.status;
            cmd.Parameters.Add("@dt_inclusao", System.Data.SqlDbType.DateTime).Value = _DetalheReq.dt_inclusao;

            try
            {
                cn.Open();                                       //Abre conexao   
                cmd.ExecuteNonQuery();                           //Executa a query
                // The finally block still runs after this return, so the connection is closed on
                // success as well.
                return true;
            }
            catch (Exception er)
            {
                // Every exception, including a failed Open, is shown to the user and turned into
                // false, so the caller gets no exception and must check the result.
                cn.Close();
                Uteis.MostraErroBanco(er);
                return false;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        public bool UpdateDetalheRequisicao(DETALHE_REQUISICAO _DetalheReq)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();
            // All five data columns are overwritten, so the entity must carry the full current
            // row, not only the changed fields. If no row has that detalhe_id, zero rows are
            // affected and the method still returns true.
            cmd = new SqlCommand("Update DETALHE_REQUISICAO set requisicao_id=@requisicao_id ,material_id=@material_id,quantidade=@quantidade,status=@status ,dt_inclusao=@dt_inclusao where detalhe_id = " + _DetalheReq.detalhe_id + "", cn);


            cmd.Parameters.Add("@requisicao_id", System.Data.SqlDbType.Int).Value = _DetalheReq.requisicao_id;
            cmd.Parameters.Add("@material_id", System.Data.SqlDbType.Int).Value = _DetalheReq.material_id;
            cmd.Parameters.Add("@quantidade", System.Data.SqlDbType.Decimal).Value = _DetalheReq.quantidade;
            cmd.Parameters.Add("@status", System.Data.SqlDbType.Int).Value = _DetalheReq.status;
            cmd.Parameters.Add("@dt_inclusao", System.Data.SqlDbType.DateTime).Value = _DetalheReq.dt_inclusao;

            try
            {
                cn.Open();                                       //Abre conexao   
                cmd.ExecuteNonQuery();                           //Executa a query
                return true;
            }
            catch (Exception er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                return false;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        public bool DeleteDetalheRequisicao(int IdAtual)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // Deleting an id that does not exist affects zero rows and still returns true.
            cmd = new SqlCommand("Delete DETALHE_REQUISICAO where detalhe_id = " + IdAtual + "", cn);

            try
            {
                cn.Open();                                       //Abre conexao   
                cmd.ExecuteNonQuery();                           //Executa a query
                return true;
            }
            catch (SqlException er)
            {
                cn.Close();
                // SQL Server error 547 is a constraint conflict, as when other rows still
                // reference this line; it gets a fixed message chosen by number instead of the raw
                // error. Only SqlException is caught, so any other exception reaches the caller
                // after finally closes the connection.
                if (er.Number == 547)
                    Uteis.MensagemErroBanco(er.Number);
                else
                    Uteis.MostraErroBanco(er);
                return false;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        /// <summary>
        /// Returns one line picked by Tipo relative to IdAtual using top 1 and an ordering:
        /// CONSULTA the exact id, INICIO the lowest id, FIM the highest, ANTERIOR the largest id
        /// below IdAtual, PROXIMO the smallest id above it. Example: with ids 3, 7 and 12 and
        /// IdAtual 7, ANTERIOR gives 3 and PROXIMO gives 12; IdAtual is not used for INICIO and
        /// FIM.
        /// </summary>
        public Entities.DETALHE_REQUISICAO CarregaDetalhesRequisicao(TipoBusca Tipo, int IdAtual)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            string sqlwhere = string.Empty;

            try
            {
                cn.Open();

                if (Tipo == TipoBusca.CONSULTA)
                {
                    sqlwhere = " where detalhe_id = " + IdAtual + " order by detalhe_id";
                }

                // The tests are separate ifs, but each checks a different value, so at most one
                // sets sqlwhere; for any other Tipo it stays empty and top 1 returns a row with no
                // ordering applied.
                if (Tipo == TipoBusca.INICIO)
                {
                    sqlwhere = " order by detalhe_id";
                }

                if (Tipo == TipoBusca.FIM)
                {
                    sqlwhere = " order by detalhe_id desc";
                }

                if (Tipo == TipoBusca.ANTERIOR)
                {
                    sqlwhere = " where detalhe_id < " + IdAtual + " order by detalhe_id desc";
                }

                if (Tipo == TipoBusca.PROXIMO)
                {
                    sqlwhere = " where detalhe_id > " + IdAtual + " order by detalhe_id";
                }

                SqlCommand cmd = new SqlCommand("select top 1 * from DETALHE_REQUISICAO " + sqlwhere + "", cn);
                // When nothing matches, for example PROXIMO from the highest id, the loop never
                // runs and this new instance is returned as created, so callers detect not found
                // from its field values, not from null.
                Entities.DETALHE_REQUISICAO obj = new Entities.DETALHE_REQUISICAO();
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    // With top 1 this body runs at most once.
                    while (dr.Read())
                    {
                        // NULL numeric columns become 0 rather than failing the read.
                        obj.detalhe_id = dr.IsDBNull(dr.GetOrdinal("detalhe_id")) ? 0 : dr.GetInt32(dr.GetOrdinal("detalhe_id"));
                        obj.requisicao_id = dr.IsDBNull(dr.GetOrdinal("requisicao_id")) ? 0 : dr.GetInt32(dr.GetOrdinal("requisicao_id"));
                        obj.material_id = dr.IsDBNull(dr.GetOrdinal("material_id")) ? 0 : dr.GetInt32(dr.GetOrdinal("material_id"));
                        obj.quantidade = dr.IsDBNull(dr.GetOrdinal("quantidade")) ? 0 : dr.GetDecimal(dr.GetOrdinal("quantidade"));
                        obj.status = dr.IsDBNull(dr.GetOrdinal("status")) ? 0 : dr.GetInt32(dr.GetOrdinal("status"));
                        // dt_inclusao has no NULL check, so a NULL date makes GetDateTime throw
                        // and the error goes to the catch below.
                        obj.dt_inclusao = dr.GetDateTime(dr.GetOrdinal("dt_inclusao"));

                    }
                }

                return obj;

            }
            catch (Exception er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                // Unlike the write methods, a read failure is shown and then rethrown, so the
                // caller still receives the exception.
                throw;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        public System.Data.DataTable BuscaDetalhesRequisicao(int _idRequisicao)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // Both joins are inner, so a line whose status or material has no match in
            // STATUS_DETALHE or MATERIAIS is left out. The aliases become the DataTable column
            // names, and rows are sorted by material description.
            cmd = new SqlCommand("select dr.detalhe_id, m.material_id, m.descricao as Material, dr.quantidade as Quantidade, sr.status_id,sr.descricao as Status, dr.dt_inclusao as Inclusão from DETALHE_REQUISICAO dr inner join STATUS_DETALHE sr on sr.status_id = dr.status inner join MATERIAIS m ON m.material_id = dr.material_id where dr.requisicao_id = " + _idRequisicao + " order by m.descricao", cn);

            return _ModeloDAL.getResult(cmd.CommandText);
        }

        public System.Data.DataTable AtendimentoDetalhesRequisicao(int _idDetalhe)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // Same columns and joins as BuscaDetalhesRequisicao, but filtered by one detalhe_id
            // instead of by request.
            cmd = new SqlCommand("select dr.detalhe_id, m.material_id, m.descricao as Material, dr.quantidade as Quantidade, sr.status_id,sr.descricao as Status, dr.dt_inclusao as Inclusão from DETALHE_REQUISICAO dr inner join STATUS_DETALHE sr on sr.status_id = dr.status inner join MATERIAIS m ON m.material_id = dr.material_id where dr.detalhe_id = " + _idDetalhe + " order by m.descricao", cn);

            return _ModeloDAL.getResult(cmd.CommandText);
        }

        public string BuscaNomeStatusDetalhe(int _idStatus)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // Only the SQL text is used; getResultEscalarString runs it and supplies the
            // description for this status id.
            cmd = new SqlCommand("select descricao as Status from STATUS_DETALHE where status_id = " + _idStatus + "", cn);

            return _ModeloDAL.getResultEscalarString(cmd.CommandText);
        }

        public string BuscaNomeMaterial(int _idMaterial)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // Same pattern as the status lookup, returning the description of one material.
            cmd = new SqlCommand("select descricao as Material from MATERIAIS where material_id = " + _idMaterial + "", cn);

            return _ModeloDAL.getResultEscalarString(cmd.CommandText);
        }

        public bool UpdateStatusDetalheRequisicao(int Status, int _idAtual)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // Changes only the status column and leaves quantity and dates as they are; if no row
            // has that id, zero rows are affected and the result is still true.
            cmd = new SqlCommand("Update DETALHE_REQUISICAO set status= " + Status + " where detalhe_id = " + _idAtual + "", cn);
            try
            {
                cn.Open();                                       //Abre conexao   
                cmd.ExecuteNonQuery();                           //Executa a query
                return true;
            }
            catch (Exception er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                return false;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        public bool InserirHistoricoDetalheRequisicao(DETALHE_HISTORICO _DetalheReq)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();
            // Adds one delivery record for a request line; the history key is not in the column
            // list.
            cmd = new SqlCommand("INSERT INTO DETALHE_HISTORICO(detalhe_id,quantidade,dt_inclusao) VALUES(" +
                "@detalhe_id,@quantidade,@dt_inclusao" +
                ")", cn);

            cmd.Parameters.Add("@detalhe_id", System.Data.SqlDbType.Int).Value = _DetalheReq.detalhe_id;
            cmd.Parameters.Add("@quantidade", System.Data.SqlDbType.Decimal).Value = _DetalheReq.quantidade;
            cmd.Parameters.Add("@dt_inclusao", System.Data.SqlDbType.DateTime).Value = _DetalheReq.dt_inclusao;

            try
            {
                cn.Open();                                       //Abre conexao   
                cmd.ExecuteNonQuery();                           //Executa a query
                return true;
            }
            catch (Exception er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                return false;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        public bool UpdateHistoricoDetalheRequisicao(DETALHE_HISTORICO _DetalheReq)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();
            cmd = new SqlCommand("Update DETALHE_HISTORICO set detalhe_id=@detalhe_id," +
                                 "quantidade=@quantidade,dt_inclusao=@dt_inclusao where detalhe_id = " + _DetalheReq.detalhe_id + "", cn);


            cmd.Parameters.Add("@historico_id", System.Data.SqlDbType.Int).Value = _DetalheReq.historico_id;
            cmd.Parameters.Add("@detalhe_id", System.Data.SqlDbType.Int).Value = _DetalheReq.detalhe_id;
            cmd.Parameters.Add("@quantidade", System.Data.SqlDbType.Decimal).Value = _DetalheReq.quantidade;
            cmd.Parameters.Add("@dt_inclusao", System.Data.SqlDbType.DateTime).Value = _DetalheReq.dt_inclusao;        

            try
            {
                cn.Open();                                       //Abre conexao   
                cmd.ExecuteNonQuery();                           //Executa a query
                return true;
            }
            catch (Exception er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                return false;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        public bool DeleteHistoricoDetalheRequisicao(int IdAtual)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // Rows are removed by historico_id, one history entry at a time; error 547 is handled
            // as in DeleteDetalheRequisicao.
            cmd = new SqlCommand("Delete DETALHE_HISTORICO where historico_id = " + IdAtual + "", cn);

            try
            {
                cn.Open();                                       //Abre conexao   
                cmd.ExecuteNonQuery();                           //Executa a query
                return true;
            }
            catch (SqlException er)
            {
                cn.Close();
                if (er.Number == 547)
                    Uteis.MensagemErroBanco(er.Number);
                else
                    Uteis.MostraErroBanco(er);
                return false;
            }
            finally
            {
                cn.Close();                                      //Fecha a conexao
            }
        }

        public System.Data.DataTable BuscaHistoricoDetalhesRequisicao(int _idDetalhe)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // The inner join keeps only history rows whose request line still exists, and the
            // quoted aliases give column names that contain spaces.
            cmd = new SqlCommand("SELECT dh.historico_id,dh.quantidade as 'Quantidade Atendida', dh.dt_inclusao as 'Data' FROM DETALHE_HISTORICO dh inner join DETALHE_REQUISICAO dr on dr.detalhe_id = dh.detalhe_id where dh.detalhe_id = " + _idDetalhe + "", cn);

            return _ModeloDAL.getResult(cmd.CommandText);
        }

        public decimal VerificaHistoricoDetalhe(int _idDetalhe)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // SUM over zero rows gives NULL, and COALESCE turns that into 0, so a line with no
            // deliveries yields 0. Example: deliveries of 2.5 and 4 give 6.5.
            cmd = new SqlCommand("select COALESCE(sum(dh.quantidade),0) as Quantidade from DETALHE_HISTORICO dh where dh.detalhe_id = " + _idDetalhe + "", cn);

            return Convert.ToDecimal(_ModeloDAL.getResultEscalarFloat(cmd.CommandText));
        }

        public System.Data.DataTable VerificaStatusDetalhes(int _idRequisicao)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("select (select count(*) from STATUS_DETALHE where status_id = 1) as 'Concluido', (select count(*) from STATUS_DETALHE where status_id = 2) as 'Parcialmente atendimento' from DETALHE_REQUISICAO dr inner join STATUS_DETALHE sr on sr.status_id = dr.status where dr.requisicao_id = " + _idRequisicao + "", cn); 

            return _ModeloDAL.getResult(cmd.CommandText);
        }

        public int BuscaGrupoMaterial(int _idMaterial)
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            // One material's grupo_id, read as an int through getResultEscalar.
            cmd = new SqlCommand("select grupo_id from MATERIAIS where material_id = " + _idMaterial + "", cn);

            return _ModeloDAL.getResultEscalar(cmd.CommandText);
        }


    }
}
