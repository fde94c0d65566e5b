/*
 * Looks up one row of OUTROS_CONTATOS_TIPO by its key in Firebird and maps SEQUENCIA and DESCRICAO
 * to navis_seq and descricao, opening and disposing a connection on each call.
 */
using System;
using MelvoLio.NavisWCF;
using FirebirdSql.Data.FirebirdClient;

namespace MelvoLio.DAL
{
    /// <summary>
    /// Reads single other-contact types from the Firebird database.
    /// </summary>
    public class OutroContatoTipoDal
    {
        /// <summary>
        /// Returns the other-contact type whose SEQUENCIA matches; an empty object when no row matches.
        /// </summary>
        public NGES_Outro_Contato_Tipo OutroContatoTipoLorravexGe(Int32 sequencia)
        {
            using (FbConnection con = new FbConnection(Uteis.ConnectionString))
            {
                using (FbCommand cmd = new FbCommand("SELECT SEQUENCIA, DESCRICAO FROM OUTROS_CONTATOS_TIPO where SEQUENCIA=@sequencia", con))
                {
                    cmd.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                    con.Open();
                    // This default instance is what is returned when the reader yields no row.
                    NGES_Outro_Contato_Tipo tipo = new NGES_Outro_Contato_Tipo();
                    using (FbDataReader dr = cmd.ExecuteReader())
                    {
                        // Each row read replaces the object, so if several rows share the key, the
                        // last one read wins; with no ORDER BY, which one is last is not fixed.
                        while (dr.Read())
                        {
                            tipo = new NGES_Outro_Contato_Tipo()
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
