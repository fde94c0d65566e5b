using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;

namespace MelvoLio.DAL
{
    /// <summary>
    /// Reads contact data from the local Firebird database and maps it into transfer objects for
    /// the remote management system. Every query here filters on BUSCA = 'O', so only rows tagged
    /// with that value are seen. Any failure is traced and reported as 0 or null, so callers
    /// cannot tell a database error from a missing row.
    /// </summary>
    public class ContatoDal
    {
        /// <summary>
        /// Método para retornar o código da pessoa associada a entidade.
        /// </summary>
        /// <param name="tabela">Nome da tabela dependente contato.</param>
        /// <param name="sequencia">Sequência da tabela dependente.</param>
        /// <returns></returns>
        public int RetornarIdPai(string tabela, int sequencia)
        {
            // Variável que retorna o id da pessoa atrelada as entidades que tem sincronização.
            int idPessoa = 0;

            // Any exception ends in the catch below and yields 0, as a missing row does. So 0
            // means both "not found" and "failed".
            try
            {
                // Valida o nome da tabela antes de montar o script sql.
                if (tabela == null || !Regex.IsMatch(tabela, "^[A-Za-z_][A-Za-z0-9_$]*$"))
                {
                    // An invalid name gives 0, the same value as a missing row, rather than an
                    // exception. FornecedorDal throws in this case instead.
                    return 0;
                }

                // Each call opens and disposes its own connection. Nothing is shared between
                // calls, so the methods can be called in any order.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Script sql para buscar o id da pessoa
                    using (FbCommand selectPai = new FbCommand("SELECT PESSOA FROM " + tabela + " where SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Only the sequence is a bound parameter. The table name is concatenated
                        // into the SQL, which is why it is checked against the identifier pattern
                        // above first.
                        selectPai.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados.
                        conexao.Open();

                        // Armazena o retorno do script sql em uma variável temporária.
                        object aux = selectPai.ExecuteScalar();
                        // This stays 0 when the text does not parse, so the else branch assigns 0.
                        int val = 0;

                        // If no row matches, aux is null and the result is 0. A DBNull PESSOA
                        // gives an empty string, fails the parse and also ends as 0.
                        if (aux != null && int.TryParse(aux.ToString(), out val))
                        {
                            // The value is only converted after the parse succeeds, so values
                            // outside the Int32 range or non-numeric text never reach Convert.
                            idPessoa = Convert.ToInt32(aux);
                        }
                        else
                        {
                            // Reached on a null scalar or a failed parse, so val is 0 here.
                            idPessoa = val;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is traced but not rethrown. The caller sees the same 0 as for an
                // unmatched sequence.
                Trace.TraceError(ex.ToString());
                return 0;
            }

            // Retorna o id da pessoa.
            return idPessoa;
        }

        /// <summary>
        /// Método para transferir as informações
        /// do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do colaborador</param>
        /// <returns></returns>
        public NGES_Contato ContatoLorravexGe(int sequencia)
        {
            // Returns null on any database or mapping error. With no matching row it returns an
            // empty NGES_Contato instead, so callers must check both cases.
            try
            {
                // Declared outside the using blocks so the value built inside can be returned
                // after the connection is disposed.
                NGES_Contato c;

                // Unlike the other queries in this class, this one has no BUSCA filter.
                // DR_PROFISSIONAIS is read by SEQUENCIA alone.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de colaborador.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "sequencia, " +
                        "NOME, " +
                        "IERG, " +
                        "CNPJCPF," +
                        "INSCMUNICIPAL " +
                        "FROM DR_PROFISSIONAIS where SEQUENCIA=@sequencia", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // This default is returned unchanged when the reader yields no rows, so
                        // "not found" comes back as an object with every field at its default.
                        c = new NGES_Contato();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // When several rows match, each one overwrites the last, so only the
                            // final row read is returned.
                            while (reader.Read())
                            {
                                // A fresh object for each row means no field carries over from an
                                // earlier row.
                                NGES_Contato cAux = new NGES_Contato();
                                // The conversion and null handling depend on Uteis.RetornaObj,
                                // which is called for every column below.
                                cAux.navis_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA");
                                cAux.nome = Uteis.RetornaObj<string>(reader, "NOME");
                                // NOME fills both nome and fantasia, because this query selects no
                                // separate trade name column.
                                cAux.fantasia = Uteis.RetornaObj<string>(reader, "NOME"); ;
                                cAux.rg = Uteis.RetornaObj<string>(reader, "IERG");
                                // CNPJCPF goes to the cpf field. FornecedorDal maps the same
                                // column to cpfcnpj.
                                cAux.cpf = Uteis.RetornaObj<string>(reader, "CNPJCPF");
                                cAux.inscmunicipal = Uteis.RetornaObj<string>(reader, "INSCMUNICIPAL");
                                // Only the last row read survives, as noted on the loop.
                                c = cAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do contato.
                return c;
            }
            catch (Exception ex)
            {
                // The error is traced, not rethrown, so null means the read failed, not that the
                // row is missing.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do endereco do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do colaborador</param>
        /// <returns></returns>
        public NGES_Endereco EnderecoLorravexGe(int sequencia)
        {
            // Same contract as ContatoLorravexGe: null on error, an empty object when no row has
            // this SEQUENCIA with BUSCA = 'O'.
            try
            {
                // Stays outside the using blocks so it can be returned after the connection
                // closes.
                NGES_Endereco e;

                // PESSOA is not selected here, so pessoa_id is never set. The parent id is
                // obtained separately through RetornarIdPai.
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
                        "SEQ_TIPOENDERECO " +
                        "FROM ENDERECOS " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned as-is when no row matches.
                        e = new NGES_Endereco();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Multiple matches collapse to the last row read.
                            while (reader.Read())
                            {
                                // Built fresh for each row, so no field leaks from an earlier row.
                                NGES_Endereco eAux = new NGES_Endereco();
                                eAux.endereco = Uteis.RetornaObj<string>(reader, "ENDERECO");
                                eAux.complemento = Uteis.RetornaObj<string>(reader, "COMPLEMENTO");
                                eAux.bairro = Uteis.RetornaObj<string>(reader, "BAIRRO");
                                eAux.cep = Uteis.RetornaObj<string>(reader, "CEP");
                                eAux.pais = Uteis.RetornaObj<string>(reader, "PAIS");
                                eAux.cidade = Uteis.RetornaObj<string>(reader, "CIDADE");
                                eAux.uf = Uteis.RetornaObj<string>(reader, "UF");
                                // FAVORITO is read as Int32. Its allowed values are not
                                // constrained here.
                                eAux.favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO");
                                // Hard-coded to "O" to match the query filter, because the BUSCA
                                // column is not selected.
                                eAux.busca_pessoa = "O";
                                // The local SEQUENCIA is sent as the remote sequence key, so the
                                // remote record is identified by the local row number.
                                eAux.navis_endereco_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA");
                                // This holds the type row's sequence, which EnderecoTipoLorravexGe
                                // takes as its argument.
                                eAux.endereco_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOENDERECO");

                                // The last matching row wins.
                                e = eAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do endereco do contato.
                return e;
            }
            catch (Exception ex)
            {
                // Any failure becomes null, the same as in the other methods of this class.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do endereco tipo do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do contato</param>
        /// <returns></returns>
        public NGES_Endereco_Tipo EnderecoTipoLorravexGe(int sequencia)
        {
            // The argument is a type sequence, usually an endereco_tipo_id taken from an address.
            // An empty object is returned if that type has no BUSCA = 'O' row.
            try
            {
                // Kept outside the usings for the return after the connection is disposed.
                NGES_Endereco_Tipo et;

                // The type table is filtered on BUSCA too, so a type row tagged with another value
                // is not found here.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de tipos de endereço.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "DESCRICAO " +
                        "FROM ENDERECOS_TIPO " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // The default that is returned when nothing matches.
                        et = new NGES_Endereco_Tipo();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Duplicate sequences resolve to the last row.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Endereco_Tipo etAux = new NGES_Endereco_Tipo();
                                // Only this type mapping sets navis_seq. The other-contact and
                                // site type readers set descricao alone.
                                etAux.navis_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA");
                                etAux.descricao = Uteis.RetornaObj<string>(reader, "DESCRICAO");

                                // The last row read is kept.
                                et = etAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do endereco tipo do contato.
                return et;
            }
            catch (Exception ex)
            {
                // The error is traced and returned as null.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// de outros contatos do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do contato</param>
        /// <returns></returns>
        public NGES_Outro_Contato OutrosContatosLorravexGe(int sequencia)
        {
            // Returns null on error and an empty object when there is no match. Reads one
            // OUTROSCONTATOS row with BUSCA = 'O'.
            try
            {
                // Kept outside the usings so it can be returned.
                NGES_Outro_Contato oc;

                // PESSOA and BUSCA are selected but not mapped here. busca_pessoa is fixed to "O"
                // below instead.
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
                        "FROM OUTROSCONTATOS " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned unchanged when the query has no rows.
                        oc = new NGES_Outro_Contato();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Only the last matching row is kept.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Outro_Contato ocAux = new NGES_Outro_Contato();
                                ocAux.navis_outro_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA");
                                // The URL column holds the contact value and is sent as descricao.
                                ocAux.descricao = Uteis.RetornaObj<string>(reader, "URL");
                                ocAux.favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO");
                                // A type sequence, to be resolved by OutrosContatosTipoLorravexGe.
                                ocAux.outro_contato_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOOUTROSCONTATOS");
                                // Matches the BUSCA = 'O' filter of the query.
                                ocAux.busca_pessoa = "O";

                                // The last row wins.
                                oc = ocAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados de outros contatos do contato.
                return oc;
            }
            catch (Exception ex)
            {
                // Any failure gives null.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// de outros contatos tipo do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do contato</param>
        /// <returns></returns>
        public NGES_Outro_Contato_Tipo OutrosContatosTipoLorravexGe(int sequencia)
        {
            // Returns only the description. navis_seq is left unset even though SEQUENCIA is
            // selected.
            try
            {
                // Kept outside the usings for the return.
                NGES_Outro_Contato_Tipo oct;

                // The type row must also carry BUSCA = 'O' to be found.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de tipos de outros contatos.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "DESCRICAO " +
                        "FROM OUTROS_CONTATOS_TIPO " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned empty when there is no match.
                        oct = new NGES_Outro_Contato_Tipo();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // A duplicate sequence keeps the last row.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Outro_Contato_Tipo octAux = new NGES_Outro_Contato_Tipo();
                                octAux.descricao = Uteis.RetornaObj<string>(reader, "DESCRICAO");

                                // The last row read is kept.
                                oct = octAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados de outros contatos tipo do contato.
                return oct;
            }
            catch (Exception ex)
            {
                // The error is traced and returned as null.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do site do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do contato</param>
        /// <returns></returns>
        public NGES_Site SiteLorravexGe(int sequencia)
        {
            // Reads one SITES row with BUSCA = 'O'. Returns null on error and an empty object when
            // there is no match.
            try
            {
                // Kept outside the usings for the return.
                NGES_Site s;

                // PESSOA and BUSCA are selected but ignored. The parent comes from RetornarIdPai.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de sites.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "URL, " +
                        "PESSOA, " +
                        "BUSCA, " +
                        "SEQ_TIPOSITE, " +
                        "FAVORITO " +
                        "FROM SITES " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned when no row matches.
                        s = new NGES_Site();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Only the last row read is returned.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Site sAux = new NGES_Site();
                                sAux.navis_site_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA");
                                sAux.url = Uteis.RetornaObj<string>(reader, "URL");
                                sAux.favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO");
                                // A type sequence, resolved by SiteTipoLorravexGe.
                                sAux.site_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOSITE");
                                // Fixed to "O" to match the query filter.
                                sAux.busca_pessoa = "O";

                                // The last row wins.
                                s = sAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do site do contato.
                return s;
            }
            catch (Exception ex)
            {
                // Any failure gives null.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do site tipo do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do contato</param>
        /// <returns></returns>
        public NGES_Site_Tipo SiteTipoLorravexGe(int sequencia)
        {
            // Maps only descricao. navis_seq stays at its default.
            try
            {
                // Kept outside the usings for the return.
                NGES_Site_Tipo st;

                // The type row needs BUSCA = 'O' as well.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de tipos de site.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "DESCRICAO " +
                        "FROM SITES_TIPO " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned empty when there is no match.
                        st = new NGES_Site_Tipo();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // Duplicates resolve to the last row.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Site_Tipo stAux = new NGES_Site_Tipo();
                                stAux.descricao = Uteis.RetornaObj<string>(reader, "DESCRICAO");

                                // The last row is kept.
                                st = stAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do site tipo do contato.
                return st;
            }
            catch (Exception ex)
            {
                // The error is traced and returned as null.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do telefone do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do contato</param>
        /// <returns></returns>
        public NGES_Telefone TelefoneLorravexGe(int sequencia)
        {
            // Reads one TELEFONES row with BUSCA = 'O'. Returns null on error and an empty object
            // when there is no match.
            try
            {
                // Kept outside the usings for the return.
                NGES_Telefone t;

                // PESSOA and BUSCA are selected but not mapped.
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
                        "FROM TELEFONES " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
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
                            // Only the last matching row survives.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Telefone tAux = new NGES_Telefone();
                                tAux.navis_tel_seq = Uteis.RetornaObj<Int32>(reader, "SEQUENCIA");
                                tAux.telefone = Uteis.RetornaObj<string>(reader, "TELEFONE");
                                // RAMAL is read as a string, not a number, so any leading zeros
                                // are kept as stored.
                                tAux.ramal = Uteis.RetornaObj<string>(reader, "RAMAL");
                                tAux.favorito = Uteis.RetornaObj<Int32>(reader, "FAVORITO");
                                // A type sequence for TelefoneTipoLorravexGe.
                                tAux.telefone_tipo_id = Uteis.RetornaObj<Int32>(reader, "SEQ_TIPOTELEFONE");
                                // Matches the query filter.
                                tAux.busca_pessoa = "O";

                                // The last row wins.
                                t = tAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados do telefone do contato.
                return t;
            }
            catch (Exception ex)
            {
                // Any failure gives null.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Método para transferir as informações
        /// do telefone tipo do contato para o Lorravex Gestão.
        /// </summary>
        /// <param name="sequencia">Sequencia do contato</param>
        /// <returns></returns>
        public NGES_Telefone_Tipo TelefoneTipoLorravexGe(int sequencia)
        {
            // Maps only descricao. navis_seq is not set.
            try
            {
                // Kept outside the usings for the return.
                NGES_Telefone_Tipo tt;

                // The type row must carry BUSCA = 'O'.
                using (FbConnection conexao = new FbConnection(Uteis.ConnectionString))
                {
                    // Query com script sql para query a tabela de tipos de telefone.
                    using (FbCommand select = new FbCommand("SELECT " +
                        "SEQUENCIA, " +
                        "DESCRICAO " +
                        "FROM TELEFONES_TIPO " +
                        "WHERE SEQUENCIA=@sequencia AND BUSCA = 'O'", conexao))
                    {
                        // Configuração dos parâmetros na query
                        select.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;

                        // Abre a conexão com o banco de dados
                        conexao.Open();
                        // Returned empty when there is no match.
                        tt = new NGES_Telefone_Tipo();

                        // Executa o script sql e retorna os registros.
                        using (FbDataReader reader = select.ExecuteReader())
                        {
                            // The last row is kept on duplicates.
                            while (reader.Read())
                            {
                                // Built fresh for each row.
                                NGES_Telefone_Tipo ttAux = new NGES_Telefone_Tipo();
                                ttAux.descricao = Uteis.RetornaObj<string>(reader, "DESCRICAO");

                                // The last row wins.
                                tt = ttAux;
                            }
                        }
                    }
                }
                // Retorna o objeto com os dados de telefone tipo do contato.
                return tt;
            }
            catch (Exception ex)
            {
                // The error is traced and returned as null.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

    }
}
