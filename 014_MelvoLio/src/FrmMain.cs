/*
 * Runs a background sync loop on a form with no controls. One timer drains an outbound queue read
 * through CyretixSyncDal, hands each row to an application-layer class chosen by the row's
 * Entidade value, and writes the outcome back onto the row; a second timer calls
 * OperacaoApp.InsertApontamento. Both timers share the interval passed to the constructor, and
 * they are started only from the Load handler, after the token step. Each timer has its own busy
 * flag, so its handler skips a tick while its previous pass is still marked as running. Queue rows
 * go to status 3 while a call is in flight, then take the status and text returned by that call,
 * or status 4 if an exception is thrown.
 */
using MelvoLio.Aplicacao;
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Set while a pass over the queue is running so that a Tick arriving mid-pass does not
        /// start a second pass. Cleared in the finally block of EnvioWcf, so an exception escaping
        /// that method does not stop later uploads.
        /// </summary>
        private bool enviandoUpload = false;
        /// <summary>
        /// Same guard for DownloadSync. It is cleared in a finally block after InsertApontamento,
        /// so a throw there does not stop later downloads.
        /// </summary>
        private bool enviandoDownload = false;

        /// <summary>
        /// segundos is in seconds and is applied to both timers, replacing the 5000 ms set in
        /// InitializeComponent. For example, 10 gives an Interval of 10000 ms.
        /// </summary>
        public FrmMain(int segundos)
        {
            // InitializeComponent must run first because it creates both timers; before it runs,
            // the fields assigned below are null.
            InitializeComponent();
            
            // A WinForms Timer rejects an Interval below 1, so segundos must be positive for the
            // form to be constructed.
            timerUpload.Interval = segundos * 1000;
            timerDownload.Interval = segundos * 1000;
        }
       
        /// <summary>
        /// Wired to the form's Load event in the designer, so this runs once, before any timer has
        /// started.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // CarregaToken fills Uteis.Token. It is then compared with the literal marker "TOKEN
            // INVALIDO"; on a match, the user sees a message and Application.Exit asks the message
            // loop to close.
            Uteis.CarregaToken();
            if (Uteis.Token == "TOKEN INVALIDO")
            {
                MessageBox.Show("Token inválido");
                Application.Exit();
            }

            // The timers are started only here, so no upload or download pass can run before the
            // form has loaded and the token step has run.
            timerUpload.Start();
            timerDownload.Start();
        }

        /// <summary>
        /// Tick handler for timerUpload, wired in the designer under this name. A WinForms Timer
        /// raises Tick on the UI thread, so the pass runs on that thread and holds it until the
        /// pass ends.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!enviandoUpload)
                EnvioWcf();
        }

        /// <summary>
        /// Makes one pass over the rows returned by ListaEnvios, in the order that list gives them,
        /// using a single CyretixSyncDal for the whole pass. Each row is handled inside its own
        /// try, so a row that fails is marked and the loop moves on to the next one. Only an
        /// exception from ListaEnvios, or from the failure update in the catch, ends the pass
        /// early.
        /// </summary>
        public void EnvioWcf()
        {
            enviandoUpload = true;
            try
            {
                CyretixSyncDal dal = new CyretixSyncDal();
                // Holds the result of the most recent service call. Every case assigns it before
                // reading retorno_id and descricao, so a result from an earlier row is never
                // written onto a later row.
                CyretixSyncSR ret = new CyretixSyncSR();
                List<Entidades.CyretixSYNC> listaEnvio = dal.ListaEnvios();

                foreach (Entidades.CyretixSYNC env in listaEnvio)
                {
                    try
                    {

                        // Dispatches on the row's Entidade string. Every branch follows the same
                        // three steps: set status 3 with "ENVIANDO", call the app method with the
                        // whole row, then copy ret.retorno_id and ret.descricao onto the row by
                        // Sequencia. Because the row is marked first, a row whose call throws
                        // shows status 3 only until the catch below replaces it with status 4. A
                        // row whose Entidade matches no case is left untouched by this pass.
                        switch (env.Entidade)
                        {
                            case "NGES_CLIENTE":
                                // The status update is keyed by env.Sequencia, the row's own key
                                // in the queue. The entity itself is identified by
                                // SequenciaLorravex, which the owner lookups below use.
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ClienteApp appCliente = new ClienteApp();
                                ret = appCliente.EnvioCliente(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;

                            case "NGES_FORNECEDOR":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                FornecedorApp appFornecedor = new FornecedorApp();
                                ret = appFornecedor.EnvioFornecedor(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;

                            case "NGES_CONTATO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ContatoApp appContatoRoot = new ContatoApp();
                                ret = appContatoRoot.EnvioContato(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;

                            case "NGES_USUARIO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                UsuarioApp appUsuario = new UsuarioApp();
                                ret = appUsuario.EnvioUsuario(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            // Uses the same UsuarioApp class as NGES_USUARIO but calls
                            // EnvioUsuarioHT instead of EnvioUsuario.
                            case "UPDATEUSUARIOHT":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                UsuarioApp appUsuario2 = new UsuarioApp();
                                ret = appUsuario2.EnvioUsuarioHT(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_ENDERECO":
                                // When Acao is DELETE, the address row goes straight to
                                // DeleteAuxiliaresApp without any owner lookup. For any other
                                // Acao, the owner type must be found first to choose the right app
                                // class.
                                if (env.Acao == "DELETE")
                                {
                                    dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                    DeleteAuxiliaresApp appEnderecoDelete = new DeleteAuxiliaresApp();
                                    ret = appEnderecoDelete.DeleteEndereco(env);
                                    dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                }
                                else
                                {
                                    // The owner type is looked up by SequenciaLorravex before the
                                    // row is marked. If this lookup throws, the row goes from its
                                    // current status straight to 4 in the catch. A null result
                                    // leaves the row unchanged in this pass.
                                    string tipoPessoa = dal.BuscarPessoaPorEndereco(env.SequenciaLorravex);
                                    if (tipoPessoa != null)
                                    {
                                        // The owner code picks the app class: C goes to
                                        // ClienteApp, F goes to FornecedorApp and O goes to
                                        // ContatoApp. For example, a row whose owner lookup
                                        // returns "F" is sent with EnvioEnderecoFornecedor. Any
                                        // other code matches no case and leaves the row unmarked.
                                        switch (tipoPessoa)
                                        {
                                            case "C":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ClienteApp appEnderecoCliente = new ClienteApp();
                                                ret = appEnderecoCliente.EnvioEnderecoCliente(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "F":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                FornecedorApp appEnderecoFornecedor = new FornecedorApp();
                                                ret = appEnderecoFornecedor.EnvioEnderecoFornecedor(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "O":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ContatoApp appEnderecoContatoRoot = new ContatoApp();
                                                ret = appEnderecoContatoRoot.EnvioEnderecoContato(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                        }
                                    }
                                }
                                break;
                            // Follows the same DELETE-or-owner pattern as NGES_ENDERECO, using
                            // DeleteTelefone and the telephone owner lookup.
                            case "NGES_TELEFONE":
                                if (env.Acao == "DELETE")
                                {
                                    dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                    DeleteAuxiliaresApp appTelefoneDelete = new DeleteAuxiliaresApp();
                                    ret = appTelefoneDelete.DeleteTelefone(env);
                                    dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                }
                                else
                                {
                                    // The owner type comes from the telephone table. Null, or a
                                    // code other than C, F or O, leaves the row unchanged.
                                    string tipoPessoa = dal.BuscarPessoaPorTelefone(env.SequenciaLorravex);
                                    if (tipoPessoa != null)
                                    {
                                        switch (tipoPessoa)
                                        {
                                            case "C":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ClienteApp appTelefoneCliente = new ClienteApp();
                                                ret = appTelefoneCliente.EnvioTelefoneCliente(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "F":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                FornecedorApp appTelefoneFornecedor = new FornecedorApp();
                                                ret = appTelefoneFornecedor.EnvioTelefoneFornecedor(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "O":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ContatoApp appTelefoneContato = new ContatoApp();
                                                ret = appTelefoneContato.EnvioTelefoneContato(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                        }
                                    }
                                }
                                break;
                            // Follows the same DELETE-or-owner pattern, using DeleteOutroContato
                            // and the lookup by other-contact record.
                            case "NGES_OUTRO_CONTATO":
                                if (env.Acao == "DELETE")
                                {
                                    dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                    DeleteAuxiliaresApp appOutroContatoDelete = new DeleteAuxiliaresApp();
                                    ret = appOutroContatoDelete.DeleteOutroContato(env);
                                    dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                }
                                else
                                {
                                    // The owner type of the other-contact record decides which of
                                    // the three app classes sends it. Null skips the row without
                                    // marking it.
                                    string tipoPessoa = dal.BuscarPessoaPorOutroContato(env.SequenciaLorravex);
                                    if (tipoPessoa != null)
                                    {
                                        switch (tipoPessoa)
                                        {
                                            case "C":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ClienteApp appOutroContatoCliente = new ClienteApp();
                                                ret = appOutroContatoCliente.EnvioOutroContatoCliente(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "F":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                FornecedorApp appOutroContatoFornecedor = new FornecedorApp();
                                                ret = appOutroContatoFornecedor.EnvioOutroContatoFornecedor(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "O":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ContatoApp appOutroContatoContato = new ContatoApp();
                                                ret = appOutroContatoContato.EnvioOutroContatodoContato(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                        }
                                    }
                                }
                                break;
                            // Follows the same DELETE-or-owner pattern for sites, using DeleteSite
                            // and the site owner lookup.
                            case "NGES_SITE":
                                if (env.Acao == "DELETE")
                                {
                                    dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                    DeleteAuxiliaresApp appSiteDelete = new DeleteAuxiliaresApp();
                                    ret = appSiteDelete.DeleteSite(env);
                                    dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                }
                                else
                                {
                                    // As with the other owner lookups, it runs before the row is
                                    // marked, and a null result leaves the row unchanged.
                                    string tipoPessoa = dal.BuscarPessoaPorSite(env.SequenciaLorravex);
                                    if (tipoPessoa != null)
                                    {
                                        switch (tipoPessoa)
                                        {
                                            case "C":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ClienteApp appSiteCliente = new ClienteApp();
                                                ret = appSiteCliente.EnvioSiteCliente(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "F":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                FornecedorApp appSiteFornecedor = new FornecedorApp();
                                                ret = appSiteFornecedor.EnvioSiteFornecedor(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                            case "O":
                                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                                ContatoApp appSiteContatoRoot = new ContatoApp();
                                                ret = appSiteContatoRoot.EnvioSiteContato(env);
                                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                                break;
                                        }
                                    }
                                }
                                break;
                            // The four type-table entities that start here need no owner lookup
                            // and no DELETE branch. Each has its own app class and one send
                            // method, whatever the Acao value is.
                            case "NGES_SITE_TIPO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                SiteTipoApp appSiteTipo = new SiteTipoApp();
                                ret = appSiteTipo.EnvioSiteTipo(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_TELEFONE_TIPO":
                                    dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                    TelefoneTipoApp appTelefoneTipo = new TelefoneTipoApp();
                                    ret = appTelefoneTipo.EnvioTelefoneTipo(env);
                                    dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_OUTRO_CONTATO_TIPO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                OutroContatoTipoApp appOutroContatoTipo = new OutroContatoTipoApp();
                                ret = appOutroContatoTipo.EnvioOutroContatoTipo(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_ENDERECO_TIPO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                EnderecoTipoApp appEnderecoTipo = new EnderecoTipoApp();
                                ret = appEnderecoTipo.EnvioEnderecoTipo(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            // The three list entities share ListaApp, with one send method per
                            // entity name.
                            case "NGES_USUARIOXLISTA":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ListaApp appUsuarioXLista = new ListaApp();
                                ret = appUsuarioXLista.EnvioUsuarioXLista(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_PESSOAXLISTA":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ListaApp appPessoaXLista = new ListaApp();
                                ret = appPessoaXLista.EnvioPessoaXLista(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_LISTA":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ListaApp appLista = new ListaApp();
                                ret = appLista.EnvioLista(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            // OBRASCOLABORADORESC, OBRASCOLABORADORESF and OBRASCOLABORADORESO
                            // call UpdateObrasColaboradoresC, UpdateObrasColaboradoresF and
                            // UpdateObrasColaboradoresO on ObrasColaboradoresApp.
                            // NGES_OBRASCOLABORADORES, further down, calls
                            // UpdateObrasColaboradoresPassado.
                            case "OBRASCOLABORADORESC":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ObrasColaboradoresApp appOb = new ObrasColaboradoresApp();
                                ret = appOb.UpdateObrasColaboradoresC(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "OBRASCOLABORADORESF":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ObrasColaboradoresApp appOb2 = new ObrasColaboradoresApp();
                                ret = appOb2.UpdateObrasColaboradoresF(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "OBRASCOLABORADORESO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ObrasColaboradoresApp appOb3 = new ObrasColaboradoresApp();
                                ret = appOb3.UpdateObrasColaboradoresO(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_OBRASCOLABORADORES":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ObrasColaboradoresApp appOb4 = new ObrasColaboradoresApp();
                                ret = appOb4.UpdateObrasColaboradoresPassado(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            // The project, task, service-order and status entities from here to
                            // the end of the switch each use their own app class with the same
                            // three-step pattern.
                            case "NGES_PROJETO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ProjetoApp appProjeto = new ProjetoApp();
                                ret = appProjeto.EnvioProjeto(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_TAREFA":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                TarefaApp appTarefa = new TarefaApp();
                                ret = appTarefa.EnvioTarefa(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_TAREFASTATUS":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                TarefaStatusApp appTarefaStatus = new TarefaStatusApp();
                                ret = appTarefaStatus.EnvioTarefaStatus(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_ORDEMSERVICO":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                OrdemServicoApp appOrdemServico = new OrdemServicoApp();
                                ret = appOrdemServico.EnvioOrdemServico(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_OS_FASECAPA":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                OSFaseCapaApp appOSFaseCapa = new OSFaseCapaApp();
                                ret = appOSFaseCapa.EnvioOSFaseCapa(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                            case "NGES_PROJETOSTATUS":
                                dal.UpdateListaEnvios(env.Sequencia, 3, "ENVIANDO");
                                ProjetoStatusApp appProjetoStatus = new ProjetoStatusApp();
                                ret = appProjetoStatus.EnvioProjetoStatus(env);
                                dal.UpdateListaEnvios(env.Sequencia, ret.retorno_id, ret.descricao);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Status 4 marks a failure, and the exception message is stored as the row's
                        // description. If this DAL call throws as well, the exception leaves EnvioWcf
                        // and the finally block below still clears enviandoUpload.
                        dal.UpdateListaEnvios(env.Sequencia, 4, "Erro: " + ex.Message);
                        // continue is the last statement of the loop body, so it behaves the same
                        // as falling through to the next row.
                        continue;
                    }
                }
            }
            finally
            {
                // Always reached, even when an exception escapes the pass, so the next tick can run.
                enviandoUpload = false;
            }
        }
        
        /// <summary>
        /// Runs one download pass by handing all of the work to OperacaoApp.InsertApontamento. This
        /// method only keeps enviandoDownload set while that call runs. An exception thrown by
        /// InsertApontamento still leaves this method, and the Tick handler, after the finally
        /// block has cleared the flag.
        /// </summary>
        public void DownloadSync()
        {
            enviandoDownload = true;
           
            // A new OperacaoApp is created for each pass, so no instance of it is reused between
            // passes.
            OperacaoApp appOperacao = new OperacaoApp();
            try
            {
                appOperacao.InsertApontamento();
            }
            finally
            {
                enviandoDownload = false;
            }
        }

        /// <summary>
        /// Tick handler for timerDownload. It uses the same skip-while-busy check as the upload
        /// handler, but with its own flag, so the upload state never blocks a download tick.
        /// </summary>
        private void timerDownload_Tick(object sender, EventArgs e)
        {
            if (!enviandoDownload)
                DownloadSync();
        }
    }
}
