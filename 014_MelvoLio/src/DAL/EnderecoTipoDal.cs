/*
 * Reads rows from three Firebird tables by an integer key and maps them into NGES_ entity objects:
 * one ENDERECOS_TIPO record by its SEQUENCIA, and the USUARIOXLISTA and DR_PESSOASLISTAS rows that
 * belong to a given list code. Each method opens its own connection from Uteis.ConnectionString,
 * binds the key as a parameter and walks a data reader. The using blocks close the reader, command
 * and connection, even when a method returns from inside them. Errors are not handled here; they
 * reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using MelvoLio.NavisWCF;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.Entidades;
using MelvoLio.DAL;

namespace MelvoLio.DAL
{
    public class EnderecoTipoDal
    {
        /// <summary>
        /// When no row has the given SEQUENCIA, the caller gets a new, empty NGES_Endereco_Tipo
        /// rather than null; if several rows matched, the loop keeps overwriting the object and the
        /// last row read is returned.
        /// </summary>
        public NGES_Endereco_Tipo EnderecoTipoNavisGe(Int32 sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    // string.Format with no format items returns the text as it is; the key
                    // reaches the query only through the @sequencia parameter, never through the
                    // SQL text.
                    string sql = string.Format("SELECT SEQUENCIA, DESCRICAO FROM ENDERECOS_TIPO where SEQUENCIA=@sequencia");
                    using (FbCommand cmd = new FbCommand(sql,con))
                    {
                        cmd.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        NGES_Endereco_Tipo tipoEndereco = new NGES_Endereco_Tipo();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                tipoEndereco = new NGES_Endereco_Tipo()
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                    descricao = Uteis.RetornaObj<String>(dr, "DESCRICAO")
                                };
                            }
                        }
                        return tipoEndereco;
                    }
                }
            }
            catch
            {
                // A bare throw; rethrows the same exception with its original stack trace, so
                // callers see the Firebird error itself.
                throw;
            }
        }

        /// <summary>
        /// Collects every USUARIOXLISTA row whose SEQLISTA equals sequencia, mapping SEQUSUARIO to
        /// usuario_id and SEQLISTA to lista_id; when nothing matches the result is an empty list,
        /// not null.
        /// </summary>
        public List<NGES_UsuarioXLista> UsuarioXListaNavisGe(Int32 sequencia)
        {
            List<NGES_UsuarioXLista> lista = new List<NGES_UsuarioXLista>();
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    string sql = string.Format("SELECT SEQUENCIA, SEQUSUARIO, SEQLISTA FROM USUARIOXLISTA WHERE SEQLISTA = @SEQUENCIA");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        NGES_UsuarioXLista usuarioLista = new NGES_UsuarioXLista();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                usuarioLista = new NGES_UsuarioXLista()
                                {
                                    usuario_id = Uteis.RetornaObj<Int32>(dr,"SEQUSUARIO"),
                                    lista_id = Uteis.RetornaObj<Int32>(dr,"SEQLISTA")
                                };
                                // A fresh object is built for each row before it is added, so the
                                // list entries never share one instance.
                                lista.Add(usuarioLista);
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            return lista;
        }

        /// <summary>
        /// Same pattern as UsuarioXListaNavisGe, over DR_PESSOASLISTAS filtered by CODLISTA;
        /// TIPOPESSOA is kept as text in busca_pessoa, and no match gives an empty list.
        /// </summary>
        public List<NGES_PessoaXLista> PessoaXListaNavisGe(Int32 sequencia)
        {
            List<NGES_PessoaXLista> lista = new List<NGES_PessoaXLista>();
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    string sql = string.Format("SELECT SEQUENCIA, CODLISTA, CODPESSOA, TIPOPESSOA FROM DR_PESSOASLISTAS WHERE CODLISTA = @SEQUENCIA");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        NGES_PessoaXLista pessoaLista = new NGES_PessoaXLista();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                pessoaLista = new NGES_PessoaXLista()
                                {
                                    lista_id = Uteis.RetornaObj<Int32>(dr, "CODLISTA"),
                                    pessoa_id = Uteis.RetornaObj<Int32>(dr, "CODPESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<String>(dr, "TIPOPESSOA")
                                };
                                lista.Add(pessoaLista);
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            return lista;
        }
    }
}
