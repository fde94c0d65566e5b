/*
 * Reads one DR_STATUSOBRA row by SEQUENCIA into an NGES_ProjetoStatus, carrying its DESCRICAO,
 * SIGLA and APRESENTAPROJ values as text. The using blocks release the connection, command and
 * reader, and exceptions pass to the caller unchanged.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using MelvoLio.Entidades;

namespace MelvoLio.DAL
{
    public class ProjetoStatusDal
    {
        public NGES_ProjetoStatus ProjetoStatusNavisGE(Int32 sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    string sql = string.Format("SELECT SEQUENCIA, DESCRICAO, SIGLA, APRESENTAPROJ FROM DR_STATUSOBRA WHERE SEQUENCIA = @SEQUENCIA");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        // Stays empty when no row matches; if several rows match, the last one
                        // read is returned.
                        NGES_ProjetoStatus projetoStatus = new NGES_ProjetoStatus();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                projetoStatus = new NGES_ProjetoStatus()
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                    descricao = Uteis.RetornaObj<String>(dr, "DESCRICAO"),
                                    apresenta_proj = Uteis.RetornaObj<String>(dr, "APRESENTAPROJ"),
                                    sigla = Uteis.RetornaObj<String>(dr, "SIGLA")
                                };
                            }
                        }
                        return projetoStatus;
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
