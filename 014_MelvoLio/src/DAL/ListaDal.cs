/*
 * Reads list data from a Firebird database by integer key and maps each row into an NGES_ object
 * through Uteis.RetornaObj. Every method opens its own connection from Uteis.ConnectionString,
 * runs one parameterized SELECT, reads it to the end and disposes everything before returning. The
 * first method returns a single LISTAS record. The other two return the user and person link rows
 * tied to a list id. No state is shared between calls, so they can run in any order.
 */
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using System.Collections.Generic;

namespace MelvoLio.DAL
{
    public class ListaDal
    {
        public NGES_Lista ListaLorravexGe(int sequencia)
        {
            try
            {
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand comando = new FbCommand(@"SELECT SEQUENCIA, LISTA FROM LISTAS WHERE SEQUENCIA = @SEQUENCIA", conexao))
                    {
                        // The key is bound as an integer parameter rather than placed in the SQL
                        // text.
                        comando.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        // The connection must be open before ExecuteReader is called.
                        conexao.Open();
                        // If no row matches, this empty instance is returned with default fields
                        // instead of null; if several rows match, the last one read wins.
                        var lista = new NGES_Lista();
                        
                        using (FbDataReader dr = comando.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                lista = new NGES_Lista()
                                {
                                    navis_seq = Uteis.RetornaObj<int>(dr, "SEQUENCIA"),
                                    descricao = Uteis.RetornaObj<string>(dr, "LISTA"),
                                };
                            }
                        }

                        return lista;
                    }
                }
            }

            catch
            {
                // A bare throw rethrows the exception with its original stack trace, so callers
                // see the Firebird error unchanged.
                throw;
            }
        }

        public List<NGES_UsuarioXLista> UsuarioXListaLorravexGe(int sequencia)
        {
            // The list is created before the query, so a list id with no links yields an empty
            // list, not null.
            List<NGES_UsuarioXLista> lista = new List<NGES_UsuarioXLista>();
            try
            {
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand comando = new FbCommand(@"SELECT SEQUENCIA, SEQUSUARIO, SEQLISTA FROM USUARIOXLISTA WHERE SEQLISTA = @SEQUENCIA", conexao))
                    {
                        comando.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        conexao.Open();
                        var listausuario = new NGES_UsuarioXLista();

                        using (FbDataReader dr = comando.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // A new object is built for each row, so every list entry is a
                                // distinct instance; the one created before the loop is never
                                // added.
                                listausuario = new NGES_UsuarioXLista()
                                {
                                    usuario_id = Uteis.RetornaObj<int>(dr, "SEQUSUARIO"),
                                    lista_id = Uteis.RetornaObj<int>(dr, "SEQLISTA"),
                                };

                                lista.Add(listausuario);
                            }
                        }

                        return lista;
                    }
                }
            }

            catch
            {
                throw;
            }
        }

        public List<NGES_PessoaXLista> PessoaXListaLorravexGe(int sequencia)
        {
            List<NGES_PessoaXLista> lista = new List<NGES_PessoaXLista>();
            try
            {
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand comando = new FbCommand(@"SELECT SEQUENCIA, CODLISTA, CODPESSOA, TIPOPESSOA FROM DR_PESSOASLISTAS WHERE CODLISTA = @SEQUENCIA", conexao))
                    {
                        comando.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        conexao.Open();
                        var pessoalista = new NGES_PessoaXLista();

                        using (FbDataReader dr = comando.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // TIPOPESSOA is read as a string into busca_pessoa.
                                pessoalista = new NGES_PessoaXLista()
                                {
                                    lista_id = Uteis.RetornaObj<int>(dr, "CODLISTA"),
                                    pessoa_id = Uteis.RetornaObj<int>(dr, "CODPESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(dr, "TIPOPESSOA"),
                                };

                                lista.Add(pessoalista);
                            }
                        }

                        // Returning inside the using blocks still disposes the reader, command and
                        // connection after the result is fixed.
                        return lista;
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
