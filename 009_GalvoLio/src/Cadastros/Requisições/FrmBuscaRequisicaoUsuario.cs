using System;
using System.Drawing;
using System.Windows.Forms;
using GalvoLio.BussinessLogicalLayer;

namespace GalvoLio.Cadastros.Requisições
{
    /// <summary>
    /// The requisitions of the user who started the program (all of them for SUPER), or their
    /// items with "Por item"; a double click opens the requisition, "Nova" opens a new one, both
    /// on the requisition screen in the user's mode (status not editable).
    /// </summary>
    public class FrmBuscaRequisicaoUsuario : Form
    {
        private readonly CheckBox chkPorItem = new CheckBox { Text = "Por item", Location = new Point(12, 12), AutoSize = true };
        private readonly DataGridView grdRequisicoes = Tela.Grade(new Point(12, 40), new Size(760, 380));

        public FrmBuscaRequisicaoUsuario()
        {
            this.Text = "Minhas Requisições";
            this.ClientSize = new Size(784, 460);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.AddRange(new Control[] { chkPorItem, grdRequisicoes,
                Tela.Botao("Nova", new Point(12, 428), (s, e) => AbreRequisicao(0)), Tela.Botao("Fechar", new Point(700, 428), (s, e) => Close()) });
            this.chkPorItem.CheckedChanged += (s, e) => Pesquisa();
            this.grdRequisicoes.CellDoubleClick += (s, e) =>
            {
                object id = Tela.Selecionado(grdRequisicoes, "requisicao_id");
                if (id != null) AbreRequisicao(Convert.ToInt32(id));
            };
            this.Load += (s, e) => Pesquisa();
        }

        private void Pesquisa()
        {
            grdRequisicoes.DataSource = new RequisicaoBLL().BuscaRequisicoes(string.Empty, Uteis.Uteis.gIdUsuario, chkPorItem.Checked, false);
            foreach (string coluna in new[] { "detalhe_id", "requisicao_id", "usuario_id", "Imagem" })
                if (grdRequisicoes.Columns.Contains(coluna)) grdRequisicoes.Columns[coluna].Visible = false;
        }

        private void AbreRequisicao(int id)
        {
            using (var requisicao = new FrmRequisicoes { _idAtual = id, ReqUsuario = true })
            {
                requisicao.ShowDialog();
            }
            Pesquisa();
        }
    }
}
