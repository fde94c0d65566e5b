/*
 * Starts the application from arguments passed by the launching system and refuses to run without
 * them. The first argument chooses the database mode, the second is a numeric user id or "SUPER",
 * and the third names the screen or task to open. Connection strings, user identity and
 * permissions are stored in static fields of Uteis.Uteis before any form is created, so later code
 * can read them. Each connection test runs before any screen opens, and a failed test ends Main
 * silently.
 */
using System;
using System.Windows.Forms;
using GalvoLio.Uteis;
using GalvoLio.BussinessLogicalLayer;
using GalvoLio.Cadastros.Requisições;

namespace GalvoLio
{
    static class Program
    {
        /// <summary>
        /// Set only by the screen branches below; it stays null for EXPORTACAO, BORDERO and any
        /// unmatched third argument.
        /// </summary>
        public static FrmMainsGalvoLio frmMain;

        /// <summary>
        /// Main
        /// </summary>
        [STAThread]
        static void Main(string[] Parametros)
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ModeloBLL _modeloBLL = new ModeloBLL();

            // Arguments 1 and 2 are read without a length check, so callers must pass at least
            // three arguments.
            if (Parametros.Length > 0)
            {

                // A first argument of exactly "N" turns the LorravexGE mode on; any other value,
                // including "n", turns it off.
                Uteis.Uteis.UsandoLorravexGE = Convert.ToBoolean(Parametros.GetValue(0).ToString() == "N" ? true : false);

                Uteis.Uteis.gConnectionStringSQLGalvoLio = Uteis.Uteis.RetornaStringConnectionSqlGalvoLio();
               
                
                

                if (Uteis.Uteis.UsandoLorravexGE)
                {
                
                    // In LorravexGE mode the Firebird connection is tested first, and the SQL
                    // connection is still tested afterwards.
                    Uteis.Uteis.gConnectionStringFireBirdLorravexGE = Uteis.Uteis.RetornaStringConnectionFireBirdLorravexGE(); //guardar script de informações do banco do cliente do LORRAVEX GE
                    
                    if (!_modeloBLL.TesteConnectionFireBird())
                        return;
                    
                }
                else
                {
                    // Without LorravexGE, the ZalviDor connection reuses the GalvoLio SQL
                    // connection string.
                    Uteis.Uteis.gConnectionStringSQLZalviDor = Uteis.Uteis.gConnectionStringSQLGalvoLio;
                }

                // The SQL string was assigned above, so the test uses it; a failure returns before
                // any user lookup.
                if (!_modeloBLL.TesteConnectionSQL())
                    return;


                UsuariosBLL _usuarioBLL = new UsuariosBLL();

                // Any value other than "SUPER" goes through Convert.ToInt32, which throws on
                // non-numeric text such as "abc".
                if (Parametros.GetValue(1).ToString() != "SUPER")
                {
                    Uteis.Uteis.gIdUsuario = Convert.ToInt32(Parametros.GetValue(1).ToString());
                    Uteis.Uteis._listaPermissoesUserGlobal = _usuarioBLL.PermissaoPorUsuarioGalvoLio(Uteis.Uteis.gIdUsuario);
                    Uteis.Uteis.gNomeUsuario = _usuarioBLL.NomeUsuario(Uteis.Uteis.gIdUsuario).Trim();
                }
                else
                {
                    // The SUPER path loads no permission list, so _listaPermissoesUserGlobal keeps
                    // whatever value it already had.
                    Uteis.Uteis.UsuarioSUPER = true;
                    Uteis.Uteis.gNomeUsuario = "SUPER";
                }



                // Only "SISTEMA" starts a message loop with the main form; the other screen
                // branches create the main form and pass the screen's field, its type and true to
                // AbreTela.
                if (Parametros.GetValue(2).ToString() == "SISTEMA")
                {
                    frmMain = new FrmMainsGalvoLio();
                    Application.Run(frmMain);
                }
                else if (Parametros.GetValue(2).ToString() == "MATERIAIS")
                {
                    frmMain = new FrmMainsGalvoLio();
                    frmMain.frmMateriais = (Cadastros.FrmMateriais)frmMain.AbreTela(frmMain.frmMateriais, typeof(Cadastros.FrmMateriais), true);
                }
                else if (Parametros.GetValue(2).ToString() == "GRUPO_MATERIAL")
                {
                    frmMain = new FrmMainsGalvoLio();
                    frmMain.frmGrupoMateriais = (Cadastros.FrmGrupoMateriais)frmMain.AbreTela(frmMain.frmGrupoMateriais, typeof(Cadastros.FrmGrupoMateriais), true);
                }
                else if (Parametros.GetValue(2).ToString() == "VINCULO_FORNECEDOR")
                {
                    frmMain = new FrmMainsGalvoLio();
                    frmMain.frmMaterialxFornecedor = (Cadastros.FrmMaterialxFornecedor)frmMain.AbreTela(frmMain.frmMaterialxFornecedor, typeof(Cadastros.FrmMaterialxFornecedor), true);
                }
                else if (Parametros.GetValue(2).ToString() == "REQUISICAO")
                {
                    frmMain = new FrmMainsGalvoLio();
                    frmMain.frmRequisicoes = (Cadastros.FrmRequisicoes)frmMain.AbreTela(frmMain.frmRequisicoes, typeof(Cadastros.FrmRequisicoes), true);
                }
                else if (Parametros.GetValue(2).ToString() == "ATENDIMENTO_REQUISICAO")
                {
                    frmMain = new FrmMainsGalvoLio();
                    frmMain.frmAtendRequisicao = (Cadastros.FrmAtendimentoRequisicoes)frmMain.AbreTela(frmMain.frmAtendRequisicao, typeof(Cadastros.FrmAtendimentoRequisicoes), true);
                }
                else if (Parametros.GetValue(2).ToString() == "BUSCA_REQUISICAO")
                {
                    frmMain = new FrmMainsGalvoLio();
                    frmMain.frmBuscaRequisicao = (FrmBuscaRequisicaoUsuario)frmMain.AbreTela(frmMain.frmBuscaRequisicao, typeof(Cadastros.Requisições.FrmBuscaRequisicaoUsuario), true);
                }

                else if (Parametros.GetValue(2).ToString() == "ENTRADA_ESTOQUE")
                {
                    frmMain = new FrmMainsGalvoLio();
                    frmMain.frmEntradaEstoque = (Cadastros.Estoque.FrmEntradaEstoque)frmMain.AbreTela(frmMain.frmEntradaEstoque, typeof(Cadastros.Estoque.FrmEntradaEstoque), true);
                }

                else if (Parametros.GetValue(2).ToString() == "EXPORTACAO")
                {
                    // ShowDialog runs its own modal loop, so no main form is created for this
                    // task.
                    FrmImportacao _frmImportacao = new FrmImportacao();
                    _frmImportacao.ShowDialog();
                }
                else if (Parametros.GetValue(2).ToString() == "BORDERO")
                {

                    // A fourth argument sets the order id, e.g. "S 7 BORDERO 345" gives gIdPedido
                    // = 345; without it the id is 0.
                    Uteis.Uteis.gIdPedido = (Parametros.Length > 3) ? Convert.ToInt32(Parametros.GetValue(3)) : 0;

                    Cadastros.Bordero.GerarBordero _frmGerarBordero = new Cadastros.Bordero.GerarBordero();

                    _frmGerarBordero.GerarBorderoPorProjeto();
                }
            }
            else
            {
                // Shown when Main gets no arguments; no message loop has started, so Main ends
                // right after the warning.
                MessageBox.Show("Só é permitido acesso via ZalviDor ou LorravexGE.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }
    }
}
