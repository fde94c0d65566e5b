/*
 * A material-group edit screen with a code and a description, whose mode is held in _statusAtual:
 * "O" while browsing, "I" while inserting and "A" while altering. Load sets the search parameters
 * and hooks TextChanged on the text boxes, so typing while browsing switches to "A". It then loads
 * the first record. Navigation buttons call BuscaRegistro, which fetches through GrupoMaterialBLL
 * relative to _idAtual, fills the boxes and returns to "O". Save validates, copies the boxes into
 * the shared _GRUPOMATERIAL object and inserts or updates by mode. Every mode change goes through
 * AtualizaTela to enable the buttons.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Entities;
using GalvoLio.Buscas;
using GalvoLio.Uteis;
using GalvoLio.BussinessLogicalLayer;

#endregion

namespace GalvoLio.Cadastros
{
    public partial class FrmGrupoMateriais : DevExpress.XtraEditors.XtraForm
    {
        #region Metodos Inicializacao

        public FrmGrupoMateriais()
        {
            InitializeComponent();
        }

        private void FrmGrupoMateriais_Load(object sender, EventArgs e)
        {
            //inicio das variaveis para busca
            _tabela = "GRUPOMATERIAL";
            _campoId = "grupo_id";
            // These search arrays are read by position, so index i in camposBusca,
            // camposBuscaDescricao and camposBuscaAlinhamento describes the same column; keep
            // their lengths equal (two here).
            camposBusca = new[] {"codigo", "descricao"};
            camposBuscaDescricao = new[] { "Código", "Descrição" };
            camposBuscaAlinhamento = new[] {'E', 'E'};
            camposBuscaOrdenacao = new[] {"descricao"};

            //configura eventos de alterecao de campos para habilitar edicao
            ConfiguraEventosAlteracao();

            // busca primeiro registro na tabela principal
            BuscaRegistro(_idAtual);

            //atualiaz o status da tela
            AtualizaTela();
        }

        #endregion

        #region Var Objetos
        /// <summary>
        /// Holds "I", "A" or "O", and stays null until the first status change; AtualizaTela
        /// ignores any other value.
        /// </summary>
        public string _statusAtual;
        /// <summary>
        /// Zero means no record is held. BuscaRegistro uses this as the reference point for
        /// first/previous/next/last moves.
        /// </summary>
        public int _idAtual = 0;
        /// <summary>
        /// Replaced by each load and reused as the carrier of field values on save.
        /// </summary>
        private GRUPOMATERIAL _GRUPOMATERIAL = new GRUPOMATERIAL();
        private GrupoMaterialBLL _GrupoMaterialBLL = new GrupoMaterialBLL();
        private GalvoLio.Uteis.Uteis Utilitarios = new GalvoLio.Uteis.Uteis();

        #endregion

        #region Metodos Campos
        private string[] _camposBusca;
        private string[] _camposBuscaDescricao;
        private char[] _camposBuscaAlinhamento;
        private string[] _camposBuscaOrdenacao;
        private string _tabela;
        private string _campoId;

        /// <summary>
        /// Utilizado nos Grids para identificar os campos que devem ser usados na busca
        /// </summary>
        public string[] camposBusca
        {
            get { return _camposBusca; }
            set { _camposBusca = value;  }
        }

        public string[] camposBuscaDescricao
        {
            get { return _camposBuscaDescricao; }
            set { _camposBuscaDescricao = value; }
        }

        public char[] camposBuscaAlinhamento
        {
            get { return _camposBuscaAlinhamento; }
            set { _camposBuscaAlinhamento = value;  }
        }

        public string[] camposBuscaOrdenacao
        {
            get { return _camposBuscaOrdenacao; }
            set { _camposBuscaOrdenacao = value; }
        }

        #endregion

        #region Metodos Edicao
        /// <summary>
        /// Limpa campos da tela
        /// </summary>
        private void LimpaTela()
        {
            LimpaTela(this);
        }

        /// <summary>
        /// Recursion enters only GroupBox children; controls inside other containers are left as
        /// they are.
        /// </summary>
        private void LimpaTela(Control obj)
        {
            foreach (Control ctrl in obj.Controls)
            {
                if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Clear();
                }
                else if (ctrl is CheckBox)
                {
                    ((CheckBox)ctrl).Checked = false;
                }
                else if (ctrl is RadioButton)
                {
                    ((RadioButton)ctrl).Checked = false;
                }
                else if (ctrl is ComboBox)
                {
                    // A ComboBox goes back to index 0 only when it already has a selected value,
                    // so empty lists are not indexed.
                    if (((ComboBox)ctrl).SelectedValue != null)
                    {
                        ((ComboBox)ctrl).SelectedIndex = 0;
                    }
                }
                else if (ctrl is GroupBox)
                {
                    LimpaTela(ctrl);
                }
                else if (ctrl is DateTimePicker)
                {
                    ((DateTimePicker)ctrl).Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                }
            }
        }

        /// <summary>
        /// atualiza status da tela e habilita/desabilita botoes
        /// </summary>
        private void AtualizaTela()
        {
            // In "I" and "A" only the save and discard buttons work. In "O" everything works
            // except save. The eighth argument drives dbCtlSave and the ninth dbCtlDiscardChanges.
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
        /// Habilitar ou desabilita os botoes da tela de acordo com os parametros passados
        /// </summary>
        private void HabilitaDesabilitaBotoes(bool Incluir, bool Excluir, bool Primeiro, bool Anterior, bool Proximo, bool Ultimo, bool Busca, bool Gravar, bool Salvar)
        {
            //navegacao tabela principal
            dbNavAdd.Enabled = Incluir;
            dbNavDelete.Enabled = Excluir;
            dbNavMvFirst.Enabled = Primeiro;
            dbNavMvPrev.Enabled = Anterior;
            dbNavMvNext.Enabled = Proximo;
            dbNavMvLast.Enabled = Ultimo;
            dbSearchLabel.Enabled = Busca;
            dbSearchBox.Enabled = Busca;
            dbSearchActButton.Enabled = Busca;
            dbCtlSave.Enabled = Gravar;
            dbCtlDiscardChanges.Enabled = Salvar;
        }

        /// <summary>
        /// Muda status da tela Incluindo ou Alterando (I ou A)
        /// </summary>
        private void MudaStatus(String novoStatus)
        {
            _statusAtual = novoStatus;
            AtualizaTela();
        }

        private void AdministraEdicao(object sender, EventArgs e)
        {
            // Acts only when browsing a loaded record; typing during an insert, or with _idAtual
            // at 0, leaves the mode unchanged.
            if (_statusAtual == "O" && _idAtual > 0)
            {
                MudaStatus("A");
            }
        }

        /// <summary>
        /// Configura eventos de alteracao dos campos para habilitar adicao e alteracao
        /// </summary>
        private void ConfiguraEventosAlteracao()
        {
            ConfiguraEventosAlteracao(this);
        }

        /// <summary>
        /// Call once per form, since each call adds another handler to every TextBox; GroupBox
        /// contents are reached by recursion.
        /// </summary>
        private void ConfiguraEventosAlteracao(Control obj)
        {
            foreach (Control ctl in obj.Controls)
            {
                if (ctl is TextBox) ctl.TextChanged += AdministraEdicao;
                else if (ctl is GroupBox) ConfiguraEventosAlteracao(ctl);
            }
        }

        private void MontaDicionarioCampos()
        {
            // Writes the current _idAtual, so an update targets the record last loaded.
            _GRUPOMATERIAL.grupo_id = _idAtual;
            _GRUPOMATERIAL.codigo = txtcodigo.Text;
            _GRUPOMATERIAL.descricao = txtdescricao.Text;
        }

        private void AliemtaCampos()
        {
            // The id is set first; the text assignments below fire TextChanged, which sees that
            // id.
            _idAtual = _GRUPOMATERIAL.grupo_id;
            txtcodigo.Text = _GRUPOMATERIAL.codigo;
            txtdescricao.Text = _GRUPOMATERIAL.descricao;
        }

        /// <summary>
        /// CARREGA REGISTRO DA TABELA DE GRUPOS DE MATERIAIS, UTILIZADA POR TODOS MOVIMENTO DE NAVEGAÇÃO PARA CARREGAR OS DADOS DO REGISTRO ATUAL.
        /// </summary>
        private void BuscaRegistro(int id)
        {
            //EVITA ERRO NO DESIGNTIME
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                //CARREGA DE ACORDO COM PERAMETRO (0 ou -1=Primeiro, -2=Anterior, -3=Proximo, -4=Ultimo)
                switch (id)
                {
                    // Codes 0 and -1 both mean first. Any positive id falls to the default case,
                    // which looks up _idAtual, not id. Example: a search returns 42, the caller
                    // sets _idAtual = 42, then BuscaRegistro(42) loads record 42.
                    case 0:
                    case -1: //Primeiro
                        _GRUPOMATERIAL = _GrupoMaterialBLL.CarregaGruposMateriais(TipoBusca.Primeiro, _idAtual);
                        break;
                    case -2: //Anterior
                        _GRUPOMATERIAL = _GrupoMaterialBLL.CarregaGruposMateriais(TipoBusca.Anterior, _idAtual);
                        break;
                    case -3: //Proximo
                        _GRUPOMATERIAL = _GrupoMaterialBLL.CarregaGruposMateriais(TipoBusca.Proximo, _idAtual);
                        break;
                    case -4: //Ultimo
                        _GRUPOMATERIAL = _GrupoMaterialBLL.CarregaGruposMateriais(TipoBusca.Ultimo, _idAtual);
                        break;
                    default:
                        _GRUPOMATERIAL = _GrupoMaterialBLL.CarregaGruposMateriais(TipoBusca.Atual, _idAtual);
                        break;
                }

                //SE ENCONTROU...
                if (_GRUPOMATERIAL.grupo_id != 0)
                {
                    _idAtual = _GRUPOMATERIAL.grupo_id;
                    // Filling the boxes in "O" fires AdministraEdicao and switches to "A"; the
                    // MudaStatus("O") right after restores browsing, so these two lines must keep
                    // this order.
                    AliemtaCampos();
                    MudaStatus("O");
                }
                else
                {
                    // With a record still held (for example "next" past the last row), the screen
                    // keeps its record and mode. With none (empty table, or after a delete) it
                    // opens a blank insert.
                    if (_idAtual == 0)
                    {
                        MudaStatus("I");
                        LimpaTela();
                    }
                }
            }
        }

        private bool ValidaCampos()
        {
            // Description is checked before the code, so only the first missing field is reported
            // per attempt.
            if (txtdescricao.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Por favor digite a Descrição.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtcodigo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Por favor digite o Código.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        #endregion

        #region Metodos De Eventos

        private void dbNavAdd_Click(object sender, EventArgs e)
        {
            // The mode is set to "I" before clearing, so the TextChanged events raised by Clear do
            // not switch the screen to "A".
            MudaStatus("I");
            LimpaTela();
            txtcodigo.Focus();
        }

        private void dbNavDelete_Click(object sender, EventArgs e)
        {
            if (GalvoLio.Uteis.Uteis.Mensagem("Atenção!", "Deseja realmente excluir este registro?", '?').Equals(DialogResult.Yes))
            {
                _GrupoMaterialBLL.DeleteGrupoMaterial(_idAtual);
                // Resetting the id here lets BuscaRegistro reach its insert branch when the
                // deleted row was the last one in the table.
                _idAtual = 0;
                LimpaTela();
                // 0 is handled like "first", with no record held in _idAtual.
                BuscaRegistro(0);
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

        private void dbSearchActButton_Click(object sender, EventArgs e)
        {
            //FORM MODELO DE BUSCA USANDO TABELA PRINCIPAL; O ID ENCONTRADO RETORNA EM _idAtual.

            string textoBusca = "";
            // Whitespace-only input becomes an empty search; other text passes untrimmed.
            if (dbSearchBox.Text.Trim() != "")
            {
                 textoBusca = dbSearchBox.Text;
            }
            else
            {
                textoBusca = "";
            }

            // The dialog gets the table, column settings, id column, initial text and this form as
            // its owner. It reports the chosen id in its own _idAtual, and 0 means nothing was
            // chosen.
            using (FrmBuscaModelo frmTabBus = new FrmBuscaModelo(_tabela, _camposBusca,
                _camposBuscaDescricao,_camposBuscaAlinhamento,camposBuscaOrdenacao, _campoId, textoBusca, this))
            {
                //SE NÃO FOR TABELA DE BUSCA
                frmTabBus._buscaModelo = false;
                frmTabBus.NomeBusca = string.Empty;

                //exibe a pesquisa modelo
                frmTabBus.ShowDialog();

                //se retornou algum registro procura o registro na tabela principal
                if (frmTabBus._idAtual != 0)
                {
                    // Must be set before the call, because BuscaRegistro's default case reads
                    // _idAtual rather than its argument.
                    _idAtual = frmTabBus._idAtual; //armazeva ID do registro
                    BuscaRegistro(frmTabBus._idAtual);
                }
            }
        }

        private void dbCtlSave_Click(object sender, EventArgs e)
        {
            // A failed check has already shown a warning and leaves the mode unchanged, so the
            // typed values stay for correction.
            if (!ValidaCampos())
            {
                return;
            }

            // After an insert the screen jumps to the first record, not the new one. After an
            // update it reloads the same id, which also returns the screen to "O". In "O" nothing
            // is written.
            if (_statusAtual == "I")
            {
                //monta dicionario de campos
                MontaDicionarioCampos();

                //efetua a insersao dos dados na tabela
                _GrupoMaterialBLL.InserirGrupoMaterial(_GRUPOMATERIAL);

                //atualiza listagem
                dbNavMvFirst_Click(sender, e);
            }
            else if (_statusAtual == "A")
            {
                //monta dicionario de campos
                MontaDicionarioCampos();

                //efetua a atualizacao dos dados na tabela
                _GrupoMaterialBLL.UpdateGrupoMaterial(_GRUPOMATERIAL);
                BuscaRegistro(_idAtual);
            }
        }

        private void dbCtlDiscardChanges_Click(object sender, EventArgs e)
        {
            // Discarding an insert closes the form. Discarding an alteration reloads the stored
            // record over the typed text.
            if (_statusAtual == "I")
            {
                MudaStatus("O");
                Close();
            }
            else if (_statusAtual == "A")
            {
                MudaStatus("O");
                // The reload fires TextChanged while in "O", but BuscaRegistro ends by setting "O"
                // again.
                BuscaRegistro(_idAtual);
            }
            else
            {
                MudaStatus("O");
                Close();
            }
        }

        #endregion

        private void FrmGrupoMateriais_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the main form's field that holds this screen once it closes.
            Program.frmMain.frmGrupoMateriais = null;
        }
    }
}
