/*
 * Reads clients, cost-center classifications and purchase-release records from a Firebird
 * database, and writes receivable entries into it. It also keeps borderô headers, their items and
 * their links to parcels in a SQL Server database. Methods that use a provider directly create
 * their own connection per call and close it in finally, so no connection state is shared between
 * calls. Shorter SQL Server statements go through the shared ModeloDAL instance. The Firebird
 * queries show the error through Uteis.MostraErroBanco and rethrow it. The write methods show the
 * error and then return 0 or false instead.
 */
#region Diretivas
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZalviDor.Entities;
using GalvoLio.Uteis;

#endregion

namespace GalvoLio.DataAccessLayer
{
    using Uteis = GalvoLio.Uteis.Uteis;

    /// <summary>
    /// Each public method is self-contained and can be called in any order. The methods are linked
    /// only through key values the caller passes between them, such as a dr_pagamentosliberacao
    /// sequencia or a BORDERO id.
    /// </summary>
    public class ClientesLorravexDAL
    {
        #region Variaveis

        /// <summary>
        /// Used by the methods that only build SQL text (client code update, max client id, borderô
        /// loads and the parcel count), which hand that text to ModeloDAL instead of opening a
        /// connection here.
        /// </summary>
        private ModeloDAL ModelConnBD = new ModeloDAL();
        #endregion

        #region Métodos

        /// <summary>
        /// Returns CODCLIENTE, Nome and "Nome Fantasia" from DR_CLIENTES, sorted by name. It leaves
        /// out the client codes listed in IdsImportados and, when Busca is given, keeps only rows
        /// whose name or trade name contains it. An empty string for either argument drops that
        /// filter.
        /// </summary>
        public DataTable ConsultaClienteLorravex(string Busca, string IdsImportados)
        {
            FbConnection conn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);

            string strQuery = string.Empty;
            string strIdsImportados = string.Empty;
            string[] idsImportados = new string[0];

            // A null IdsImportados passes this check, because null differs from string.Empty. The
            // ?? turns it into "", and Split then yields one empty element, so the query gets
            // CODCLIENTE NOT IN (@ID0) with @ID0 bound to "".
            if (IdsImportados != string.Empty)
            {
                idsImportados = (IdsImportados ?? string.Empty).Split(',');
                string[] nomesParametros = new string[idsImportados.Length];
                for (int i = 0; i < idsImportados.Length; i++)
                {
                    // Each id gets its own positional placeholder. For example, "12, 15" splits
                    // into two entries, which become @ID0 and @ID1.
                    nomesParametros[i] = "@ID" + i;
                }
                // Each optional clause starts with "and" so that it can be appended after the
                // fixed "where 1=1" in either combination, or both can be left out.
                strIdsImportados = " and CODCLIENTE NOT IN (" + string.Join(", ", nomesParametros) + ")";
            }


            // A null Busca also passes this check. The bound value then becomes "%%", which
            // matches any non-null NOME or FANTASIA.
            if (Busca != string.Empty)
            {
                strQuery = " and (NOME LIKE @Busca or FANTASIA LIKE @Busca)";
            }

            FbCommand cmd = new FbCommand("SELECT CODCLIENTE, NOME as Nome, FANTASIA AS \"Nome Fantasia\" from DR_CLIENTES where 1=1 " + strIdsImportados + strQuery + " order by nome", conn);

            // Values are bound in the same order as the names built above. Trim drops the space
            // left after each comma, so " 15" is sent as "15".
            for (int i = 0; i < idsImportados.Length; i++)
            {
                cmd.Parameters.Add("@ID" + i, idsImportados[i].Trim());
            }

            if (Busca != string.Empty)
            {
                // Wrapping the text in % turns LIKE into a contains match. Any % or _ typed in
                // Busca also acts as a wildcard.
                cmd.Parameters.Add("@Busca", "%" + Busca + "%");
            }

            DataTable dt = new DataTable();

