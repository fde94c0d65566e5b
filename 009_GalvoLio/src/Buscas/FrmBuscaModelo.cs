/*
 * The constructor keeps the table description arrays and the starting text. Load then runs the
 * first search, so the list opens already filtered by what the caller passed. Pesquisa and
 * Seleciona share campoId, and a named search overwrites it with its own id column. The caller
 * reads _idAtual after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalvoLio.BussinessLogicalLayer;

namespace GalvoLio.Buscas
{
    /// <summary>
    /// Search dialog of the register screens: lists the rows of their table whose search fields
    /// hold the text (ModeloBLL.BuscaRegistros), under the given captions and alignments
    /// ('E' left, 'C' centre, 'D' right), in the given order; with _buscaModelo false and a
    /// NomeBusca it runs that named search instead (MATERIAIS, REQUISITOS). Choosing a row (double
    /// click, Enter or "Selecionar") puts its id in _idAtual and closes; 0 means nothing was chosen.
    /// </summary>
    public class FrmBuscaModelo : Form
    {
        /// <summary>
        /// Stays 0 unless a row with an id is chosen. The caller treats 0 as a cancelled search.
        /// </summary>
        public int _idAtual = 0;
        /// <summary>
        /// Both this field and NomeBusca are read only from Load onward, so they must be set before
        /// showing the form.
        /// </summary>
        public bool _buscaModelo;
        public string NomeBusca;

        private readonly string tabela;
        private string campoId;
        private readonly string[] camposBusca, camposDescricao, camposOrdenacao;
        private readonly char[] camposAlinhamento;
        private readonly TextBox txtBusca = new TextBox { Location = new Point(12, 12), Width = 480 };
        private readonly DataGridView grdBusca = Tela.Grade(new Point(12, 42), new Size(640, 340));

        public FrmBuscaModelo(string tabela, string[] camposBusca, string[] camposBuscaDescricao, char[] camposBuscaAlinhamento,
            string[] camposBuscaOrdenacao, string campoId, string textoBusca, Form chamador)
        {
            this.tabela = tabela;
            this.camposBusca = camposBusca;
            this.camposDescricao = camposBuscaDescricao;
            this.camposAlinhamento = camposBuscaAlinhamento;
            this.camposOrdenacao = camposBuscaOrdenacao;
            this.campoId = campoId;
            this.txtBusca.Text = textoBusca;
            this.Text = "Pesquisa";
            this.ClientSize = new Size(664, 424);
            this.StartPosition = FormStartPosition.CenterParent;
            // KeyPreview lets the form see Enter before the focused control. Enter searches while
            // the text box has focus and selects in any other control.
            this.KeyPreview = true;
            this.Controls.AddRange(new Control[] { txtBusca, Tela.Botao("Pesquisar", new Point(500, 10), (s, e) => Pesquisa()), grdBusca,
                Tela.Botao("Selecionar", new Point(12, 390), (s, e) => Seleciona()), Tela.Botao("Cancelar", new Point(110, 390), (s, e) => Close()) });
            this.grdBusca.CellDoubleClick += (s, e) => Seleciona();
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { if (txtBusca.Focused) Pesquisa(); else Seleciona(); } };
            this.Load += (s, e) =>
            {
                if (!string.IsNullOrEmpty(NomeBusca)) this.Text = "Pesquisa - " + NomeBusca;
                Pesquisa();
            };
        }

        private void Pesquisa()
        {
            if (!_buscaModelo && (NomeBusca == "MATERIAIS" || NomeBusca == "REQUISITOS"))
            {
                // campoId is replaced here so that Seleciona reads the id column of the named
                // search and not the one given to the constructor.
                campoId = NomeBusca == "MATERIAIS" ? "material_id" : "requisicao_id";
                grdBusca.DataSource = NomeBusca == "MATERIAIS" ? new MateriaisBLL().BuscaMateriais(txtBusca.Text.Trim())
                    : new RequisicaoBLL().BuscaRequisicoes(txtBusca.Text.Trim(), Uteis.Uteis.gIdUsuario, false, false);
                // Each column is hidden only if the returned table has it.
                foreach (string coluna in new[] { campoId, "usuario_id" })
                    if (grdBusca.Columns.Contains(coluna)) grdBusca.Columns[coluna].Visible = false;
                return;
            }
            // The id column comes first, then one column per search field, in the order of
            // camposBusca. Each row takes, for each column, the dictionary entry whose key matches
            // the column name ignoring case. For example, with campoId "id" and fields
            // {"nome","cod"}, a record {"ID":"7","NOME":"x","COD":"2"} becomes the row 7, x, 2. A
            // record missing any of these keys makes First throw.
            List<Dictionary<string, string>> registros = new ModeloBLL().BuscaRegistros(tabela, camposBusca, camposOrdenacao, campoId, txtBusca.Text.Trim());
            DataTable linhas = new DataTable();
            linhas.Columns.Add(campoId);
            foreach (string campo in camposBusca) linhas.Columns.Add(campo);
            foreach (Dictionary<string, string> registro in registros)
                linhas.Rows.Add(linhas.Columns.Cast<DataColumn>().Select(c => registro.First(r => string.Equals(r.Key, c.ColumnName, StringComparison.OrdinalIgnoreCase)).Value).ToArray<object>());
            grdBusca.DataSource = linhas;
            grdBusca.Columns[campoId].Visible = false;
            for (int i = 0; i < camposBusca.Length; i++)
            {
                DataGridViewColumn coluna = grdBusca.Columns[camposBusca[i]];
                // The caption and alignment arrays may be null or shorter than camposBusca. A
                // column without a caption keeps its field name.
                if (camposDescricao != null && i < camposDescricao.Length) coluna.HeaderText = camposDescricao[i];
                char alinhamento = camposAlinhamento != null && i < camposAlinhamento.Length ? camposAlinhamento[i] : 'E';
                // 'D' aligns right and 'C' centres. 'E', a missing entry or any other character
                // aligns left.
                coluna.DefaultCellStyle.Alignment = alinhamento == 'D' ? DataGridViewContentAlignment.MiddleRight
                    : alinhamento == 'C' ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void Seleciona()
        {
            // If no row is selected, the dialog stays open and _idAtual is unchanged.
            object id = Tela.Selecionado(grdBusca, campoId);
            if (id != null)
            {
                _idAtual = Convert.ToInt32(id);
                Close();
            }
        }
    }
}
