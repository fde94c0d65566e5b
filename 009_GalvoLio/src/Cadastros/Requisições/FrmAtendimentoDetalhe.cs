/*
 * Handles one requisition item: it shows the item's material, status and requested quantity, lists
 * its delivery history, and records new deliveries or deletes old ones. The constructor binds both
 * combos, and Load then selects the item's values from _DETALHE and fills the grid and the stock
 * total. Saving must pass ValidaCampos. It then writes an outgoing stock movement and a history
 * row, sets the item status from the delivered total and recomputes the requisition status from
 * its items. Deleting a history row runs the same status recomputation. Every stock figure here
 * uses stock 1.
 */
namespace GalvoLio.Cadastros.Requisições
{
    using System;
    using System.Windows.Forms;
    using Entities;
    using GalvoLio.Uteis;
    using GalvoLio.BussinessLogicalLayer;

    public partial class FrmAtendimentoDetalhe : Form
    {
        public string _statusAtual;
        public string _statusAtualRequisicao;
        /// <summary>
        /// Identifies the requisition item whose history is listed, totalled and updated.
        /// _idRequisicao is the requisition that owns it.
        /// </summary>
        public int _idAtual;
        public int _idMaterial;
        public int _idStatus;
        public int _idUsuario;
        public int _idRequisicao;
        /// <summary>
        /// Start time of the request, used to compute the movement's elapsed minutes and its
        /// observation text.
        /// </summary>
        public DateTime dtSolicitada;
        /// <summary>
        /// Supplies the material, status and requested quantity that Load copies into the controls.
        /// </summary>
        public DETALHE_REQUISICAO _DETALHE = new DETALHE_REQUISICAO();
        private ModeloBLL _ModeloBLL = new ModeloBLL();
        private DetalheRequisicaoBLL _DetalheBLL = new DetalheRequisicaoBLL();
        private MovimentacaoBLL _MovimentacaoBLL = new MovimentacaoBLL();
        private System.Collections.Generic.List<DETALHE_REQUISICAO> _ListaDetalhe = new System.Collections.Generic.List<DETALHE_REQUISICAO>();
        private Uteis Utilitarios = new Uteis();
        private string[] _camposBusca;
        private string[] _camposBuscaDescricao;
        private char[] _camposBuscaAlinhamento;
        private string[] _camposBuscaOrdenacao;
        private string _tabela;
        private string _ordem;
        private string _campoId;

        public string[] camposBusca
        {
            get { return this._camposBusca; }
            set { this._camposBusca = value; }
        }

        public string[] camposBuscaDescricao
        {
            get { return this._camposBuscaDescricao; }
            set { this._camposBuscaDescricao = value; }
        }

        public char[] camposBuscaAlinhamento
        {
            get { return this._camposBuscaAlinhamento; }
            set { this._camposBuscaAlinhamento = value; }
        }

        public string[] camposBuscaOrdenacao
        {
            get { return this._camposBuscaOrdenacao; }
            set { this._camposBuscaOrdenacao = value; }
        }

        public FrmAtendimentoDetalhe()
        {
            // The combos are bound here, before Load runs, so that Load's SelectedValue
            // assignments can match rows in their data sources.
            this.InitializeComponent();
            this.CarregaComboMaterial();
            this.CarregaComboStatus();
        }
        private void CarregaComboStatus()
        {
            System.Data.DataTable tab = new System.Data.DataTable();
            // These member names must match the columns requested below. The selected value is
            // then a status_id, which is how the status enums are compared.
            this.cmbStatus.DisplayMember = "descricao";
            this.cmbStatus.ValueMember = "status_id";
            tab = this._ModeloBLL.CarregaCombo("STATUS_DETALHE", "status_id, descricao", "descricao", string.Empty);
            this.cmbStatus.DataSource = tab;

        }
        private void CarregaComboMaterial()
        {
            System.Data.DataTable tab = new System.Data.DataTable();
            this.cmbMaterial.DisplayMember = "descricao";
            this.cmbMaterial.ValueMember = "material_id";
            // Same pattern as the status combo. The selected material_id drives every stock query
            // in this form.
            tab = this._ModeloBLL.CarregaCombo("MATERIAIS", "material_id, descricao", "descricao", string.Empty);
            this.cmbMaterial.DataSource = tab;

        }

        #region Funções

