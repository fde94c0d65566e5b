/*
 * Stores and loads report views and report definitions in a Firebird database, and runs report
 * SQL. Every method opens its own connection from Uteis.ConnectionString and closes it in a
 * finally or using block, so no connection is shared between calls. Views live in RLEXT_VISOES,
 * keyed by SEQUENCIA and grouped by SEQRELATORIO, with PADRAO 'S' or 'N' marking the default view.
 * Definitions come from RLEXT_RELATORIOS and their columns from RLEXT_CAMPOS. Errors go to
 * Uteis.MensagemErroBanco; after that, some methods rethrow, some return false, and the loaders
 * return whatever their table holds.
 */
using System;
using System.Data.Odbc;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using DaldeLix;

namespace SeltaVo.BD
{
    public class ModeloDAL
    {
        //Testa conexão
        public bool ConectionTestBD()
        {
            // Any exception during Open, not only an FbException, becomes false. The finally block
            // calls Close after a successful open and after a failed one.
            FbConnection conn = new FbConnection(Uteis.ConnectionString);
            try
            {
                conn.Open();

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool InserirVisaoRelatorio(int seqRel, string xml, string padrao, string descricao)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            FbCommand cmd = new FbCommand(@"INSERT INTO RLEXT_VISOES (SEQRELATORIO, XML, PADRAO, DESCRICAO) VALUES(@SEQRELATORIO, @XML, @PADRAO, @DESCRICAO)", conn);

            cmd.Parameters.Add("@SEQRELATORIO", FbDbType.Integer).Value = seqRel;
            cmd.Parameters.Add("@PADRAO", FbDbType.VarChar).Value = padrao;
            cmd.Parameters.Add("@DESCRICAO", FbDbType.VarChar).Value = descricao;

            // The XML string is stored as one byte per character. Convert.ToByte accepts only
            // characters 0 to 255: 'é' (233) becomes byte 233, while '€' (8364) throws
            // OverflowException. That happens before the try block, so the error does not reach
            // MensagemErroBanco and nothing is inserted.
            byte[] toBin = new byte[xml.Length];
            for (int x = 0; x < xml.Length; x++)
            {
                toBin[x] = Convert.ToByte(xml[x]);
            }

            cmd.Parameters.Add("@XML", FbDbType.Binary).Value = toBin;


            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                Uteis.MensagemErroBanco(err);
                // Failures are reported and rethrown, so this method either returns true or
                // throws; it never returns false.
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool UpdateVisoes(int sequencia, string descricao, string padrao)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            // sequencia is written into the SQL text, while the two strings are passed as
            // parameters. The row count is not checked, so an unknown sequencia still returns
            // true.
            FbCommand cmd = new FbCommand(@"UPDATE RLEXT_VISOES SET PADRAO = @PADRAO, DESCRICAO = @DESCRICAO WHERE SEQUENCIA =  " + sequencia + "", conn);
            cmd.Parameters.Add("@PADRAO", FbDbType.VarChar).Value = padrao;
            cmd.Parameters.Add("@DESCRICAO", FbDbType.VarChar).Value = descricao;

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                Uteis.MensagemErroBanco(err);
                // Unlike the insert and the delete, this update reports the failure and returns
                // false instead of throwing.
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool UpdateVisoesNaoPadrao(int seqRel)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            // Clears the default flag on every view of the report. An insert or update that then
            // writes 'S' leaves that view as the only row CarregaVisaoPadraoUsuario returns.
            FbCommand cmd = new FbCommand(@"UPDATE RLEXT_VISOES SET PADRAO = 'N' WHERE SEQRELATORIO =  " + seqRel + "", conn);

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                Uteis.MensagemErroBanco(err);
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool ExcluirVisao(int seq)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            FbCommand cmd = new FbCommand(@"DELETE FROM RLEXT_VISOES WHERE SEQUENCIA = " + seq + "", conn);

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                Uteis.MensagemErroBanco(err);
                // Delete errors are rethrown after being reported, so callers must handle them.
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        //Carrega tabela de Empresa
        public DataTable CarregaEmpresa(string seqEmpresa)
        {
            DataTable dtEmpresa = new DataTable();
            try
            {
                using (var conn = new FbConnection(Uteis.ConnectionString))
                {
                    // The company code is bound as a VarChar parameter. Only FbException is
                    // caught, and in that case the table comes back empty or partly filled.
                    string query = @"select * from ""CF_Empresa"" where ""CF_Empresa"".""Empresa"" = @empresa";

                    using (var cmd = new FbCommand(query, conn))
                    {
                        cmd.Parameters.Add("@empresa", FbDbType.VarChar).Value = seqEmpresa;

                        conn.Open();

                        FbDataAdapter da = new FbDataAdapter(cmd);
                        da.Fill(dtEmpresa);

                        return dtEmpresa;
                    }
                }
            }
            catch (FbException err)
            {
                Uteis.MensagemErroBanco(err);
                return dtEmpresa;
            }
        }

        public DataTable CarregaVisaoUsuario(int seqRel)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            // The CASE turns PADRAO 'N' into 0 and 'S' into 1 in the PADRAO1 column; any other
            // value, including NULL, gives NULL. seqRel is placed into the SQL text.
            FbCommand cmd = new FbCommand(@"SELECT SEQUENCIA, SEQRELATORIO, XML, CASE WHEN PADRAO = 'N' THEN 0 WHEN PADRAO = 'S' THEN 1 END AS PADRAO1, DESCRICAO FROM RLEXT_VISOES WHERE SEQRELATORIO = " + seqRel + " ORDER BY SEQUENCIA", conn);

            DataTable dtTable = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter adapter = new FbDataAdapter(cmd);
                adapter.Fill(dtTable);

                return dtTable;
            }
            catch (FbException err)
            {
                Uteis.MensagemErroBanco(err);
                // On an FbException the caller gets the same table instead of an exception. The
                // caller therefore sees an empty table both when no rows match and when the read
                // fails.
                return dtTable;
            }
            finally
            {
                conn.Close();
            }
        }

