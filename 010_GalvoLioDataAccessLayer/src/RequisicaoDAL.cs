using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Entities;
using GalvoLio.Uteis;
using Uteis = GalvoLio.Uteis;

namespace GalvoLio.DataAccessLayer
{ 
    /// <summary>
    /// Data access for requisitions. Each write method opens its own connection and closes it
    /// before returning. Errors are shown to the user through Uteis rather than thrown: write
    /// methods return false, and CarregaRequisicao rethrows after showing the error. The listing
    /// methods build SQL text and pass only the text to ModeloDAL, so the connection used there is
    /// ModeloDAL's.
    /// </summary>
    public class RequisicaoDAL
    {
        //Instancia loca da classe ModeloDAL
        private ModeloDAL _ModeloDAL = new ModeloDAL();

        #region INSERT UPDATE DELETE
        /// <summary>
        /// Metodo para inserir Requisição
        /// </summary>
        /// <param name="_Requisicao">Recebe a Classe com os atributos</param>
        /// <returns>true or false</returns>
        public bool InserirRequisicao(REQUISICAO _Requisicao)
        {
            //Instancia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Insrtância do Command
            SqlCommand sqlCom = new SqlCommand();
            //Realiza a instrução de insert
            sqlCom = new SqlCommand("INSERT INTO REQUISICAO(usuario_id,dt_inclusao,observacao ,status, finalizado) " +
                                    "VALUES(@usuario_id,@dt_inclusao,@observacao ,@status, @finalizado)", sqlCon);
            //Passa os parametros pelo command sql
            sqlCom.Parameters.Add("@usuario_id", SqlDbType.Int).Value = _Requisicao.usuario_id;
            // The date goes in as DateTime, so its format never depends on the culture of the
            // machine running the program.
            sqlCom.Parameters.Add("@dt_inclusao", SqlDbType.DateTime).Value = _Requisicao.dt_inclusao;
            // VarChar is given with no size. The provider takes the size from the value, so the
            // text length is not checked here.
            sqlCom.Parameters.Add("@observacao", SqlDbType.VarChar).Value = _Requisicao.observacao;
            sqlCom.Parameters.Add("@status", SqlDbType.Int).Value = _Requisicao.status;
            // The Bit parameter maps the bool straight to the finalizado column.
            sqlCom.Parameters.Add("@finalizado", SqlDbType.Bit).Value = _Requisicao.finalizado;
            // Close is called in both catch and finally. Closing an already closed SqlConnection
            // does nothing, so the double call is harmless.
            try
            {
                //Tenta abrir o banco para realizar o insert
                sqlCon.Open();
                //Executa a instrução inserida
                sqlCom.ExecuteNonQuery();
                //retorna true
                return true;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //Retorna falso
                return false;
            }
            finally
            {
                //Executa sempre ao final do processo
                //Fecha o banco de dados
                sqlCon.Close();
            }

        }

