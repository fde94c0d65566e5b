/*
 * Writes and checks time records in the Firebird database. InsertApontamento adds a DR_LOG entry
 * and InsertApropriacao a DR_OPERACAO entry for one OperacaoDownload and user. Both report through
 * Uteis.NgesSyncRetorno: code 2 with "ATUALIZADO " on success and code 1 with the exception
 * message on failure, tagged with operacao.id and "NGES_Operacao". BuscaProjeto, ValidaFase and
 * ValidaApontamentoDia are read-only lookups that trace errors and fall back to an empty list or
 * 0. Both inserts stamp ORIGEM 'W', and ValidaApontamentoDia counts only DR_LOG rows whose ORIGEM
 * is not 'W', so entries written here are left out of that count.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using MelvoLio.Entidades;

namespace MelvoLio.DAL
{
    public class OperacaoDal
    {
        /// <summary>
        /// Opens its own connection and runs a single INSERT. tempoMinutos and tempoSegundos are
        /// stored exactly as passed in; they are not worked out from the start and end times.
        /// </summary>
        public NGES_SYNC InsertApontamento(OperacaoDownload operacao, CF_Usuario usuario, int tempoMinutos, int tempoSegundos)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    // The column list runs straight into VALUES with no space, which still parses
                    // because the parentheses separate the tokens; when adding columns, keep the
                    // trailing ", " on each piece so the names stay apart.
                    using (FbCommand cmd = new FbCommand("INSERT INTO DR_LOG " +
                                                            "(USUARIO, " +
                                                            "HORAENTRADA, " +
                                                            "HORASAIDA, " +
                                                            "IP, CONECTADO, " +
                                                            "TEMPOMINUTOS, " +
                                                            "TEMPOSEGUNDOS, " +
                                                            "ORIGEM, " +
                                                            "BANCOATIVO)" +
                                                            "VALUES" +
                                                            "(@USUARIO, " +
                                                            "@HORAENTRADA, " +
                                                            "@HORASAIDA, " +
                                                            "@IP, " +
                                                            "@CONECTADO, " +
                                                            "@TEMPOMINUTOS, " +
                                                            "@TEMPOSEGUNDOS, " +
                                                            "@ORIGEM, " +
                                                            "@BANCOATIVO)", con))
                    {

                        cmd.Parameters.Add("@USUARIO", FbDbType.VarChar).Value = usuario.Usuario;
                        // The start and end times are bound as VarChar, so whatever text the
                        // operation carries is stored; ValidaApontamentoDia later compares these
                        // DR_LOG columns against VARCHAR bounds.
                        cmd.Parameters.Add("@HORAENTRADA", FbDbType.VarChar).Value = operacao.hora_inicio;
                        cmd.Parameters.Add("@HORASAIDA", FbDbType.VarChar).Value = operacao.hora_temino;
                        // IP and BANCOATIVO always receive the same fixed literal, and CONECTADO
                        // is always 'N'; none of these values come from the caller.
                        cmd.Parameters.Add("@IP", FbDbType.VarChar).Value = "CYRETIX";
                        cmd.Parameters.Add("@CONECTADO", FbDbType.VarChar).Value = "N";
                        cmd.Parameters.Add("@TEMPOMINUTOS", FbDbType.Integer).Value = tempoMinutos;
                        cmd.Parameters.Add("@TEMPOSEGUNDOS", FbDbType.Integer).Value = tempoSegundos;
                        // 'W' marks rows written by this class; ValidaApontamentoDia filters on
                        // ORIGEM != 'W', so it does not count them.
                        cmd.Parameters.Add("@ORIGEM", FbDbType.VarChar).Value = "W";
                        cmd.Parameters.Add("@BANCOATIVO", FbDbType.VarChar).Value = "CYRETIX";

                        con.Open();

                        cmd.ExecuteNonQuery();
                        // Code 2 means the row was inserted. The operation id lets the caller
                        // match this result back to the record it sent.
                        return Uteis.NgesSyncRetorno(2, "ATUALIZADO ", operacao.id, "NGES_Operacao");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure raised inside the try, including a failed connection or INSERT,
                // becomes a code-1 result carrying ex.Message instead of an exception.
                return Uteis.NgesSyncRetorno(1, ex.Message, operacao.id, "NGES_Operacao");
            }
        }

        /// <summary>
        /// Records time spent on a project phase in DR_OPERACAO. The user supplies the login name,
        /// hourly rate and profession. clinteId may be null and is bound as it is to CLIENTE. The
        /// same operacao.usuario_navis_seq fills both SEQUSUARIO and SEQUSUARIOEXECUTOU. The ROTULO
        /// label and ORIGEM 'W' are fixed.
        /// </summary>
        public NGES_SYNC InsertApropriacao(OperacaoDownload operacao, CF_Usuario usuario, int tempoMinutos, int tempoSegundos, Int32? clinteId, string tipoAprop, string motivo)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand cmd = new FbCommand("INSERT INTO DR_OPERACAO (ROTULO, " +
                                                            "HORAINICIO, " +
                                                            "HORAFINAL, " +
                                                            "TEMPOMINUTOS, " +
                                                            "TEMPOSEGUNDOS, " +
                                                            "USUARIO, " +
                                                            "CLIENTE, " +
                                                            "TIPOAPROP, " +
                                                            "PROJETO, " +
                                                            "FASE, " +
                                                            "ORIGEM, " +
                                                            "VALORHORA, " +
                                                            "VALORTOTAL, " +
                                                            "USUARIOPROFISSAO," +
                                                            "SEQUSUARIO, " +
                                                            "SEQUSUARIOEXECUTOU, " +
                                                            "MOTIVO)" +
                                                            "VALUES" +
                                                            "(@ROTULO, " +
                                                            "@HORAINICIO, " +
                                                            "@HORAFINAL, " +
                                                            "@TEMPOMINUTOS, " +
                                                            "@TEMPOSEGUNDOS, " +
                                                            "@USUARIO, " +
                                                            "@CLIENTE, " +
                                                            "@TIPOAPROP, " +
                                                            "@PROJETO, " +
                                                            "@FASE, " +
                                                            "@ORIGEM, " +
                                                            "@VALORHORA, " +
                                                            "@VALORTOTAL, " +
                                                            "@USUARIOPROFISSAO," +
                                                            "@SEQUSUARIO, " +
                                                            "@SEQUSUARIOEXECUTOU, " +
                                                            "@MOTIVO)", con))
                    {
                        cmd.Parameters.Add("@ROTULO", FbDbType.VarChar).Value = "APROPRIAÇÃO MANUAL(CYRETIX)";
                        // Here the times are bound as TimeStamp, whereas InsertApontamento sends
                        // the same fields as VarChar.
                        cmd.Parameters.Add("@HORAINICIO", FbDbType.TimeStamp).Value = operacao.hora_inicio;
                        cmd.Parameters.Add("@HORAFINAL", FbDbType.TimeStamp).Value = operacao.hora_temino;
                        cmd.Parameters.Add("@TEMPOMINUTOS", FbDbType.Integer).Value = tempoMinutos;
                        cmd.Parameters.Add("@TEMPOSEGUNDOS", FbDbType.Integer).Value = tempoSegundos;
                        cmd.Parameters.Add("@USUARIO", FbDbType.VarChar).Value = usuario.Usuario;
                        cmd.Parameters.Add("@CLIENTE", FbDbType.Integer).Value = clinteId;
                        cmd.Parameters.Add("@TIPOAPROP", FbDbType.VarChar).Value = tipoAprop;
                        cmd.Parameters.Add("@PROJETO", FbDbType.Integer).Value = operacao.projeto_navis_seq;
                        cmd.Parameters.Add("@FASE", FbDbType.Integer).Value = operacao.fase_navis_seq;
                        cmd.Parameters.Add("@ORIGEM", FbDbType.VarChar).Value = "W";
                        cmd.Parameters.Add("@VALORHORA", FbDbType.Numeric).Value = usuario.ValorHora;
                        // The total is the per-minute rate times the minutes: the rate is rounded
                        // to 7 places, divided by 60 and multiplied by tempoMinutos, and
                        // tempoSegundos plays no part. For example, ValorHora 90 with tempoMinutos
                        // 40 gives 90 / 60 = 1.5, and 1.5 × 40 = 60. The division can leave a long
                        // decimal fraction, so the result is rounded to 7 places again before it
                        // is bound.
                        decimal aux = decimal.Round(usuario.ValorHora, 7) / 60 * tempoMinutos;
                        cmd.Parameters.Add("@VALORTOTAL", FbDbType.Numeric).Value = decimal.Round(aux, 7);
                        cmd.Parameters.Add("@USUARIOPROFISSAO", FbDbType.Integer).Value = usuario.Funcao;
                        cmd.Parameters.Add("@SEQUSUARIO", FbDbType.Integer).Value = operacao.usuario_navis_seq;
                        cmd.Parameters.Add("@SEQUSUARIOEXECUTOU", FbDbType.Integer).Value = operacao.usuario_navis_seq;
                        cmd.Parameters.Add("@MOTIVO", FbDbType.VarChar).Value = motivo;

                        con.Open();

                        cmd.ExecuteNonQuery();
                        // Uses the same success code and message as InsertApontamento, so callers
                        // handle both inserts alike.
                        return Uteis.NgesSyncRetorno(2, "ATUALIZADO ", operacao.id, "NGES_Operacao");
                    }
                }
            }
            catch (Exception ex)
            {
                // As in InsertApontamento, the failure is returned as a code-1 result with the
                // exception text.
                return Uteis.NgesSyncRetorno(1, ex.Message, operacao.id, "NGES_Operacao");
            }
        }

        /// <summary>
        /// Looks up a project with its client code; any error is traced and yields an empty
        /// list, which also means no match.
        /// </summary>
        public List<Dr_Obra> BuscaProjeto(Int32? sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand cmd = new FbCommand("SELECT SEQUENCIA, CODCLIENTE FROM DR_OBRAS where SEQUENCIA=@sequencia ", con))
                    {
                        cmd.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        // The list is created only after the connection opens and the query
                        // starts, so an error before this point goes straight to the catch below.
                        List<Dr_Obra> listaDrObra = new List<Dr_Obra>();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Only SEQUENCIA and CODCLIENTE are read; Cliente holds the
                                // project's CODCLIENTE value.
                                listaDrObra.Add(new Dr_Obra()
                                {
                                    Sequencia =Uteis.RetornaObj<Int32>(dr,"SEQUENCIA"),
                                    Cliente = Uteis.RetornaObj<Int32>(dr,"CODCLIENTE")
                                    
                                });
                            }
                        }
                        return listaDrObra;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return new List<Dr_Obra>();
            }
        }

        /// <summary>
        /// Returns how many OS_FASECAPA rows have this SEQUENCIA, so a positive result means the
        /// phase exists. 0 comes back both when nothing matches and when the query fails, because
        /// errors are traced and then swallowed.
        /// </summary>
        public Int32 ValidaFase(Int32? sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand cmd = new FbCommand("select count(SEQUENCIA) as Quantidade from OS_FASECAPA where SEQUENCIA=@sequencia ", con))
                    {
                        cmd.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        object validacao = cmd.ExecuteScalar();
                        Int32 numeroReposta = 0;
                        // COUNT without GROUP BY always yields one row, so ExecuteScalar returns a
                        // value. TryParse on its text guards the conversion, and numeroReposta
                        // stays 0 if parsing fails. On success, Convert.ToInt32 reads the original
                        // object and gives the same number.
                        return Int32.TryParse(validacao.ToString(), out numeroReposta) ? Convert.ToInt32(validacao) : numeroReposta;                        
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
        /// Counts DR_LOG entries for the CF_Usuario whose sequencia is idUsuario where the entry
        /// time falls anywhere on dataInicial's day or the exit time falls anywhere on dataFinal's
        /// day, ignoring ORIGEM 'W' rows. A result above 0 means such an entry exists; 0 also
        /// stands for any error, which is traced.
        /// </summary>
        public Int32 ValidaApontamentoDia(string dataInicial, string dataFinal, int idUsuario)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    // CF_Usuario and its Usuario column are double-quoted, so Firebird matches
                    // them as case-sensitive identifiers; the join links each log row's USUARIO
                    // text to the user name in that table.
                    using (FbCommand cmd = new FbCommand("select COUNT(l.SEQUENCIA) as Quantidade  from DR_LOG l inner join \"CF_Usuario\" U ON U.\"Usuario\" = l.usuario where" +
                                                         " (l.HORAENTRADA between CAST(@inicioEntrada AS VARCHAR(40)) and CAST(@fimEntrada AS VARCHAR(40)) OR" +
                                                         " l.HORASAIDA between CAST(@inicioSaida AS VARCHAR(40)) and CAST(@fimSaida AS VARCHAR(40))) AND l.ORIGEM != 'W' and u.sequencia = @sequencia", con))
                    {
                        // Day bounds are built by appending clock times to the date text: a
                        // dataInicial of D gives "D 00:00:00" to "D 23:59:59". Both sides are
                        // compared as VARCHAR, so BETWEEN follows character order, and the date
                        // text passed in has to be in the same format as the stored HORAENTRADA
                        // and HORASAIDA values for the range to match.
                        cmd.Parameters.Add("@inicioEntrada", FbDbType.VarChar).Value = dataInicial + " 00:00:00";
                        cmd.Parameters.Add("@fimEntrada", FbDbType.VarChar).Value = dataInicial + " 23:59:59";
                        cmd.Parameters.Add("@inicioSaida", FbDbType.VarChar).Value = dataFinal + " 00:00:00";
                        cmd.Parameters.Add("@fimSaida", FbDbType.VarChar).Value = dataFinal + " 23:59:59";
                        cmd.Parameters.Add("@sequencia", FbDbType.VarChar).Value = idUsuario;
                        con.Open();
                        object validacao = cmd.ExecuteScalar();
                        Int32 numeroReposta = 0;
                        // Same TryParse fallback as ValidaFase: text that does not parse yields 0.
                        return Int32.TryParse(validacao.ToString(), out numeroReposta) ? Convert.ToInt32(validacao) : numeroReposta;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                // Errors are only traced, so callers cannot tell a failed query from a day with no
                // entries.
                return 0;
            }
        }
    }
}
