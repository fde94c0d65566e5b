/*
 * Runs the material-group, material and requisition business classes against a live database, one
 * test per screen area. The constructor runs before every test, calls Banco.GalvoLio() and then
 * empties nine tables in the listed order, so each test starts from empty tables. Grupo inserts a
 * group and then reads it back as the last one. Each navigation assertion therefore relies on new
 * rows getting ascending ids.
 */
using System;
using System.Data;
using System.Linq;
using Entities;
using GalvoLio.BussinessLogicalLayer;
using GalvoLio.DataAccessLayer;
using GalvoLio.Uteis;
using Xunit;

namespace SuiteTests
{
    /// <summary>
    /// GalvoLio's business and data layers over SqlClient, against the SQL Server stand-in
    /// (stubs/SqlServerTds, hosted here) on the PostgreSQL database of db/galvolio.sql.
    /// </summary>
    public class GalvoLioTests
    {
        /// <summary>
        /// Per-instance helper for raw SQL; xUnit builds a fresh instance, and so reruns the
        /// constructor, for every test.
        /// </summary>
        private readonly ModeloDAL modelo = new ModeloDAL();

        public GalvoLioTests()
        {
            // Runs before any delete is sent through modelo.
            Banco.GalvoLio();
            // Each statement has no WHERE clause, so every row of the table goes, not just rows
            // left by an earlier test.
            foreach (string tabela in new[] { "DETALHE_HISTORICO", "MOVIMENTACOES", "MATERIAISXFORNECEDOR", "DETALHE_REQUISICAO", "REQUISICAO", "STATUS_REQUISICAO", "STATUS_DETALHE", "MATERIAIS", "GRUPOMATERIAL" })
                modelo.ExecuteNonQuery("Delete " + tabela);
        }

        /// <summary>
        /// Returns the new group's id by loading TipoBusca.Ultimo with id 0. With three calls in a
        /// row, the ids a, b and c ascend.
        /// </summary>
        private static int Grupo(string codigo, string descricao)
        {
            new GrupoMaterialBLL().InserirGrupoMaterial(new GRUPOMATERIAL { codigo = codigo, descricao = descricao });
            return new GrupoMaterialBLL().CarregaGruposMateriais(TipoBusca.Ultimo, 0).grupo_id;
        }

        [Fact]
        public void Material_groups_are_saved_and_browsed_first_next_previous_last()
        {
            var bll = new GrupoMaterialBLL();
            int a = Grupo("G1", "Elétrica"), b = Grupo("G2", "Hidráulica"), c = Grupo("G3", "Pintura");

            // Primeiro ignores the id passed (here c) and returns the lowest group.
            Assert.Equal("Elétrica", bll.CarregaGruposMateriais(TipoBusca.Primeiro, c).descricao);
            Assert.Equal(b, bll.CarregaGruposMateriais(TipoBusca.Proximo, a).grupo_id);
            Assert.Equal(a, bll.CarregaGruposMateriais(TipoBusca.Anterior, b).grupo_id);
            Assert.Equal(c, bll.CarregaGruposMateriais(TipoBusca.Ultimo, a).grupo_id);
            // Moving past the last group yields an entity whose grupo_id is 0 rather than null,
            // which is why the property can be read here.
            Assert.Equal(0, bll.CarregaGruposMateriais(TipoBusca.Proximo, c).grupo_id);

            bll.UpdateGrupoMaterial(new GRUPOMATERIAL { grupo_id = b, codigo = "G2", descricao = "Hidráulica e gás" });
            Assert.Equal("Hidráulica e gás", bll.CarregaGruposMateriais(TipoBusca.Atual, b).descricao);
            bll.DeleteGrupoMaterial(b);
            // With b deleted, Proximo from a lands on c. Navigation follows the ids that exist,
            // not id + 1.
            Assert.Equal(c, bll.CarregaGruposMateriais(TipoBusca.Proximo, a).grupo_id);
        }