        private void CarregaGridHistorico()
        {
            // Rebinding replaces the grid's columns, so historico_id is hidden again on each call.
            // It stays in the row data because bDelEnd reads it to choose the row to delete.
            this.grdItensReq.DataSource = this._DetalheBLL.BuscaHistoricoDetalhesRequisicao(this._idAtual);
            this.grdItensReq.Columns["historico_id"].Visible = false;
            // The stock figure is refreshed here so it reflects movements just written or removed.
            decimal saldoEstoque = this._MovimentacaoBLL.SomaTotalEstoquePorMaterial(Convert.ToInt32(this.cmbMaterial.SelectedValue), 1);
            this.NumQtdEstoque.Value = saldoEstoque;

        }

        private bool ValidaCampos()
        {
            this._MovimentacaoBLL.CarregaValorMaximoEstoque(Convert.ToInt32(this.cmbMaterial.SelectedValue));
            decimal saldoEstoque = 0;
            saldoEstoque = this._MovimentacaoBLL.SomaTotalEstoquePorMaterial(Convert.ToInt32(this.cmbMaterial.SelectedValue), 1);
            decimal qtdInserida = 0;
            qtdInserida = this.NumeQtdHistorico.Value;

            // The delivered total is read from the stored history. If it already equals the
            // requested quantity, no further delivery is allowed. For example, requested 10 with
            // 10 delivered is rejected here, before the overflow check runs.
            if (NumQtd.Value == this._DetalheBLL.VerificaHistoricoDetalhe(this._idAtual))
            {
                MessageBox.Show("Este item da requisição já está concluído.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // This rejects a delivery that takes the delivered total past the requested quantity.
            // For example, requested 10 with 6 delivered refuses a delivery of 5.
            if (this.NumQtd.Value < this._DetalheBLL.VerificaHistoricoDetalhe(this._idAtual) + this.NumeQtdHistorico.Value)
            {
                MessageBox.Show("A quantidade inserida ultrapassa o valor requisitado para este item.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // qtdInserida holds the amount being delivered (NumeQtdHistorico), so that amount is
            // what is checked against stock.
            if (qtdInserida > saldoEstoque)
            {
                MessageBox.Show("A quantidade solicitada ultrapassa o valor em estoque para este material.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        #endregion
        private void FrmAtendimentoDetalhe_Load(object sender, EventArgs e)
        {
            // These assignments need the combos bound first, which the constructor guarantees.
            this.cmbMaterial.SelectedValue = this._DETALHE.material_id;
            this.cmbStatus.SelectedValue = this._DETALHE.status;
            this.NumQtd.Value = this._DETALHE.quantidade;


            // Reads stock for the material just selected. CarregaGridHistorico then reads it again
            // along with the history.
            decimal saldoEstoque = this._MovimentacaoBLL.SomaTotalEstoquePorMaterial(Convert.ToInt32(this.cmbMaterial.SelectedValue), 1);
            this.NumQtdEstoque.Value = saldoEstoque;

            this.CarregaGridHistorico();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            decimal saldoEstoque = this._MovimentacaoBLL.SomaTotalEstoquePorMaterial(Convert.ToInt32(this.cmbMaterial.SelectedValue), 1);

            if(ValidaCampos())
            {
                MOVIMENTACOES _Movimentacao = new MOVIMENTACOES();
                _Movimentacao.material_id = Convert.ToInt32(this.cmbMaterial.SelectedValue);
                _Movimentacao.requisicao_id = this._idRequisicao;
                // 'S' with status Concluido records the delivered amount as an outgoing movement
                // from stock 1.
                _Movimentacao.tipo_mov = 'S';
                _Movimentacao.dt_solicitacao = this.dtSolicitada;
                _Movimentacao.dt_movimentacao = DateTime.Now;
                TimeSpan tempoMinutos = _Movimentacao.dt_movimentacao - _Movimentacao.dt_solicitacao;
                // Whole minutes between request and delivery, truncated. For example, requested at
                // 08:00 and saved at 09:30 gives 90.
                _Movimentacao.tempo = (int)tempoMinutos.TotalMinutes;
                _Movimentacao.usuario_id = this._idUsuario;
                _Movimentacao.status = (int)StatusMovimentacoes.Concluido;
                _Movimentacao.estoque_id = 1;
                _Movimentacao.quantidade = (int)this.NumeQtdHistorico.Value;
                _Movimentacao.observacao = "Solicitado por Usuário: " + this._idUsuario + " Data: " + this.dtSolicitada.ToShortDateString();
                // The movement is written before the history row. Both writes happen only after
                // ValidaCampos accepts the amount.
                this._MovimentacaoBLL.InserirMovimentacao(_Movimentacao);


                DETALHE_HISTORICO _historico = new DETALHE_HISTORICO();
                _historico.detalhe_id = this._idAtual;
                _historico.quantidade = this.NumeQtdHistorico.Value;
                _historico.dt_inclusao = DateTime.Now;
                // This row is what VerificaHistoricoDetalhe sums and what the grid lists.
                this._DetalheBLL.InserirHistoricoDetalheRequisicao(_historico);

                // This is re-read after the insert so the total includes this delivery. Equal to
                // the requested quantity sets Concluido, anything else ParcialmenteAtendido.
                decimal qtdTotalItemHistorico = this._DetalheBLL.VerificaHistoricoDetalhe(this._idAtual);
                if (qtdTotalItemHistorico == NumQtd.Value)
                {
                    this.cmbStatus.SelectedValue = (int)StatusDetalhesRequisicoes.Concluido;
                    this._DetalheBLL.UpdateStatusDetalheRequisicao((int)StatusDetalhesRequisicoes.Concluido, this._idAtual);
                }
                else
                {
                    this.cmbStatus.SelectedValue = (int)StatusDetalhesRequisicoes.ParcialmenteAtendido;
                    this._DetalheBLL.UpdateStatusDetalheRequisicao((int)StatusDetalhesRequisicoes.ParcialmenteAtendido, this._idAtual);
                }
                // Runs after the item status is stored, so the requisition's per-status counts
                // include this item's new state.
                this.AtualizaStatusRequisicao();

                // Refreshes the grid and the stock figure, which the new movement has changed.
                this.CarregaGridHistorico();
                                  }
        }

        /// <summary>
        /// The requisition takes the status its items give: concluded and finalizado when every
        /// item is served, partly served otherwise.
        /// </summary>
        private void AtualizaStatusRequisicao()
        {
            RequisicaoBLL _RequisicaoBLL = new RequisicaoBLL();
            // Takes the first row of per-status item counts for the requisition and expects at
            // least one row.
            System.Data.DataRow itens = _RequisicaoBLL.VerificaStatusDetalhesREquisicoes(this._idRequisicao).Rows[0];
            // The requisition counts as concluded when no item is Inicial, Parcialmente atendido
            // or Cotação. For example, counts 0, 1, 0 give a sum of 1, so the requisition stays
            // partly served. The flag is also passed through to the update.
            bool concluida = Convert.ToInt32(itens["Inicial"]) + Convert.ToInt32(itens["Parcialmente atendido"]) + Convert.ToInt32(itens["Cotação"]) == 0;
            _RequisicaoBLL.UpdateStatusRequisicao((int)(concluida ? StatusRequisicoes.Concluido : StatusRequisicoes.ParcialmenteAtendido), this._idRequisicao, concluida);
        }

        private void bNovoEnd_Click(object sender, EventArgs e)
        {
            // Only resizes the history grid to 400 by 110. Nothing is inserted here.
            this.grdItensReq.Size = new System.Drawing.Size(400, 110);
        }
        private void bDelEnd_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted. With no selection the click does nothing.
            if(this.grdItensReq.SelectedRows.Count > 0)
            {
                this._DetalheBLL.DeleteHistoricoDetalheRequisicao(Convert.ToInt32(this.grdItensReq.SelectedRows[0].Cells["historico_id"].Value));//deletar pelo id do historico
                this.CarregaGridHistorico();
                decimal qtdTotalItemHistorico = this._DetalheBLL.VerificaHistoricoDetalhe(this._idAtual);

                // Status is recomputed only when the remaining total does not exceed the requested
                // quantity. For example, requested 10 with 10 delivered, deleting a row of 4
                // leaves 6, so the item becomes partly served. Deleting every row leaves 0, which
                // also gives partly served.
                if(qtdTotalItemHistorico <= this.NumQtd.Value)
                {
                   
                    if (qtdTotalItemHistorico == NumQtd.Value)
                    {
                        this.cmbStatus.SelectedValue = (int)StatusDetalhesRequisicoes.Concluido;
                        this._DetalheBLL.UpdateStatusDetalheRequisicao((int)StatusDetalhesRequisicoes.Concluido, this._idAtual);
                    }
                    else
                    {
                        this.cmbStatus.SelectedValue = (int)StatusDetalhesRequisicoes.ParcialmenteAtendido;
                        this._DetalheBLL.UpdateStatusDetalheRequisicao((int)StatusDetalhesRequisicoes.ParcialmenteAtendido, this._idAtual);
                    }
                    // The requisition status follows the item change, the same way as after a
                    // save.
                    this.AtualizaStatusRequisicao();

                    this.CarregaGridHistorico();
                
                }
            }
        }
        private void bEdItPedCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
