/*
 * Loads one DR_OBRAS row by SEQUENCIA into an NGES_Projeto, taking TIPO as the name and reading
 * the STATUS and PROP_ACOMP codes as integers. The connection, command and reader close through
 * their using blocks, and errors are rethrown as they are.
 */
using System;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using MelvoLio.Entidades;

namespace MelvoLio.DAL
{
    public class ProjetoDal
    {

        public NGES_Projeto ProjetoNavisGe(Int32 sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    string sql = string.Format("select SEQUENCIA, TIPO, STATUS, PROP_ACOMP from DR_OBRAS WHERE SEQUENCIA = @SEQUENCIA");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        // Returned untouched when no row matches; otherwise the last row read
                        // replaces it.
                        NGES_Projeto projeto = new NGES_Projeto();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                projeto = new NGES_Projeto()
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                    nome = Uteis.RetornaObj<String>(dr, "TIPO"),
                                    status_id = Uteis.RetornaObj<Int32>(dr, "STATUS"),
                                    prop_acomp = Uteis.RetornaObj<Int32>(dr, "PROP_ACOMP")
                                };
                            }
                        }
                        return projeto;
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
