/*
 * Looks up one row of SITES_TIPO by its key in Firebird and maps SEQUENCIA and DESCRICAO to
 * navis_seq and descricao, opening and disposing a connection on each call.
 */
using System;
using MelvoLio.NavisWCF;
using FirebirdSql.Data.FirebirdClient;

namespace MelvoLio.DAL
{
    /// <summary>
    /// Reads single site types from the Firebird database.
    /// </summary>
    public class SiteTipoDal
    {
        /// <summary>
        /// Returns the site type whose SEQUENCIA matches; an empty object when no row matches.
        /// </summary>
        public NGES_Site_Tipo SiteTipoLorravexGe(Int32 sequencia)
        {
            using (FbConnection con = new FbConnection(Uteis.ConnectionString))
            {
                using (FbCommand cmd = new FbCommand("SELECT SEQUENCIA, DESCRICAO FROM SITES_TIPO where SEQUENCIA=@sequencia", con))
                {
                    cmd.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                    con.Open();
                    // This default instance is what is returned when the reader yields no row.
                    NGES_Site_Tipo tipo = new NGES_Site_Tipo();
                    using (FbDataReader dr = cmd.ExecuteReader())
                    {
                        // Each row read replaces the object, so if several rows share the key, the
                        // last one read wins; with no ORDER BY, which one is last is not fixed.
                        while (dr.Read())
                        {
                            tipo = new NGES_Site_Tipo()
                            {
                                navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                descricao = Uteis.RetornaObj<String>(dr, "DESCRICAO")
                            };
                        }
                    }
                    // Returned inside the using blocks, so the command and connection are disposed
                    // after the value is taken.
                    return tipo;
                }
            }
        }
    }
}