            // The adapter fills the table from the already opened connection. The finally block
            // closes the connection whether Fill succeeds or fails.
            try
            {
                conn.Open();
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (FbException ex)
            {
                conn.Close();
                // The database error is shown to the user first. The bare throw then passes the
                // same exception, with its stack, to the caller, which must handle it.
                Uteis.MostraErroBanco(ex);
                throw;
            }
            finally
            {
                conn.Close();
            }

            return dt;

        }

        /// <summary>
        /// Returns codigo and a label "classificacao - nome" from dr_ccusto, sorted by
        /// classificacao. udf_trim is a function called inside the database, so it must be declared
        /// there. In Firebird, || with a NULL operand yields NULL, so a row missing either part
        /// gets a NULL label.
        /// </summary>
        public DataTable ConsultaClassificacaoFinanceiraLorravex()
        {
            FbConnection conn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);

            FbCommand cmd = new FbCommand(" select codigo ,udf_trim(classificacao)||' - '||udf_trim(nome) as Classificacao from dr_ccusto order by classificacao", conn);

            DataTable dt = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (FbException ex)
            {
                conn.Close();
                Uteis.MostraErroBanco(ex);
                throw;
            }
            finally
            {
                conn.Close();
            }

            return dt;

        }

        /// <summary>
        /// Returns every column of dr_clientes, sorted by nome, with no filter. The result shape
        /// follows the table definition.
        /// </summary>
        public DataTable ConsultaClientesLorravex()
        {
            FbConnection conn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);

            FbCommand cmd = new FbCommand("select * from dr_clientes order by nome", conn);

            DataTable dt = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (FbException ex)
            {
                conn.Close();
                Uteis.MostraErroBanco(ex);
                throw;
            }
            finally
            {
                conn.Close();
            }

