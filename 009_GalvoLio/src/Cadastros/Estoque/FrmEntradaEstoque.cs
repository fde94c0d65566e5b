/*
 * Load fills the material list with active materials, attaches the change handler only after the
 * data source is set, and then loads the balance and movements once for the first material. Grava
 * writes one movement and, only when the insert succeeds, clears the note and reloads the balance
 * and list; the quantity is left as typed. Stock 1 is fixed in both the reads and the write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using GalvoLio.BussinessLogicalLayer;
using GalvoLio.Uteis;

namespace GalvoLio.Cadastros.Estoque
{
    /// <summary>
    /// Entry of a material into stock 1 (a concluded movement of type Entrada by the user who
    /// started the program), with the material's balance and movements in that stock.
    /// </summary>
    public class FrmEntradaEstoque : Form
    {
        private readonly MovimentacaoBLL _MovimentacaoBLL = new MovimentacaoBLL();
        private readonly ComboBox cmbMaterial = new ComboBox { Location = new Point(90, 12), Width = 380, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The quantity ranges from 0.01 to 99999 with two decimals, so a zero or negative entry
        /// cannot be typed.
        /// </summary>
        private readonly NumericUpDown NumQtd = new NumericUpDown { Location = new Point(90, 44), Width = 100, DecimalPlaces = 2, Minimum = 0.01m, Maximum = 99999, Value = 1 };
        private readonly TextBox txtObservacao = new TextBox { Location = new Point(90, 76), Width = 380 };
        private readonly Label lblSaldo = new Label { Location = new Point(210, 48), AutoSize = true };
        private readonly DataGridView grdMovimentacoes = Tela.Grade(new Point(12, 140), new Size(760, 300));

        public FrmEntradaEstoque()
        {
            this.Text = "Entrada no Estoque";
            this.ClientSize = new Size(784, 452);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Material:", Location = new Point(12, 15), AutoSize = true }, cmbMaterial,
                new Label { Text = "Quantidade:", Location = new Point(12, 47), AutoSize = true }, NumQtd, lblSaldo,
                new Label { Text = "Observação:", Location = new Point(12, 79), AutoSize = true }, txtObservacao,
                Tela.Botao("Gravar", new Point(90, 106), (s, e) => Grava()), grdMovimentacoes });
            this.Load += (s, e) =>
            {
                cmbMaterial.DisplayMember = "descricao";
                cmbMaterial.ValueMember = "material_id";
                cmbMaterial.DataSource = new ModeloBLL().CarregaCombo("MATERIAIS", "material_id, descricao", "descricao", "ativo != 0");
                // Attaching the handler after DataSource keeps the binding itself from running
                // extra reloads.
                cmbMaterial.SelectedIndexChanged += (o, a) => CarregaMovimentacoes();
                CarregaMovimentacoes();
            };
        }

        /// <summary>
        /// 0 when no material is selected, for example when the list is empty.
        /// </summary>
        private int Material { get { return cmbMaterial.SelectedValue == null ? 0 : Convert.ToInt32(cmbMaterial.SelectedValue); } }

        private void CarregaMovimentacoes()
        {
            if (Material == 0) return;
            // The balance of stock 1 is shown with two decimals and group separators of the
            // current culture.
            lblSaldo.Text = "Saldo em estoque: " + _MovimentacaoBLL.SomaTotalEstoquePorMaterial(Material, 1).ToString("n2");
            grdMovimentacoes.DataSource = _MovimentacaoBLL.BuscaMovimetançõesEstoquePorMaterialSemDatas(Material, 1);
        }

        private void Grava()
        {
            if (Material == 0) return;
            var movimentacao = new MOVIMENTACOES
            {
                estoque_id = 1, material_id = Material, tipo_mov = (char)MovimentacaoEstoque.Entrada, dt_solicitacao = DateTime.Now,
                dt_movimentacao = DateTime.Now, tempo = 0, usuario_id = Uteis.Uteis.gIdUsuario, status = (int)StatusMovimentacoes.Concluido,
                quantidade = NumQtd.Value, observacao = txtObservacao.Text
            };
            // On failure, the note is kept and the list is not refreshed.
            if (_MovimentacaoBLL.InserirMovimentacao(movimentacao))
            {
                txtObservacao.Clear();
                CarregaMovimentacoes();
            }
        }
    }
}
