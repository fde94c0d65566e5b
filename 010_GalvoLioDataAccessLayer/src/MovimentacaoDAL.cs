/*
 * Handles stock movements stored in MOVIMENTACOES, plus reports that join them to MATERIAIS,
 * ESTOQUE and GRUPOMATERIAL. Insert, update, delete and single-record navigation follow the same
 * pattern: each opens and closes its own SqlConnection, reports errors through Uteis and returns
 * false, except the loader, which rethrows. The balance and report methods only build SQL text.
 * They pass it to a shared ModeloDAL instance, which returns a scalar or a DataTable. In every
 * stock computation, movement types 'E' and 'A' add quantity and 'S' subtracts it. In the reports,
 * an id of 0 or a type of "T" means that filter is not applied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GalvoLio.Uteis;
using Entities;

namespace GalvoLio.DataAccessLayer
{
    using Uteis = GalvoLio.Uteis.Uteis;

    public class MovimentacaoDAL
    {
        /// <summary>
        /// One ModeloDAL per MovimentacaoDAL instance. Every scalar and DataTable query in this
        /// class goes through it.
        /// </summary>
        private ModeloDAL _ModeloDAL = new ModeloDAL();

        /// <summary>
        /// Inserts a full movement row; movimentacao_id is not supplied and is left for the table
        /// to fill in.
        /// </summary>
        public bool InserirMovimentacao(MOVIMENTACOES _Movimentacao)
        {
            //Conecta com banco            
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand command = new SqlCommand();
            command = new SqlCommand("INSERT INTO MOVIMENTACOES(estoque_id ," +
                                                              "material_id," +
                                                              "requisicao_id," +
                                                              "tipo_mov," +
                                                              "dt_solicitacao ," +
                                                              "dt_movimentacao ," +
                                                              "tempo ," +
                                                              "usuario_id," +
                                                              "status," +
                                                              " quantidade," +
                                                              " observacao) VALUES(@estoque_id , " +
                                                              "@material_id," +
                                                              "@requisicao_id," +
                                                              "@tipo_mov," +
                                                              "@dt_solicitacao ," +
                                                              "@dt_movimentacao ," +
                                                              "@tempo ," +
                                                              "@usuario_id," +
                                                              "@status," +
                                                              " @quantidade," +
                                                              " @observacao)", connection);

            //O recurso da inseção das informações na tabela
            command.Parameters.Add("@estoque_id", SqlDbType.Int).Value = _Movimentacao.estoque_id;
            command.Parameters.Add("@material_id", SqlDbType.Int).Value = _Movimentacao.material_id;
            // requisicao_id is always written as 0, whatever the entity holds.
            command.Parameters.Add("@requisicao_id", SqlDbType.Int).Value = 0;
            // tipo_mov is sent as a Char parameter. CarregaMovimentacoes reads it back as the
            // first character of the stored string.
            command.Parameters.Add("@tipo_mov", SqlDbType.Char).Value = _Movimentacao.tipo_mov;
            command.Parameters.Add("@dt_solicitacao", SqlDbType.DateTime).Value = _Movimentacao.dt_solicitacao;
            command.Parameters.Add("@dt_movimentacao", SqlDbType.DateTime).Value = _Movimentacao.dt_movimentacao;
            command.Parameters.Add("@tempo", SqlDbType.Decimal).Value = _Movimentacao.tempo;
            command.Parameters.Add("@usuario_id", SqlDbType.Int).Value = _Movimentacao.usuario_id;
            command.Parameters.Add("@status", SqlDbType.Int).Value = _Movimentacao.status;
            command.Parameters.Add("@quantidade", SqlDbType.Decimal).Value = _Movimentacao.quantidade;
            command.Parameters.Add("@observacao", SqlDbType.VarChar).Value = _Movimentacao.observacao;
            
            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                connection.Close();
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
                
        /// <summary>
        /// Overwrites every editable column of the row whose movimentacao_id is concatenated into
        /// the where clause. requisicao_id is not touched. An id with no matching row still returns
        /// true.
        /// </summary>
        public bool UpdateMovimentacao(MOVIMENTACOES _Movimentacao)
        {
            //Conecta com banco
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand command = new SqlCommand();
            command = new SqlCommand("Update MOVIMENTACOES set estoque_id=@estoque_id ," +
                                                              "material_id=@material_id," +
                                                              "tipo_mov=@tipo_mov," +
                                                              "dt_solicitacao=@dt_solicitacao ," +
                                                              "dt_movimentacao=@dt_movimentacao ," +
                                                              "tempo=@tempo ," +
                                                              "usuario_id=@usuario_id," +
                                                              "status=@status," +
                                                              " quantidade=@quantidade," +
                                                              " observacao=@observacao where movimentacao_id = " + _Movimentacao.movimentacao_id, connection);

            command.Parameters.Add("@estoque_id", SqlDbType.Int).Value = _Movimentacao.estoque_id;
            command.Parameters.Add("@material_id", SqlDbType.Int).Value = _Movimentacao.material_id;
            command.Parameters.Add("@tipo_mov", SqlDbType.Char).Value = _Movimentacao.tipo_mov;
            command.Parameters.Add("@dt_solicitacao", SqlDbType.DateTime).Value = _Movimentacao.dt_solicitacao;
            command.Parameters.Add("@dt_movimentacao", SqlDbType.DateTime).Value = _Movimentacao.dt_movimentacao;
            command.Parameters.Add("@tempo", SqlDbType.Decimal).Value = _Movimentacao.tempo;
            command.Parameters.Add("@usuario_id", SqlDbType.Int).Value = _Movimentacao.usuario_id;
            command.Parameters.Add("@status", SqlDbType.Int).Value = _Movimentacao.status;
            command.Parameters.Add("@quantidade", SqlDbType.Decimal).Value = _Movimentacao.quantidade;            
            command.Parameters.Add("@observacao", SqlDbType.VarChar).Value = _Movimentacao.observacao;

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                connection.Close();
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        public bool DeleteMovimentacao(int IdAtual)
        {
            //Conecta com banco            
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand command = new SqlCommand();
            // Deletes by concatenated id; an id with no matching row still returns true.
            command = new SqlCommand("Delete MOVIMENTACOES  where movimentacao_id = " + IdAtual, connection);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                connection.Close();
                if (ex.Number == 547)
                {
                    Uteis.MensagemErroBanco(ex.Number);
                }
                else
                {
                    Uteis.MostraErroBanco(ex);
                }
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Navigates movements the same way the group loader does. Tipo picks the row relative to
        /// IdAtual: equal, first, last, nearest lower or nearest higher movimentacao_id. If no row
        /// matches, an unfilled MOVIMENTACOES is returned.
        /// </summary>
        public MOVIMENTACOES CarregaMovimentacoes(TipoBusca Tipo, int IdAtual)
        {
            SqlConnection connection = new SqlConnection(GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio);

            string StrBusca = string.Empty;

            try
            {
                connection.Open();

                // A Tipo not listed leaves StrBusca empty, giving an unordered top 1 over the
                // whole table.
                switch (Tipo)
                {
                    case TipoBusca.btPrimeiro:
                        StrBusca = " where movimentacao_id = " + IdAtual + " order by movimentacao_id";
                        break;
                    case TipoBusca.btPrimeiroCadastro:
                        StrBusca = " order by movimentacao_id";
                        break;
                    case TipoBusca.btUltimoCadastro:
                        StrBusca = " order by movimentacao_id desc";
                        break;
                    case TipoBusca.btAnterior:
                        StrBusca = " where movimentacao_id < " + IdAtual + " order by movimentacao_id desc";
                        break;
                    case TipoBusca.btProximo:
                        StrBusca = " where movimentacao_id > " + IdAtual + " order by movimentacao_id";
                        break;

                }

                SqlCommand command = new SqlCommand("select top 1 * from MOVIMENTACOES " + StrBusca, connection);
                MOVIMENTACOES _Movimentacao = new MOVIMENTACOES();
                using (IDataReader reader = command.ExecuteReader())
                {
                    // Top 1 limits this loop to at most one pass.
                    while (reader.Read())
                    {
                        _Movimentacao.movimentacao_id = (reader.IsDBNull(reader.GetOrdinal("movimentacao_id")) ? 0 : reader.GetInt32(reader.GetOrdinal("movimentacao_id")));
                        _Movimentacao.estoque_id = (reader.IsDBNull(reader.GetOrdinal("estoque_id")) ? 0 : reader.GetInt32(reader.GetOrdinal("estoque_id")));
                        _Movimentacao.material_id = (reader.IsDBNull(reader.GetOrdinal("material_id")) ? 0 : reader.GetInt32(reader.GetOrdinal("material_id")));
                        // tipo_mov, dt_solicitacao and dt_movimentacao are read without an
                        // IsDBNull check, so a null in any of them throws. The thrown exception is
                        // reported and rethrown below. Only the first character of tipo_mov is
                        // kept.
                        _Movimentacao.tipo_mov = (reader.GetString(reader.GetOrdinal("tipo_mov"))[0]);
                        _Movimentacao.dt_solicitacao = (reader.GetDateTime(reader.GetOrdinal("dt_solicitacao")));
                        _Movimentacao.dt_movimentacao = (reader.GetDateTime(reader.GetOrdinal("dt_movimentacao")));
                        _Movimentacao.tempo = (reader.IsDBNull(reader.GetOrdinal("tempo")) ? 0 : reader.GetDecimal(reader.GetOrdinal("tempo")));                        
                        _Movimentacao.usuario_id = (reader.IsDBNull(reader.GetOrdinal("usuario_id")) ? 0 : reader.GetInt32(reader.GetOrdinal("usuario_id")));
                        _Movimentacao.status = (reader.IsDBNull(reader.GetOrdinal("status")) ? 0 : reader.GetInt32(reader.GetOrdinal("status")));
                        // observacao and requisicao_id are not read back, so the returned entity
                        // leaves them unset.
                        _Movimentacao.quantidade = (reader.IsDBNull(reader.GetOrdinal("quantidade")) ? 0 : reader.GetDecimal(reader.GetOrdinal("quantidade")));
                    }
                }
                return _Movimentacao;
            }
            catch (Exception ex)
            {
                connection.Close();
                Uteis.MostraErroBanco(ex);
                throw;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Computes the current balance of one material in one stock as the sum of 'E' and 'A'
        /// quantities minus the sum of 'S' quantities. For example, entries of 10 and 5, an
        /// adjustment of 2 and an exit of 4 give 13.
        /// </summary>
        public decimal SomaTotalEstoquePorMaterial(int _idMaterial, int _idEstoque)
        {
            SqlCommand command = new SqlCommand();

            // COALESCE turns an empty sum into 0, so a material with no movements yields 0 rather
            // than null. A material with only exits yields a negative total.
            command = new SqlCommand("SELECT (SELECT COALESCE(sum(QUANTIDADE),0)as Quantidade FROM MOVIMENTACOES WHERE material_id = " + _idMaterial + " and estoque_id = " + _idEstoque + " and (tipo_mov = 'E' or tipo_mov = 'A')) - (SELECT COALESCE(sum(QUANTIDADE),0)as Quantidade FROM MOVIMENTACOES WHERE material_id = " + _idMaterial + " and estoque_id = " + _idEstoque + " and tipo_mov = 'S') AS TOTAL");

            // Only the text of this command is used; it has no connection. ModeloDAL runs it, and
            // its result is cast to decimal.
            return (decimal)_ModeloDAL.getResultEscalarFloat(command.CommandText);
        }
        /// <summary>
        /// Reads the maximo column of one material. The result is cast to decimal in the same way
        /// as the balance.
        /// </summary>
        public decimal CarregaValorMaximoEstoque(int _idMaterial)
        {
            SqlCommand command = new SqlCommand();

            command = new SqlCommand("select maximo from MATERIAIS where material_id = " + _idMaterial);

            return (decimal)_ModeloDAL.getResultEscalarFloat(command.CommandText);
        }
        /// <summary>
        /// Lists movements of one stock whose dt_solicitacao falls within the given date strings.
        /// The material, user and type filters are optional, and only active materials are
        /// included.
        /// </summary>
        public DataTable BuscaMovimetançõesEstoquePorMaterial(string dtIni, string dtFim, int _idMaterial, int _idEstoque, string TipoMovimentacao, int _idUsuario)
        {
            SqlCommand command = new SqlCommand();
            string Material = string.Empty;
            string TpMov = string.Empty;
            string IdUsuario = string.Empty;

            // Each optional filter adds an and clause only when it is set: 0 skips the material or
            // user filter, and "T" skips the type filter.
            if (_idMaterial != 0){ Material = " and m.material_id = " + _idMaterial; };
            if (_idUsuario != 0) { IdUsuario = " and m.usuario_id = " + _idUsuario; };
            // The type string is placed inside quotes after EscapaTexto doubles any apostrophe.
            if (TipoMovimentacao != "T"){ TpMov = " and m.tipo_mov = '" + EscapaTexto(TipoMovimentacao) + "' "; }

            
            // Appending 00:00:00 to dtIni and 23:59:59 to dtFim makes the range cover both end
            // days completely. The Status column is always the literal 'C'. The case expression
            // labels E, S and A, and any other code gives null.
            command = new SqlCommand("select m.usuario_id, m.movimentacao_id, gm.descricao as Grupo, ma.codigo as Código, ma.descricao as Material, ma.unidade as Unidade,CONVERT(datetime, m.dt_solicitacao, 103) as 'Data Solicitação', CONVERT(datetime, m.dt_movimentacao, 103) as 'Data Movimentação', 'C' as Status,m.quantidade as Quantidade," +
                "case m.tipo_mov " +
                "when 'E' then " +
                "'Entrada' " +
                "when 'S' then " +
                "'Saída' " +
                "when 'A' then " +
                "'Ajuste' " +
                "end as 'Tipo Movimentação' from MOVIMENTACOES m inner join MATERIAIS ma on ma.material_id = m.material_id inner join ESTOQUE e on e.estoque_id = m.estoque_id inner join GRUPOMATERIAL gm on gm.grupo_id = ma.grupo_id where m.estoque_id  = " + _idEstoque + Material + TpMov + IdUsuario + " and m.dt_solicitacao between convert(datetime, '" + EscapaTexto(dtIni) + " 00:00:00' ,103) and convert(datetime, '" + EscapaTexto(dtFim) + " 23:59:59' ,103) and ma.ativo = 1");
            
            return (DataTable)_ModeloDAL.getResult(command.CommandText);
        }

        /// <summary>
        /// Lists every movement of one stock for active materials, with an optional material
        /// filter, ordered by request date.
        /// </summary>
        public DataTable BuscaMovimetançõesEstoquePorMaterialSemDatas(int _idMaterial, int _idEstoque)
        {
            SqlCommand command = new SqlCommand();
            string Material = string.Empty;

            if (_idMaterial != 0) { Material = " and m.material_id = " + _idMaterial; };

            command = new SqlCommand("select m.usuario_id, m.movimentacao_id, gm.descricao as Grupo, ma.codigo as Código, ma.descricao as Material, ma.unidade as Unidade," +
                "CONVERT(datetime, m.dt_solicitacao, 103) as 'Data Solicitação'," +
                " CONVERT(datetime, m.dt_movimentacao, 103) as 'Data Movimentação'," + 
                " 'C' as Status,"+                
                "(select quantidade from MOVIMENTACOES where tipo_mov = 'E' AND movimentacao_id = m.movimentacao_id) as Entrada," +
                " (select quantidade from MOVIMENTACOES where tipo_mov = 'S' AND movimentacao_id = m.movimentacao_id) as Saída, m.observacao as Observação from MOVIMENTACOES m inner join MATERIAIS ma " +
                "on ma.material_id = m.material_id inner join ESTOQUE e on e.estoque_id = m.estoque_id inner join GRUPOMATERIAL gm on gm.grupo_id = ma.grupo_id where m.estoque_id  = " + _idEstoque + Material + " and ma.ativo = 1 order by m.dt_solicitacao");

            return (DataTable)_ModeloDAL.getResult(command.CommandText);
        }

        /// <summary>
        /// Lists active materials, optionally just one, with their group, min and max, and a
        /// per-material balance computed like SomaTotalEstoquePorMaterial.
        /// </summary>
        public DataTable BuscaEstoqueMateriais(int _idMaterial, int _idEstoque)
        {
            SqlCommand command = new SqlCommand();
            string Material = string.Empty; 

            if (_idMaterial != 0) { Material = " and m.material_id = " + _idMaterial; };
           

            command = new SqlCommand("select m.material_id, gm.descricao as Grupo, m.codigo as Código, m.descricao as Material, m.unidade as Unidade, m.ativo as Ativo, " +
                        "(SELECT (SELECT COALESCE(sum(QUANTIDADE),0)as Quantidade FROM MOVIMENTACOES WHERE material_id = m.material_id and estoque_id = 1 and (tipo_mov = 'E' or tipo_mov = 'A')) " +
                        "  - (SELECT COALESCE(sum(QUANTIDADE),0)as Quantidade FROM MOVIMENTACOES WHERE material_id = m.material_id and estoque_id = 1 and tipo_mov = 'S') ) as 'Total em Estoque', m.minimo, m.maximo" +
                        " from MATERIAIS m inner join GRUPOMATERIAL gm on gm.grupo_id = m.grupo_id where m.ativo = 1 " + Material + " order by gm.descricao, m.descricao ");
            
            return (DataTable)_ModeloDAL.getResult(command.CommandText);
        }

        /// <summary>
        /// Lists materials whose ativo is not 0, optionally just one, with group, min and max but
        /// no balance.
        /// </summary>
        public DataTable BuscaMateriaisInventario(int _idMaterial, int _idEstoque)
        {
            SqlCommand command = new SqlCommand();
            string Material = string.Empty;

            if (_idMaterial != 0) { Material = " and m.material_id = " + _idMaterial; };

            command = new SqlCommand("select m.material_id, gm.descricao as Grupo, m.codigo as Código, m.descricao as Material, m.unidade as Unidade, m.ativo as Ativo, m.minimo, m.maximo from MATERIAIS m inner join GRUPOMATERIAL gm on gm.grupo_id = m.grupo_id where m.ativo != 0" + Material + " order by gm.descricao, m.descricao ");

            return (DataTable)_ModeloDAL.getResult(command.CommandText);
        }
        /// <summary>
        /// Totals movement quantity per user and material for one stock within the date range. It
        /// uses the same optional filters and full-day bounds as
        /// BuscaMovimetançõesEstoquePorMaterial.
        /// </summary>
        public DataTable BuscaMovimentacaoGrafico(string dtIni, string dtFim, int _idMaterial, int _idEstoque, int _idUsuario, string TipoMovimentacao)
        {
            SqlCommand command = new SqlCommand();
            string Material = string.Empty;
            string IdUsuario = string.Empty;
            string TpMov = string.Empty;

            if (_idMaterial != 0) { Material = " and m.material_id = " + _idMaterial; };
            if (_idUsuario != 0) { IdUsuario = " and m.usuario_id = " + _idUsuario; };
            if (TipoMovimentacao != "T") { TpMov = " and m.tipo_mov = '" + EscapaTexto(TipoMovimentacao) + "' "; }


            // SUM(m.quantidade) adds every matching row regardless of type. Unless a single type
            // is chosen, entries and exits are added together rather than netted.
            command = new SqlCommand("select m.usuario_id,  m.material_id, ma.descricao as Material, SUM(m.quantidade) as 'Total' from MOVIMENTACOES m inner join MATERIAIS ma on ma.material_id = m.material_id where estoque_id = " + _idEstoque + Material + IdUsuario + TpMov + " and m.dt_solicitacao between convert(datetime, '" + EscapaTexto(dtIni) + " 00:00:00' ,103) and convert(datetime, '" + EscapaTexto(dtFim) + " 23:59:59' ,103) group by m.usuario_id, m.material_id, ma.descricao order by ma.descricao");


            return (DataTable)_ModeloDAL.getResult(command.CommandText);
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside its quoted SQL literal. A null value
        /// becomes an empty string.
        /// </summary>
        private static string EscapaTexto(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }
    }
}