        [Fact]
        public void Materials_keep_their_values_without_an_image_and_inactive_ones_stay_out_of_requisitions()
        {
            var bll = new MateriaisBLL();
            int grupo = Grupo("G1", "Elétrica");
            // Image bytes are given here, yet the loaded material has imagem null (see the
            // assertion below).
            bll.InserirMaterial(new MATERIAIS { grupo_id = grupo, codigo = "CAB-25", descricao = "Cabo 2,5 mm", unidade = "M", dt_inclusao = DateTime.Today, minimo = 10.5m, maximo = 200m, ativo = true, imagem = new byte[] { 1, 2, 3 } });
            // minimo and maximo are left at the decimal default of zero, and ativo is false.
            bll.InserirMaterial(new MATERIAIS { grupo_id = grupo, codigo = "CAB-40", descricao = "Cabo 4 mm", unidade = "M", dt_inclusao = DateTime.Today, ativo = false });

            // Materials use the upper-case TipoBusca members, unlike groups.
            MATERIAIS cabo = bll.CarregaMateriais(TipoBusca.PRIMEIRO, 0);
            Assert.Equal(new object[] { "CAB-25", 10.5m, 200m, true }, new object[] { cabo.codigo, cabo.minimo, cabo.maximo, cabo.ativo });
            Assert.Null(cabo.imagem);
            Assert.Equal("CAB-40", bll.CarregaMateriais(TipoBusca.PROXIMO, cabo.material_id).codigo);

            // A lower-case term matches both descriptions, and the inactive material is counted
            // too.
            Assert.Equal(2, bll.BuscaMateriais("cabo").Rows.Count);
            // Only the active material comes back, in a column named Material.
            DataTable ativos = bll.BuscaMateriaisAtivosSelecaoRequisicao("Cabo");
            Assert.Equal("Cabo 2,5 mm", ativos.Rows.Cast<DataRow>().Single()["Material"]);
            // The filter text is passed to CarregaCombo as a condition, so only the active row
            // reaches the combo.
            Assert.Equal(new[] { "Cabo 2,5 mm" }, new ModeloBLL().CarregaCombo("MATERIAIS", "material_id, descricao", "descricao", "ativo != 0").Rows.Cast<DataRow>().Select(r => r["descricao"]));
        }

        [Fact]
        public void Requisitions_are_browsed_with_the_navigation_names_of_their_screen()
        {
            // Inserts status row 1, which the requisitions below refer to through status = 1.
            modelo.ExecuteNonQuery("INSERT INTO STATUS_REQUISICAO VALUES (1, 'Aberta')");
            var bll = new RequisicaoBLL();
            for (int i = 1; i <= 3; i++)
                bll.InserirRequisicao(new REQUISICAO { usuario_id = 7, dt_inclusao = new DateTime(2026, 3, i), observacao = "Obra " + i, status = 1, finalizado = false });
            // TipoBusca.Id with 0 gives the first requisition. The test then assumes the three ids
            // are consecutive (primeira, primeira + 1, ...).
            int primeira = bll.CarregaRequisicao(TipoBusca.Id, 0).requisicao_id;

            Assert.Equal("Obra 1", bll.CarregaRequisicao(TipoBusca.Id, 0).observacao);
            Assert.Equal("Obra 3", bll.CarregaRequisicao(TipoBusca.Max, 0).observacao);
            // Png from the first id returns the following requisition, Obra 2.
            Assert.Equal("Obra 2", bll.CarregaRequisicao(TipoBusca.Png, primeira).observacao);
            // Prox from the second id returns the one before it, Obra 1.
            Assert.Equal("Obra 1", bll.CarregaRequisicao(TipoBusca.Prox, primeira + 1).observacao);
            Assert.Equal(new DateTime(2026, 3, 2), bll.CarregaRequisicao(TipoBusca.Atual, primeira + 1).dt_inclusao);
            // An open, unfinished requisition (status 1, finalizado false) makes
            // VerificaEdicaoRequisicao return 1.
            Assert.Equal(1, bll.VerificaEdicaoRequisicao(primeira));
        }
    }
}
