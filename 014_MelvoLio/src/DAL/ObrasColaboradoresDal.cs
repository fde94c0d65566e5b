using System;
using System.Collections.Generic;
using System.Linq;
using MelvoLio.NavisWCF;
using FirebirdSql.Data.FirebirdClient;

namespace MelvoLio.DAL
{
    /// <summary>
    /// Reads the collaborators of the projects (DR_OBRASCOLABORADORES: a client 'C', supplier 'F'
    /// or contact 'O' in TIPOPESSOA, linked to the project OBRA) from the Firebird database.
    /// </summary>
    public class ObrasColaboradoresDal
    {
        /// <summary>The projects that the client takes part in.</summary>
        public List<NGES_ObrasColaboradores> ObrasColaboradoresCliente(Int32 sequencia)
        {
            return Busca("PESSOA = @SEQUENCIA AND TIPOPESSOA = 'C'", sequencia);
        }

        /// <summary>The projects that the supplier takes part in.</summary>
        public List<NGES_ObrasColaboradores> ObrasColaboradoresFornecedor(Int32 sequencia)
        {
            return Busca("PESSOA = @SEQUENCIA AND TIPOPESSOA = 'F'", sequencia);
        }

        /// <summary>The projects that the contact takes part in.</summary>
        public List<NGES_ObrasColaboradores> ObrasColaboradoresContato(Int32 sequencia)
        {
            return Busca("PESSOA = @SEQUENCIA AND TIPOPESSOA = 'O'", sequencia);
        }

        /// <summary>One collaborator row by its SEQUENCIA; an empty object when no row matches.</summary>
        public NGES_ObrasColaboradores ObrasColaboradoresPassado(Int32 sequencia)
        {
            return Busca("SEQUENCIA = @SEQUENCIA", sequencia).FirstOrDefault() ?? new NGES_ObrasColaboradores();
        }

        private List<NGES_ObrasColaboradores> Busca(string filtro, Int32 sequencia)
        {
            List<NGES_ObrasColaboradores> lista = new List<NGES_ObrasColaboradores>();
            using (FbConnection con = new FbConnection(Uteis.ConnectionString))
            {
                using (FbCommand cmd = new FbCommand("SELECT SEQUENCIA, OBRA, PESSOA, TIPOPESSOA FROM DR_OBRASCOLABORADORES WHERE " + filtro + " ORDER BY SEQUENCIA", con))
                {
                    cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                    con.Open();
                    using (FbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            lista.Add(new NGES_ObrasColaboradores()
                            {
                                navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                obra_id = Uteis.RetornaObj<Int32>(dr, "OBRA"),
                                pessoa_id = Uteis.RetornaObj<Int32>(dr, "PESSOA"),
                                busca_pessoa = Uteis.RetornaObj<String>(dr, "TIPOPESSOA")
                            });
                        }
                    }
                }
            }
            return lista;
        }
    }
}
