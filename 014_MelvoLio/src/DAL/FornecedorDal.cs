using System;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;

namespace MelvoLio.DAL
{
    /// <summary>
    /// The supplier counterpart of ContatoDal, filtering on BUSCA = 'F'. Unlike ContatoDal, errors
    /// here are rethrown to the caller instead of being turned into 0 or null.
    /// </summary>
    public class FornecedorDal
    {
        /// <summary>
        /// Método para retornar o código do fornecedor associado a entidade.
        /// </summary>
        /// <param name="tabela">Nome da tabela dependente fornecedor.</param>
        /// <param name="sequencia">Sequência da tabela dependente.</param>
        /// <returns></returns>
        public int RetornarIdPai(string tabela, int sequencia)
        {
            // Variável que retorna o id do fornecedor atrelado as entidades que tem sincronização.
            int idPessoa = 0;

            // Any exception escapes to the caller.
            try
            {
                // Valida o nome da tabela antes de montar o script sql.
                if (tabela == null || !Regex.IsMatch(tabela, "^[A-Za-z_][A-Za-z0-9_$]*$"))
                {
                    // An invalid table name is an error here, while ContatoDal returns 0 for the
                    // same input.
                    throw new ArgumentException("Nome de tabela inválido.", "tabela");
                }

                // Each call uses its own connection, opened and disposed within the call.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Script sql para buscar o id do fornecedor.
                    using (FbCommand selectPai = new FbCommand("SELECT PESSOA FROM " + tabela + " where SEQUENCIA=@sequencia AND BUSCA = 'F'", conexao))
                    {
                        // The table name cannot be bound as a parameter. Only the identifier check
                        // above guards the concatenation.
                        selectPai.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados.
                        conexao.Open();

                        // Armazena o retorno do script sql em uma variável temporária.
                        object aux = selectPai.ExecuteScalar();
                        // Stays 0 when the parse fails.
                        int val = 0;

                        // If no row matches, aux is null and the result is 0. A DBNull
                        // PESSOA becomes an empty string and results in 0.
                        if (aux != null && int.TryParse(aux.ToString(), out val))
                        {
                            // Converted only after a successful parse, so an out-of-range value
                            // cannot throw here.
                            idPessoa = Convert.ToInt32(aux);
                        }
                        else
                        {
                            // Reached on a null scalar or a failed parse, so this assigns 0.
                            idPessoa = val;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A bare rethrow keeps the original stack trace.
                throw;
            }

            // Retorna o id do fornecedor.
            return idPessoa;
        }

        /// <summary>
        /// Método para transferir as informações
        /// do fornecedor para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do fornecedor</param>
        /// <returns></returns>
        public NGES_Fornecedor FornecedorLorravexGe(int sequencia)
        {
            // Errors propagate. With no matching row, an empty NGES_Fornecedor is returned instead
            // of null.
            try
            {
                // Kept outside the usings for the return after dispose.
                NGES_Fornecedor f;

                // DR_FORNECEDORES is read by SEQUENCIA alone, with no BUSCA filter.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de fornecedor.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "NOME, " +
                        "FANTASIA, " +
                        "IERG, " +
                        "PESSOA, " +
                        "CNPJCPF, " +
                        "INSCMUNICIPAL " +
                        "FROM DR_FORNECEDORES where SEQUENCIA=@sequencia ", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned unchanged when no row matches.
                        f = new NGES_Fornecedor();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // When several rows match, the last one read is returned.
                            while (reader.Read())
                            {
                                // Built fresh for each row, so no field carries over.
                                NGES_Fornecedor fAux = new NGES_Fornecedor
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA"),
                                    nome = Uteis.RetornaObj<string>(reader, "NOME"),
                                    fantasia = Uteis.RetornaObj<string>(reader, "FANTASIA"),
                                    ierg = Uteis.RetornaObj<string>(reader, "IERG"),
                                    pessoa = Uteis.RetornaObj<string>(reader, "PESSOA"),
                                    cpfcnpj = Uteis.RetornaObj<string>(reader, "CNPJCPF"),
                                    inscmunicipal = Uteis.RetornaObj<string>(reader, "INSCMUNICIPAL")
                                };

                                // The last row wins.
                                f = fAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do fornecedor.
                return f;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do endereco associado ao fornecedor para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do endereco</param>
        /// <returns></returns>
        public NGES_Endereco EnderecoLorravexGe(int sequencia)
        {
            // The 'F' counterpart of ContatoDal.EnderecoLorravexGe. It also maps PESSOA and BUSCA
            // from the row.
            try
            {
                // Kept outside the usings for the return.
                NGES_Endereco e;

                // The SQL names @SEQUENCIA while the parameter is added as @sequencia. This relies
                // on the provider matching parameter names without regard to case.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de endereços.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "ENDERECO, " +
                        "COMPLEMENTO, " +
                        "BAIRRO, " +
                        "CEP, " +
                        "PAIS, " +
                        "CIDADE, " +
                        "UF, " +
                        "FAVORITO, " +
                        "PESSOA, " +
                        "BUSCA, " +
                        "SEQ_TIPOENDERECO " +
                        "FROM ENDERECOS WHERE SEQUENCIA=@SEQUENCIA AND BUSCA = 'F'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned when no row matches.
                        e = new NGES_Endereco();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Only the last matching row is kept.
                            while (reader.Read())
                            {
                                // busca_pessoa comes from the row. Because of the filter it can
                                // only be "F".
                                NGES_Endereco eAux = new NGES_Endereco
                                {
                                    endereco = Uteis.RetornaObj<string>(reader, "ENDERECO"),
                                    complemento = Uteis.RetornaObj<string>(reader, "COMPLEMENTO"),
                                    bairro = Uteis.RetornaObj<string>(reader, "BAIRRO"),
                                    cep = Uteis.RetornaObj<string>(reader, "CEP"),
                                    pais = Uteis.RetornaObj<string>(reader, "PAIS"),
                                    cidade = Uteis.RetornaObj<string>(reader, "CIDADE"),
                                    uf = Uteis.RetornaObj<string>(reader, "UF"),
                                    favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO"),
                                    pessoa_id = Uteis.RetornaObj<Int32>(reader, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(reader, "BUSCA"),
                                    endereco_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOENDERECO"),
                                    navis_endereco_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA")
                                };

                                // The last row wins.
                                e = eAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados de endereco do fornecedor.
                return e;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do telefone associado ao fornecedor para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do telefone</param>
        /// <returns></returns>
        public NGES_Telefone TelefoneLorravexGe(int sequencia)
        {
            // Maps pessoa_id and busca_pessoa from the row. Errors propagate.
            try
            {
                // Kept outside the usings for the return.
                NGES_Telefone t;

                // This also depends on @SEQUENCIA and @sequencia being matched regardless of case.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de telefones.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "TELEFONE, " +
                        "PESSOA, " +
                        "BUSCA, " +
                        "RAMAL, " +
                        "FAVORITO, " +
                        "SEQ_TIPOTELEFONE " +
                        "FROM TELEFONES WHERE SEQUENCIA=@SEQUENCIA AND BUSCA = 'F'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned when nothing matches.
                        t = new NGES_Telefone();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // The last row is kept on duplicates.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Telefone aux = new NGES_Telefone
                                {
                                    telefone_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOTELEFONE"),
                                    telefone = Uteis.RetornaObj<string>(reader, "TELEFONE"),
                                    pessoa_id = Uteis.RetornaObj<Int32>(reader, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(reader, "BUSCA"),
                                    ramal = Uteis.RetornaObj<string>(reader, "RAMAL"),
                                    navis_tel_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA"),
                                    favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO")
                                };

                                // The last row wins.
                                t = aux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do telefone do fornecedor.
                return t;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do outro contato associado ao fornecedor para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do outro contato</param>
        /// <returns></returns>
        public NGES_Outro_Contato OutroContatoLorravexGe(int sequencia)
        {
            // This query has no BUSCA filter, so an OUTROSCONTATOS row tagged with any value is
            // returned, and busca_pessoa reflects the stored tag.
            try
            {
                // Kept outside the usings for the return.
                NGES_Outro_Contato oc;

                // The parameter name differs only in case from the one added below.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de outros contatos.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "URL, " +
                        "PESSOA, " +
                        "BUSCA, " +
                        "SEQ_TIPOOUTROSCONTATOS, " +
                        "FAVORITO " +
                        "FROM OUTROSCONTATOS where OUTROSCONTATOS.SEQUENCIA = @SEQUENCIA ", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned when no row matches.
                        oc = new NGES_Outro_Contato();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // The last row read is kept.
                            while (reader.Read())
                            {
                                // The URL column is sent as descricao, as in ContatoDal.
                                NGES_Outro_Contato aux = new NGES_Outro_Contato
                                {
                                    descricao = Uteis.RetornaObj<string>(reader, "URL"),
                                    pessoa_id = Uteis.RetornaObj<Int32>(reader, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(reader, "BUSCA"),
                                    outro_contato_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOOUTROSCONTATOS"),
                                    favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO"),
                                    navis_outro_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA")
                                };

                                // The last row wins.
                                oc = aux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados de outro_contato do fornecedor.
                return oc;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do site associado ao fornecedor para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do site</param>
        /// <returns></returns>
        public NGES_Site SiteLorravexGe(int sequencia)
        {
            // Reads one SITES row with BUSCA = 'F' and keeps its PESSOA and BUSCA. Errors
            // propagate.
            try
            {
                // Kept outside the usings for the return.
                NGES_Site s;

                // Connection scoped to this call.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de sites.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "URL, " +
                        "PESSOA, " +
                        "BUSCA, " +
                        "FAVORITO, " +
                        "SEQ_TIPOSITE " +
                        "FROM SITES WHERE SEQUENCIA=@sequencia AND BUSCA = 'F'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned when there is no match.
                        s = new NGES_Site();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Only the last row is kept.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Site aux = new NGES_Site
                                {
                                    url = Uteis.RetornaObj<string>(reader, "URL"),
                                    pessoa_id = Uteis.RetornaObj<Int32>(reader, "PESSOA"),
                                    busca_pessoa = Uteis.RetornaObj<string>(reader, "BUSCA"),
                                    site_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOSITE"),
                                    favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO"),
                                    navis_site_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA")
                                };

                                // The last row wins.
                                s = aux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados de site do fornecedor.
                return s;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// da descricao endereco tipo para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do endereco</param>
        /// <returns></returns>
        public NGES_Endereco_Tipo EnderecoTipoLorravexGe(int sequencia)
        {
            // Resolves a type sequence, usually an endereco_tipo_id. The type row must carry BUSCA
            // = 'F', so types tagged 'O' are not found here.
            try
            {
                // Kept outside the usings for the return.
                NGES_Endereco_Tipo et;

                // Connection scoped to this call.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de tipos de endereço.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "DESCRICAO " +
                        "FROM ENDERECOS_TIPO WHERE SEQUENCIA=@sequencia AND BUSCA = 'F'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned empty when there is no match.
                        et = new NGES_Endereco_Tipo();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Duplicates resolve to the last row.
                            while (reader.Read())
                            {
                                // Both the sequence and the description are mapped here.
                                NGES_Endereco_Tipo aux = new NGES_Endereco_Tipo
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA"),
                                    descricao = Uteis.RetornaObj<string>(reader, "DESCRICAO")
                                };

                                // The last row wins.
                                et = aux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados de endereco tipo do fornecedor.
                return et;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller.
                throw;
            }
        }

    }
}
