using System;
using MelvoLio.NavisWCF;
using FirebirdSql.Data.FirebirdClient;

namespace MelvoLio.DAL
{
    /// <summary>
    /// Reads the users ("CF_Usuario") to be sent to the web service.
    /// </summary>
    public class UsuarioDal
    {
        /// <summary>
        /// Returns the user whose SEQUENCIA matches, with the queue row's extra value (adicional)
        /// as its hour value (ht); an empty object when no row matches.
        /// </summary>
        public NGES_Usuario UsuarioNavisGe(Int32 sequencia, string adicional)
        {
            using (FbConnection con = new FbConnection(Uteis.ConnectionString))
            {
                using (FbCommand cmd = new FbCommand(@"SELECT u.SEQUENCIA, u.""Usuario"" from ""CF_Usuario"" u WHERE u.SEQUENCIA = @SEQUENCIA", con))
                {
                    cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                    con.Open();
                    NGES_Usuario usuario = new NGES_Usuario();
                    using (FbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            usuario.navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA");
                            usuario.nome = Uteis.RetornaObj<String>(dr, "Usuario");
                            usuario.ht = adicional;
                        }
                    }
                    return usuario;
                }
            }
        }
    }
}
