/*
 * Lists the active materials that match the search and turns each chosen one into a
 * DETALHE_REQUISICAO carrying the current quantity. _StatusAtual decides where the detail goes:
 * "I" keeps it in _ListaDETALHE for the caller to save with the requisition, and any other value
 * inserts it at once under _idRequisicao. Adding the same material twice gives two separate
 * details.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using GalvoLio.BussinessLogicalLayer;
using GalvoLio.Uteis;

namespace GalvoLio.Cadastros.Requisições
{
    /// <summary>
    /// Picks the items of a requisition: the active materials that hold the searched text, each
    /// added with its quantity as a detail in status Inicial. For a saved requisition
    /// (_StatusAtual other than "I") each item is saved at once; while the requisition is being
    /// included the items are only kept in _ListaDETALHE for the caller.
    /// </summary>
    public class FrmRequisicaoSelDetalhes : Form
    {
        /// <summary>
        /// Set by the caller; only the value "I" is compared.
        /// </summary>
        public string _StatusAtual;
        public int _idRequisicao;
        /// <summary>
        /// Filled only in the "I" case; with any other status it stays empty.
        /// </summary>
        public List<DETALHE_REQUISICAO> _ListaDETALHE = new List<DETALHE_REQUISICAO>();

        private readonly MateriaisBLL _MateriaisBLL = new MateriaisBLL();
        private readonly DetalheRequisicaoBLL _DetalheBLL = new DetalheRequisicaoBLL();
        private readonly TextBox txtBusca = new TextBox { Location = new Point(12, 12), Width = 420 };
        private readonly DataGridView grdMateriais = Tela.Grade(new Point(12, 42), new Size(600, 300));
        /// <summary>
        /// Quantities go from 1 to 99999 with two decimals, so a detail never carries zero.
        /// </summary>
        private readonly NumericUpDown NumQtd = new NumericUpDown { Location = new Point(90, 352), Width = 90, DecimalPlaces = 2, Minimum = 1, Maximum = 99999, Value = 1 };
        private readonly Label lblAdicionados = new Label { Location = new Point(330, 356), AutoSize = true };

        public FrmRequisicaoSelDetalhes()
        {
            this.Text = "Itens da Requisição";
            this.ClientSize = new Size(624, 390);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.AddRange(new Control[] { txtBusca, Tela.Botao("Pesquisar", new Point(440, 10), (s, e) => Pesquisa()), grdMateriais,
                new Label { Text = "Quantidade:", Location = new Point(12, 356), AutoSize = true }, NumQtd,
                Tela.Botao("Adicionar", new Point(190, 350), (s, e) => Adiciona()), lblAdicionados,
                Tela.Botao("Fechar", new Point(540, 350), (s, e) => Close()) });
            this.grdMateriais.CellDoubleClick += (s, e) => Adiciona();
            // Loading runs an empty search, which matches every active material through the
            // surrounding wildcards.
            this.Load += (s, e) => Pesquisa();
        }

        private void Pesquisa()
        {
            grdMateriais.DataSource = _MateriaisBLL.BuscaMateriaisAtivosSelecaoRequisicao(txtBusca.Text.Trim());
            // The column comes from the material list query, which also supplies the "Material"
            // alias that Adiciona reads.
            grdMateriais.Columns["material_id"].Visible = false;
        }

        private void Adiciona()
        {
            object material = Tela.Selecionado(grdMateriais, "material_id");
            // With no selected row, as with an empty result, nothing is added.
            if (material == null) return;
            var detalhe = new DETALHE_REQUISICAO
            {
                requisicao_id = _idRequisicao, material_id = Convert.ToInt32(material), quantidade = NumQtd.Value,
                status = (int)StatusDetalhesRequisicoes.Inicial, dt_inclusao = DateTime.Now
            };
            if (_StatusAtual != "I")
            {
                // When the insert fails the label keeps the previous item, so it names only items
                // actually saved.
                if (!_DetalheBLL.InserirDetalheRequisicao(detalhe)) return;
            }
            else
            {
                _ListaDETALHE.Add(detalhe);
            }
            // Read after adding, this confirms which row was taken, e.g. "Adicionado: " followed
            // by its description.
            lblAdicionados.Text = "Adicionado: " + Tela.Selecionado(grdMateriais, "Material");
        }
    }
}