            return dt;

        }

        /// <summary>
        /// Inserts one DR_AGENDAFINANC row built from _Itens and returns MAX(SEQUENCIA) read right
        /// after the insert. If anything fails, it shows the error and returns 0, so callers must
        /// treat 0 as "not inserted".
        /// </summary>
        public int InserirContaReceberLorravexGE(AgendaFinanc _Itens)
        {
            FbConnection conn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);
            FbCommand cmd = new FbCommand();

            cmd = new FbCommand("INSERT INTO DR_AGENDAFINANC ( NUMERODOC, DATAVENCTO, PARCELA, PESSOA, OBSERVACOES, BAIXADO, SEQMOVIMENTO, EMPRESA, USRAGENDAMENTO," +
                "BUSCA,PROJETO,CLIENTE,VALOR,SEQDESMEMBRADO,DATAEMISSAO,VALORBRUTO,SEQAPROPRIACAO,SEQNF,SEQOS, TABELAORIGEM,SEQNAORIGEM,CENTROCUSTO,RECDESP,VALORSECUNDARIO,COTACAOSECUNDARIO," +
                "USARSECUNDARIO,EXCLUIDO,CONTACORRENTE, TIPOBAIXA, COMISSAO,SEQLANCPRINCIPAL,COMISSAOPERC,REPINTERNO,REPEXTERNO,REPLOCAL,JUROS,DESCONTOS,BOLETO,RETVALOREFETIVO,SEQVINCULO, " +
                "REMESSA,NFSE, DHAGENDAMENTO)" +
                 "VALUES " +
                 "(@NUMERODOC, @DATAVENCTO, @PARCELA, @PESSOA, @OBSERVACOES, @BAIXADO, @SEQMOVIMENTO, @EMPRESA, @USRAGENDAMENTO," +
                 "@BUSCA,@PROJETO,@CLIENTE,@VALOR,@SEQDESMEMBRADO,@DATAEMISSAO,@VALORBRUTO,@SEQAPROPRIACAO,@SEQNF,@SEQOS,@TABELAORIGEM,@SEQNAORIGEM,@CENTROCUSTO,@RECDESP,@VALORSECUNDARIO,@COTACAOSECUNDARIO," +
                 "@USARSECUNDARIO,@EXCLUIDO,@CONTACORRENTE,@TIPOBAIXA,@COMISSAO,@SEQLANCPRINCIPAL,@COMISSAOPERC,@REPINTERNO,@REPEXTERNO,@REPLOCAL,@JUROS,@DESCONTOS,@BOLETO,@RETVALOREFETIVO,@SEQVINCULO," +
                 "@REMESSA,@NFSE, @DHAGENDAMENTO)", conn);

            // Parameters are matched by name, not by position, so the order of these Add calls
            // does not have to follow the column list. The DHAGENDAMENTO column receives the same
            // DATAEMISSAO value that is also bound to @DATAEMISSAO.
            cmd.Parameters.Add("@NUMERODOC", SqlDbType.VarChar).Value = _Itens.NUMERODOC;
            cmd.Parameters.Add("@DATAVENCTO", SqlDbType.DateTime).Value = _Itens.DATAVENCTO;
            cmd.Parameters.Add("@PARCELA", SqlDbType.VarChar).Value = _Itens.PARCELA;
            cmd.Parameters.Add("@PESSOA", SqlDbType.Int).Value = _Itens.PESSOA;
            cmd.Parameters.Add("@OBSERVACOES", SqlDbType.VarChar).Value = _Itens.OBSERVACOES;
            cmd.Parameters.Add("@BAIXADO", SqlDbType.VarChar).Value = _Itens.BAIXADO;
            cmd.Parameters.Add("@SEQMOVIMENTO", SqlDbType.Int).Value = _Itens.SEQMOVIMENTO;
            cmd.Parameters.Add("@EMPRESA", SqlDbType.VarChar).Value = _Itens.EMPRESA;
            cmd.Parameters.Add("@DHAGENDAMENTO", SqlDbType.DateTime).Value = _Itens.DATAEMISSAO;
            cmd.Parameters.Add("@USRAGENDAMENTO", SqlDbType.VarChar).Value = _Itens.USRAGENDAMENTO;
            cmd.Parameters.Add("@BUSCA", SqlDbType.VarChar).Value = _Itens.BUSCA;
            cmd.Parameters.Add("@PROJETO", SqlDbType.Int).Value = _Itens.PROJETO;
            cmd.Parameters.Add("@CLIENTE", SqlDbType.Int).Value = _Itens.CLIENTE;
            cmd.Parameters.Add("@VALOR", SqlDbType.Decimal).Value = _Itens.VALOR;
            cmd.Parameters.Add("@SEQDESMEMBRADO", SqlDbType.Int).Value = _Itens.SEQDESMEMBRADO;
            cmd.Parameters.Add("@DATAEMISSAO", SqlDbType.DateTime).Value = _Itens.DATAEMISSAO;
            cmd.Parameters.Add("@DESMEMBRADO", SqlDbType.VarChar).Value = _Itens.DESMEMBRADO;
            cmd.Parameters.Add("@VALORBRUTO", SqlDbType.Decimal).Value = _Itens.VALORBRUTO;
            cmd.Parameters.Add("@SEQAPROPRIACAO", SqlDbType.Int).Value = _Itens.SEQAPROPRIACAO;
            cmd.Parameters.Add("@SEQNF", SqlDbType.Int).Value = _Itens.SEQNF;
            cmd.Parameters.Add("@SEQOS", SqlDbType.Int).Value = _Itens.SEQOS;
            cmd.Parameters.Add("@TABELAORIGEM", SqlDbType.VarChar).Value = _Itens.TABELAORIGEM;
            cmd.Parameters.Add("@SEQNAORIGEM", SqlDbType.Int).Value = _Itens.SEQNAORIGEM;
            cmd.Parameters.Add("@CENTROCUSTO", SqlDbType.Int).Value = _Itens.CENTROCUSTO;
            cmd.Parameters.Add("@RECDESP", SqlDbType.VarChar).Value = _Itens.RECDESP;
            cmd.Parameters.Add("@VALORSECUNDARIO", SqlDbType.Decimal).Value = _Itens.VALORSECUNDARIO;
            cmd.Parameters.Add("@COTACAOSECUNDARIO", SqlDbType.Decimal).Value = _Itens.COTACAOSECUNDARIO;
            cmd.Parameters.Add("@USARSECUNDARIO", SqlDbType.VarChar).Value = _Itens.USARSECUNDARIO;
            cmd.Parameters.Add("@EXCLUIDO", SqlDbType.VarChar).Value = _Itens.EXCLUIDO;
            cmd.Parameters.Add("@CONTACORRENTE", SqlDbType.Int).Value = _Itens.CONTACORRENTE;
            cmd.Parameters.Add("@TIPOBAIXA", SqlDbType.Int).Value = _Itens.TIPOBAIXA;
            cmd.Parameters.Add("@COMISSAO", SqlDbType.VarChar).Value = _Itens.COMISSAO;
            cmd.Parameters.Add("@SEQLANCPRINCIPAL", SqlDbType.Int).Value = _Itens.SEQLANCPRINCIPAL;
            cmd.Parameters.Add("@COMISSAOPERC", SqlDbType.Decimal).Value = _Itens.COMISSAOPERC;
            cmd.Parameters.Add("@REPINTERNO", SqlDbType.Int).Value = _Itens.REPINTERNO;
            cmd.Parameters.Add("@REPEXTERNO", SqlDbType.Int).Value = _Itens.REPEXTERNO;
            cmd.Parameters.Add("@REPLOCAL", SqlDbType.Int).Value = _Itens.REPLOCAL;
            cmd.Parameters.Add("@JUROS", SqlDbType.Decimal).Value = _Itens.JUROS;
            cmd.Parameters.Add("@DESCONTOS", SqlDbType.Decimal).Value = _Itens.DESCONTOS;
            cmd.Parameters.Add("@BOLETO", SqlDbType.VarChar).Value = _Itens.BOLETO;
            cmd.Parameters.Add("@RETVALOREFETIVO", SqlDbType.Decimal).Value = _Itens.RETVALOREFETIVO;
            cmd.Parameters.Add("@SEQVINCULO", SqlDbType.Int).Value = _Itens.SEQVINCULO;
            cmd.Parameters.Add("@REMESSA", SqlDbType.VarChar).Value = _Itens.REMESSA;
            cmd.Parameters.Add("@NFSE", SqlDbType.VarChar).Value = _Itens.NFSE;

            try
            {
                conn.Open();
                // The insert and the MAX read share this transaction, so they are committed
                // together. If either one throws, Commit is never reached.
                FbTransaction trans = conn.BeginTransaction(IsolationLevel.RepeatableRead);
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                // MAX(SEQUENCIA) is read in the same snapshot transaction as the insert, so rows
                // inserted by other sessions after it started are not seen.
                cmd = new FbCommand("SELECT MAX(SEQUENCIA) FROM dr_agendafinanc", conn, trans);
                // Example: if the highest SEQUENCIA visible in this transaction after the insert
                // is 500, the method returns 500.
                int sequencia = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
                return sequencia;
            }
            catch (Exception ex)
            {
                // This catch handles every exception type, so a failed connection, insert or
                // conversion all end in a return of 0 rather than a rethrow.
                Uteis.MostraErroBanco(ex);

                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Sets codcliente on the lorravex.Cliente row whose cliente_id is idCliente. Both values
        /// are ints, so the SQL text holds only their decimal digits. The result is whatever
        /// ModelConnBD.ExecuteNonQuery reports.
        /// </summary>
        public bool UpdateCodigoCliente(int idCliente, int codcliente)
        {
            var strQuery = "update lorravex.Cliente set codcliente = " + codcliente + " where cliente_id = " + idCliente;

            return ModelConnBD.ExecuteNonQuery(strQuery.ToString());
        }

        /// <summary>
        /// Returns one more than the largest cliente_id. For example, a maximum of 41 gives 42.
        /// Errors are shown and then rethrown.
        /// </summary>
        public int RetornaMaxCliente()
        {

            var strQuery = "select max(cliente_id) as Cliente from lorravex.Cliente";

            try
            {
                return ModelConnBD.getResultEscalar(strQuery.ToString()) + 1;
            }
            catch (Exception ex)
            {

                Uteis.MostraErroBanco(ex);
                throw;
            }

        }

        /// <summary>
        /// The SqlCommand only holds the SQL text, and ModelConnBD runs that text and returns the
        /// matching lorravex.Cliente row or rows.
        /// </summary>
        public DataTable CarregaClientesCRM(int _idCliente)
        {
            SqlCommand cmd = new SqlCommand("select * from lorravex.Cliente where cliente_id = " + _idCliente);

            return ModelConnBD.getResult(cmd.CommandText);
        }

        /// <summary>
        /// Inserts one BORDERO header and returns its id, or 0 after showing any error.
        /// </summary>
        public int InserirBordero(Entities.BORDERO _Bordero)
        {
            SqlConnection conn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("INSERT INTO BORDERO ( nota, dt_inclusao, dt_vencimento, fornecedor_id, projeto_id)" +
                 "VALUES " +
                 "(@nota, @dt_inclusao, @dt_vencimento, @fornecedor_id, @projeto_id)", conn);


            cmd.Parameters.Add("@projeto_id", SqlDbType.Int).Value = _Bordero.projeto_id;
            cmd.Parameters.Add("@nota", SqlDbType.VarChar).Value = _Bordero.nota;
            cmd.Parameters.Add("@dt_inclusao", SqlDbType.DateTime).Value = _Bordero.dt_inclusao;
            cmd.Parameters.Add("@dt_vencimento", SqlDbType.DateTime).Value = _Bordero.dt_vencimento;
            cmd.Parameters.Add("@fornecedor_id", SqlDbType.Int).Value = _Bordero.fornecedor_id;

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                // The new id is found again by supplier and note number on a second command, so
                // the parameters are bound again. If several borderôs share that pair, for example
                // ids 7 and 12, the method returns 12.
                cmd = new SqlCommand("SELECT MAX(id) AS ID from BORDERO where fornecedor_id  = @fornecedor_id and nota = @nota", conn);
                cmd.Parameters.Add("@fornecedor_id", SqlDbType.Int).Value = _Bordero.fornecedor_id;
                cmd.Parameters.Add("@nota", SqlDbType.VarChar).Value = _Bordero.nota;
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);

                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Rewrites nota, both dates and fornecedor_id of the borderô with the given id. projeto_id
        /// is not in the SET list and keeps its stored value. The method returns true even when no
        /// row has that id, because the affected-row count is ignored.
        /// </summary>
        public bool UpdateBordero(Entities.BORDERO _Bordero)
        {
            SqlConnection conn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("Update BORDERO SET nota=@nota, dt_inclusao=@dt_inclusao, dt_vencimento=@dt_vencimento, fornecedor_id=@fornecedor_id where id = " + _Bordero.id, conn);

            cmd.Parameters.Add("@nota", SqlDbType.VarChar).Value = _Bordero.nota;
            cmd.Parameters.Add("@dt_inclusao", SqlDbType.DateTime).Value = _Bordero.dt_inclusao;
            cmd.Parameters.Add("@dt_vencimento", SqlDbType.DateTime).Value = _Bordero.dt_vencimento;
            cmd.Parameters.Add("@fornecedor_id", SqlDbType.Int).Value = _Bordero.fornecedor_id;

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                return true;
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Stores one item for _ItemBordero.bordero_id. valor_total is saved exactly as supplied.
        /// It is not computed here from quantidade and valor_unit.
        /// </summary>
        public bool InserirItemBordero(Entities.ITEM_BORDERO _ItemBordero)
        {

            SqlConnection conn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("INSERT INTO ITEM_BORDERO ( bordero_id,produto, quantidade, valor_unit, valor_total)" +
                 "VALUES " +
                 "(@bordero_id, @produto, @quantidade, @valor_unit, @valor_total)", conn);


            cmd.Parameters.Add("@bordero_id", SqlDbType.Int).Value = _ItemBordero.bordero_id;
            cmd.Parameters.Add("@produto", SqlDbType.VarChar).Value = _ItemBordero.produto;
            cmd.Parameters.Add("@quantidade", SqlDbType.Float).Value = _ItemBordero.quantidade;
            cmd.Parameters.Add("@valor_unit", SqlDbType.Decimal).Value = _ItemBordero.valor_unit;
            cmd.Parameters.Add("@valor_total", SqlDbType.Decimal).Value = _ItemBordero.valor_total;

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                return true;
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                conn.Close();
            }

        }

        public bool UpdateItemBordero(Entities.ITEM_BORDERO _ItemBordero)
        {

            SqlConnection conn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("Update ITEM_BORDERO set produto = @produto , quantidade = @quantidade, valor_unit = @valor_unit, valor_total = @valor_total where id  = " + _ItemBordero.id, conn);

            cmd.Parameters.Add("@bordero_id", SqlDbType.Int).Value = _ItemBordero.bordero_id;
            cmd.Parameters.Add("@produto", SqlDbType.VarChar).Value = _ItemBordero.produto;
            cmd.Parameters.Add("@quantidade", SqlDbType.Float).Value = _ItemBordero.quantidade;
            cmd.Parameters.Add("@valor_unit", SqlDbType.Decimal).Value = _ItemBordero.valor_unit;
            cmd.Parameters.Add("@valor_total", SqlDbType.Decimal).Value = _ItemBordero.valor_total;

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                return true;
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// Deletes only the BORDERO row with this id. This method issues no statement for its
        /// ITEM_BORDERO or PARCELAMENTO_NAVISGE rows. It returns true whether or not a row matched.
        /// </summary>
        public bool DeletarBordero(int _id)
        {

            SqlConnection conn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("DELETE FROM BORDERO where id = " + _id, conn);
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                return true;
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                conn.Close();
            }

        }


        /// <summary>
        /// Deletes one item by its own id, not by borderô id. It returns false only when the
        /// statement throws.
        /// </summary>
        public bool DeletarItemBordero(int _id)
        {

            SqlConnection conn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("DELETE FROM ITEM_BORDERO where id = " + _id, conn);
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                return true;
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                conn.Close();
            }

        }


        /// <summary>
        /// Records that a borderô has a parcel with the given id. VerificaParcelamentoFoiGerado
        /// counts these rows to tell whether parcels exist for a borderô.
        /// </summary>
        public bool InserirVinculoParcelamentoLorravexGE(Entities.PARCELAMENTO_NAVISGE _Parcela)
        {

            SqlConnection conn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("INSERT INTO PARCELAMENTO_NAVISGE ( bordero_id, parcela_id)" +
                 "VALUES " +
                 "(@bordero_id, @parcela_id)", conn);


            cmd.Parameters.Add("@bordero_id", SqlDbType.Int).Value = _Parcela.bordero_id;
            cmd.Parameters.Add("@parcela_id", SqlDbType.Int).Value = _Parcela.parcela_id;

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery(); //Persiste os dados no banco de dados.
                return true;
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);

                return false;
            }
            finally
            {
                conn.Close();
            }

        }



        /// <summary>
        /// Lists payment-release records with their project type and supplier name. The inner joins
        /// drop any record whose projeto or fornecedor has no matching row. The sequencia column is
        /// the key that ConsultaItemProjetosLorravexGE and BuscaClienteProjetoLorravex take as
        /// _idProjeto.
        /// </summary>
        public DataTable ConsultaProjetosLorravexGE()
        {
            FbConnection conn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);

            FbCommand cmd = new FbCommand("select pg.sequencia, pg.CLIENTE, ob.tipo as Projeto, f.nome as Fornecedor, pg.categoria, pg.notafiscal as Nota, pg.dataemissao as Emissao from dr_pagamentosliberacao pg" +
                                            " inner join dr_obras ob on ob.sequencia = pg.projeto" +
                                            " inner join dr_fornecedores f on f.sequencia = pg.fornecedor order by ob.tipo, f.nome,  pg.notafiscal", conn);

            DataTable dt = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (FbException ex)
            {
                conn.Close();
                Uteis.MostraErroBanco(ex);
                throw;
            }
            finally
            {
                conn.Close();
            }

            return dt;

        }



        /// <summary>
        /// Returns the detail lines of one payment-release record, each repeated with the header's
        /// note, emission date and supplier. A record with no detail rows gives an empty table.
        /// </summary>
        public DataTable ConsultaItemProjetosLorravexGE(int _idProjeto)
        {
            FbConnection conn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);

            FbCommand cmd = new FbCommand("select pg.notafiscal, pg.dataemissao, pg.fornecedor, pgd.descricao as Produto, pgd.qtd, pgd.unitario, pgd.total from dr_pagamentosliberacao  pg" +
                        " inner join dr_pagamentosliberacaodet pgd on pgd.seqprincipal = pg.sequencia where pg.sequencia = " + _idProjeto, conn);

            DataTable dt = new DataTable();

            try
            {
                conn.Open();
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (FbException ex)
            {
                conn.Close();
                Uteis.MostraErroBanco(ex);
                throw;
            }
            finally
            {
                conn.Close();
            }

            return dt;

        }


        /// <summary>
        /// Lists all borderô headers, sorted by note number, for selection. A chosen id then feeds
        /// CarregaBordero and CarregaItensBordero.
        /// </summary>
        public DataTable CarregaListaBordero()
        {
            SqlCommand cmd = new SqlCommand("select id, fornecedor_id, nota as Nota, dt_inclusao, dt_vencimento from BORDERO order by nota");

            return ModelConnBD.getResult(cmd.CommandText);
        }

        /// <summary>
        /// Returns every column of the single borderô with this id, or an empty table if there is
        /// none.
        /// </summary>
        public DataTable CarregaBordero(int _idBordero)
        {
            SqlCommand cmd = new SqlCommand("select * from BORDERO where id = " + _idBordero);

            return ModelConnBD.getResult(cmd.CommandText);
        }

        public DataTable CarregaItensBordero(int _idBordero)
        {
            // The aliases PRODUTO, QTD, UNITARIO and TOTAL match the Firebird detail columns
            // Produto, qtd, unitario and total except for letter case. id is exposed as SEQUENCIA.
            SqlCommand cmd = new SqlCommand("select id as SEQUENCIA, produto as PRODUTO, quantidade as QTD, valor_unit as  'UNITARIO', valor_total as 'TOTAL'  from ITEM_BORDERO where bordero_id = " + _idBordero);

            return ModelConnBD.getResult(cmd.CommandText);
        }


        /// <summary>
        /// Returns the CLIENTE of one payment-release record. A missing record gives a null scalar,
        /// which Convert.ToInt32 turns into 0. A NULL CLIENTE arrives as DBNull, which makes the
        /// conversion throw, so that case is shown as an error and also returns 0.
        /// </summary>
        public int BuscaClienteProjetoLorravex(int _idProjeto)
        {
            FbConnection conn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);
            FbCommand cmd = new FbCommand();

            cmd = new FbCommand("select CLIENTE from dr_pagamentosliberacao where sequencia = " + _idProjeto, conn);

            try
            {
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
                
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns how many parcel links exist for the borderô. A result of 0 means
        /// InserirVinculoParcelamentoLorravexGE has stored none for it.
        /// </summary>
        public int VerificaParcelamentoFoiGerado(int _idBordero)
        {

            SqlCommand cmd = new SqlCommand("select count(bordero_id) as Quantidade from PARCELAMENTO_NAVISGE where bordero_id =" + _idBordero);

            return ModelConnBD.getResultEscalar(cmd.CommandText);
        }
        #endregion


    }
}
