using System;
using System.Windows.Forms;
using GalvoLio.BussinessLogicalLayer;

namespace GalvoLio
{
    /// <summary>
    /// Main window (SISTEMA): its menu opens each screen once inside it and keeps it in the
    /// matching field until the screen closes (the screens clear their field on closing). Program
    /// also uses AbreTela to open a single screen on its own, as a dialog.
    /// </summary>
    public class FrmMainsGalvoLio : Form
    {
        public Cadastros.FrmMateriais frmMateriais;
        public Cadastros.FrmGrupoMateriais frmGrupoMateriais;
        public Cadastros.FrmMaterialxFornecedor frmMaterialxFornecedor;
        public Cadastros.FrmRequisicoes frmRequisicoes;
        public Cadastros.FrmAtendimentoRequisicoes frmAtendRequisicao;
        public Cadastros.Requisições.FrmBuscaRequisicaoUsuario frmBuscaRequisicao;
        public Cadastros.Estoque.FrmEntradaEstoque frmEntradaEstoque;

        public FrmMainsGalvoLio()
        {
            this.IsMdiContainer = true;
            this.Text = "GalvoLio - " + Uteis.Uteis.gNomeUsuario;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.WindowState = FormWindowState.Maximized;
            var menu = new MenuStrip();
            menu.Items.Add(Menu("Cadastros",
                Item("Materiais", () => frmMateriais = (Cadastros.FrmMateriais)AbreTela(frmMateriais, typeof(Cadastros.FrmMateriais), false)),
                Item("Grupos de Materiais", () => frmGrupoMateriais = (Cadastros.FrmGrupoMateriais)AbreTela(frmGrupoMateriais, typeof(Cadastros.FrmGrupoMateriais), false)),
                Item("Materiais x Fornecedores", () => frmMaterialxFornecedor = (Cadastros.FrmMaterialxFornecedor)AbreTela(frmMaterialxFornecedor, typeof(Cadastros.FrmMaterialxFornecedor), false))));
            menu.Items.Add(Menu("Requisições",
                Item("Requisições", () => frmRequisicoes = (Cadastros.FrmRequisicoes)AbreTela(frmRequisicoes, typeof(Cadastros.FrmRequisicoes), false)),
                Item("Atendimento", () => frmAtendRequisicao = (Cadastros.FrmAtendimentoRequisicoes)AbreTela(frmAtendRequisicao, typeof(Cadastros.FrmAtendimentoRequisicoes), false)),
                Item("Minhas Requisições", () => frmBuscaRequisicao = (Cadastros.Requisições.FrmBuscaRequisicaoUsuario)AbreTela(frmBuscaRequisicao, typeof(Cadastros.Requisições.FrmBuscaRequisicaoUsuario), false))));
            menu.Items.Add(Menu("Estoque",
                Item("Entrada no Estoque", () => frmEntradaEstoque = (Cadastros.Estoque.FrmEntradaEstoque)AbreTela(frmEntradaEstoque, typeof(Cadastros.Estoque.FrmEntradaEstoque), false)),
                Item("Relatório de Estoque", RelatorioEstoque)));
            menu.Items.Add(Menu("Exportação", Item("Exportar Clientes", () => new FrmImportacao().ShowDialog())));
            this.MainMenuStrip = menu;
            this.Controls.Add(menu);
        }

        private static ToolStripMenuItem Menu(string texto, params ToolStripItem[] itens)
        {
            var menu = new ToolStripMenuItem(texto);
            menu.DropDownItems.AddRange(itens);
            return menu;
        }

        private static ToolStripMenuItem Item(string texto, Action acao)
        {
            return new ToolStripMenuItem(texto, null, (s, e) => acao());
        }

        /// <summary>
        /// Shows the screen kept in tela, or a new one of the type when there is none. On its own
        /// (sozinha) it is shown as a dialog and this returns when it closes; otherwise it opens
        /// inside this window.
        /// </summary>
        public Form AbreTela(Form tela, Type tipo, bool sozinha)
        {
            if (tela == null || tela.IsDisposed)
            {
                tela = (Form)Activator.CreateInstance(tipo);
            }
            if (sozinha)
            {
                tela.ShowDialog();
                return tela;
            }
            tela.MdiParent = this;
            tela.Show();
            tela.Activate();
            return tela;
        }

        /// <summary>The stock report of all active materials in stock 1, with the company in its header and footer.</summary>
        private void RelatorioEstoque()
        {
            var relatorio = new Relatórios.rptRelatorioEstoque();
            relatorio.DataSource = new EmpresaBLL().BuscaDadosEmpresaPrincipalLorravex();
            relatorio.lblData.Text = "Data: " + DateTime.Now.ToString("dd/MM/yyyy");
            var grade = (DevExpress.XtraGrid.GridControl)relatorio.winControlContainer1.WinControl;
            grade.DataSource = new MovimentacaoBLL().BuscaMateriaisComEstoque(0, 1);
            relatorio.ShowPreview();
        }
    }
}
