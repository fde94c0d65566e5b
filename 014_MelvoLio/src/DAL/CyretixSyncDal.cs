/*
 * Reads and updates the ASMSYNC queue of pending sync entries in Firebird, loads the serial and
 * token stored in SK_ID, and fetches the BUSCA value of an address, phone, other-contact or site
 * row by its key. Each method opens its own connection per call and handles failures in its own
 * way. The queue and token readers log through Trace and return null, and the status update logs
 * and returns 0. The BUSCA lookups return an empty string without logging.
 */
using FirebirdSql.Data.FirebirdClient;

using MelvoLio.Entidades;

using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;

namespace MelvoLio.DAL
{
    public class CyretixSyncDal
    {
        public List<CyretixSYNC> ListaEnvios()
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    // Status 2 and status 4 are both picked up, so an entry marked 4 after a
                    // timeout is read again on the next pass. Ordering by SEQUENCIA hands the
                    // entries over in ascending key order.
                    using (FbCommand command = new FbCommand("SELECT SEQUENCIA, SEQUENCIA_NAVIS, ACAO, ENTIDADE, ADICIONAL FROM ASMSYNC WHERE STATUS IN (2, 4) ORDER BY SEQUENCIA", connection))
                    {
                        List<CyretixSYNC> registros = new List<CyretixSYNC>();
                        connection.Open();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                                registros.Add(new CyretixSYNC()
                                {
                                    Sequencia = Uteis.RetornaObj<int>(r, "SEQUENCIA"),
                                    SequenciaLorravex = Uteis.RetornaObj<int>(r, "SEQUENCIA_NAVIS"),
                                    Acao = Uteis.RetornaObj<string>(r, "ACAO"),
                                    Entidade = Uteis.RetornaObj<string>(r, "ENTIDADE"),
                                    Adicional = Uteis.RetornaObj<string>(r, "ADICIONAL")
                                });
                        }

                        // An empty queue gives an empty list, while null is kept for a failed
                        // read, so the two cases differ for callers.
                        return registros;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Writes the status and event text for one queue entry. It returns 1 once the statement
        /// runs, whether or not a row matched, or 0 after a logged exception.
        /// </summary>
        public int UpdateListaEnvios(int sequencia, int status, string descricao)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand(string.Empty, connection))
                    {
                        // Status 3 stamps DHINICIO with the current time; any other status stamps
                        // DHTERMINO instead, and the other column is left untouched.
                        if(status == 3)
                        {
                            command.CommandText = "UPDATE ASMSYNC SET STATUS=@STATUS, DESCR_EVENTO=@DESCR_EVENTO, DHINICIO=@DHINICIO  where SEQUENCIA = @SEQUENCIA";
                            command.Parameters.Add("@DHINICIO", FbDbType.Date).Value = DateTime.Now;
                        }
                        else
                        {
                            command.CommandText = "UPDATE ASMSYNC SET STATUS=@STATUS, DESCR_EVENTO=@DESCR_EVENTO, DHTERMINO=@DHTERMINO  where SEQUENCIA = @SEQUENCIA";
                            command.Parameters.Add("@DHTERMINO", FbDbType.Date).Value = DateTime.Now;
                        }

                        command.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        command.Parameters.Add("@STATUS", FbDbType.Integer).Value = status;
                        command.Parameters.Add("@DESCR_EVENTO", FbDbType.VarChar).Value = descricao;
                        connection.Open();

                        command.ExecuteNonQuery();
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Returns an empty SK_ID when the table has no rows, the values of the last row read when
        /// it has several, and null on a database error.
        /// </summary>
        public SK_ID BuscaToken()
        {
            SK_ID retorno = new SK_ID();

            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    // SEQUENCIA is selected but not copied into the result.
                    using (FbCommand command = new FbCommand("SELECT SEQUENCIA, S, TT FROM SK_ID", connection))
                    {
                        connection.Open();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                retorno.Serial = Uteis.RetornaObj<int>(r, "S");
                                retorno.Token = Uteis.RetornaObj<string>(r, "TT");
                            }
                        }

                        return retorno;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the BUSCA text of the ENDERECOS row with this key, or an empty string when the
        /// column is null or the query fails.
        /// </summary>
        public string BuscarPessoaPorEndereco(int seqNavis)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("select busca from enderecos where sequencia=@sequencia", connection))
                    {
                        connection.Open();
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = seqNavis;
                        // When no row matches, ExecuteScalar gives null rather than DBNull, so the
                        // ToString call throws and the catch also returns an empty string. The
                        // query runs a second time to fetch the value that is returned.
                        return command.ExecuteScalar() != DBNull.Value ? command.ExecuteScalar().ToString() : string.Empty;
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same lookup against TELEFONES; the parameter is added after opening the connection,
        /// which works because it is bound only when the command executes.
        /// </summary>
        public string BuscarPessoaPorTelefone(int seqNavis)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("select busca from telefones where sequencia = @sequencia", connection))
                    {
                        connection.Open();
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = seqNavis;
                        return command.ExecuteScalar() != DBNull.Value ? command.ExecuteScalar().ToString() : string.Empty;
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same lookup against OUTROSCONTATOS, with the same empty-string result for a null column,
        /// a missing row or an error.
        /// </summary>
        public string BuscarPessoaPorOutroContato(int seqNavis)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("select busca from outroscontatos where sequencia=@sequencia", connection))
                    {
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = seqNavis;
                        connection.Open();
                        return command.ExecuteScalar() != DBNull.Value ? command.ExecuteScalar().ToString() : string.Empty;
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same lookup against SITES; here any error, including a failed connection, returns the
        /// same empty string as an empty BUSCA value.
        /// </summary>
        public string BuscarPessoaPorSite(int seqNavis)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("select busca from sites where sequencia=@sequencia", connection))
                    {
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = seqNavis;
                        connection.Open();
                        return command.ExecuteScalar() != DBNull.Value ? command.ExecuteScalar().ToString() : string.Empty;
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
