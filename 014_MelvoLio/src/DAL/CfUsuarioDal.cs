/*
 * Reads user rows from the Firebird table CF_Usuario, either a single row by SEQUENCIA or that
 * user's rate together with a cost total summed over DR_OPERACAO. Each method opens its own
 * connection and logs any exception through Trace before returning null. So null means failure,
 * while a missing row gives an empty object or an empty list.
 */
using MelvoLio.Entidades;

using FirebirdSql.Data.FirebirdClient;

using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace MelvoLio.DAL
{
    public class CfUsuarioDal
    {
        public CF_Usuario BuscaUsuario(int sequencia)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand(@"SELECT u.SEQUENCIA, u.""Usuario"",u.VALOR from ""CF_Usuario"" u WHERE u.SEQUENCIA = @SEQUENCIA ", connection))
                    {

                        command.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value =  sequencia;

                        connection.Open();
                        CF_Usuario obj = new CF_Usuario();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            // If several rows match, the last one read wins; with no match, the
                            // fields keep their defaults.
                            while (r.Read())
                            {
                                obj.Sequencia = Uteis.RetornaObj<int>(r, "SEQUENCIA");
                                obj.Usuario = Uteis.RetornaObj<string>(r, "Usuario");
                                obj.ValorHora = Uteis.RetornaObj<decimal>(r, "VALOR");
                            }
                        }
                        return obj;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        public List<CF_Usuario> BuscaValorHoraUsuario(int sequencia)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {

                    // Each operation's minutes are multiplied by VALOR divided by 60 and summed
                    // per user. With VALOR 30 and operations of 90 and 30 minutes, 120 times 0.5
                    // gives VALORTOTAL 60. The inner join matches on the user name, so a user with
                    // no operations yields no row and the list comes back empty.
                    using (FbCommand command = new FbCommand(@"SELECT ""CF_Usuario"".SEQUENCIA, ""CF_Usuario"".""Usuario"",""CF_Usuario"".VALOR, SUM(DR_OPERACAO.TEMPOMINUTOS * (CAST(""CF_Usuario"".VALOR as decimal(10, 7)) /60 )) as ""VALORTOTAL"" from DR_OPERACAO inner join  ""CF_Usuario"" on ""CF_Usuario"".""Usuario"" = DR_OPERACAO.USUARIO WHERE ""CF_Usuario"".SEQUENCIA = @SEQUENCIA group by ""CF_Usuario"".sequencia, ""CF_Usuario"".""Usuario"", ""CF_Usuario"".valor", connection))
                    {
                        command.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        connection.Open();

                        List<CF_Usuario> lista = new List<CF_Usuario>();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            // The user name is selected but not copied into the returned objects;
                            // only the key, the hourly value and the total are set.
                            while (r.Read())
                                lista.Add(new CF_Usuario 
                                {
                                    Sequencia = Uteis.RetornaObj<int>(r, "SEQUENCIA"),
                                    ValorHora = Uteis.RetornaObj<decimal>(r, "VALOR"),
                                    ValorTotal = Uteis.RetornaObj<decimal>(r, "VALORTOTAL")
                                });
                        }
                        return lista;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }
    }
}
