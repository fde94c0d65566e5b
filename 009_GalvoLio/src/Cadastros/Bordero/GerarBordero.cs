/*
 * The caller runs GerarBorderoPorProjeto instead of Show, because that method fills the form and
 * then calls ShowDialog itself. It stores the borderô id in _idBordero, which GeraParcela later
 * reads. The release's items give the borderô header, taken from their first row. An existing
 * borderô is matched by invoice and supplier and reused; otherwise a new one is inserted together
 * with its items. The amount of the receivable is the sum of the borderô's item totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Entities;
using GalvoLio.BussinessLogicalLayer;
using ZalviDor.Entities;

namespace GalvoLio.Cadastros.Bordero
{
    /// <summary>
    /// Borderô of a LorravexGE payment release (dr_pagamentosliberacao, id in Uteis.gIdPedido):
    /// GerarBorderoPorProjeto writes the borderô (its invoice, supplier and date) and its items,
    /// or finds the one already written (same invoice and supplier), then shows them; "Gerar
    /// Parcela" writes the receivable of the release's client, in the supplier's default cost
    /// centre, in the LorravexGE financial schedule, once per borderô, and links it to the borderô.
    /// </summary>
    public class GerarBordero : Form
    {
        private readonly ClientesLorravexBLL _ClientesBLL = new ClientesLorravexBLL();
        private readonly Label lblBordero = new Label { Location = new Point(12, 12), AutoSize = true };
        private readonly DataGridView grdItens = Tela.Grade(new Point(12, 40), new Size(660, 300));
        private readonly Button btnParcela;
        /// <summary>
        /// Set by GerarBorderoPorProjeto before the dialog opens; 0 means no borderô was found or
        /// written.
        /// </summary>
        private int _idBordero;

        public GerarBordero()
        {
            this.Text = "Borderô";
            this.ClientSize = new Size(684, 384);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.btnParcela = Tela.Botao("Gerar Parcela", new Point(12, 350), (s, e) => GeraParcela());
            this.Controls.AddRange(new Control[] { lblBordero, grdItens, btnParcela, Tela.Botao("Fechar", new Point(600, 350), (s, e) => Close()) });
        }

        public void GerarBorderoPorProjeto()
        {
            int idLiberacao = Uteis.Uteis.gIdPedido;
            DataTable itens = _ClientesBLL.ConsultaItemProjetosLorravexGE(idLiberacao);
            // With no items, nothing is written and the dialog is not shown.
            if (itens.Rows.Count == 0)
            {
                MessageBox.Show("Não há itens na liberação de pagamento " + idLiberacao + ".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The header fields are taken from the first item row only. A missing emission date
            // becomes today, and a missing supplier becomes null.
            DataRow liberacao = itens.Rows[0];
            var bordero = new BORDERO
            {
                nota = liberacao["notafiscal"].ToString(), dt_inclusao = DateTime.Now,
                dt_vencimento = liberacao["dataemissao"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(liberacao["dataemissao"]),
                fornecedor_id = liberacao["fornecedor"] == DBNull.Value ? (int?)null : Convert.ToInt32(liberacao["fornecedor"]), projeto_id = idLiberacao
            };
            // Invoice and supplier are compared as text. A null supplier becomes an empty string,
            // and so does DBNull, so a borderô without a supplier matches another one without a
            // supplier and the same invoice.
            DataRow existente = _ClientesBLL.CarregaListaBordero().Rows.Cast<DataRow>()
                .FirstOrDefault(b => b["Nota"].ToString() == bordero.nota && b["fornecedor_id"].ToString() == Convert.ToString(bordero.fornecedor_id));
            _idBordero = existente != null ? Convert.ToInt32(existente["id"]) : _ClientesBLL.InserirBordero(bordero);
            // A zero id from the insert stops here, without items and without showing the dialog.
            if (_idBordero == 0) return;
            // Items are written only for a new borderô, so reopening an existing one does not
            // duplicate them.
            if (existente == null)
            {
                foreach (DataRow item in itens.Rows)
                {
                    _ClientesBLL.InserirItemBordero(new ITEM_BORDERO
                    {
                        bordero_id = _idBordero, produto = item["Produto"].ToString(), quantidade = Convert.ToDouble(item["qtd"]),
                        valor_unit = Convert.ToDecimal(item["unitario"]), valor_total = Convert.ToDecimal(item["total"])
                    });
                }
            }
            lblBordero.Text = "Borderô Nº " + _idBordero + " - Nota " + bordero.nota;
            grdItens.DataSource = _ClientesBLL.CarregaItensBordero(_idBordero);
            // The button is enabled only while the check returns 0 for this borderô.
            btnParcela.Enabled = _ClientesBLL.VerificaParcelamentoFoiGerado(_idBordero) == 0;
            ShowDialog();
        }

        private void GeraParcela()
        {
            // The check is repeated here, so a second click after the receivable exists writes
            // nothing.
            if (_ClientesBLL.VerificaParcelamentoFoiGerado(_idBordero) > 0) return;
            DataRow bordero = _ClientesBLL.CarregaBordero(_idBordero).Rows[0];
            int cliente = _ClientesBLL.BuscaClienteProjetoLorravex(Uteis.Uteis.gIdPedido);
            // The amount used for both VALOR and VALORBRUTO is the sum of the TOTAL column; for
            // example, items of 10.00 and 5.50 give 15.50.
            decimal valor = _ClientesBLL.CarregaItensBordero(_idBordero).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["TOTAL"]));
            // A borderô without a supplier is looked up as supplier 0. CENTROCUSTO below becomes 0
            // when there is no row or the default is null.
            DataTable ccPadrao = new FornecedorBLL().BuscaClassificacaoPadraoFornecedor(bordero["fornecedor_id"] == DBNull.Value ? 0 : Convert.ToInt32(bordero["fornecedor_id"]));
            var conta = new AgendaFinanc
            {
                NUMERODOC = bordero["nota"].ToString(), DATAVENCTO = Convert.ToDateTime(bordero["dt_vencimento"]), PARCELA = "1",
                PESSOA = cliente, CLIENTE = cliente, PROJETO = Uteis.Uteis.gIdPedido, VALOR = valor, VALORBRUTO = valor, BAIXADO = "N", EXCLUIDO = "N",
                RECDESP = "R", EMPRESA = "01", DATAEMISSAO = DateTime.Now, USRAGENDAMENTO = Uteis.Uteis.gNomeUsuario,
                OBSERVACOES = "Borderô Nº " + _idBordero, TABELAORIGEM = "BORDERO", SEQNAORIGEM = _idBordero,
                CENTROCUSTO = ccPadrao.Rows.Count == 0 || ccPadrao.Rows[0]["CCPADRAO"] == DBNull.Value ? 0 : Convert.ToInt32(ccPadrao.Rows[0]["CCPADRAO"])
            };
            // A zero parcela means nothing is linked. The button and the label change only when
            // the link is also written.
            int parcela = _ClientesBLL.InserirContaReceberLorravexGE(conta);
            if (parcela != 0 && _ClientesBLL.InserirVinculoParcelamentoLorravexGE(new PARCELAMENTO_NAVISGE { bordero_id = _idBordero, parcela_id = parcela }))
            {
                btnParcela.Enabled = false;
                lblBordero.Text += " - Parcela " + parcela + " gerada no LorravexGE";
            }
        }
    }
}