        /// <summary>
        /// Altera os dados de acordo com o requisicao_id na tela
        /// </summary>
        /// <param name="_Requisicao">Recebe a Classe com os atributos</param>
        /// <returns>true or false</returns>
        public bool UpdateRequisicao(REQUISICAO _Requisicao)
        {
            //Instancia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Instrância o Command
            SqlCommand sqlCom = new SqlCommand();
            /*Realiza a instrução de update determinando quais campos serão alterados de 
             * acordo o requisicao_id*/
            sqlCom = new SqlCommand("Update REQUISICAO set usuario_id=@usuario_id,dt_inclusao=@dt_inclusao," +
                                    "observacao=@observacao" +
                                    " ,status=@status, finalizado=@finalizado where requisicao_id = " + _Requisicao.requisicao_id, sqlCon);

            //Passa os parametros pelo command sql
            sqlCom.Parameters.Add("@usuario_id", SqlDbType.Int).Value = _Requisicao.usuario_id;
            // These values are the same as in InserirRequisicao. Every column except requisicao_id
            // is overwritten, so the caller must pass a fully loaded REQUISICAO, not just the
            // changed fields.
            sqlCom.Parameters.Add("@dt_inclusao", SqlDbType.DateTime).Value = _Requisicao.dt_inclusao;
            sqlCom.Parameters.Add("@observacao", SqlDbType.VarChar).Value = _Requisicao.observacao;
            sqlCom.Parameters.Add("@status", SqlDbType.Int).Value = _Requisicao.status;
            sqlCom.Parameters.Add("@finalizado", SqlDbType.Bit).Value = _Requisicao.finalizado;
            // Success means the command ran, not that a row matched. An id that does not exist
            // still returns true with zero rows changed.
            try
            {
                //Tenta abrir o banco para realizar o update
                sqlCon.Open();
                //Executa a instrução update
                sqlCom.ExecuteNonQuery();
                //retorna true
                return true;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //Retorna falso
                return false;
            }
            finally
            {
                //Executa sempre ao final do processo
                //Fecha o banco de dados
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Exclui a reuisição de acordo com o código que foi passado
        /// </summary>
        /// <param name="IdAtual">Código da Requisição para exclusão</param>
        /// <returns>true or false</returns>
        public bool DeleteRequisicao(int IdAtual)
        {
            //Instacia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Insntância o Command
            SqlCommand sqlCom = new SqlCommand();
            /*Recebe como instrução a exclusão do codigo que veio por parametro no
             * requisicao_id*/
            sqlCom = new SqlCommand("Delete REQUISICAO where requisicao_id = " + IdAtual, sqlCon);
            // SQL Server error 547 is a constraint conflict. Here it is raised when other rows
            // still point at this requisition, so the user gets a specific message instead of the
            // raw error. Only SqlException is caught; any other exception leaves this method after
            // finally closes the connection.
            try
            {
                //Tenta abrir o banco para realizar a exclusão
                sqlCon.Open();
                //Executa a instrução delete
                sqlCom.ExecuteNonQuery();
                //retorna true
                return true;
            }

            catch (SqlException excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Caso encontre o erro de constraint
                if (excp.Number == 547)
                {
                    //Mostra mensagem do erro de constraint
                    Uteis.Uteis.MensagemErroBanco(excp.Number);
                }
                else
                {
                    //Mostrar outros erros
                    Uteis.Uteis.MostraErroBanco(excp);
                }//Fim do else

                //Retorna falso
                return false;
            }
            finally
            {
                //Fecha o banco de dados
                sqlCon.Close();
            }

        }//Fim do metodo

        /// <summary>
        /// Metodo para atualizar o status e a finalização da requisição
        /// </summary>
        /// <param name="Status"></param>
        /// <param name="_idAtual"></param>
        /// <param name="Finalizado"></param>
        /// <returns>true or false</returns>
        public bool UpdateStatusRequisicao(int Status, int _idAtual, bool Finalizado)
        {
            //Instacia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Insntância o Command
            SqlCommand sqlCom = new SqlCommand();
            //Instancia a string finalizado para setar no commmand
            string finalizado = string.Empty;
            //Verifia o valor da pasta se esta finalizado
            if (Finalizado == true)
            {
                // The bool is written into the SQL text as 1 or 0, the literal form a bit column
                // accepts.
                finalizado = "1";
            }
            else
            {
                // This branch also covers the false case. No other value can reach the SQL.
                finalizado = "0";
            }
            /*Recebe como instrução a atualização do status de acordo veio por parametro no Command*/
            sqlCom = new SqlCommand("Update REQUISICAO set finalizado = " + finalizado + ", status= " + Status + 
                                    " where requisicao_id = " + _idAtual, sqlCon);
            // As with the other updates, true means the statement ran, even when no requisicao_id
            // matched.
            try
            {
                //Tenta abrir o banco para realizar o update
                sqlCon.Open();
                //Executa a instrução update
                sqlCom.ExecuteNonQuery();
                //retorna true
                return true;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //Retorna falso
                return false;
            }
            finally
            {
                //Fecha o banco de dados
                sqlCon.Close();
            }

        }//Fim do metodo
        #endregion

        #region Métodos de carregamento dos dados
        /// <summary>
        /// Carrega os dados do banco de acordo com a tela que estiver aberta na navegação.
        /// Recebe o tipo do TipoBusca de acordo com o evendo proveniente do botão clicado de 
        /// qualquer form do sistema.
        /// </summary>
        /// <param name="Tipo"></param>
        /// <param name="IdAtual"></param>
        /// <returns></returns>
        public REQUISICAO CarregaRequisicao(TipoBusca Tipo, int IdAtual)
        {
            //Instacia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Variável de filtro da busca
            string strBusca = string.Empty;
            // The connection is opened before the filter is chosen. Any Tipo not handled below
            // leaves strBusca empty, and the query then returns an arbitrary single row with no
            // ORDER BY.
            try
            {
                //Abre o banco de dados
                sqlCon.Open();
                //Verifico qual o tipo de busca para determinar a query.
                //Busca por código.
                if (Tipo == TipoBusca.Busca)
                {
                    // Busca loads exactly the given id. The ORDER BY has no effect with a single
                    // matching id.
                    strBusca = " where requisicao_id = " + IdAtual + " order by requisicao_id";
                }
                //Busca o primeiro item
                else if (Tipo == TipoBusca.Primeiro)
                {
                    // Primeiro takes the lowest requisicao_id through TOP 1 with ascending order.
                    strBusca = " order by requisicao_id";
                }
                //Busca o ultimo item
                else if (Tipo == TipoBusca.Ultimo)
                {
                    // Ultimo takes the highest requisicao_id through descending order.
                    strBusca = " order by requisicao_id desc";
                }
                //Busca o registro anterior
                else if (Tipo == TipoBusca.Anterior)
                {
                    // Anterior needs descending order so that TOP 1 gives the nearest lower id.
                    // With ids 3, 7 and 9 and IdAtual 9, the result is 7, not 3.
                    strBusca = " where requisicao_id < " + IdAtual + " order by requisicao_id desc";
                }
                //Busca o próximo registro
                else if (Tipo == TipoBusca.Proximo)
                {
                    // Proximo uses ascending order so TOP 1 gives the nearest higher id. When
                    // there is nothing past the last row, no row comes back.
                    strBusca = " where requisicao_id > " + IdAtual + " order by requisicao_id";
                }

                //Realiza o select no banco
                SqlCommand sqlCom = new SqlCommand("select top 1 * from REQUISICAO " + strBusca, sqlCon);
                //Instancia a classe
                REQUISICAO varREQUISICAO = new REQUISICAO();
                //Faz a leitura com os campos da tabela.
                using (IDataReader reader = sqlCom.ExecuteReader())
                {
                    // TOP 1 means this loop runs at most once. When no row matches, the object is
                    // returned with its default values, not null, so callers must check
                    // requisicao_id to detect the end of navigation.
                    while (reader.Read())
                    {
                        //Verifica se os campos do banco estão preenchidos, caso não, seta como 0 ou False
                        varREQUISICAO.requisicao_id = reader.IsDBNull(reader.GetOrdinal("requisicao_id")) ? 0 : reader.GetInt32(reader.GetOrdinal("requisicao_id"));
                        // requisicao_id, usuario_id and status fall back to 0 on NULL.
                        varREQUISICAO.usuario_id = reader.IsDBNull(reader.GetOrdinal("usuario_id")) ? 0 : reader.GetInt32(reader.GetOrdinal("usuario_id"));
                        // dt_inclusao, observacao and finalizado have no null check. A NULL in any
                        // of them throws, which is shown to the user and rethrown by the catch
                        // below.
                        varREQUISICAO.dt_inclusao = reader.GetDateTime(reader.GetOrdinal("dt_inclusao"));
                        varREQUISICAO.observacao = reader.GetString(reader.GetOrdinal("observacao"));
                        varREQUISICAO.status = reader.IsDBNull(reader.GetOrdinal("status")) ? 0 : reader.GetInt32(reader.GetOrdinal("status"));
                        varREQUISICAO.finalizado = reader.GetBoolean(reader.GetOrdinal("finalizado"));
                    }
                }
                //Retorna a busca com os campos da tabela para exibir nos campos
                return varREQUISICAO;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //relança a exceção
                throw;
            }
            finally
            {
                //Fecha o banco de dados
                sqlCon.Close();
            }
        }//Fim do Carregamento de Dados

        /// <summary>
        /// Busca as requisições de acordo com o parametro passado no metodo
        /// </summary>
        /// <param name="Busca"></param>
        /// <param name="_idUsuario"></param>
        /// <returns></returns> 
        public DataTable BuscaRequisicoes(string Busca, int _idUsuario, bool BuscaPorItem, bool Imagens)
        {
            //Instacia o command
            SqlCommand Valores = new SqlCommand();
            //variável de filtro
            string Where = string.Empty;
            // An id of 0 means all users, so no WHERE clause is added.
            if (_idUsuario != 0)
            {
                //passa o valor para a variável para fazer a busca
                Where = " where usuario_id = " + _idUsuario;
            }

            //Verifica se é para buscar por item ou não
            if(BuscaPorItem == true){
                //Realiza o select no banco
                Valores = new SqlCommand("select dr.detalhe_id,r.requisicao_id, r.usuario_id, m.descricao as Material, "+
                                "convert(datetime,dr.dt_inclusao, 101) as 'Inclusão', r.observacao as Observação, "+
                                "sr.descricao as 'Status Requisição', sd.descricao as 'Status Item', "+
                                "dr.quantidade as Quantidade, (select  coalesce(SUM(quantidade),0) as Quantidade " +
                                "from DETALHE_HISTORICO where detalhe_id = dr.detalhe_id) as 'Quantidade Atendida', "+
                                "m.imagem as Imagem from REQUISICAO r "+
                                "INNER JOIN STATUS_REQUISICAO sr on sr.status_id = r.status "+
                                "INNER JOIN DETALHE_REQUISICAO dr on dr.requisicao_id = r.requisicao_id "+
                                "INNER JOIN STATUS_DETALHE sd on sd.status_id = dr.status "+
                                "INNER JOIN MATERIAIS m on m.material_id = dr.material_id " + Where);
            }
            else{
                //Realiza o select no banco
                Valores = new SqlCommand("select  r.requisicao_id, r.usuario_id, convert(datetime,r.dt_inclusao, 101) as 'Inclusão', "+
                                         "r.observacao as Observação, sr.descricao as 'Status Requisição'"
                                        +"from REQUISICAO r "
                                        +"INNER JOIN STATUS_REQUISICAO sr on "
                                        +"sr.status_id = r.status " + Where);
                
            }
            //Passa a instrução para o metodo no ModeloDAL
            return _ModeloDAL.getResult(Valores.CommandText);
        }

        /// <summary>
        /// Busca o resumo das requisições para o gráfico da tela inicial
        /// </summary>
        /// <param name="Concluidas"></param>
        /// <param name="dtIni"></param>
        /// <param name="dtFim"></param>
        /// <param name="BuscaPorItem"></param>
        /// <returns></returns>
        public DataTable BuscaRequisicoesMenuPrincipal(string Busca, Boolean Concluidas, String dtIni, String dtFim, bool BuscaPorItem)
        {
            //Instancia o command
            SqlCommand Valores = new SqlCommand();
            //variável para definir a busca
            string relacaoBusca = string.Empty;
            //verifica se é para trazer somente concluídas ou não
            if (Concluidas == true)
            {
                // Status 4 is the one the status query below labels 'Concluído'. Concluidas true
                // keeps only those rows.
                relacaoBusca = " = 4";
            }
            else{
                // Otherwise every status except 4 is kept, so the two calls split the rows into
                // concluded and not concluded with no overlap.
                relacaoBusca = " != 4";
            }
            //Verifica se é para buscar por item ou não
            if (BuscaPorItem == true)
            { 
                //Realiza o select no banco
                Valores = new SqlCommand("select dr.detalhe_id, r.requisicao_id, r.usuario_id, m.descricao as Material, " +
                                        "convert(datetime,r.dt_inclusao, 101) as 'dt_requisicao', r.observacao as Observação, " +
                                        "sr.descricao as 'Status Requisição', sd.descricao as 'Status Item', " +
                                        "dr.quantidade as Quantidade, (select  coalesce(SUM(quantidade),0) as Quantidade " +
                                        "from DETALHE_HISTORICO where detalhe_id = dr.detalhe_id) as 'Quantidade Atendida'" +
                                        "from REQUISICAO r " +
                                        "INNER JOIN STATUS_REQUISICAO sr on sr.status_id = r.status " +
                                        "INNER JOIN DETALHE_REQUISICAO dr on dr.requisicao_id = r.requisicao_id " +
                                        "INNER JOIN STATUS_DETALHE sd on sd.status_id = dr.status " +
                                        "INNER JOIN MATERIAIS m on m.material_id = dr.material_id " +
                                        "where sr.status_id " + relacaoBusca + 
                                        " and r.dt_inclusao between convert(datetime, '" + TrataAspas(dtIni) + " 00:00:00' ,103)" +
                                        " and convert(datetime, '" + TrataAspas(dtFim) + " 23:59:59' ,103)" +
                                        " and m.ativo = 1");
                                        
            }
            else
            {
                //Realiza o select no banco
                Valores = new SqlCommand("select r.requisicao_id, r.usuario_id, convert(datetime,r.dt_inclusao, 101) as 'dt_requisicao', "
                                           + "r.observacao as Observação, sr.descricao as 'Status Requisição'"
                                           + "from REQUISICAO r "
                                           + "INNER JOIN STATUS_REQUISICAO sr on "
                                           + "sr.status_id = r.status " +
                                           "where sr.status_id " + relacaoBusca +
                                           " and r.dt_inclusao between convert(datetime, '" + TrataAspas(dtIni) +" 00:00:00' ,103)"+
                                           " and convert(datetime, '" + TrataAspas(dtFim) +" 23:59:59' ,103)" );

            }
            //Passa a instrução para o metodo no ModeloDAL
            return _ModeloDAL.getResult(Valores.CommandText);
        }

        /// <summary>
        /// Verifica quantas requisições estão com o status inicial,
        /// status Cotação, status concluído e status para recomprar
        /// </summary>
        /// <param name="_idRequisicao"></param>
        /// <returns></returns>
        public DataTable VerificaStatusDetalhesREquisicoes(int _idRequisicao)
        {
            // The dates are read as day/month/year through convert style 103, with times 00:00:00
            // and 23:59:59 added, so the whole final day is included. For example, '01/02/2024' to
            // '29/02/2024' covers all of February. TrataAspas doubles any quote in the date text
            // before it goes into the literal. The Busca parameter is not used in this method.
            SqlCommand Valores = new SqlCommand();
            // Four subqueries return a single row with one count per detail status (1 to 4). A
            // requisition with no items returns four zeros, not an empty table.
            Valores = new SqlCommand("select (select count(status)" +
                                       " from DETALHE_REQUISICAO where status = 1 and requisicao_id = " + _idRequisicao +
                                       ") as 'Inicial'," +
                                       "(select count(status)" +
                                       " from DETALHE_REQUISICAO where status = 2 and requisicao_id = " + _idRequisicao +
                                       ") as 'Parcialmente atendido'," +
                                       "(select count(status)" +
                                       " from DETALHE_REQUISICAO where status = 3 and requisicao_id = " + _idRequisicao +
                                       ") as 'Cotação'," +
                                       "(select count(status)" +
                                       " from DETALHE_REQUISICAO where status = 4 and requisicao_id = " + _idRequisicao +
                                       ") as 'Concluído' ");
            //Passa a instrução para o metodo no ModeloDAL
            return _ModeloDAL.getResult(Valores.CommandText);
        }

        /// <summary>
        /// Popula o gráfico para converter as solicitadas versus as atendidas
        /// </summary>
        /// <param name="dtIni"></param>
        /// <param name="dtFim"></param>
        /// <returns></returns>
        public DataTable CarregaDadosGraficoReqSolicitadasxAtendidas(String dtIni, String dtFim, bool Requisicoes)
        {
            //Instacia o comando
            SqlCommand Valores = new SqlCommand();
            //Verifica se a busca é por requisições
            if (Requisicoes == true)
            {
                //passa o valor que será carregado pelo comando
                Valores = new SqlCommand("SELECT (select COUNT(r.requisicao_id) as Quantidade" +
                                        " from REQUISICAO r INNER JOIN STATUS_REQUISICAO sr on sr.status_id = r.status " +
                                        "where sr.status_id  = 4 and r.dt_inclusao between convert(datetime, '" + TrataAspas(dtIni) + " 00:00:00' ,103) and " +
                                        "convert(datetime, '" + TrataAspas(dtFim) + " 23:59:59' ,103)) AS Atendidas," +
                                        "(select COUNT(r.requisicao_id) as Quantidade from REQUISICAO r INNER JOIN STATUS_REQUISICAO sr " +
                                        "on sr.status_id = r.status where sr.status_id  != 4 and r.dt_inclusao " +
                                        "between convert(datetime, '" + TrataAspas(dtIni) + " 00:00:00' ,103) and convert(datetime, '" + TrataAspas(dtFim) + " 23:59:59' ,103)) as Solicitadas");
            }
            else
            {
                // Same shape as the requisition branch, but it counts items, filtered by the
                // item's own dt_inclusao and STATUS_DETALHE. Atendidas counts status 4 and
                // Solicitadas counts every other status, inside the same day/month/year range.
                Valores = new SqlCommand("SELECT (select COUNT(dr.detalhe_id) as Quantidade" +
                                       " from DETALHE_REQUISICAO dr INNER JOIN STATUS_DETALHE sr on sr.status_id = dr.status " +
                                       "where sr.status_id  = 4 and dr.dt_inclusao between convert(datetime, '" + TrataAspas(dtIni) + " 00:00:00' ,103) and " +
                                       "convert(datetime, '" + TrataAspas(dtFim) + " 23:59:59' ,103)) AS Atendidas," +
                                       "(select COUNT(dr.detalhe_id) as Quantidade from DETALHE_REQUISICAO dr INNER JOIN STATUS_DETALHE sr " +
                                       "on sr.status_id = dr.status where sr.status_id  != 4 and dr.dt_inclusao " +
                                       "between convert(datetime, '" + TrataAspas(dtIni) + " 00:00:00' ,103) and convert(datetime, '" + TrataAspas(dtFim) + " 23:59:59' ,103)) as Solicitadas");
            }
            //retorna a busca.
            return _ModeloDAL.getResult(Valores.CommandText);
        }

        /// <summary>
        /// Carrega o histórico da requisção se o status do item for Parcialmente atendido
        /// </summary>
        /// <param name="_idDetalhe"></param>
        /// <returns></returns>
        public DataTable CarregaHistoricoItemRequisicao( int _idDetalhe)
        {
            //Faz a instância do command com a instrução para carregamento dos dados do historico
            SqlCommand sqlCom = new SqlCommand("select quantidade as Quantidade,convert(datetime,dt_inclusao, 101) as 'Inclusão' " + 
                                                "from DETALHE_HISTORICO where detalhe_id = " + _idDetalhe);
            //faz a busca e envia ao metodo para retornar a busca com os campos da tabela historico
            return _ModeloDAL.getResult(sqlCom.CommandText);
        }

        /// <summary>
        /// Metodo para verificar se já existem itens na requisição, para bloquear a edição do
        /// campo tipo
        /// </summary> 
        /// <param name="_idRequisicao"></param>
        /// <returns></returns>
        public int VerificaEdicaoRequisicao(int _idRequisicao)
        {
            //Faz a instância do command com a instrução para contagem das requisições com status inicial
            SqlCommand sqlCom = new SqlCommand("select count(status) as Quantidade from REQUISICAO "+
                                                "where status = 1 and requisicao_id = " + _idRequisicao);
            //faz a busca e envia ao metodo para retornar a quantidade encontrada
            return _ModeloDAL.getResultEscalar(sqlCom.CommandText);
        }
        #endregion

        /// <summary>
        /// Duplica as aspas simples do texto para uso seguro na instrução sql
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string TrataAspas(string valor)
        {
            // A null stays null. Concatenated into the SQL, null becomes empty text, so the date
            // convert then gets no date.
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
