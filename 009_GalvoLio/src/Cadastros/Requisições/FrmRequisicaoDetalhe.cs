/*
 * Edits one requisition item: a group combo filters the material list, and the form also holds a
 * quantity, an inclusion date and a read-only status. The form runs a mode machine in _statusAtual
 * ("I" insert, "A" altered, "O" browsing), which Load reads before it assigns it; MudaStatus
 * changes the mode and toggles the save and exit buttons. On load the form either clears itself,
 * reads the item through DetalheRequisicaoBLL, or fills itself from _DETALHE when the parent
 * requisition status is "I". Saving copies the controls into _DETALHE and, depending on both
 * statuses, inserts, updates or only leaves the values there, then closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvoLio.Uteis;
using GalvoLio.BussinessLogicalLayer;
using Entities;
using System.Data;
using System.ComponentModel;

namespace GalvoLio.Cadastros.Requisições
{
    public partial class FrmRequisicaoDetalhe : Form
    {
        /// <summary>
        /// Public, and shared both ways: Load's last branch fills the controls from it, and every
        /// save path writes the controls back into it.
        /// </summary>
        public DETALHE_REQUISICAO _DETALHE = new DETALHE_REQUISICAO();
        ModeloBLL _ModeloBLL = new ModeloBLL();
        DetalheRequisicaoBLL _DetalheBLL = new DetalheRequisicaoBLL();
        List<DETALHE_REQUISICAO> _ListaDetalhe = new List<DETALHE_REQUISICAO>();
        Uteis.Uteis Utilitarios = new Uteis.Uteis();
        /// <summary>
        /// _statusAtual is the form mode ("I", "A" or "O"); _statusAtualRequisicao is the parent
        /// requisition's mode and decides whether saving writes to the database.
        /// </summary>
        public string _statusAtual = null,_statusAtualRequisicao = null;
        /// <summary>
        /// Id of the detail being edited; BuscaRegistro treats 0 with no record found as a new
        /// item.
        /// </summary>
        public int _idAtual;
        public int _idRequisicao;
        public int LinhaSel, _idUsuario;
        public bool ReqUsuario = false;

        private string[] _camposBusca;
        private string[] _camposBuscaDescricao;
        private char[] _camposBuscaAlinhamento;
        private string[] _camposBuscaOrdenacao;
        private string _tabela;
        private string _ordem;
        private string _campoId;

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

        public FrmRequisicaoDetalhe()
        {
            InitializeComponent();
            // Loading the group combo can fire cmbGrupo_SelectedIndexChanged, which fills the
            // material combo; the change handlers that switch the mode are attached only later, in
            // Load.
            CarregaComboGrupo();
            CarregaComboStatus();
        }

        private void dbCtlSave_Click(object sender, EventArgs e)
        {
            if (ValidaCampos())
            {
                // A new item is inserted only when its requisition is not itself in insert mode.
                if (_statusAtual == "I" && _statusAtualRequisicao != "I")
                {
                    MontaDicionarioCampos();
                    _DetalheBLL.InserirDetalheRequisicao(_DETALHE);
                }
                else if (_statusAtual == "A" && _statusAtualRequisicao == "I")
                {
                    MontaDicionarioCampos();
                    _DetalheBLL.UpdateDetalheRequisicao(_DETALHE);
                    // Reloads the record after the update; the form closes right after.
                    BuscaRegistro(_idAtual);
                }
                else if (_statusAtual == "A" && _statusAtualRequisicao != "I")
                {
                    MontaDicionarioCampos();
                    _DetalheBLL.UpdateDetalheRequisicao(_DETALHE);
                }
                else
                {
                    // Example: an item opened for a requisition in mode "I" stays in mode "I",
                    // because AdministraEdicao only leaves "O", so it ends here and nothing is
                    // written.
                    MontaDicionarioCampos();
                }
                // Closes on every path once validation passed; a failed validation shows its
                // message and leaves the form open.
                this.Close();
            }
        }

        private void LimpaTela()
        {
            LimpaTela(this);
        }

        /// <summary>
        /// Recurses only into GroupBox children; other containers are not descended.
        /// </summary>
        private void LimpaTela(Control obj)
        {
            foreach (Control c in obj.Controls)
            {
                // Quantity goes back to 1, NumQtd's minimum; a DateTimePicker gets today at
                // midnight, because the date is turned into a short string and parsed back, which
                // drops the time.
                if (c is TextBox)
                {
                    ((TextBox)c).Clear();
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = false;
                }
                else if (c is RadioButton)
                {
                    ((RadioButton)c).Checked = false;
                }
                else if (c is ComboBox)
                {
                    // A combo returns to its first row only if it already had a selection, so an
                    // empty material list is left as is.
                    if (((ComboBox)c).SelectedValue != null)
                    {
                        ((ComboBox)c).SelectedIndex = 0;
                    }
                }
                else if (c is NumericUpDown)
                {
                    ((NumericUpDown)c).Value = 1;
                }
                else if (c is GroupBox)
                {
                    LimpaTela(c);
                }
                else if (c is DateTimePicker)
                {
                    ((DateTimePicker)c).Value = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
                }
            }
        }

        private void AtualizaTela()
        {
            // Insert and altered modes enable save and exit; browsing disables save and keeps
            // exit; any other value leaves the buttons unchanged.
            if (_statusAtual == "I")
            {
                HabilitaDesabilitaBotoes(false, false, false, false, false, false, false, true, true);
            }
            else if (_statusAtual == "A")
            {
                HabilitaDesabilitaBotoes(false, false, false, false, false, false, false, true, true);
            }
            else if (_statusAtual == "O")
            {
                HabilitaDesabilitaBotoes(true, true, true, true, true, true, true, false, true);
            }
        }

        /// <summary>
        /// Of the nine flags only Gravar and Salvar reach a control: Gravar sets the save button
        /// and Salvar the exit button.
        /// </summary>
        private void HabilitaDesabilitaBotoes(Boolean Incluir, Boolean Excluir, Boolean Primeiro, Boolean Anterior, Boolean Proximo, Boolean Ultimo, Boolean Busca, Boolean Gravar, Boolean Salvar)
        {
            dbCtlSave.Enabled = Gravar;
            dbCtlDiscardChanges.Enabled = Salvar;
        }

        private void MudaStatus(string novoStatus)
        {
            _statusAtual = novoStatus;
            AtualizaTela();
        }

        /// <summary>
        /// Attached to every editable control: the first change while browsing an existing record
        /// (id above 0) switches to "A" and enables saving; in "I" or "A" it does nothing.
        /// </summary>
        private void AdministraEdicao(object sender, EventArgs e)
        {
            if (_statusAtual == "O" && _idAtual > 0)
            {
                MudaStatus("A");
            }
        }

        private void ConfiguraEventosAlteracao()
        {
            ConfiguraEventosAlteracao(this);
        }

        /// <summary>
        /// Attaches a new AdministraEdicao handler to each control, recursing into GroupBox; Load
        /// calls it once, and a second call would subscribe every control twice.
        /// </summary>
        private void ConfiguraEventosAlteracao(Control obj)
        {
            EventHandler eventHandler;

            foreach (Control c in obj.Controls)
            {
                eventHandler = new EventHandler(this.AdministraEdicao);

                if (c is TextBox)
                {
                    c.TextChanged += eventHandler;
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).CheckedChanged += eventHandler;
                }
                else if (c is RadioButton)
                {
                    ((RadioButton)c).CheckedChanged += eventHandler;
                }
                else if (c is DateTimePicker)
                {
                    ((DateTimePicker)c).ValueChanged += eventHandler;
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += eventHandler;
                }
                else if (c is GroupBox)
                {
                    ConfiguraEventosAlteracao(c);
                }
                else if (c is NumericUpDown)
                {
                    ((NumericUpDown)c).ValueChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// The unboxing casts need non-null int values: ValidaCampos checks the material before any
        /// save path gets here, and cmbStatus starts at 1 from CarregaComboStatus.
        /// </summary>
        private void MontaDicionarioCampos()
        {
            _DETALHE.detalhe_id = this._idAtual;
            _DETALHE.requisicao_id = this._idRequisicao;
            _DETALHE.material_id = (int)cmbMaterial.SelectedValue;
            _DETALHE.quantidade = NumQtd.Value;
            _DETALHE.status = (int)cmbStatus.SelectedValue;
            _DETALHE.dt_inclusao = dt_inclusao.Value;
        }

        /// <summary>
        /// The material can be selected only if it is in the current group's list, so callers set
        /// the group first; a quantity outside 1 to 99999 makes the NumQtd assignment throw.
        /// </summary>
        private void AliemtaCampos()
        {
            _idAtual = _DETALHE.detalhe_id;
            cmbMaterial.SelectedValue = _DETALHE.material_id;
            NumQtd.Value = _DETALHE.quantidade;
            cmbStatus.SelectedValue = _DETALHE.status;
            dt_inclusao.Value = _DETALHE.dt_inclusao;
        }

        private void BuscaRegistro(int id)
        {
            // Skips data access when the form is hosted in the designer.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // 0 and -1 load the current record, -4 the first, -2 the next and -3 the last. Any
                // other value, such as the positive id the callers pass, loads the record _idAtual.
                if (id == -1 || id == 0)
                {
                    _DETALHE = _DetalheBLL.CarregaDetalhesRequisicao(TipoBusca.Atual, _idAtual);
                }
                else if (id == -4)
                {
                    _DETALHE = _DetalheBLL.CarregaDetalhesRequisicao(TipoBusca.Inicio, _idAtual);
                }
                else if (id == -2)
                {
                    _DETALHE = _DetalheBLL.CarregaDetalhesRequisicao(TipoBusca.Proximo, _idAtual);
                }
                else if (id == -3)
                {
                    _DETALHE = _DetalheBLL.CarregaDetalhesRequisicao(TipoBusca.Ultimo, _idAtual);
                }
                else
                {
                    _DETALHE = _DetalheBLL.CarregaDetalhesRequisicao(TipoBusca.Atual, _idAtual);
                }

                // A requisicao_id of 0 means no detail was found.
                if (_DETALHE.requisicao_id != 0)
                {
                    // AliemtaCampos below sets _idAtual again from detalhe_id, so after this
                    // branch it holds the detail id.
                    _idAtual = _DETALHE.requisicao_id;
                    AliemtaCampos();
                    // The mode changes after the controls are filled, so any switch to "A" caused
                    // by their change events is overwritten and the form ends up browsing.
                    MudaStatus("O");
                }
                else
                {
                    // With no record and no id the form becomes a blank insert; with an id that
                    // found nothing, mode and controls stay as they were.
                    if (_idAtual == 0)
                    {
                        MudaStatus("I");
                        LimpaTela();
                    }
                }
            }
        }

        private void CarregaComboStatus()
        {
            DataTable dt = new DataTable();
            cmbStatus.DisplayMember = "descricao";
            cmbStatus.ValueMember = "status_id";
            // Rows are ordered by status_id; 1 is preselected, and since the combo is disabled the
            // value comes from this default or from AliemtaCampos.
            dt = _ModeloBLL.CarregaCombo("STATUS_DETALHE", "status_id, descricao", "status_id", "");
            cmbStatus.DataSource = dt;
            cmbStatus.SelectedValue = 1;
        }

        private void CarregaComboMaterial()
        {
            DataTable dt = new DataTable();
            cmbMaterial.DisplayMember = "descricao";
            cmbMaterial.ValueMember = "material_id";

            // With no group selected, dt stays an empty table, so the material list is emptied.
            if (cmbGrupo.SelectedValue != null)
            {
                if ((int)cmbGrupo.SelectedValue == 0)
                {
                    dt = _ModeloBLL.CarregaCombo("MATERIAIS", "material_id, descricao", "descricao", "ativo != 0");
                }
                else
                    dt = _ModeloBLL.CarregaCombo("MATERIAIS", "material_id, descricao", "descricao", "ativo != 0 and grupo_id = " + (int)cmbGrupo.SelectedValue);
            }

            cmbMaterial.DataSource = dt;
        }

        private void CarregaComboGrupo()
        {
            DataTable dt = new DataTable();
            cmbGrupo.DisplayMember = "descricao";
            cmbGrupo.ValueMember = "grupo_id";
            dt = _ModeloBLL.CarregaCombo("GRUPOMATERIAL", "grupo_id, descricao", "descricao", "");
            DataRow linha = dt.NewRow();
            linha["descricao"] = "Todos";
            linha["grupo_id"] = "0";
            dt.Rows.Add(linha);
            cmbGrupo.DataSource = dt;
        }

        /// <summary>
        /// Only the two combos are checked; NumQtd itself keeps the quantity within 1 to 99999.
        /// </summary>
        private bool ValidaCampos()
        {
            if (cmbGrupo.SelectedValue == null)
            {
                MessageBox.Show("Por Favor selecionar o grupo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (cmbMaterial.SelectedValue == null)
            {
                MessageBox.Show("Por Favor selecionar o material.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void FrmRequisicaoDetalhe_Load(object sender, EventArgs e)
        {
            ConfiguraEventosAlteracao();

            if (_statusAtual == "I")
            {
                MudaStatus("I");
                LimpaTela();
            }
            else if(_statusAtualRequisicao != "I")
            {
                if (_idAtual != 0)
                {
                    // Selects the group of the stored item's material first, so the material list
                    // contains that material before BuscaRegistro selects it.
                    cmbGrupo.SelectedValue = _DetalheBLL.BuscaGrupoMaterial(_DetalheBLL.CarregaDetalhesRequisicao(TipoBusca.Atual, _idAtual).material_id);
                }
                BuscaRegistro(_idAtual);
            }
            else
            {
                // For a requisition in mode "I" the item comes from _DETALHE instead of the
                // database, and the mode stays "I", so saving only copies the controls back into
                // _DETALHE.
                MudaStatus("I");
                cmbGrupo.SelectedValue = _DetalheBLL.BuscaGrupoMaterial(_DETALHE.material_id);
                AliemtaCampos();
            }
        }

        private void dbCtlDiscardChanges_Click(object sender, EventArgs e)
        {
            // Insert and browse modes close the form; only altered mode stays open and reloads the
            // record, discarding the edits shown.
            if (_statusAtual == "I")
            {
                MudaStatus("O");
                this.Close();
            }
            else if (_statusAtual == "A")
            {
                MudaStatus("O");
                BuscaRegistro(_idAtual);
            }
            else
            {
                MudaStatus("O");
                this.Close();
            }
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every group change rebuilds the material list, so the material selection changes
            // with it.
            CarregaComboMaterial();
        }

    }
}