        public DataTable CarregaVisaoPadraoUsuario(int seqRel)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            // Returns only the XML column of views marked 'S'. Zero rows means the report has no
            // default view, and more than one row comes back if several views are marked.
            FbCommand cmd = new FbCommand(@"SELECT XML FROM RLEXT_VISOES WHERE SEQRELATORIO = " + seqRel + " AND PADRAO = 'S'", conn);

            DataTable dtTable = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter adapter = new FbDataAdapter(cmd);
                adapter.Fill(dtTable);

                return dtTable;
            }
            catch (FbException err)
            {
                Uteis.MensagemErroBanco(err);
                return dtTable;
            }
            finally
            {
                conn.Close();
            }
        }

        public DataTable BuscaQueryModelo(string sequencia)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            FbCommand cmd = new FbCommand("SELECT SEQUENCIA, SEQUSUARIO, SQL, NOMEFORM, TITULORELATORIO, FILTROS, NOMERELATORIO FROM RLEXT_RELATORIOS WHERE SEQUENCIA = @SEQUENCIA", conn);
            // The key is bound as a VarChar parameter. The returned row carries the stored SQL,
            // the filter text and the form and report names.
            cmd.Parameters.Add("@SEQUENCIA", FbDbType.VarChar).Value = sequencia;

            DataTable dtTable = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter adapter = new FbDataAdapter(cmd);
                adapter.Fill(dtTable);

                return dtTable;
            }
            catch (FbException err)
            {
                Uteis.MensagemErroBanco(err);
                return dtTable;
            }
            finally
            {
                conn.Close();
            }
        }

        public DataTable BuscaColunasMontagemGridModelo(int serRel)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            // Columns come back in display order (SEQUENCIAEXIBICAO) with their EXIBIR flag, ready
            // for building the grid.
            FbCommand cmd = new FbCommand(@"SELECT SEQUENCIA, SEQRELATORIO, NOMECAMPO, TIPOCAMPO, CAPTIONCAMPO, EXIBIR, SEQUENCIAEXIBICAO FROM RLEXT_CAMPOS WHERE SEQRELATORIO = " + serRel + " ORDER BY SEQUENCIAEXIBICAO", conn);

            DataTable dtTable = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter adapter = new FbDataAdapter(cmd);
                adapter.Fill(dtTable);

                return dtTable;
            }
            catch (FbException err)
            {
                Uteis.MensagemErroBanco(err);
                return dtTable;
            }
            finally
            {
                conn.Close();
            }
        }

        public DataTable BuscaDadosGridModelo(string querySql)
        {
            FbConnection conn = new FbConnection(Uteis.ConnectionString);

            // querySql runs exactly as given, so the result's columns and rows depend entirely on
            // the caller's text. An FbException yields an empty table.
            FbCommand cmd = new FbCommand(querySql, conn);

            DataTable dtTable = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter adapter = new FbDataAdapter(cmd);
                adapter.Fill(dtTable);

                return dtTable;
            }
            catch (FbException err)
            {
                Uteis.MensagemErroBanco(err);
                return dtTable;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
