/*
 * Load searches from one month ago up to today. A double click on a row builds the delivery dialog
 * from two sources: the detail record read by its id, and the row's user and request date. After
 * that dialog closes, the list is searched again whatever was done in it, so statuses changed
 * there show up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoLio.BussinessLogicalLayer;
using GalvoLio.Cadastros.Requisições;
using GalvoLio.Uteis;

namespace GalvoLio.Cadastros
{
    /// <summary>
    /// Items of the requisitions made in a period, open or concluded; a double click opens the
    /// delivery of the item (FrmAtendimentoDetalhe), which takes it out of stock 1 and updates its
    /// status, and the list is read again.
    /// </summary>
    public class FrmAtendimentoRequisicoes : Form
    {
        /// <summary>
        /// The default period runs from the same day of the previous month to today.
        /// </summary>
        private readonly DateTimePicker dtIni = new DateTimePicker { Location = new Point(40, 12), Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
        private readonly DateTimePicker dtFim = new DateTimePicker { Location = new Point(185, 12), Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today };
        private readonly CheckBox chkConcluidas = new CheckBox { Text = "Concluídas", Location = new Point(310, 14), AutoSize = true };
        private readonly DataGridView grdItens = Tela.Grade(new Point(12, 44), new Size(860, 380));

        public FrmAtendimentoRequisicoes()
        {
            this.Text = "Atendimento de Requisições";
            this.ClientSize = new Size(884, 436);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.AddRange(new Control[] { new Label { Text = "De:", Location = new Point(12, 16), AutoSize = true }, dtIni,
                new Label { Text = "até", Location = new Point(155, 16), AutoSize = true }, dtFim, chkConcluidas,
                Tela.Botao("Pesquisar", new Point(420, 10), (s, e) => Pesquisa()), grdItens });
            this.grdItens.CellDoubleClick += (s, e) => Atende();
            this.Load += (s, e) => Pesquisa();
        }

        private void Pesquisa()
        {
            // The dates are passed as dd/MM/yyyy text with an empty text filter. The Concluídas
            // box switches between open and concluded items.
            grdItens.DataSource = new RequisicaoBLL().BuscaRequisicoesMenuPrincipal(string.Empty, chkConcluidas.Checked,
                dtIni.Value.ToString("dd/MM/yyyy"), dtFim.Value.ToString("dd/MM/yyyy"), true);
            // Each column is hidden only when the search returned it; Atende still reads
            // usuario_id from the row.
            foreach (string coluna in new[] { "detalhe_id", "usuario_id" })
                if (grdItens.Columns.Contains(coluna)) grdItens.Columns[coluna].Visible = false;
        }

        private void Atende()
        {
            object detalhe = Tela.Selecionado(grdItens, "detalhe_id");
            if (detalhe == null) return;
            // The current row is kept for the user and date cells, which come from the grid rather
            // than from the detail record.
            DataGridViewRow linha = grdItens.CurrentRow;
            var _DetalheBLL = new DetalheRequisicaoBLL();
            // The dialog is disposed when the block ends, and the list is refreshed after it.
            using (var atendimento = new FrmAtendimentoDetalhe())
            {
                atendimento._idAtual = Convert.ToInt32(detalhe);
                atendimento._DETALHE = _DetalheBLL.CarregaDetalhesRequisicao(TipoBusca.Selecionado, atendimento._idAtual);
                atendimento._idRequisicao = atendimento._DETALHE.requisicao_id;
                atendimento._idMaterial = atendimento._DETALHE.material_id;
                atendimento._idStatus = atendimento._DETALHE.status;
                atendimento._idUsuario = Convert.ToInt32(linha.Cells["usuario_id"].Value);
                // The date column is dt_requisicao when the search returned it, otherwise
                // "Inclusão".
                atendimento.dtSolicitada = Convert.ToDateTime(linha.Cells[grdItens.Columns.Contains("dt_requisicao") ? "dt_requisicao" : "Inclusão"].Value);
                atendimento._statusAtual = "A";
                atendimento.ShowDialog();
            }
            Pesquisa();
        }
    }
}
