/*
 * Edits one requisition header and its item grid, driven by a mode string in _statusAtual: "I" for
 * insert, "A" for edit and "O" for view. Every mode change goes through MudaStatus, which calls
 * AtualizaTela and then HabilitaDesabilitaBotoes to enable buttons and, outside insert, to hide
 * the toolbars when the business layer reports the record as not editable. BuscaRegistro loads a
 * record through RequisicaoBLL, and AliemtaCampos and MontaDicionarioCampos copy the shared
 * _REQUISICAO entity to and from the controls. In insert mode the items live only in an in-memory
 * DataTable bound to the grid, and save writes them after the header. In other modes each item
 * change goes to the database at once and the grid is reloaded.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Entities;
using GalvoLio.BussinessLogicalLayer;
using System.Data;
using GalvoLio.Uteis;
using GalvoLio.Cadastros.Requisições;
using GalvoLio.Buscas;

using acl = GalvoLio.Uteis.AccessControl;

namespace GalvoLio.Cadastros
{
    public partial class FrmRequisicoes : DevExpress.XtraEditors.XtraForm
    {
        //Variáveis globais
        public string _statusAtual;
        /// <summary>
        /// Id of the loaded requisition, where 0 means none; it is public so a caller can set it
        /// before the form loads, and BuscaRegistro always queries with this value rather than with
        /// its own argument.
        /// </summary>
        public int _idAtual;
        /// <summary>
        /// When a caller sets this to true before Load, the status combo and its label are
        /// disabled.
        /// </summary>
        public bool ReqUsuario = false;
        /// <summary>
        /// Entity buffer shared by the load, save, delete and item handlers; BuscaRegistro replaces
        /// it and LimpaTela resets it to a new empty instance.
        /// </summary>
        private REQUISICAO _REQUISICAO = new REQUISICAO();
        private RequisicaoBLL _RequisicaoBLL = new RequisicaoBLL();
        private ModeloBLL _ModeloBLL = new ModeloBLL();
        private DetalheRequisicaoBLL _DetalheBLL = new DetalheRequisicaoBLL();
        /// <summary>
        /// Filled by confPerms only for non-super users who have a permission list; only the
        /// "CD_TODASREQUISICAO" entry is read.
        /// </summary>
        Dictionary<string, niveisAcl> _aclsUsuario = new Dictionary<string, niveisAcl>();
        UsuariosBLL _UsuariosBLL = new UsuariosBLL();

        //Variáveis globais private
        private string[] _camposBusca;
        /// <summary>
        /// Together with _camposBusca, _tabela and _campoId, these arrays are handed to
        /// FrmBuscaModelo by dbSearchActButton_Click to describe the search columns.
        /// </summary>
        private string[] _camposBuscaDescricao;
        private char[] _camposBuscaAlinhamento;
        private string[] _camposBuscaOrdenacao;

        private string _tabela;
        private string _ordem;
        private string _campoId;

        //Utilitarios do sistema
        Uteis.Uteis Utilitarios = new Uteis.Uteis();

        //Metodos auxiliares
        #region "Busca"

        public string[] camposBusca
        {
            get { return _camposBusca; }
            set { _camposBusca = value; }
        }

        public string[] camposBuscaDescricao
        {
            get { return _camposBuscaDescricao; }
            set { _camposBuscaDescricao = value; }
        }

        public char[] camposBuscaAlinhamento
        {
            get { return _camposBuscaAlinhamento; }
            set { _camposBuscaAlinhamento = value; }
        }

        public string[] camposBuscaOrdenacao
        {
            get { return _camposBuscaOrdenacao; }
            set { _camposBuscaOrdenacao = value; }
        }
        #endregion

        //Metodos
        #region "Métodos"

        private void LimpaTela()
        {
            // Starts the recursive reset from the form itself.
            LimpaTela(this);
        }
        
        /// <summary>
        /// Resets each input control and recurses only into GroupBox containers; groupControl1 is a
        /// DevExpress GroupControl, so the item grid is not reached by the walk and is unbound
        /// separately at the end.
        /// </summary>
        private void LimpaTela(Control obj)
        {
            foreach (Control ctl in obj.Controls)
            {

                if ((ctl is TextBox))
                {
                    ((TextBox)ctl).Clear();
                }
                else if ((ctl is CheckBox))
                {
                    ((CheckBox)ctl).Checked = false;
                }
                else if ((ctl is RadioButton))
                {
                    ((RadioButton)ctl).Checked = false;
                }
                else if ((ctl is ComboBox))
                {
                    // Only a combo that already has a selected value is moved to value 1, so a
                    // combo with nothing selected is left alone.
                    if (((ComboBox)ctl).SelectedValue != null)
                    {
                        ((ComboBox)ctl).SelectedValue = 1;
                    }
                }
                else if ((ctl is NumericUpDown))
                {
                    ((NumericUpDown)ctl).Value = 1;
                }
                else if (ctl is GroupBox)
                {
                    LimpaTela(ctl);
                }
                else if ((ctl is DateTimePicker))
                {
                    ((DateTimePicker)ctl).Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                }
            }

            // After the controls are reset, the id, the entity and the grid binding are cleared
            // too; a null grid source makes InserirDetalhesSemID build a new table.
            _idAtual = 0;
            _REQUISICAO = new REQUISICAO();
            grdItensReq.DataSource = null;
        }

        /// <summary>
        /// Insert and edit enable only save and discard; view enables add, delete, navigation and
        /// search and disables save; discard stays enabled in every mode, and any other mode string
        /// changes nothing.
        /// </summary>
        private void AtualizaTela()
        {
            if (_statusAtual == "I")
            {
                //Modo Inclusão
                HabilitaDesabilitaBotoes(false, false, false, false, false, false, false, true, true);
            }
            else if (_statusAtual == "A")
            {
                //Modo Edição
                HabilitaDesabilitaBotoes(false, false, false, false, false, false, false, true, true);
            }
            else if (_statusAtual == "O")
            {
                //Modo Visualização
                HabilitaDesabilitaBotoes(true, true, true, true, true, true, true, false, true);
            }
        }

        /// <summary>
        /// Gravar drives the save button and Salvar drives the discard button, despite the
        /// parameter names.
        /// </summary>
        private void HabilitaDesabilitaBotoes(bool Incluir, bool Excluir, bool Primeiro, bool Anterior,
          bool Proximo, bool Ultimo, bool Busca, bool Gravar, bool Salvar)
        {
            //Barra de Ferramentas do Navegador
            dbNavAdd.Enabled = Incluir;
            dbNavDelete.Enabled = Excluir;

            dbNavMvFirst.Enabled = Primeiro;
            dbNavMvPrev.Enabled = Anterior;
            dbNavMvNext.Enabled = Proximo;
            dbNavMvLast.Enabled = Ultimo;

            //Campo de busca rápida
            dbSearchLabel.Enabled = Busca;
            dbSearchBox.Enabled = Busca;
            dbSearchActButton.Enabled = Busca;

            //Barra de Ferramentas do Controlador
            dbCtlSave.Enabled = Gravar;
            dbCtlDiscardChanges.Enabled = Salvar;

            // Outside insert mode this queries the business layer on every status change; a result
            // of 0 hides both toolbars and disables the whole group box, so the record can be
            // neither saved, navigated nor given new items.
            if (_statusAtual != "I")
            {
                //Caso o status esteja finalizado não pode ser editado
                if (_RequisicaoBLL.VerificaEdicaoRequisicao(_idAtual) == 0)
                {
                    dbCtlTStrip.Visible = false;
                    dbNavTStrip.Visible = false;
                    gpRequisicao.Enabled = false;
                }
                else
                {
                    dbCtlTStrip.Visible = true;
                    dbNavTStrip.Visible = true;
                    gpRequisicao.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Keeping the mode change and the screen refresh in one call keeps the buttons in step
        /// with _statusAtual.
        /// </summary>
        private void MudaStatus(string novoStatus)
        {
            _statusAtual = novoStatus;
            AtualizaTela();
        }

        /// <summary>
        /// Attached to every input's change event; only a change made in view mode with a loaded
        /// record moves the form into edit mode, so typing in insert mode stays in insert.
        /// </summary>
        private void AdministraEdicao(object sender, EventArgs e)
        {
            if (_statusAtual == "O")
            {
                //Registro atual
                if (_idAtual > 0)
                {
                    MudaStatus("A"); //Em modo de edição
                }
            }
        }

        /// <summary>
        /// Super users keep the designer default for the user combo; other users get it enabled
        /// only when their ACL for "CD_TODASREQUISICAO" grants Ver, and it is disabled when they
        /// have no permission list at all.
        /// </summary>
        private void confPerms()
        {

            if (Uteis.Uteis._listaPermissoesUserGlobal.Count > 0 && !Uteis.Uteis.UsuarioSUPER)
            {
                // Only the first entry of the global permission list is used.
                USUARIO_ES _usuario = Uteis.Uteis._listaPermissoesUserGlobal[0];
                _aclsUsuario = acl.getTodasACLs();
                // Starts from the full ACL set and applies the user's permission list on top of
                // it.
                _aclsUsuario = acl.GetACLsFromPerms(_aclsUsuario, _usuario.permlist);

                cmbUsuario.Enabled = _aclsUsuario["CD_TODASREQUISICAO"].Ver;
            }
            else if (!Uteis.Uteis.UsuarioSUPER)
            {
                cmbUsuario.Enabled = false;
            }
        }

        private void ConfiguraEventosAlteracao()
        {
            ConfiguraEventosAlteracao(this);
        }

        /// <summary>
        /// Attaches AdministraEdicao to the change event of each input type and recurses into
        /// GroupBox containers; each call adds handlers again, so it runs once, from Load.
        /// </summary>
        private void ConfiguraEventosAlteracao(Control obj)
        {
            EventHandler eventHandler;

            foreach (Control ctl in obj.Controls)
            {
                // A new delegate is created for each control, but all of them call the same
                // method.
                eventHandler = new EventHandler(this.AdministraEdicao);

                if ((ctl is TextBox))
                {
                    ((TextBox)ctl).TextChanged += eventHandler;
                }
                else if ((ctl is CheckBox))
                {
                    ((CheckBox)ctl).CheckedChanged += eventHandler;
                }
                else if ((ctl is RadioButton))
                {
                    ((RadioButton)ctl).CheckedChanged += eventHandler;
                }
                else if ((ctl is DateTimePicker))
                {
                    ((DateTimePicker)ctl).ValueChanged += eventHandler;
                }
                else if ((ctl is ComboBox))
                {
                    ((ComboBox)ctl).SelectedIndexChanged += eventHandler;
                }
                else if (ctl is GroupBox)
                {
                    ConfiguraEventosAlteracao(ctl);
                }
                else if ((ctl is NumericUpDown))
                {
                    ((NumericUpDown)ctl).ValueChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// Copies the controls into _REQUISICAO; the int casts unbox SelectedValue, so both combos
        /// must hold a selected value before this runs.
        /// </summary>
        private void MontaDicionarioCampos()
        {


            _REQUISICAO.requisicao_id = _idAtual;
            _REQUISICAO.usuario_id = (int)cmbUsuario.SelectedValue;
            _REQUISICAO.dt_inclusao = dtInclusao.Value;
            _REQUISICAO.observacao = txtObservacao.Text;
            _REQUISICAO.status = (int)cmbStatus.SelectedValue;
            _REQUISICAO.finalizado = chkFinalizado.Checked;
            
        }

        /// <summary>
        /// Reverse of MontaDicionarioCampos; finalizado is nullable and is read with .Value, so a
        /// loaded record must carry a value there.
        /// </summary>
        private void AliemtaCampos()
        {
            _idAtual = _REQUISICAO.requisicao_id;
            cmbUsuario.SelectedValue = _REQUISICAO.usuario_id;
            dtInclusao.Value = _REQUISICAO.dt_inclusao;
            txtObservacao.Text = _REQUISICAO.observacao;
            cmbStatus.SelectedValue = _REQUISICAO.status;
            chkFinalizado.Checked = _REQUISICAO.finalizado.Value;
        }

        /// <summary>
        /// The argument only picks the lookup kind: -1 and 0 map to Id, -4 to Max, -2 to Prox, -3
        /// to Png, and any other value to Atual, always with _idAtual. For example, the previous
        /// button calls BuscaRegistro(-2), which runs CarregaRequisicao(Prox, _idAtual).
        /// </summary>
        private void BuscaRegistro(int id)
        {
            // In the designer no data access is attempted.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            //Busca o primeiro registro
            if (id == -1 || id == 0)
            {
                _REQUISICAO = _RequisicaoBLL.CarregaRequisicao(TipoBusca.Id, _idAtual);
            }
            //Busca o ultimo registro
            else if (id == -4)
            {
                _REQUISICAO = _RequisicaoBLL.CarregaRequisicao(TipoBusca.Max, _idAtual);
            }
            else if (id == -2)
            {
                _REQUISICAO = _RequisicaoBLL.CarregaRequisicao(TipoBusca.Prox, _idAtual);
            }
            else if (id == -3)
            {
                _REQUISICAO = _RequisicaoBLL.CarregaRequisicao(TipoBusca.Png, _idAtual);
            }
            else //Busca um id especifico
            {
                _REQUISICAO = _RequisicaoBLL.CarregaRequisicao(TipoBusca.Atual, _idAtual);
            }

            //Carrega os campos em tela
            if (_REQUISICAO.requisicao_id != 0)
            {
                _idAtual = _REQUISICAO.requisicao_id;
                AliemtaCampos();
                // View mode is set after the fields are filled, because filling them fires the
                // change handlers, which may already have switched the form to edit.
                MudaStatus("O");
                
                CarregaDetalhes();
            }
            else if (_idAtual == 0)
            {
                MudaStatus("I");
                LimpaTela();
            }
                                  
        }

        /// <summary>
        /// The user list comes from one of two sources chosen by a global flag, shown by "Usuario"
        /// and keyed by "SEQUENCIA"; non-super users get their own id preselected.
        /// </summary>
        private void CarregaComboUsuario()
        {
            cmbUsuario.DisplayMember = "Usuario";
            cmbUsuario.ValueMember = "SEQUENCIA";
            
            if (Uteis.Uteis.UsandoLorravexGE)
            {
                cmbUsuario.DataSource = _UsuariosBLL.CarregaUsuarioLorravexGE();
            }
            else
            {
                cmbUsuario.DataSource = _UsuariosBLL.CarregaUsuarioZalviDor();
            }

            if (!Uteis.Uteis.UsuarioSUPER)
            {
                cmbUsuario.SelectedValue = Uteis.Uteis.gIdUsuario;
            }
        }

        /// <summary>
        /// Binds the status combo to the STATUS_REQUISICAO table, keyed by status_id.
        /// </summary>
        private void CarregaComboStatus()
        {
            DataTable _dtStatus = new DataTable();
            
            this.cmbStatus.DisplayMember = "descricao";
            this.cmbStatus.ValueMember = "status_id";
    
            _dtStatus = _ModeloBLL.CarregaCombo("STATUS_REQUISICAO", "status_id, descricao", "status_id",string.Empty);
            this.cmbStatus.DataSource = _dtStatus;
        }

        /// <summary>
        /// Rebinds the grid to the stored items of _idAtual; the three id columns are hidden but
        /// must exist, because the save, delete and edit handlers read them by name.
        /// </summary>
        private void CarregaDetalhes()
        {
            grdItensReq.DataSource = _DetalheBLL.BuscaDetalhesRequisicao(_idAtual);
            grdItensReq.Columns["detalhe_id"].Visible = false;
            grdItensReq.Columns["material_id"].Visible = false;
            grdItensReq.Columns["status_id"].Visible = false;
        }

        /// <summary>
        /// Used only in insert mode. When the grid is unbound it creates a table with the same
        /// column names as the business layer result (untyped, so string columns); otherwise it
        /// appends to the bound table, looking up the material and status names for each row.
        /// </summary>
        private void InserirDetalhesSemID(DETALHE_REQUISICAO _Detalhe)
        {
            DataTable _dt = new DataTable();
            if (grdItensReq.DataSource == null)
            {
                _dt.Columns.Add("detalhe_id");
                _dt.Columns.Add("material_id");
                _dt.Columns.Add("Material");
                _dt.Columns.Add("Quantidade");
                _dt.Columns.Add("status_id");
                _dt.Columns.Add("Status");
                _dt.Columns.Add("Inclusão");
            }
            else
            {
                _dt = (DataTable)grdItensReq.DataSource;
            }

            // detalhe_id is copied as given; the save handler ignores it and sends the new
            // requisition id instead.
            DataRow dr = _dt.NewRow();
            dr["material_id"] = _Detalhe.material_id;
            dr["detalhe_id"] = _Detalhe.detalhe_id;
            dr["Inclusão"] = _Detalhe.dt_inclusao;
            dr["Quantidade"] = _Detalhe.quantidade;
            dr["status_id"] = _Detalhe.status;
            dr["Material"] = _DetalheBLL.BuscaNomeMaterial(_Detalhe.material_id);
            dr["Status"] = _DetalheBLL.BuscaNomeStatusDetalhe(_Detalhe.status); 
            _dt.Rows.Add(dr);
            grdItensReq.DataSource = _dt;

            grdItensReq.Columns["detalhe_id"].Visible = false;
            grdItensReq.Columns["material_id"].Visible = false;
            grdItensReq.Columns["status_id"].Visible = false;
        }

        /// <summary>
        /// Rewrites the row whose DataTable index equals the selected grid row index, so it relies
        /// on the grid showing the table rows in their stored order.
        /// </summary>
        private void AlterarDetalhesSemID(DETALHE_REQUISICAO _Detalhe)
        {
            DataTable _dt = new DataTable();
            _dt = (DataTable)grdItensReq.DataSource;
                
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (i == grdItensReq.SelectedRows[0].Index)
                {
                    _dt.Rows[i]["material_id"] = _Detalhe.material_id;
                    _dt.Rows[i]["detalhe_id"] = _Detalhe.detalhe_id;
                    _dt.Rows[i]["Inclusão"] = _Detalhe.dt_inclusao;
                    _dt.Rows[i]["Quantidade"] = _Detalhe.quantidade;
                    _dt.Rows[i]["status_id"] = _Detalhe.status;
                    _dt.Rows[i]["Material"] = _DetalheBLL.BuscaNomeMaterial(_Detalhe.material_id);
                    _dt.Rows[i]["Status"] = _DetalheBLL.BuscaNomeStatusDetalhe(_Detalhe.status); 
                }
            }

            // Reassigns the same table so the grid shows the changed values, then hides the id
            // columns again.
            grdItensReq.DataSource = _dt;

            grdItensReq.Columns["detalhe_id"].Visible = false;
            grdItensReq.Columns["material_id"].Visible = false;
            grdItensReq.Columns["status_id"].Visible = false;
        }
        #endregion

        //Validações de campo
        #region "Método de validação de campos"

        private bool ValidaCampos()
        {
            // Checks run in order and the first failure shows a warning and stops: finalized
            // requisition, no user selected, no items. For example, an unfinalized requisition
            // with a user but an empty grid fails at the third check.
            if (chkFinalizado.Checked == true)
            {
                MessageBox.Show("A requisição está finalizada, portanto não permite edição.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (cmbUsuario.SelectedValue == null)
            {
                MessageBox.Show("Por favor selecione o usúario.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (grdItensReq.RowCount == 0)
            {
                MessageBox.Show("Por favor inserir itens para gerar a requisição.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #endregion

        //Eventos dos botões
        #region "Eventos dos botões"

        private void dbNavAdd_Click(object sender, EventArgs e)
        {
            // LimpaTela moves the user combo to value 1, so non-super users have their own id
            // selected again afterwards.
            MudaStatus("I");
            LimpaTela();
            if (Uteis.Uteis.UsuarioSUPER == false)
            {
                cmbUsuario.SelectedValue = Uteis.Uteis.gIdUsuario;
            }
        }

        private void dbNavDelete_Click(object sender, EventArgs e)
        {
            // Deletion is allowed only while the entity status is 1; any other status shows a
            // warning instead.
            if (_REQUISICAO.status == 1) 
            { 
                if (Uteis.Uteis.Mensagem("Atenção!",
                    "Deseja realmente excluir este registro?",
                    '?').Equals(DialogResult.Yes))
                {
                    // Each item is deleted by its detalhe_id before the header is deleted.
                    for (int i = 0; i < grdItensReq.RowCount; i++)
                    {
                        _DetalheBLL.DeleteDetalheRequisicao(Convert.ToInt32(this.grdItensReq["detalhe_id", i].Value));
                    }
                    _RequisicaoBLL.DeleteRequisicao(_idAtual);
                    LimpaTela();
                    // After LimpaTela, _idAtual is 0, so this runs CarregaRequisicao(Id, 0); if
                    // that finds nothing, the form switches to a blank insert.
                    BuscaRegistro(0);
                }
            }
            else
            {
                MessageBox.Show("Já houve atendimento para essa requisição. Portanto a mesma não pode ser deletada.",
                                "Atenção",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void dbNavMvFirst_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-1);
        }

        private void dbNavMvPrev_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-2);
        }

        private void dbNavMvNext_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-3);
        }

        private void dbNavMvLast_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-4);
        }

        /// <summary>
        /// Blank or whitespace-only text is sent as an empty search string.
        /// </summary>
        private void dbSearchActButton_Click(object sender, EventArgs e)
        {
            string buscaTxt = "";
            if (dbSearchBox.Text.Trim() != "")
            {
                buscaTxt = dbSearchBox.Text;
            }
            else
            {
                buscaTxt = "";
            }

            Buscas.FrmBuscaModelo _f = new Buscas.FrmBuscaModelo(_tabela, _camposBusca, camposBuscaDescricao,
               _camposBuscaAlinhamento, camposBuscaOrdenacao, _campoId, buscaTxt, this);
            _f._buscaModelo = false;
            _f.NomeBusca = "REQUISITOS"; 
            _f.ShowDialog();
            // A nonzero id from the modal dialog means a record was chosen; _idAtual is set first
            // because BuscaRegistro queries with it. For example, choosing 37 runs
            // CarregaRequisicao(Atual, 37).
            if (_f._idAtual != 0)
            {
                _idAtual = _f._idAtual;
                BuscaRegistro(_f._idAtual);
            }
            // The dialog is shown modally and disposed only after its result has been read.
            _f.Dispose();
        }

        /// <summary>
        /// Save runs only if ValidaCampos passes. Insert writes the header, then each grid row as
        /// an item; edit updates only the header, because items were already stored by the item
        /// handlers. Both then ask whether to start a new requisition or close the form.
        /// </summary>
        private void dbCtlSave_Click(object sender, EventArgs e)
        {
            if (ValidaCampos() == true)
            {
                //Modo de inclusão
                if (_statusAtual == "I")
                {
                    MontaDicionarioCampos();
                    this._RequisicaoBLL.InserirRequisicao(_REQUISICAO);
                    // The new id is found by reading the record returned by Max right after the
                    // insert, so the just-inserted requisition must be the one Max returns.
                    _REQUISICAO = this._RequisicaoBLL.CarregaRequisicao(TipoBusca.Max, _idAtual);
                    _idAtual = _REQUISICAO.requisicao_id;

                    // AllowUserToAddRows is false, so Rows.Count holds only real item rows.
                    for (int i = 0; i < grdItensReq.Rows.Count; i++)
                    {
                        DETALHE_REQUISICAO _Detalhe = new DETALHE_REQUISICAO();
                        // Items are linked to the id obtained just above, not to the detalhe_id
                        // stored in the row.
                        _Detalhe.requisicao_id = _idAtual; 
                        _Detalhe.material_id = Convert.ToInt32(grdItensReq["material_id", i].Value);
                        _Detalhe.quantidade = Convert.ToDecimal(grdItensReq["Quantidade", i].Value);
                        _Detalhe.status = Convert.ToInt32(grdItensReq["status_id", i].Value);
                        _Detalhe.dt_inclusao = Convert.ToDateTime(grdItensReq["Inclusão", i].Value);

                        _DetalheBLL.InserirDetalheRequisicao(_Detalhe);
                        
                    }

  
                    MudaStatus("O");
                   
                }
                //Modo de edição
                else if (_statusAtual == "A")
                {
                    MontaDicionarioCampos();
                    this._RequisicaoBLL.UpdateRequisicao(_REQUISICAO);
                    MudaStatus("O");
                }

                if (Uteis.Uteis.Mensagem("Atenção!",
                    "Requisição inserida com sucesso .Deseja inserir uma nova requisição?",
                    '?').Equals(DialogResult.Yes))
                {
                    MudaStatus("I");
                    LimpaTela();
                }
                else
                {
                    this.Close();
                }
            }
        }
 
        /// <summary>
        /// Insert and view both close the form; edit discards the changes by reloading the stored
        /// record, where the positive id makes BuscaRegistro use Atual.
        /// </summary>
        private void dbCtlDiscardChanges_Click(object sender, EventArgs e)
        {
            //Modo de inclusão
            if (_statusAtual == "I")
            {
                MudaStatus("O");
                this.Close();
            }
            //Modo de edição
            else if (_statusAtual == "A")
            {
                MudaStatus("O");
                BuscaRegistro(_idAtual);
            }
            //Modo Visualização
            else 
            {
                MudaStatus("O");
                this.Close();
            }
        }
        #endregion

        //Construtor
        #region "Construto"
        public FrmRequisicoes()
        {
            // The permissions are set before the combos are bound; confPerms changes only whether
            // the user combo is enabled, and CarregaComboUsuario then selects the current user.
            InitializeComponent();
            confPerms();
            CarregaComboUsuario();
            CarregaComboStatus();
        }
        #endregion

        //Eventos do form
        #region "Eventos do formulário"

        private void FrmRequisicoes_Load(object sender, EventArgs e)
        {
            // The handlers are attached before the first load, so the field filling in
            // BuscaRegistro fires them; this is why BuscaRegistro sets view mode last.
            ConfiguraEventosAlteracao();

            // A caller can set _idAtual before showing the form to open that record; otherwise the
            // form starts as a new requisition, just like the add button.
            if (_idAtual != 0)
            {
                BuscaRegistro(_idAtual);
            }
            else  
            {
                dbNavAdd_Click(sender, e);
            }
            
            // Button states are applied again after the load, whichever branch ran.
            AtualizaTela();
            if (ReqUsuario)
            {
                cmbStatus.Enabled = false;
                lblStatus.Enabled = false;
            }
        }

        private void FrmRequisicoes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the main form's reference to this window so it does not keep pointing to a
            // closed form.
            Program.frmMain.frmRequisicoes = null;
        }

        /// <summary>
        /// Adding items is blocked for a finalized requisition or for entity status 4.
        /// </summary>
        private void bNovoEnd_Click(object sender, EventArgs e)
        {
            if (chkFinalizado.Checked == true)
            {
                MessageBox.Show("A requisição já foi finalizada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this._REQUISICAO.status == 4)
            {
                MessageBox.Show("A requisição já foi concluída.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            FrmRequisicaoSelDetalhes _frmRequisicaoSelDetalhes = new FrmRequisicaoSelDetalhes();
            _frmRequisicaoSelDetalhes._StatusAtual = _statusAtual;
            _frmRequisicaoSelDetalhes._idRequisicao = _idAtual;
            // The selection dialog gets the current mode and requisition id and is shown modally.
            _frmRequisicaoSelDetalhes.ShowDialog();

            // Outside insert mode the grid is reloaded from the database, so it shows only what is
            // stored there; in insert mode each detail in the dialog's _ListaDETALHE is added to
            // the in-memory table.
            if (_statusAtual != "I")
            {
                CarregaDetalhes();
            }
            else
            {
                foreach (DETALHE_REQUISICAO Det in _frmRequisicaoSelDetalhes._ListaDETALHE)
                {
                    InserirDetalhesSemID(Det);
                }
            }
                
        }

        /// <summary>
        /// Does nothing without a selected row. Outside insert mode the selected item is deleted by
        /// detalhe_id and the grid reloaded; in insert mode only the grid row is removed, since
        /// nothing is stored yet.
        /// </summary>
        private void bDelEnd_Click(object sender, EventArgs e)
        {
            if (grdItensReq.SelectedRows.Count > 0)
            {
                if (_statusAtual != "I")
                {
                    _DetalheBLL.DeleteDetalheRequisicao(Convert.ToInt32(this.grdItensReq.SelectedRows[0].Cells["detalhe_id"].Value));
                    CarregaDetalhes();
                }
                else
                {
                    grdItensReq.Rows.RemoveAt(grdItensReq.SelectedRows[0].Index);
                }
            }
            
        }

        /// <summary>
        /// Editing an item needs a selected row; the detail dialog is told the requisition's mode
        /// through _statusAtualRequisicao.
        /// </summary>
        private void grdItensReq_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdItensReq.SelectedRows.Count > 0)
            {
                FrmRequisicaoDetalhe _frmRequisicaoDetalhe = new FrmRequisicaoDetalhe();
                _frmRequisicaoDetalhe._statusAtualRequisicao = _statusAtual;

                // In insert mode the row is turned into a detail with ids 0 and opened in edit
                // mode; whatever detail the dialog holds afterwards is written back into the
                // selected row.
                if (_statusAtual == "I")
                {
                    _frmRequisicaoDetalhe._statusAtual = "A";
                    _frmRequisicaoDetalhe._statusAtualRequisicao = "I";
                    DETALHE_REQUISICAO _Det = new DETALHE_REQUISICAO();
                    _Det.detalhe_id = 0;  
                    _Det.requisicao_id = 0;
                    _Det.material_id = Convert.ToInt32(grdItensReq.SelectedRows[0].Cells["material_id"].Value);
                    _Det.quantidade = Convert.ToDecimal(grdItensReq.SelectedRows[0].Cells["Quantidade"].Value);
                    _Det.status = Convert.ToInt32(grdItensReq.SelectedRows[0].Cells["status_id"].Value);
                    _Det.dt_inclusao = Convert.ToDateTime(grdItensReq.SelectedRows[0].Cells["Inclusão"].Value);

                    _frmRequisicaoDetalhe._DETALHE = _Det;
                    _frmRequisicaoDetalhe.ShowDialog();

                    AlterarDetalhesSemID(_frmRequisicaoDetalhe._DETALHE);
                }
                else
                {
                    // Outside insert mode the same finalized and status 4 blocks as for adding
                    // apply before the dialog opens.
                    if (chkFinalizado.Checked == true)
                    {
                        MessageBox.Show("A requisição já foi finalizada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (this._REQUISICAO.status == 4)
                    {
                        MessageBox.Show("A requisição já foi concluída.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }
                    // The dialog gets the detail id and the requisition id to work on the stored
                    // item, and the grid is reloaded from the database after it closes.
                    _frmRequisicaoDetalhe._idAtual = Convert.ToInt32(grdItensReq.SelectedRows[0].Cells["detalhe_id"].Value);
                    _frmRequisicaoDetalhe._idRequisicao = _idAtual;
                    _frmRequisicaoDetalhe._statusAtual = "A";
                    _frmRequisicaoDetalhe.ShowDialog();

                    CarregaDetalhes();
                }
            }
           
        }

        #endregion
    }
}
