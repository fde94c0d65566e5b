/*
 * Loads one DR_TAREFAS row by SEQUENCIA into an NGES_Tarefa. The query replaces the user names
 * stored in AGENDADOPARA and AGENDADOPOR with those users' CF_Usuario SEQUENCIA values. The reader
 * then maps the dates, times, text flags and status into the entity. As in the other lookups, the
 * using blocks dispose the connection, command and reader, and exceptions are rethrown.
 */
using System;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using MelvoLio.Entidades;

namespace MelvoLio.DAL
{
    public class TarefaDal
    {
        public NGES_Tarefa TarefaNavisGe(Int32 sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    // In this verbatim string a doubled quote stands for a single one, so
                    // "CF_Usuario" and "Usuario" reach Firebird as quoted, case-sensitive
                    // identifiers. The LEFT JOINs keep the task even when no user name matches;
                    // the AGENDADOPARA or AGENDADOPOR column then comes back NULL instead of the
                    // row being dropped.
                    string sql = string.Format(@"SELECT 
                                                 T.SEQUENCIA, 
                                                 Upara.SEQUENCIA as ""AGENDADOPARA"",
                                                 Upor.SEQUENCIA as ""AGENDADOPOR"",
                                                 T.PROJETO,
                                                 T.TAREFA, 
                                                 T.DATAINICIO, 
                                                 T.DATATERMINO, 
                                                 T.HORAINICIO, 
                                                 T.HORATERMINO, 
                                                 T.PRIORIDADE, 
                                                 T.REUNIAO, 
                                                 T.PESSOAL, 
                                                 T.STATUS, 
                                                 T.OBS 
                                                 from DR_TAREFAS T
                                                 LEFT JOIN ""CF_Usuario"" Upara ON Upara.""Usuario"" = T.AGENDADOPARA
                                                 LEFT JOIN ""CF_Usuario"" Upor ON Upor.""Usuario"" = T.AGENDADOPOR
                                                 WHERE T.SEQUENCIA = @SEQUENCIA");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        // An empty object is returned when no row matches; if several match, the
                        // last one read wins.
                        NGES_Tarefa tarefa = new NGES_Tarefa();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                tarefa = new NGES_Tarefa()
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                    agendado_para = Uteis.RetornaObj<Int32>(dr, "AGENDADOPARA"),
                                    agendado_por = Uteis.RetornaObj<Int32>(dr, "AGENDADOPOR"),
                                    projeto_id = dr["PROJETO"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["PROJETO"]),
                                    tarefa = Uteis.RetornaObj<String>(dr, "TAREFA"),
                                    data_inicio = Uteis.RetornaObj<DateTime>(dr, "DATAINICIO"),
                                    data_termino = Uteis.RetornaObj<DateTime>(dr, "DATATERMINO"),
                                    hora_inicio = Uteis.RetornaObj<DateTime>(dr, "HORAINICIO").TimeOfDay,
                                    hora_termino = Uteis.RetornaObj<DateTime>(dr, "HORATERMINO").TimeOfDay,
                                    prioridade = Uteis.RetornaObj<String>(dr, "PRIORIDADE"),
                                    reuniao = Uteis.RetornaObj<String>(dr, "REUNIAO"),
                                    pessoal = Uteis.RetornaObj<String>(dr, "PESSOAL"),
                                    status_id = Uteis.RetornaObj<Int32>(dr, "STATUS"),
                                    obs = Uteis.RetornaObj<String>(dr, "OBS")
                                };
                            }
                        }
                        return tarefa;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

    }
}
