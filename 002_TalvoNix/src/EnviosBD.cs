/*
 * Reads and updates upload records in the uploa_envios table, joined to uploa_status, whose FLAG
 * column ('PEN', 'ENV' or a value the caller passes) decides which uploads each query returns.
 * Every method opens its own FbConnection from MetodosAuxiliares.ConnectionString and disposes it
 * before returning, so calls share no connection or state. Three of the queue queries use
 * Firebird's first 1 and so return a list of at most one Envios. BuscaUploadEmEnvio returns every
 * matching row, and each row is mapped through GenericaDal.RetornaObj, which turns NULL columns
 * into 0, empty strings or default dates. Update and count methods report errors through
 * MetodosAuxiliares.MensagemErroBanco and return false or 0, while the list queries report and
 * rethrow, except BuscaUploadEmEnvio.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitiesUpload;
using FirebirdSql.Data.FirebirdClient;
using UteisUpload;

namespace TalvoNix
{
    /// <summary>
    /// Classe de BD de envios
    /// </summary>
    public class EnviosBD
    {
        /// <summary>
        /// Sets the status and description of one upload row, found by its sequencia. dtInicio and
        /// dtTermino are written only when their matching flag is true; otherwise the stored
        /// dhinicio and dhtermino stay as they are and those DateTime arguments are ignored.
        /// </summary>
        public bool UpdateStatusEnvioUpload(int sequencia, int status, bool inicio, DateTime dtInicio, bool termino, DateTime dtTermino, string descricao)
        {
            // Both optional SET fragments start empty, so with both flags false only seqstatus and
            // descricao are updated.
            string inicioDh = string.Empty;
            string terminoDh = string.Empty;

            // Each fragment begins with a comma because it is appended after descricao. For
            // example, inicio true and termino false gives SET seqstatus = @seqstatus, descricao =
            // @descricao , dhinicio = @dhinicio WHERE SEQUENCIA = @sequencia.
            if (inicio)
                inicioDh = ", dhinicio = @dhinicio ";

            if (termino)
                terminoDh = ", dhtermino = @dhtermino ";

            try
            {
                // A new connection is made for each call and is closed by the using block on both
                // the return and the exception paths.
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    using (FbCommand cm = new FbCommand("UPDATE uploa_envios SET seqstatus = @seqstatus, descricao = @descricao " + inicioDh + terminoDh + "WHERE SEQUENCIA =  @sequencia", con))
                    {
                        // Parameters are matched to the placeholders by name, so the order in
                        // which they are added does not matter.
                        cm.Parameters.Add("@seqstatus", FbDbType.Integer).Value = status;
                        cm.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        cm.Parameters.Add("@descricao", FbDbType.VarChar).Value = descricao;

                        // Each timestamp parameter is added under the same flag that put its
                        // placeholder into the SQL, so every placeholder gets a value and no extra
                        // parameter is bound.
                        if (inicio)
                            cm.Parameters.Add("@dhinicio", FbDbType.TimeStamp).Value = dtInicio;

                        if (termino)
                            cm.Parameters.Add("@dhtermino", FbDbType.TimeStamp).Value = dtTermino;

                        con.Open();
                        cm.ExecuteNonQuery();

                        // True only means the statement ran without an exception; it is also
                        // returned when no row has that sequencia.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Open, is passed to MensagemErroBanco and
                // turned into false instead of propagating.
                MetodosAuxiliares.MensagemErroBanco(ex);
                return false;
            }
        }

        /// <summary>
        /// Stores the dispatch date on the DESENHOS row whose SEQUENCIA is seqDesenho.
        /// </summary>
        public bool UpdateDataExpedicaoDesenho(int seqDesenho, DateTime dtExp)
        {
            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    using (FbCommand cm = new FbCommand("UPDATE DESENHOS SET DHEXPEDICAO=@DHEXPEDICAO WHERE SEQUENCIA=@SEQUENCIA", con))
                    {
                        cm.Parameters.Add("@SEQUENCIA", FbDbType.Integer).Value = seqDesenho;
                        // The date is bound as FbDbType.Date, unlike the TimeStamp type used for
                        // the upload start and end columns.
                        cm.Parameters.Add("@DHEXPEDICAO", FbDbType.Date).Value = dtExp;

                        con.Open();
                        cm.ExecuteNonQuery();

                        // Returns true after execution whether or not a drawing row matched; a
                        // failure returns false after MensagemErroBanco.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MetodosAuxiliares.MensagemErroBanco(ex);
                return false;
            }
        }

        /// <summary>
        /// Marks an upload as cancelled with the given status. The argument order is status, then
        /// sequencia, which is the reverse of UpdateStatusEnvioUpload.
        /// </summary>
        public bool UpdateStatusErroDesconhecidoEnvioUpload(int status, int sequencia, string codErro)
        {
            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    string query = string.Empty;
                    // A nonzero sequencia supplies the key condition that is placed after WHERE.
                    if (sequencia != 0)
                        query = " SEQUENCIA =  @sequencia ";

                    using (FbCommand cm = new FbCommand("UPDATE uploa_envios SET seqstatus = @seqstatus, descricao = @descricao WHERE " + query, con))
                    {
                        cm.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        cm.Parameters.Add("@seqstatus", FbDbType.Integer).Value = status;
                        // The stored description is a fixed cancellation text with codErro
                        // appended right after it; no separator is added.
                        cm.Parameters.Add("@descricao", FbDbType.VarChar).Value = "Cancelado pelo LorravexUpload" + codErro;

                        con.Open();
                        cm.ExecuteNonQuery();

                        cm.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and turned into false, as in the other update methods.
                MetodosAuxiliares.MensagemErroBanco(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the first upload, ordered by ordem, whose status row has the given FLAG and MAC.
        /// Because of first 1, the list holds zero or one item.
        /// </summary>
        public IList<Envios> BuscaEnviosParaUpload(string flag, string macAdress)
        {
            IList<Envios> envios = new List<Envios>();

            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    con.Open();
                    // The MAC filter is on the status table (s.MAC), not on the upload's own e.mac
                    // column, so a match requires the joined uploa_status row to carry that MAC.
                    FbCommand cm = new FbCommand("select first 1 " +
                                                                    "e.sequencia, " +
                                                                    "e.sequsuario, " +
                                                                    "e.caminho_arquivo, " +
                                                                    "e.seqstatus, " +
                                                                    "s.flag as status, " +
                                                                    "e.seqdesenho, " +
                                                                    "e.dhinclusao, " +
                                                                    "e.dhinicio, " +
                                                                    "e.dhtermino, " +
                                                                    "e.descricao, " +
                                                                    "e.ip, " +
                                                                    "e.mac, " +
                                                                    "e.ordem, " +
                                                                    "e.sessao, " +
                                                                    "e.projeto, " +
                                                                    "e.idpasta, " +
                                                                    "e.cod_arquivo, " +
                                                                    "e.titulo, " +
                                                                    "e.revisao " +
                                                        "from uploa_envios e " +
                                                        "inner join uploa_status s on s.SEQUENCIA = e.seqstatus " +
                                                        "where s.FLAG = @flag and s.MAC = @mac order by ordem", con);
                    // Both filter values are bound as parameters, so the flag and macAdress text
                    // never become part of the SQL string.
                    cm.Parameters.Add("@flag", FbDbType.VarChar).Value = flag;
                    cm.Parameters.Add("@mac", FbDbType.VarChar).Value = macAdress;

                    using (FbDataReader dr = cm.ExecuteReader())
                    {
                        // With first 1, this loop runs at most once.
                        while (dr.Read())
                        {
                            // RetornaObj returns defaults for NULL columns: a NULL dhtermino
                            // becomes DateTime.MinValue and a NULL seqdesenho becomes 0. Callers
                            // therefore cannot tell a NULL from those values.
                            Envios envio = new Envios()
                                                {
                                                    Sequencia = GenericaDal.RetornaObj<int>(dr, "sequencia"),
                                                    SeqUsuario = GenericaDal.RetornaObj<int>(dr, "sequsuario"),
                                                    CaminhoArquivo = GenericaDal.RetornaObj<string>(dr, "caminho_arquivo"),
                                                    SeqStatus = GenericaDal.RetornaObj<int>(dr, "seqstatus"),
                                                    Status = GenericaDal.RetornaObj<string>(dr, "status"),
                                                    SeqDesenho = GenericaDal.RetornaObj<int>(dr, "seqdesenho"),
                                                    DhInclusao = GenericaDal.RetornaObj<DateTime>(dr, "dhinclusao"),
                                                    DhInicio = GenericaDal.RetornaObj<DateTime>(dr, "dhinicio"),
                                                    DhTermino = GenericaDal.RetornaObj<DateTime>(dr, "dhtermino"),
                                                    Descricao = GenericaDal.RetornaObj<string>(dr, "descricao"),
                                                    Ip = GenericaDal.RetornaObj<string>(dr, "ip"),
                                                    MacAdress = GenericaDal.RetornaObj<string>(dr, "mac"),
                                                    Ordem = GenericaDal.RetornaObj<int>(dr, "ordem"),
                                                    Sessao = GenericaDal.RetornaObj<string>(dr, "sessao"),
                                                    Projeto = GenericaDal.RetornaObj<int>(dr, "projeto"),
                                                    IdPasta = GenericaDal.RetornaObj<int>(dr, "idpasta"),
                                                    Codigo = GenericaDal.RetornaObj<string>(dr, "cod_arquivo"),
                                                    Titulo = GenericaDal.RetornaObj<string>(dr, "titulo"),
                                                    Revisao = GenericaDal.RetornaObj<string>(dr, "revisao")
                                                };

                            envios.Add(envio);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported and then rethrown, so callers get the exception rather
                // than an empty list.
                MetodosAuxiliares.MensagemErroBanco(ex);
                throw;
            }

            return envios;
        }

        /// <summary>
        /// Returns at most one pending ('PEN') upload whose status key s.SEQUENCIA is not in the
        /// comma-separated sequencias list. The query has no order by, so the query itself does not
        /// fix which pending row first 1 picks.
        /// </summary>
        public IList<Envios> BuscaNovosEnviosUpload(string sequencias)
        {
            IList<Envios> envios = new List<Envios>();

            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    con.Open();

                    // A null list is treated like an empty one. Splitting yields one element per
                    // comma-separated item; for example, '3, 7' gives '3' and ' 7'.
                    string[] valores = (sequencias ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // One placeholder name is made per item (@seq0, @seq1 and so on), so the
                    // parameter count always matches the items. Empty items are dropped, and
                    // when no item is left the NOT IN clause is left out.
                    string[] nomes = new string[valores.Length];
                    for (int i = 0; i < valores.Length; i++)
                        nomes[i] = "@seq" + i;

                    // For '3, 7' the generated clause is NOT IN(@seq0, @seq1). Only placeholder
                    // names, never the values, are concatenated into the SQL.
                    FbCommand cm = new FbCommand("select first 1 " +
                                                                    "e.sequencia, " +
                                                                    "e.sequsuario, " +
                                                                    "e.caminho_arquivo, " +
                                                                    "e.seqstatus, " +
                                                                    "s.flag as status, " +
                                                                    "e.seqdesenho, " +
                                                                    "e.dhinclusao, " +
                                                                    "e.dhinicio, " +
                                                                    "e.dhtermino, " +
                                                                    "e.descricao, " +
                                                                    "e.ip, " +
                                                                    "e.mac, " +
                                                                    "e.ordem, " +
                                                                    "e.sessao, " +
                                                                    "e.projeto, " +
                                                                    "e.idpasta, " +
                                                                    "e.cod_arquivo, " +
                                                                    "e.titulo, " +
                                                                    "e.revisao " +
                                                        "from uploa_envios e " +
                                                        "inner join uploa_status s on s.SEQUENCIA = e.seqstatus " +
                                                        "where s.FLAG = 'PEN'" + (nomes.Length > 0 ? " and s.SEQUENCIA NOT IN(" + string.Join(", ", nomes) + ")" : string.Empty), con);

                    // Values are trimmed and bound as VarChar in the same index order as the
                    // names, so ' 7' is bound to @seq1 as '7'.
                    for (int i = 0; i < valores.Length; i++)
                        cm.Parameters.Add(nomes[i], FbDbType.VarChar).Value = valores[i].Trim();

                    using (FbDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            Envios envio = new Envios()
                            {
                                Sequencia = GenericaDal.RetornaObj<int>(dr, "sequencia"),
                                SeqUsuario = GenericaDal.RetornaObj<int>(dr, "sequsuario"),
                                CaminhoArquivo = GenericaDal.RetornaObj<string>(dr, "caminho_arquivo"),
                                SeqStatus = GenericaDal.RetornaObj<int>(dr, "seqstatus"),
                                Status = GenericaDal.RetornaObj<string>(dr, "status"),
                                SeqDesenho = GenericaDal.RetornaObj<int>(dr, "seqdesenho"),
                                DhInclusao = GenericaDal.RetornaObj<DateTime>(dr, "dhinclusao"),
                                DhInicio = GenericaDal.RetornaObj<DateTime>(dr, "dhinicio"),
                                DhTermino = GenericaDal.RetornaObj<DateTime>(dr, "dhtermino"),
                                Descricao = GenericaDal.RetornaObj<string>(dr, "descricao"),
                                Ip = GenericaDal.RetornaObj<string>(dr, "ip"),
                                MacAdress = GenericaDal.RetornaObj<string>(dr, "mac"),
                                Ordem = GenericaDal.RetornaObj<int>(dr, "ordem"),
                                Sessao = GenericaDal.RetornaObj<string>(dr, "sessao"),
                                Projeto = GenericaDal.RetornaObj<int>(dr, "projeto"),
                                IdPasta = GenericaDal.RetornaObj<int>(dr, "idpasta"),
                                Codigo = GenericaDal.RetornaObj<string>(dr, "cod_arquivo"),
                                Titulo = GenericaDal.RetornaObj<string>(dr, "titulo"),
                                Revisao = GenericaDal.RetornaObj<string>(dr, "revisao")
                            };

                            envios.Add(envio);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same report-then-rethrow handling as BuscaEnviosParaUpload.
                MetodosAuxiliares.MensagemErroBanco(ex);
                throw;
            }

            return envios;
        }

        /// <summary>
        /// Returns the first pending ('PEN') upload by ordem, whatever its MAC, as a list of zero
        /// or one item.
        /// </summary>
        public IList<Envios> BuscaEnvioUpload()
        {
            IList<Envios> envios = new List<Envios>();

            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    con.Open();
                    // Same column list and mapping as BuscaEnviosParaUpload, but the flag is fixed
                    // to 'PEN' and there is no MAC or exclusion filter.
                    FbCommand cm = new FbCommand("select first 1 " +
                                                                        "e.sequencia, " +
                                                                        "e.sequsuario, " +
                                                                        "e.caminho_arquivo, " +
                                                                        "e.seqstatus, " +
                                                                        "s.flag as status, " +
                                                                        "e.seqdesenho, " +
                                                                        "e.dhinclusao, " +
                                                                        "e.dhinicio, " +
                                                                        "e.dhtermino, " +
                                                                        "e.descricao, " +
                                                                        "e.ip, " +
                                                                        "e.mac, " +
                                                                        "e.ordem, " +
                                                                        "e.sessao, " +
                                                                        "e.projeto, " +
                                                                        "e.idpasta, " +
                                                                        "e.cod_arquivo, " +
                                                                        "e.titulo, " +
                                                                        "e.revisao " +
                                                        "from uploa_envios e " +
                                                        "inner join uploa_status s on s.SEQUENCIA = e.seqstatus " +
                                                        "where s.FLAG = 'PEN' order by ordem", con);

                    using (FbDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            Envios envio = new Envios()
                            {
                                Sequencia = GenericaDal.RetornaObj<int>(dr, "sequencia"),
                                SeqUsuario = GenericaDal.RetornaObj<int>(dr, "sequsuario"),
                                CaminhoArquivo = GenericaDal.RetornaObj<string>(dr, "caminho_arquivo"),
                                SeqStatus = GenericaDal.RetornaObj<int>(dr, "seqstatus"),
                                Status = GenericaDal.RetornaObj<string>(dr, "status"),
                                SeqDesenho = GenericaDal.RetornaObj<int>(dr, "seqdesenho"),
                                DhInclusao = GenericaDal.RetornaObj<DateTime>(dr, "dhinclusao"),
                                DhInicio = GenericaDal.RetornaObj<DateTime>(dr, "dhinicio"),
                                DhTermino = GenericaDal.RetornaObj<DateTime>(dr, "dhtermino"),
                                Descricao = GenericaDal.RetornaObj<string>(dr, "descricao"),
                                Ip = GenericaDal.RetornaObj<string>(dr, "ip"),
                                MacAdress = GenericaDal.RetornaObj<string>(dr, "mac"),
                                Ordem = GenericaDal.RetornaObj<int>(dr, "ordem"),
                                Sessao = GenericaDal.RetornaObj<string>(dr, "sessao"),
                                Projeto = GenericaDal.RetornaObj<int>(dr, "projeto"),
                                IdPasta = GenericaDal.RetornaObj<int>(dr, "idpasta"),
                                Codigo = GenericaDal.RetornaObj<string>(dr, "cod_arquivo"),
                                Titulo = GenericaDal.RetornaObj<string>(dr, "titulo"),
                                Revisao = GenericaDal.RetornaObj<string>(dr, "revisao")
                            };

                            envios.Add(envio);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MetodosAuxiliares.MensagemErroBanco(ex);
                throw;
            }

            return envios;
        }

        /// <summary>
        /// Returns every upload whose status flag is 'ENV', ordered by ordem. There is no first 1
        /// here, so the list can hold many items.
        /// </summary>
        public IList<Envios> BuscaUploadEmEnvio()
        {
            // Rows added before a failure stay in this list, because the catch below does not
            // discard it.
            List<Envios> envios = new List<Envios>();

            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    con.Open();
                    FbCommand cm = new FbCommand("select " +
                                                                        "e.sequencia, " +
                                                                        "e.sequsuario, " +
                                                                        "e.caminho_arquivo, " +
                                                                        "e.seqstatus, " +
                                                                        "s.flag as status, " +
                                                                        "e.seqdesenho, " +
                                                                        "e.dhinclusao, " +
                                                                        "e.dhinicio, " +
                                                                        "e.dhtermino, " +
                                                                        "e.descricao, " +
                                                                        "e.ip, " +
                                                                        "e.mac, " +
                                                                        "e.ordem, " +
                                                                        "e.sessao, " +
                                                                        "e.projeto, " +
                                                                        "e.idpasta, " +
                                                                        "e.cod_arquivo, " +
                                                                        "e.titulo, " +
                                                                        "e.revisao " +
                                                        "from uploa_envios e " +
                                                        "inner join uploa_status s on s.SEQUENCIA = e.seqstatus " +
                                                        "where s.FLAG = 'ENV' order by ordem", con);

                    using (FbDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            Envios envio = new Envios()
                            {
                                Sequencia = GenericaDal.RetornaObj<int>(dr, "sequencia"),
                                SeqUsuario = GenericaDal.RetornaObj<int>(dr, "sequsuario"),
                                CaminhoArquivo = GenericaDal.RetornaObj<string>(dr, "caminho_arquivo"),
                                SeqStatus = GenericaDal.RetornaObj<int>(dr, "seqstatus"),
                                Status = GenericaDal.RetornaObj<string>(dr, "status"),
                                SeqDesenho = GenericaDal.RetornaObj<int>(dr, "seqdesenho"),
                                DhInclusao = GenericaDal.RetornaObj<DateTime>(dr, "dhinclusao"),
                                DhInicio = GenericaDal.RetornaObj<DateTime>(dr, "dhinicio"),
                                DhTermino = GenericaDal.RetornaObj<DateTime>(dr, "dhtermino"),
                                Descricao = GenericaDal.RetornaObj<string>(dr, "descricao"),
                                Ip = GenericaDal.RetornaObj<string>(dr, "ip"),
                                MacAdress = GenericaDal.RetornaObj<string>(dr, "mac"),
                                Ordem = GenericaDal.RetornaObj<int>(dr, "ordem"),
                                Sessao = GenericaDal.RetornaObj<string>(dr, "sessao"),
                                Projeto = GenericaDal.RetornaObj<int>(dr, "projeto"),
                                IdPasta = GenericaDal.RetornaObj<int>(dr, "idpasta"),
                                Codigo = GenericaDal.RetornaObj<string>(dr, "cod_arquivo"),
                                Titulo = GenericaDal.RetornaObj<string>(dr, "titulo"),
                                Revisao = GenericaDal.RetornaObj<string>(dr, "revisao")
                            };

                            envios.Add(envio);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // There is no rethrow here: after reporting, the method returns the rows read so
                // far, possibly none. An empty result can therefore also mean a failed query.
                MetodosAuxiliares.MensagemErroBanco(ex);
            }

            return envios;
        }

        /// <summary>
        /// Loads every row of uploa_status (key, status text and flag), with no filter or ordering.
        /// </summary>
        public IList<StatusUpload> BuscaStatusUpload()
        {
            List<StatusUpload> statusUploads = new List<StatusUpload>();

            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    con.Open();
                    FbCommand cm = new FbCommand("select sequencia, status, flag from uploa_status ", con);

                    using (FbDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // RetornaObj turns NULL text columns into empty strings and a NULL key
                            // into 0.
                            StatusUpload statusUpload = new StatusUpload()
                            {
                                Sequencia = GenericaDal.RetornaObj<int>(dr, "sequencia"),
                                Status = GenericaDal.RetornaObj<string>(dr, "status"),
                                Flag = GenericaDal.RetornaObj<string>(dr, "flag")
                            };

                            statusUploads.Add(statusUpload);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MetodosAuxiliares.MensagemErroBanco(ex);
                // Rethrown after reporting, as in the upload list queries.
                throw;
            }

            return statusUploads;
        }

        /// <summary>
        /// Counts uploads with sequencia seqRel whose status flag is 'PEN'. A result above 0 means
        /// that upload is still pending.
        /// </summary>
        public int VerificaEnvioPendente(int seqRel)
        {
            try
            {
                using (FbConnection fBoxDatabase = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    // seqRel is an int, so its decimal text is appended into the SQL rather than
                    // bound; for example, 42 gives AND e.sequencia = 42.
                    FbCommand cmd = new FbCommand("select count(e.sequencia) as Quantidade " +
                                                                "from uploa_envios e " +
                                                                "inner join uploa_status s on s.SEQUENCIA = e.seqstatus " +
                                                                "where s.flag = 'PEN' AND e.sequencia = " + seqRel, fBoxDatabase);

                    fBoxDatabase.Open();
                    // A DBNull scalar maps to 0; any other value is converted to int with
                    // Convert.ToInt32.
                    return cmd.ExecuteScalar() != DBNull.Value ? Convert.ToInt32((cmd.ExecuteScalar())) : 0;
                }
            }
            catch (FbException Err)
            {
                // Only FbException is caught here, and it returns 0, the same value as nothing
                // pending. Other exceptions propagate.
                MetodosAuxiliares.MensagemErroBanco(Err);
                return 0;
            }
        }

        /// <summary>
        /// Counts uploads whose own e.mac equals macAdress and whose status is still 'ENV'. This
        /// differs from BuscaEnviosParaUpload, which filters on the status table's MAC.
        /// </summary>
        public int VerificaEnviosComErro(string macAdress)
        {
            try
            {
                using (FbConnection fBoxDatabase = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    FbCommand cmd = new FbCommand("select count(e.sequencia) as Quantidade " +
                                                                "from uploa_envios e " +
                                                                "inner join uploa_status s on s.SEQUENCIA = e.seqstatus " +
                                                                "where s.flag = 'ENV' AND e.mac = @mac", fBoxDatabase);
                    // The MAC is bound as VarChar and compared by equality, so the text has to
                    // match the stored value exactly.
                    cmd.Parameters.Add("@mac", FbDbType.VarChar).Value = macAdress;

                    fBoxDatabase.Open();
                    // Returns 0 both when there are no such uploads and, through the catch, when
                    // an FbException occurs.
                    return cmd.ExecuteScalar() != DBNull.Value ? Convert.ToInt32((cmd.ExecuteScalar())) : 0;
                }
            }
            catch (FbException Err)
            {
                MetodosAuxiliares.MensagemErroBanco(Err);
                return 0;
            }
        }

        /// <summary>
        /// Returns the send and sent folder columns of the dr_obras row reached from a drawing.
        /// idProjeto is compared with desenhos.sequencia, and the join d.projeto = o.sequencia
        /// leads to that drawing's project.
        /// </summary>
        public DataTable BuscaLocaisPorProjeto(int idProjeto)
        {
            DataTable dt = new DataTable();
            try
            {
                using (FbConnection fBoxDatabase = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    using (FbCommand cmdSelect = new FbCommand("select " +
                                                                    "o.UPLOA_CAMINHOENVIAR, " +
                                                                    "o.UPLOA_CAMINHOENVIADO " +
                                                                "from dr_obras o inner join desenhos d on d.projeto = o.sequencia " +
                                                                "where d.sequencia = @sequencia", fBoxDatabase))
                    {
                        // Bound as Integer and compared with d.sequencia, the drawing key.
                        cmdSelect.Parameters.Add("@sequencia", FbDbType.Integer).Value = idProjeto;

                        fBoxDatabase.Open();
                        // Fills dt with the columns UPLOA_CAMINHOENVIAR and UPLOA_CAMINHOENVIADO,
                        // one row per match and no rows if the drawing does not exist.
                        FbDataAdapter da = new FbDataAdapter(cmdSelect);
                        da.Fill(dt);

                        return dt;
                    }
                }
            }
            catch (FbException Err)
            {
                MetodosAuxiliares.MensagemErroBanco(Err);
                // On FbException, the same DataTable is returned, either empty or filled as far as
                // Fill got. An empty table can therefore mean either no match or a failure.
                return dt;
            }
        }
    }
}
