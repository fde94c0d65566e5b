/*
 * Loads a single OS_FASECAPA row by SEQUENCIA into an NGES_OS_FaseCapa, carrying its SEQOS, CODIGO
 * and DESCRICAO. The connection, command and reader are disposed by their using blocks, and any
 * exception reaches the caller unchanged.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using MelvoLio.Entidades;

namespace MelvoLio.DAL
{
    internal class OSFaseCapaDal
    {
        public NGES_OS_FaseCapa OSFaseCapaNavisGe(Int32 sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    string sql = string.Format("SELECT SEQUENCIA, SEQOS, CODIGO, DESCRICAO FROM OS_FASECAPA where SEQUENCIA=@sequencia ");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        // This empty object is what comes back when no row matches; if more than
                        // one row matched, the last one read replaces it.
                        NGES_OS_FaseCapa novaFase = new NGES_OS_FaseCapa();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                novaFase = new NGES_OS_FaseCapa()
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                    os_id = Uteis.RetornaObj<Int32>(dr, "SEQOS"),
                                    codigo = Uteis.RetornaObj<String>(dr, "CODIGO"),
                                    descricao = Uteis.RetornaObj<String>(dr, "DESCRICAO")
                                   
                                };
                            }
                        }
                        return novaFase;
                    }
                }
            }
            catch
            {
                // Rethrowing with a bare throw; keeps the original stack trace.
                throw;
            }
        }
    }
}
