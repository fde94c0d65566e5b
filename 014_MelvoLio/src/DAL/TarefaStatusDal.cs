/*
 * Reads one DR_TAREFASSTATUS row by SEQUENCIA into an NGES_TarefaStatus, carrying its DESCRICAO
 * and FINALIZA text. The connection, command and reader are disposed by their using blocks, and
 * exceptions reach the caller unchanged.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using MelvoLio.Entidades;

namespace MelvoLio.DAL
{
    public class TarefaStatusDal
    {
        public NGES_TarefaStatus TarefaStatusNavisGE(Int32 sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    string sql = string.Format("SELECT SEQUENCIA, DESCRICAO, FINALIZA FROM DR_TAREFASSTATUS WHERE SEQUENCIA = @SEQUENCIA");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        // This empty object is returned as it is when no row matches; otherwise
                        // the last row read replaces it.
                        NGES_TarefaStatus tarefaStatus = new NGES_TarefaStatus();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                tarefaStatus = new NGES_TarefaStatus()
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                    descricao = Uteis.RetornaObj<String>(dr, "DESCRICAO"),
                                    finaliza = Uteis.RetornaObj<String>(dr, "FINALIZA")
                                };
                            }
                        }
                        return tarefaStatus;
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
