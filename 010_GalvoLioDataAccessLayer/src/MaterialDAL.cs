/*
 * Runs parameterized SQL for materials against the GalvoLio connection string, and every public
 * method is built from three private helpers. Comando builds the command with its own new
 * connection, Grava executes writes and reports true or false, and Tabela fills a DataTable for
 * reads. Material adds the parameter set that insert and update share. The CRM link methods only
 * set or read material_id on lorravex.Produto and lorravex.ProdutoFornecedor, so a product links
 * to at most one material while a material may hold many products.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Entities;
using GalvoLio.Uteis;

namespace GalvoLio.DataAccessLayer
{
    using Uteis = GalvoLio.Uteis.Uteis;

    /// <summary>
    /// Data access for materials (table MATERIAIS in GalvoLio), their supplier links
    /// (MATERIAISXFORNECEDOR) and their links to the CRM's price-table products (lorravex.Produto)
    /// and supplier products (lorravex.ProdutoFornecedor). Writes return false after showing a
    /// database error; reads show it and throw it again.
    /// </summary>
    public class MaterialDAL
    {
        /// <summary>
        /// Selects the columns the screens use, by their aliases; callers append an optional extra
        /// condition and the order by.
        /// </summary>
        private const string ListaMateriais = "select m.material_id, gm.descricao as Grupo, m.codigo as Código, m.descricao as Material, m.unidade as Unidade, m.ativo as Ativo" +
            " from MATERIAIS m inner join GRUPOMATERIAL gm on gm.grupo_id = m.grupo_id where (m.codigo like @busca or m.descricao like @busca)";

        private static SqlCommand Comando(string sql, params object[] nomesEValores)
        {
            SqlCommand command = new SqlCommand(sql, new SqlConnection(Uteis.gConnectionStringSQLGalvoLio));
            for (int i = 0; i < nomesEValores.Length; i += 2)
                command.Parameters.AddWithValue((string)nomesEValores[i], nomesEValores[i + 1] ?? DBNull.Value);
            return command;
        }

        /// <summary>
        /// Opens the command's connection just for this statement and closes it in finally, whether
        /// the statement succeeds or fails; any exception is shown and turned into false.
        /// </summary>
        private static bool Grava(SqlCommand command)
        {
            try
            {
                command.Connection.Open();
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                Uteis.MostraErroBanco(ex);
                return false;
            }
            finally
            {
                command.Connection.Close();
            }
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens and closes a closed connection by itself. Only a SqlException
        /// is shown, and it is then rethrown, so callers still receive it.
        /// </summary>
        private static DataTable Tabela(SqlCommand command)
        {
            DataTable tabela = new DataTable();
            try
            {
                new SqlDataAdapter(command).Fill(tabela);
                return tabela;
            }
            catch (SqlException ex)
            {
                Uteis.MostraErroBanco(ex);
                throw;
            }
        }

        private static SqlCommand Material(string sql, MATERIAIS _Material)
        {
            SqlCommand command = Comando(sql, "@grupo_id", _Material.grupo_id, "@codigo", _Material.codigo, "@descricao", _Material.descricao,
                "@especificacao", _Material.especificacao, "@unidade", _Material.unidade, "@dt_inclusao", _Material.dt_inclusao, "@minimo", _Material.minimo, "@maximo", _Material.maximo,
                "@ativo", _Material.ativo, "@material_id", _Material.material_id);
            // Typed explicitly as VarBinary, so a null image still goes as a binary parameter
            // rather than one whose type is taken from the DBNull value.
            command.Parameters.Add("@imagem", SqlDbType.VarBinary).Value = (object)_Material.imagem ?? DBNull.Value;
            return command;
        }

        /// <summary>Without an image: it is written only through UpdateImagemProduto.</summary>
        public bool InserirMaterial(MATERIAIS _Material)
        {
            return Grava(Material("INSERT INTO MATERIAIS(grupo_id, codigo, descricao, especificacao, unidade, dt_inclusao, minimo, maximo, ativo)" +
                " VALUES(@grupo_id, @codigo, @descricao, @especificacao, @unidade, @dt_inclusao, @minimo, @maximo, @ativo)", _Material));
        }

        /// <summary>The image is kept; it changes only through UpdateImagemProduto.</summary>
        public bool UpdateMaterial(MATERIAIS _Material)
        {
            return Grava(Material("Update MATERIAIS set grupo_id = @grupo_id, codigo = @codigo, descricao = @descricao, especificacao = @especificacao," +
                " unidade = @unidade, dt_inclusao = @dt_inclusao, minimo = @minimo, maximo = @maximo, ativo = @ativo where material_id = @material_id", _Material));
        }

        public bool DeleteMaterial(int IdAtual)
        {
            return Grava(Comando("Delete MATERIAIS where material_id = @material_id", "@material_id", IdAtual));
        }

        /// <summary>
        /// One material: the one with IdAtual, the first or last by id, or the nearest before or
        /// after IdAtual. Nothing found gives a material with material_id 0.
        /// </summary>
        public MATERIAIS CarregaMateriais(TipoBusca Tipo, int IdAtual)
        {
            // Any type other than the four tested ones takes the next id above IdAtual. E.g. with
            // ids 3, 7 and 12 and IdAtual 7, Anterior gives 3 and the last branch gives 12. @id is
            // sent even when the query makes no use of it.
            string strBusca = Tipo == TipoBusca.Selecionado ? " where material_id = @id"
                : Tipo == TipoBusca.Primeiro ? " order by material_id"
                : Tipo == TipoBusca.Ultimo ? " order by material_id desc"
                : Tipo == TipoBusca.Anterior ? " where material_id < @id order by material_id desc"
                : " where material_id > @id order by material_id";
            DataTable tabela = Tabela(Comando("select top 1 * from MATERIAIS" + strBusca, "@id", IdAtual));
            MATERIAIS _Material = new MATERIAIS();
            // top 1 returns at most one row, so this loop runs once or not at all.
            foreach (DataRow linha in tabela.Rows)
            {
                _Material.material_id = Convert.ToInt32(linha["material_id"]);
                _Material.grupo_id = Convert.ToInt32(linha["grupo_id"]);
                _Material.codigo = linha["codigo"].ToString();
                _Material.descricao = linha["descricao"].ToString();
                _Material.especificacao = linha["especificacao"].ToString();
                _Material.unidade = linha["unidade"].ToString();
                // A missing inclusion date becomes today, missing limits become 0, and a missing
                // flag counts as inactive.
                _Material.dt_inclusao = linha["dt_inclusao"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(linha["dt_inclusao"]);
                _Material.minimo = linha["minimo"] == DBNull.Value ? 0 : Convert.ToDecimal(linha["minimo"]);
                _Material.maximo = linha["maximo"] == DBNull.Value ? 0 : Convert.ToDecimal(linha["maximo"]);
                _Material.ativo = linha["ativo"] != DBNull.Value && Convert.ToBoolean(linha["ativo"]);
                // A NULL image becomes null.
                _Material.imagem = linha["imagem"] as byte[];
            }
            return _Material;
        }

        /// <summary>Materials whose code or description holds the text, by group and description.</summary>
        public DataTable BuscaMateriais(string Busca)
        {
            // The text is wrapped in % on both sides, so an empty search matches every row with a
            // non-null code or description; a % or _ typed by the user acts as a wildcard.
            return Tabela(Comando(ListaMateriais + " order by gm.descricao, m.descricao", "@busca", "%" + Busca + "%"));
        }

        /// <summary>As BuscaMateriais, the active materials only.</summary>
        public DataTable BuscaMateriaisAtivosSelecaoRequisicao(string Busca)
        {
            return Tabela(Comando(ListaMateriais + " and m.ativo != 0 order by gm.descricao, m.descricao", "@busca", "%" + Busca + "%"));
        }

        public bool InserirVinculoMaterialxFornecedor(MATERIAISXFORNECEDOR _Vinculo)
        {
            return Grava(Comando("INSERT INTO MATERIAISXFORNECEDOR(material_id, fornecedor_id) VALUES(@material_id, @fornecedor_id)",
                "@material_id", _Vinculo.material_id, "@fornecedor_id", _Vinculo.fornecedor_id));
        }

        public bool DeleteVinculoMaterialxFornecedor(int material_id, int fornecedor_id)
        {
            return Grava(Comando("Delete MATERIAISXFORNECEDOR where material_id = @material_id and fornecedor_id = @fornecedor_id",
                "@material_id", material_id, "@fornecedor_id", fornecedor_id));
        }

        public bool UpdateImagemProduto(MATERIAIS _Material, int _idAtual)
        {
            // Only imagem is taken from the entity; the row comes from _idAtual, and a null image
            // clears the stored one.
            SqlCommand command = Comando("Update MATERIAIS set imagem = @imagem where material_id = @material_id", "@material_id", _idAtual);
            command.Parameters.Add("@imagem", SqlDbType.VarBinary).Value = (object)_Material.imagem ?? DBNull.Value;
            return Grava(command);
        }

        public DataTable BuscaProdutosCRMSemVinculo()
        {
            // Lists the price-table products not yet linked to any material, to choose a link
            // from.
            return Tabela(Comando("select produto_id, descricao from lorravex.Produto where material_id is null order by descricao"));
        }

        public DataTable BuscaProdutosFornecedorCRMSemVinculo()
        {
            return Tabela(Comando("select produto_id, descricao from lorravex.ProdutoFornecedor where material_id is null order by descricao"));
        }

        public bool UpdateVinculoProdutoCRM(int material_id, int produto_id)
        {
            // Setting material_id on a product that is already linked moves it to the new
            // material.
            return Grava(Comando("Update lorravex.Produto set material_id = @material_id where produto_id = @produto_id", "@material_id", material_id, "@produto_id", produto_id));
        }

        public bool UpdateVinculoProdutoFornecedorCRM(int material_id, int produto_id)
        {
            return Grava(Comando("Update lorravex.ProdutoFornecedor set material_id = @material_id where produto_id = @produto_id", "@material_id", material_id, "@produto_id", produto_id));
        }

        public DataTable CarregaMateriasPorProduto(int _idMaterial)
        {
            // The price-table products linked to one material, the reverse of the link written
            // above.
            return Tabela(Comando("select produto_id, descricao from lorravex.Produto where material_id = @material_id order by descricao", "@material_id", _idMaterial));
        }

        public DataTable CarregaMateriasPorProdutoFornecedor(int _idMaterial)
        {
            return Tabela(Comando("select produto_id, descricao from lorravex.ProdutoFornecedor where material_id = @material_id order by descricao", "@material_id", _idMaterial));
        }

        public DataTable CarregaDadosProduto(int _idProduto)
        {
            // Every column of the product, for display field by field; an unknown id gives an
            // empty table.
            return Tabela(Comando("select * from lorravex.Produto where produto_id = @produto_id", "@produto_id", _idProduto));
        }

        public DataTable CarregaDadosProdutoFornec(int _idProduto)
        {
            return Tabela(Comando("select * from lorravex.ProdutoFornecedor where produto_id = @produto_id", "@produto_id", _idProduto));
        }
    }
}
