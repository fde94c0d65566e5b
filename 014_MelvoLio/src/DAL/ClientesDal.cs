/*
 * Loads single Firebird records by key and maps them into the NGES data types of the Navis service
 * client: a client, an address, a phone, another contact or a site. Every method follows the same
 * steps: open a connection, run a one-parameter query, keep the object built from the last row
 * read, and return it. A key that matches nothing returns a default-constructed object rather than
 * null. The catch blocks rethrow, so database errors reach the caller unchanged, unlike the DAL
 * classes that log and return null.
 */
using MelvoLio.NavisWCF;

using FirebirdSql.Data.FirebirdClient;


namespace MelvoLio.DAL
{
    public class ClientesDal
    {
        /// <summary>
        /// Looks up DR_CLIENTES by CODCLIENTE; the same number becomes navis_seq on the result,
        /// tying the remote record back to the local key.
        /// </summary>
        public NavisWCF.NGES_Cliente ClientesNavisGe(int sequencia)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    // Only the listed columns are read, so a column added to the table is not sent
                    // until it is added here and in the mapping below.
                    using (FbCommand command = new FbCommand("SELECT CODCLIENTE, NOME, FANTASIA, IERG, PESSOA, CNPJCPF, INSCMUNICIPAL FROM DR_CLIENTES where CODCLIENTE=@sequencia ", connection))
                    {
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        connection.Open();
                                                
                        NGES_Cliente navis_ges = new NGES_Cliente();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            // Each row replaces the object wholesale, so with duplicate keys the
                            // last row read is returned.
                            while (r.Read())
                            {
                                navis_ges = new NGES_Cliente
                                {
                                    navis_seq = Uteis.RetornaObj<int>(r, "CODCLIENTE"),
                                    nome = Uteis.RetornaObj<string>(r, "NOME"),
                                    fantasia = Uteis.RetornaObj<string>(r, "FANTASIA"),
                                    ierg = Uteis.RetornaObj<string>(r, "IERG"),
                                    pessoa = Uteis.RetornaObj<string>(r, "PESSOA"),
                                    cpfcnpj = Uteis.RetornaObj<string>(r, "CNPJCPF"),
                                    inscmunicipal = Uteis.RetornaObj<string>(r, "INSCMUNICIPAL")
                                };
                            }
                        }
                        return navis_ges;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads one ENDERECOS row by SEQUENCIA; SELECT * suits the mapping only while the table
        /// keeps every column it asks for by name.
        /// </summary>
        public NGES_Endereco EnderecoClientesNavisGe(int sequencia)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("SELECT * FROM ENDERECOS where SEQUENCIA=@sequencia ", connection))
                    {
                        // The key travels as an integer parameter, so it is never spliced into the
                        // SQL text.
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        connection.Open();

                        NGES_Endereco navis_ges = new NGES_Endereco();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                // PESSOA fills pessoa_id and BUSCA fills busca_pessoa, the same
                                // pairing used by the phone, other-contact and site methods.
                                // SEQUENCIA becomes navis_endereco_seq, so the remote side holds
                                // the local key.
                                navis_ges = new NGES_Endereco()
                                {
                                    endereco = Uteis.RetornaObj<string>(r, "ENDERECO"),
                                    bairro = Uteis.RetornaObj<string>(r, "BAIRRO"),
                                    cep = Uteis.RetornaObj<string>(r, "CEP"),
                                    pais = Uteis.RetornaObj<string>(r, "PAIS"),
                                    cidade = Uteis.RetornaObj<string>(r, "CIDADE"),
                                    uf = Uteis.RetornaObj<string>(r, "UF"),
                                    favorito = Uteis.RetornaObj<int>(r, "FAVORITO"),
                                    pessoa_id = Uteis.RetornaObj<int>(r, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(r, "BUSCA"),
                                    endereco_tipo_id = Uteis.RetornaObj<int>(r, "SEQ_TIPOENDERECO"),
                                    navis_endereco_seq = Uteis.RetornaObj<int>(r, "SEQUENCIA")
                                };
                            }
                        }
                        return navis_ges;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern for TELEFONES: the number and RAMAL come with the owner, the FAVORITO value
        /// and the phone type key from SEQ_TIPOTELEFONE.
        /// </summary>
        public NGES_Telefone TelefoneClientesNavisGe(int sequencia)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("SELECT * FROM TELEFONES where SEQUENCIA=@sequencia ", connection))
                    {
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        connection.Open();

                        // This default object is what callers receive when TELEFONES has no row
                        // with that key.
                        NGES_Telefone navis_ges = new NGES_Telefone();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                navis_ges = new NGES_Telefone()
                                {
                                    telefone = Uteis.RetornaObj<string>(r, "TELEFONE"),
                                    ramal = Uteis.RetornaObj<string>(r, "RAMAL"),
                                    favorito = Uteis.RetornaObj<int>(r, "FAVORITO"),
                                    pessoa_id = Uteis.RetornaObj<int>(r, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(r, "BUSCA"),
                                    telefone_tipo_id = Uteis.RetornaObj<int>(r, "SEQ_TIPOTELEFONE"),
                                    navis_tel_seq = Uteis.RetornaObj<int>(r, "SEQUENCIA")
                                };
                            }
                        }
                        return navis_ges;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// OUTROSCONTATOS keeps its value in a column named URL, which is mapped to descricao here,
        /// not to a url field.
        /// </summary>
        public NGES_Outro_Contato OutroContatoClientesNavisGe(int sequencia)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("SELECT * FROM OUTROSCONTATOS where SEQUENCIA=@sequencia ", connection))
                    {
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        connection.Open();

                        NGES_Outro_Contato navis_ges = new NGES_Outro_Contato();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                // SEQ_TIPOOUTROSCONTATOS carries the contact type key into
                                // outro_contato_tipo_id.
                                navis_ges = new NGES_Outro_Contato()
                                {
                                    descricao = Uteis.RetornaObj<string>(r, "URL"),
                                    favorito = Uteis.RetornaObj<int>(r, "FAVORITO"),
                                    pessoa_id = Uteis.RetornaObj<int>(r, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(r, "BUSCA"),
                                    outro_contato_tipo_id = Uteis.RetornaObj<int>(r, "SEQ_TIPOOUTROSCONTATOS"),
                                    navis_outro_seq = Uteis.RetornaObj<int>(r, "SEQUENCIA")
                                };
                            }
                        }
                        return navis_ges;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// SITES uses a URL column like the other-contact table but maps it to url, with
        /// SEQ_TIPOSITE as the type key.
        /// </summary>
        public NGES_Site SiteClientesNavisGe(int sequencia)
        {
            try
            {
                using (FbConnection connection = new FbConnection(Uteis.ConnectionString))
                {
                    using (FbCommand command = new FbCommand("SELECT * FROM SITES where SEQUENCIA=@sequencia ", connection))
                    {
                        command.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        connection.Open();

                        NGES_Site navis_ges = new NGES_Site();

                        using (FbDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                navis_ges = new NGES_Site()
                                {
                                    url = Uteis.RetornaObj<string>(r, "URL"),
                                    favorito = Uteis.RetornaObj<int>(r, "FAVORITO"),
                                    pessoa_id = Uteis.RetornaObj<int>(r, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(r, "BUSCA"),
                                    site_tipo_id = Uteis.RetornaObj<int>(r, "SEQ_TIPOSITE"),
                                    navis_site_seq = Uteis.RetornaObj<int>(r, "SEQUENCIA")
                                };
                            }
                        }
                        // With no matching row, this is the empty NGES_Site created above, not
                        // null, so callers get an object even when the key matched nothing.
                        return navis_ges;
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
