/*
 * Runs a screen that maintains materials one record at a time. It loads a record through
 * MateriaisBLL, copies it into the controls, and on save writes the controls back into a MATERIAIS
 * object. The _statusAtual string ("I" inserting, "A" altering, "O" observing) decides which
 * toolbar buttons are enabled, and any change to a watched control moves a loaded record from "O"
 * to "A". Navigation, search, delete, save and the image editor all finish through BuscaRegistro,
 * which reloads the record, its supplier grid and its linked-product combos, then returns the form
 * to "O". Permissions only change Visible and status only changes Enabled, so neither overwrites
 * the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoLio;
using GalvoLio.Uteis;
using System.IO;
using System.Drawing.Imaging;
using Entities;
using GalvoLio.BussinessLogicalLayer;
using GalvoLio.Buscas;

using acl = GalvoLio.Uteis.AccessControl;

namespace GalvoLio.Cadastros
{
    public partial class FrmMateriais : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the record currently shown. BuscaRegistro replaces it, and MontaDicionarioCampos
        /// overwrites its fields just before an insert or update.
        /// </summary>
        private MATERIAIS _MATERIAIS = new MATERIAIS();
        private MateriaisBLL _MateriaisBLL = new MateriaisBLL();
        private ModeloBLL _ModeloBLL = new ModeloBLL();
        private FornecedorBLL _FornecedorBLL = new FornecedorBLL();
        Dictionary<string, GalvoLio.Uteis.niveisAcl> _aclsUsuario = new Dictionary<string, GalvoLio.Uteis.niveisAcl> { };
        GalvoLio.Uteis.Uteis Utilitarios = new GalvoLio.Uteis.Uteis();
        /// <summary>
        /// Holds "I", "A" or "O". The initial empty string matches no branch in AtualizaTela, so
        /// the toolbar keeps its designer state until a status is set.
        /// </summary>
        public string _statusAtual = "";
        /// <summary>
        /// Can be set before the form loads to open that record. On Load, 0 loads the first record
        /// and any positive value is fetched as a specific record.
        /// </summary>
        public int _idAtual = 0;

        /// <summary>
        /// These search settings, with _tabela, _ordem and _campoId below, are passed unchanged to
        /// FrmBuscaModelo by the search button.
        /// </summary>
        private string[] _camposBusca;
        public string[] camposBusca
        {
            get { return _camposBusca; }
            set { _camposBusca = value; }
        }
        private string[] _camposBuscaDescricao;
        public string[] camposBuscaDescricao
        {
            get { return _camposBuscaDescricao; }
            set { _camposBuscaDescricao = value; }
        }
        private char[] _camposBuscaAlinhamento;
        public char[] camposBuscaAlinhamento
        {
            get { return _camposBuscaAlinhamento; }
            set { _camposBuscaAlinhamento = value; }
        }
        private string[] _camposBuscaOrdenacao;
        public string[] camposBuscaOrdenacao
        {
            get { return _camposBuscaOrdenacao; }
            set { _camposBuscaOrdenacao = value; }
        }
        private string _tabela;
        private string _ordem;
        private string _campoId;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public FrmMateriais()
        {
            InitializeComponent();
            // The group combo is filled before Load so that AliemtaCampos can select a record's
            // grupo_id by value.
            CarregaComboGrupo();
        }
        /// <summary>
        /// Evento gerado pela tela no momento daqueu é carregado,
        /// Carrega as informações iniiciais da tela.
        /// </summary>
        private void FrmMateriais_Load(object sender, EventArgs e)
        {
            // The product combos and links start hidden in the designer and are shown only when
            // UsandoLorravexGE is false.
            if (!Uteis.Uteis.UsandoLorravexGE)
            {
                cmbProduto.Visible = true;
                linkLabel1.Visible = true;
                lblProduto.Visible = true;
                cmbProdFornec.Visible = true;
                lblProdFornec.Visible = true;
                linkLabel2.Visible = true;
            }
            // The change handlers are wired before the first record is loaded. Each call adds
            // handlers again, so running this twice would fire AdministraEdicao twice per change.
            ConfiguraEventosAlteracao();
            BuscaRegistro(_idAtual);
            AtualizaTela();
            // Runs last because it only sets Visible on toolbar items, which the Enabled changes
            // made by AtualizaTela above do not touch.
            confPerms();
        }

        /// <summary>
        /// Evento de limpa os dados da tela
        /// </summary>
        private void LimpaTela()
        {
            LimpaTela(this);
            // The code field is re-enabled here because CarregaComboProduto and
            // CarregaComboProdutoFornecedor disable it for materials that have linked products.
            txtcodigo.Enabled = true;
        }
        /// <summary>
        /// Método de limpa os dados da tela
        /// </summary>
        private void LimpaTela(Control obj)
        {
            // Walks only the direct children of obj, descending into GroupBox containers. Controls
            // of other container types are not cleared by this loop.
            foreach (Control ctl in obj.Controls)
            {
                // Each edit below fires the change events wired by ConfiguraEventosAlteracao. They
                // only switch to "A" when status is "O" and _idAtual is above 0, so callers set
                // the status or zero the id first.
                if (ctl is TextBox)
                {
                    ((TextBox)ctl).Clear();
                }
                else if (ctl is CheckBox)
                {
                    ((CheckBox)ctl).Checked = true;
                }
                else if (ctl is RadioButton)
                {
                    ((RadioButton)ctl).Checked = false;
                }
                else if (ctl is ComboBox)
                {
                    // A combo with no bound value is left alone, because setting index 0 on an
                    // empty list throws.
                    if (((ComboBox)ctl).SelectedValue != null)
                        ((ComboBox)ctl).SelectedIndex = 0;
                }
                else if (ctl is NumericUpDown)
                {
                    ((NumericUpDown)ctl).Value = 1;
                }
                else if (ctl is GroupBox)
                {
                    // Recursion means controls nested in group boxes are reset the same way as
                    // top-level ones.
                    LimpaTela(ctl);
                }
                else if (ctl is DateTimePicker)
                {
                    ((DateTimePicker)ctl).Value = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
                }
                else if (ctl is PictureBox)
                {
                    ((PictureBox)ctl).Image = null;
                    ((PictureBox)ctl).Tag = null;
                }
            }

            // Both limits are reset again after the loop. Setting NumMinimo also fires
            // NumMinimo_ValueChanged, which at 1 and 1 leaves NumMaximo unchanged.
            NumMinimo.Value = 1;
            NumMaximo.Value = 1;
            // The supplier grid is not one of the control types matched in the loop, so it is
            // unbound here directly.
            grdFornecedores.DataSource = null;
        }
        /// <summary>
        /// Evento atualiza os campos da tela
        /// </summary>
        private void AtualizaTela()
        {
            // Insert and alter enable only Save and Discard, which keeps the user from navigating
            // away from unsaved input.
            if (_statusAtual == "I")        //Inserindo
            {
                HabilitaDesabilitaBotoes(false, false, false, false, false, false, false, true, true, false);
                return;
            }

            if (_statusAtual == "A")        //Alterando
            {
                HabilitaDesabilitaBotoes(false, false, false, false, false, false, false, true, true, false);
                return;
            }

            if (_statusAtual == "O")        //Observando
            {
                // Observing enables navigation, delete, search and the image button. Save is
                // disabled, and Discard stays enabled so it can close the form.
                HabilitaDesabilitaBotoes(true, true, true, true, true, true, true, false, true, true);
                return;
            }
        }
        /// <summary>
        /// Evento que habilita ou desabilita as funções do programa
        /// </summary>
        private void HabilitaDesabilitaBotoes(bool Incluir, bool Excluir, bool Primeiro, bool Anterior, bool Proximo, bool Ultimo, bool Busca, bool Gravar, bool Salvar, bool Imagem)
        {
            // Arguments map by position. The parameter named Salvar drives the Discard button, and
            // Imagem drives btnCarregaImagem's visibility rather than its enabled state.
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
            btnCarregaImagem.Visible = Imagem;
        }
        /// <summary>
        /// Seta o status atual do formulario
        /// </summary>
        /// <param name="novoStatus">novo status</param>
        private void MudaStatus(string novoStatus)
        {
            // Every status change goes through here so the toolbar always matches _statusAtual.
            _statusAtual = novoStatus;
            AtualizaTela();
        }
        /// <summary>
        /// Administra a edição do formultio
        /// </summary>
        private void AdministraEdicao(object sender, EventArgs e)
        {
            // Only a record that exists and is being viewed switches to altering. In "I" or "A",
            // and with _idAtual at 0, changes leave the status alone.
            if (_statusAtual == "O" && _idAtual > 0)
            {
                MudaStatus("A");
            }
        }
        /// <summary>
        ///  Configura os eventos de verificação de alteração
        /// </summary>
        private void ConfiguraEventosAlteracao()
        {
            ConfiguraEventosAlteracao(this);
        }
        /// <summary>
        /// Configura os eventos de verificação de alteração
        /// <param name="obj">formulario atual</param>
        /// </summary>
        private void ConfiguraEventosAlteracao(Control obj)
        {
            // Every watched control gets AdministraEdicao on the event that reports a user edit.
            // Controls inside GroupBox containers are reached by recursion.
            foreach (Control ctl in obj.Controls)
            {
                // A new delegate is made per control, but all of them call the same
                // AdministraEdicao method.
                EventHandler eh = new EventHandler(AdministraEdicao);

                if (ctl is TextBox)
                {
                    ctl.TextChanged += eh;
                }
                else if (ctl is CheckBox)
                {
                    ((CheckBox)ctl).CheckedChanged += eh;
                }
                else if (ctl is RadioButton)
                {
                    ((RadioButton)ctl).CheckedChanged += eh;
                }
                else if (ctl is DateTimePicker)
                {
                    ((DateTimePicker)ctl).ValueChanged += eh;
                }
                else if (ctl is ComboBox)
                {
                    // cmbProduto is skipped, so picking a linked product to view never switches
                    // the form to editing. cmbProdFornec and cmbGrupo are still watched.
                    if (ctl.Name != "cmbProduto")
                        ((ComboBox)ctl).SelectedIndexChanged += eh;
                }
                else if (ctl is GroupBox)
                {
                    ConfiguraEventosAlteracao(ctl);
                }
                else if (ctl is NumericUpDown)
                {
                    ((NumericUpDown)ctl).ValueChanged += eh;
                }
            }
        }

        /// <summary>
        /// Evento Monta campos da tela no objeto antes de executar ação a banco
        /// </summary>
        private void MontaDicionarioCampos()
        {
            // Copies every editable field into _MATERIAIS. The cast on cmbGrupo.SelectedValue
            // relies on ValidaCampos having rejected a null group first.
            _MATERIAIS.material_id = _idAtual;
            _MATERIAIS.grupo_id = (int)cmbGrupo.SelectedValue;
            _MATERIAIS.codigo = txtcodigo.Text;
            _MATERIAIS.descricao = txtdescricao.Text;
            _MATERIAIS.especificacao = txtEspecificacao.Text;
            _MATERIAIS.unidade = txtUnidade.Text;
            _MATERIAIS.dt_inclusao = dt_inclusao.Value;
            _MATERIAIS.minimo = NumMinimo.Value;
            _MATERIAIS.maximo = NumMaximo.Value;
            _MATERIAIS.ativo = chkAtivo.Checked;
        }
        /// <summary>
        /// Evento Alimenta Campos da tela a partir do objeto carregado do banco
        /// </summary>
        private void AliemtaCampos()
        {
            // Setting these controls fires their change handlers while the previous status is
            // still active. BuscaRegistro therefore calls MudaStatus("O") after this to undo any
            // switch to "A".
            _idAtual = _MATERIAIS.material_id;
            cmbGrupo.SelectedValue = _MATERIAIS.grupo_id;
            txtcodigo.Text = _MATERIAIS.codigo;
            txtdescricao.Text = _MATERIAIS.descricao;
            txtEspecificacao.Text = _MATERIAIS.especificacao;
            txtUnidade.Text = _MATERIAIS.unidade;
            dt_inclusao.Value = _MATERIAIS.dt_inclusao;
            NumMinimo.Value = _MATERIAIS.minimo;
            NumMaximo.Value = _MATERIAIS.maximo;
            chkAtivo.Checked = _MATERIAIS.ativo;
            // The image is not a bound control, so it is loaded separately from the raw bytes.
            CarregaImagem(_MATERIAIS.imagem);
        }

        /// <summary>
        /// Evento carrega imagem recebida para a exibição do PictureBox
        /// </summary>
        /// <param name="img">objeto de imagem no formato byte[]</param>
        private void CarregaImagem(byte[] img)
        {
            //Reseta o cursor e instaciando a MemoryStream de PictureBox
            this.Cursor = Cursors.WaitCursor;

            //Verificando se a Classe contém Imagem
            if (img != null)
            {
                // The stream is left open here, as Image.FromStream needs its stream to stay
                // available while the image is in use.
                MemoryStream ms = new MemoryStream(img);
                Pimagem.Image = Image.FromStream(ms);
                // Tag keeps the raw bytes so btnCarregaImagem_Click can pass them to the image
                // editor without re-encoding the picture.
                Pimagem.Tag = img;
            }
            else
            {
                // A record with no image clears both the picture and its stored bytes, so the
                // editor does not receive a previous record's image.
                Pimagem.Image = null;
                Pimagem.Tag = null;
            }
            // The wait cursor is restored on both branches.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Evento controla a busca no banco relativos ao próximo registro do Formulario
        /// Anterior, Atual, Primeiro e Ultimo
        /// </summary>
        private void BuscaRegistro(int id)
        {
            // Skips all database access when the form is opened in the Windows Forms designer.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // The id argument only picks the direction. Every lookup uses _idAtual as its
                // reference point, so a caller wanting a specific record sets _idAtual first, as
                // the search handler does. For example, -2 with _idAtual at 15 asks for the record
                // before 15.
                if (id == -1 || id == 0)      //Carrega o primeiro registro do cadastro
                    _MATERIAIS = _MateriaisBLL.CarregaMateriais(TipoBusca.PRIMEIRO, _idAtual);
                else if (id == -4)      //Carrega o último registro do cadastro
                    _MATERIAIS = _MateriaisBLL.CarregaMateriais(TipoBusca.ULTIMO, _idAtual);
                else if (id == -2)      //Carrega o registro anterior do cadastro
                    _MATERIAIS = _MateriaisBLL.CarregaMateriais(TipoBusca.ANTERIOR, _idAtual);
                else if (id == -3)      //Carrega o próximo registro do cadastro
                    _MATERIAIS = _MateriaisBLL.CarregaMateriais(TipoBusca.PROXIMO, _idAtual);
                else
                    _MATERIAIS = _MateriaisBLL.CarregaMateriais(TipoBusca.ESPECIFICO, _idAtual);

                // A material_id of 0 means the lookup found nothing, for example pressing Next on
                // the last record.
                if (_MATERIAIS.material_id != 0)
                {
                    _idAtual = _MATERIAIS.material_id;
                    AliemtaCampos();
                    // The two product combos are filled in this order because only the second can
                    // leave the code field disabled without the first re-enabling it.
                    CarregaFornecedores();
                    CarregaComboProduto();
                    CarregaComboProdutoFornecedor();
                    // This comes after the fields are filled, so change events raised while
                    // filling them cannot leave the form in "A".
                    MudaStatus("O");
                }
                else
                {
                    // When nothing was found and there is no current record, as with an empty
                    // table, the form opens in insert mode. Otherwise the screen keeps the record
                    // already shown.
                    if (_idAtual == 0)
                    {
                        MudaStatus("I");
                        LimpaTela();
                     }
                }
            }

        }

        /// <summary>
        ///  Evento carrega o combo box do grupo do cadastro
        /// </summary>
        private void CarregaComboGrupo()
        {
            DataTable dt = new DataTable();
            cmbGrupo.DisplayMember = "descricao";
            cmbGrupo.ValueMember = "grupo_id";
            // Loads grupo_id and descricao from GRUPOMATERIAL ordered by descricao, with an empty
            // filter.
            dt = _ModeloBLL.CarregaCombo("GRUPOMATERIAL", "grupo_id, descricao", "descricao", string.Empty);
            cmbGrupo.DataSource = dt;
        }

        /// <summary>
        /// Lists the price-table products linked to the current material. The code field stays
        /// editable only when this list is empty.
        /// </summary>
        private void CarregaComboProduto()
        {
            cmbProduto.DisplayMember = "descricao";
            cmbProduto.ValueMember = "produto_id";
            DataTable dt = _MateriaisBLL.CarregaMateriasPorProduto(_idAtual);
            cmbProduto.DataSource = dt;
            //verificando se existe produto vinculado a este material
            // A material that has a linked price-table product cannot have its code changed
            // from this form; one without links can.
            txtcodigo.Enabled = dt.Rows.Count == 0;
        }

        /// <summary>
        /// Runs after CarregaComboProduto. It can only disable the code field, so a
        /// supplier-product link alone also locks the code.
        /// </summary>
        private void CarregaComboProdutoFornecedor()
        {
            cmbProdFornec.DisplayMember = "descricao";
            cmbProdFornec.ValueMember = "produto_id";
            DataTable dt = _MateriaisBLL.CarregaMateriasPorProdutoFornecedor(_idAtual);
            cmbProdFornec.DataSource = dt;
            //verificando se existe produto vinculado a este material
            if (dt.Rows.Count > 0)
            {
                txtcodigo.Enabled = false;
            }
        }

        /// <summary>
        ///  Evento carrega os fornecedores relacionados ao material
        /// </summary>
        private void CarregaFornecedores()
        {
            // The supplier list source depends on UsandoLorravexGE. The second argument is 0 in
            // both calls.
            if (Uteis.Uteis.UsandoLorravexGE)
                grdFornecedores.DataSource = _FornecedorBLL.FornecedoresLorravexGE(_idAtual, 0);
            else
                grdFornecedores.DataSource = _FornecedorBLL.FornecedoresZalviDor(_idAtual, 0);
            // Both supplier sources must return columns named SEQUENCIA and Fornecedor, because
            // the column indexer is used without a check.
            grdFornecedores.Columns["SEQUENCIA"].Visible = false;
            grdFornecedores.Columns["Fornecedor"].Width = 400;
        }
        /// <summary>
        /// Applies the CD_MATERIAIS permissions of the first entry in the global user permission
        /// list. The section is skipped for super users and when the list is empty.
        /// </summary>
        private void confPerms()
        {
            if (GalvoLio.Uteis.Uteis._listaPermissoesUserGlobal.Count > 0 && !Uteis.Uteis.UsuarioSUPER)
            {
                USUARIO_ES us = Uteis.Uteis._listaPermissoesUserGlobal[0];
                _aclsUsuario = acl.getTodasACLs();
                _aclsUsuario = acl.GetACLsFromPerms(_aclsUsuario, us.permlist);
                // These hide buttons instead of disabling them, so the later Enabled changes from
                // AtualizaTela cannot bring them back.
                dbNavAdd.Visible = _aclsUsuario["CD_MATERIAIS"].Inserir;
                dbNavDelete.Visible = _aclsUsuario["CD_MATERIAIS"].Excluir;

                // Save and Discard are hidden only when the user can neither insert nor edit.
                // Hiding Discard also removes its close-from-view action.
                if (!_aclsUsuario["CD_MATERIAIS"].Inserir && !_aclsUsuario["CD_MATERIAIS"].Editar)
                {
                    dbCtlSave.Visible = false;
                    dbCtlDiscardChanges.Visible = false;
                }

                // The separator after Add and Delete is hidden once both buttons are hidden.
                if (!_aclsUsuario["CD_MATERIAIS"].Inserir && !_aclsUsuario["CD_MATERIAIS"].Excluir)
                {
                    sep1.Visible = false;
                }
            }
        }
        #region Eventos de manipulação do cadastro

        /// <summary>
        /// Evento evocado ao clicar no botão adicionar
        /// </summary>
        private void dbNavAdd_Click(object sender, EventArgs e)
        {
            // The status becomes "I" before the screen is cleared, so clearing the fields cannot
            // trigger AdministraEdicao's switch to "A".
            MudaStatus("I");
            LimpaTela();
            txtcodigo.Focus();
            // Set after LimpaTela, which would otherwise empty it, to give new materials a default
            // unit.
            txtUnidade.Text = "UN";
            // The price-table product combo is unbound so no previous material's linked product
            // stays selectable. The code field was re-enabled by LimpaTela.
            cmbProduto.DataSource = null;
        }

        /// <summary>
        /// Evento evocado ao clicar no botão excluir
        /// </summary>
        private void dbNavDelete_Click(object sender, EventArgs e)
        {
            if (Uteis.Uteis.Mensagem("Atenção!", "Deseja realmente excluir este registro?", '?').Equals(DialogResult.Yes))
            {
                // _idAtual is zeroed before clearing so the change events from LimpaTela do not
                // move the form to "A".
                _MateriaisBLL.DeleteGrupoMaterial(this._idAtual);
                this._idAtual = 0;
                LimpaTela();
                // With _idAtual at 0, this loads the first remaining record, or switches to insert
                // mode if none is left.
                BuscaRegistro(0);
            }
        }

        /// <summary>
        /// Evento evocado ao clicar no botão Primeiro
        /// </summary>
        private void dbNavMvFirst_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-1);
        }

        /// <summary>
        /// Evento evocado ao clicar no botão Anterior
        /// </summary>
        private void dbNavMvPrev_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-2);
        }

        /// <summary>
        /// Evento evocado ao clicar no botão Próximo
        /// </summary>
        private void dbNavMvNext_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-3);
        }

        /// <summary>
        /// Evento evocado ao clicar no botão Ultimo
        /// </summary>
        private void dbNavMvLast_Click(object sender, EventArgs e)
        {
            BuscaRegistro(-4);
        }

        /// <summary>
        /// Evento evocado ao pesquisar um registro no bnco
        /// </summary>
        private void dbSearchActButton_Click(object sender, EventArgs e)
        {
            string FiltroBusca = "";
            // An entry that is only spaces becomes an empty filter. Any other entry is passed with
            // its spaces kept.
            FiltroBusca = dbSearchBox.Text.Trim() != "" ? dbSearchBox.Text : "";
            FrmBuscaModelo frmBuscaModelo = new FrmBuscaModelo(_tabela, _camposBusca, _camposBuscaDescricao, _camposBuscaAlinhamento, camposBuscaOrdenacao, _campoId, FiltroBusca, this);
            frmBuscaModelo._buscaModelo = false;
            frmBuscaModelo.NomeBusca = "MATERIAIS";
            frmBuscaModelo.ShowDialog();
            // A zero id from the dialog means nothing was chosen, and the current record stays on
            // screen.
            if (frmBuscaModelo._idAtual != 0)
            {
                // _idAtual must be set before the call because BuscaRegistro looks up by _idAtual.
                // Any id other than 0 and -1 to -4 selects ESPECIFICO.
                _idAtual = frmBuscaModelo._idAtual;
                BuscaRegistro(frmBuscaModelo._idAtual);
            }
            frmBuscaModelo.Dispose();
        }

        /// <summary>
        /// Evento evocado ao clicar no botão gravar
        /// </summary>
        private void dbCtlSave_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the group, code and description checks all pass. A status
            // other than "I" or "A" does nothing.
            if (ValidaCampos())
            {
                if (_statusAtual == "I")
                {
                    MontaDicionarioCampos();
                    _MateriaisBLL.InserirMaterial(_MATERIAIS);
                    // After inserting, the form shows whatever record a ULTIMO lookup returns,
                    // which also puts it back in "O".
                    dbNavMvLast_Click(sender, e);
                }
                else if (_statusAtual == "A")
                {
                    MontaDicionarioCampos();
                    _MateriaisBLL.UpdateGrupoMaterial(_MATERIAIS);
                    // Reloading from the database shows the stored values and sets the status back
                    // to "O".
                    BuscaRegistro(_idAtual);
                }
            }
        }
        #endregion

        /// <summary>
        /// Evento evocado via click para abandonar as modificações realizadas
        /// </summary>
        private void dbCtlDiscardChanges_Click(object sender, EventArgs e)
        {
            // In insert mode Discard closes the form, in alter mode it reloads the stored record,
            // and while observing it acts as a close button.
            if (_statusAtual == "I")
            {
                MudaStatus("O");
                Close();
            }
            else if (_statusAtual == "A")
            {
                MudaStatus("O");
                BuscaRegistro(_idAtual);
            }
            else
            {
                MudaStatus("O");
                Close();
            }
        }

        #region Eventos internos do form

        /// <summary>
        /// Evento Valida a inclusão de dados dos NumericUpDown
        /// </summary>
        private void NumMinimo_ValueChanged(object sender, EventArgs e)
        {
            // Wired to both NumMinimo and NumMaximo, so the maximum is never left below the
            // minimum. Raising the minimum to 5 with a maximum of 3 sets the maximum to 5.
            // Lowering the maximum to 4 with a minimum of 10 puts it back to 10.
            if (NumMinimo.Value > NumMaximo.Value)
                NumMaximo.Value = NumMinimo.Value;
        }

        private void lblVinculo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Supplier links need a saved material id, so the link does nothing while inserting.
            // The grid is refreshed after the dialog closes to show its changes.
            if (_statusAtual != "I")
            {
                FrmMaterialxFornecedor form = new FrmMaterialxFornecedor();
                form._idMaterial = _idAtual;
                form.ShowDialog();
                CarregaFornecedores();
            }
        }

        /// <summary>
        /// Evento Valida campos preenchidos em tela
        /// </summary>
        private Boolean ValidaCampos()
        {
            // Checks run in screen order, and the first missing field shows its message and stops
            // validation.
            if (cmbGrupo.SelectedValue == null)
            {
                MessageBox.Show("Por favor selecione o Grupo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtcodigo.Text.Trim() == String.Empty)
            {
                MessageBox.Show("Por favor digite o Código.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtdescricao.Text.Trim() == String.Empty)
            {
                MessageBox.Show("Por favor digite a Descrição.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void FrmMateriais_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the main form's reference to this screen so it no longer points to a closed
            // form.
            Program.frmMain.frmMateriais = null;
        }

        private void btnCarregaImagem_Click(object sender, EventArgs e)
        {
            GalvoLio.Cadastros.Materiais.FrmEditarImagem fc = new GalvoLio.Cadastros.Materiais.FrmEditarImagem();
            // Passes the raw bytes kept in Pimagem.Tag, which are null when the record has no
            // image.
            fc.BImagem = (byte[])Pimagem.Tag;
            fc._idAtual = _idAtual;
            // The editor's Descricao receives the group name, while Nome receives the material
            // description.
            fc.Descricao = cmbGrupo.Text;
            fc.Nome = txtdescricao.Text;
            fc.Unidade = txtUnidade.Text;
            fc.Codigo = txtcodigo.Text;
            fc.Especificacao = txtEspecificacao.Text;
            fc.ShowDialog();
            // The record is reloaded after the editor closes, so an image it saved appears and the
            // status returns to "O".
            MudaStatus("O");
            BuscaRegistro(_idAtual);
        }

        private void txtdescricao_Leave(object sender, EventArgs e)
        {
            // Only while inserting, the description is copied into the specification as a starting
            // text, and focus moves there.
            if (_statusAtual == "I")        //Inserindo
            {
                txtEspecificacao.Text = txtdescricao.Text;
                txtEspecificacao.Select();
            }
        }

        private void NumMinimo_Leave(object sender, EventArgs e)
        {
            // Moves focus straight to the maximum after the minimum.
            NumMaximo.Focus();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the linked price-table product only when a product is selected, the form is
            // not inserting and the selected id is not 0. An id of 0 shows a notice instead.
            if (cmbProduto.SelectedValue != null)
            {
                if (_statusAtual != "I")
                {
                    if ((int)cmbProduto.SelectedValue != 0)
                    {
                        GalvoLio.Cadastros.Materiais.FrmProdutoMaterial form = new Materiais.FrmProdutoMaterial();
                        form._idProduto = (int)cmbProduto.SelectedValue;
                        form.ShowDialog();
                    }
                    else
                        MessageBox.Show("Não existe produto vínculado no estoque.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same checks as linkLabel1, but for the supplier product. produtoTabPreco is set to false
        /// so the dialog handles a supplier product rather than a price-table product.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (cmbProdFornec.SelectedValue != null)
            {
                if (_statusAtual != "I")
                {
                    if ((int)cmbProdFornec.SelectedValue != 0)
                    {
                        GalvoLio.Cadastros.Materiais.FrmProdutoMaterial form = new Materiais.FrmProdutoMaterial();
                        form._idProduto = (int)cmbProdFornec.SelectedValue;
                        form.produtoTabPreco = false;
                        form.ShowDialog();
                    }
                    else
                        MessageBox.Show("Não existe produto vínculado no estoque.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
    }

}
