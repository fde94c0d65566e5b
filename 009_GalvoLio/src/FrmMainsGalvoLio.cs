/*
 * Builds the MDI main window and its menus in code. Each screen's menu item passes the screen's
 * field and type to AbreTela and stores the returned form back in that field, so a second click
 * brings the same window to the front instead of opening another. The report items build their
 * reports directly and show them in preview; the consumption report first asks for a material and
 * a period in a small form. The export item opens a new FrmImportacao as a dialog each time.
 */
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
        /// <summary>
        /// Each field is null until its menu item is first used, and AbreTela treats a disposed
        /// form held here as absent.
        /// </summary>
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
            // gNomeUsuario is read once, here, so the title does not follow later changes to it.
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
                Item("Relatório de Estoque", RelatorioEstoque),
                Item("Relatório de Consumo", RelatorioConsumo)));
            // Not kept in a field: each click creates a new form and waits until it closes.
            menu.Items.Add(Menu("Exportação", Item("Exportar Clientes", () => new FrmImportacao().ShowDialog())));
            this.MainMenuStrip = menu;
            this.Controls.Add(menu);
        }

        private static ToolStripMenuItem Menu(string texto, params ToolStripItem[] itens)
        {
            var menu = new ToolStripMenuItem(texto);
            // The items appear in the order given.
            menu.DropDownItems.AddRange(itens);
            return menu;
        }

        private static ToolStripMenuItem Item(string texto, Action acao)
        {
            // The Action runs on each click; the sender and event arguments are dropped.
            return new ToolStripMenuItem(texto, null, (s, e) => acao());
        }

        /// <summary>
        /// Shows the screen kept in tela, or a new one of the type when there is none. On its own
        /// (sozinha) it is shown as a dialog and this returns when it closes; otherwise it opens
        /// inside this window.
        /// </summary>
        public Form AbreTela(Form tela, Type tipo, bool sozinha)
        {
            // A form shown with Show is disposed when it closes, so a field that still points to a
            // closed screen leads here to a fresh instance rather than to Show on a disposed form.
            if (tela == null || tela.IsDisposed)
            {
                tela = (Form)Activator.CreateInstance(tipo);
            }
            // A dialog is not disposed when it closes, so the caller can still read the returned
            // form.
            if (sozinha)
            {
                tela.ShowDialog();
                return tela;
            }
            // MdiParent must be set before Show so the screen opens inside this window.
            tela.MdiParent = this;
            tela.Show();
            // Activate brings a screen that is already open behind others to the front.
            tela.Activate();
            return tela;
        }

        /// <summary>The stock report of all active materials in stock 1, with the company in its header and footer.</summary>
        private void RelatorioEstoque()
        {
            var relatorio = new Relatórios.rptRelatorioEstoque();
            relatorio.DataSource = new EmpresaBLL().BuscaDadosEmpresaPrincipalLorravex();
            relatorio.lblData.Text = "Data: " + DateTime.Now.ToString("dd/MM/yyyy");
            // The report's container holds the grid, and the cast requires it to be a GridControl.
            var grade = (DevExpress.XtraGrid.GridControl)relatorio.winControlContainer1.WinControl;
            grade.DataSource = new MovimentacaoBLL().BuscaMateriaisComEstoque(0, 1);
            relatorio.ShowPreview();
        }

        /// <summary>
        /// Consumption of a material in a period: the outflows of stock 1 by user in the chart and the
        /// movements in the grid, with the material's balance.
        /// </summary>
        private void RelatorioConsumo()
        {
            var material = new ComboBox { Location = new System.Drawing.Point(12, 12), Width = 300, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "descricao", ValueMember = "material_id" };
            var inicio = new DateTimePicker { Location = new System.Drawing.Point(12, 42), Width = 120, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
            var fim = new DateTimePicker { Location = new System.Drawing.Point(142, 42), Width = 120, Format = DateTimePickerFormat.Short };
            // The filter form exists only for this choice; Visualizar closes it with OK through
            // its DialogResult.
            using (var filtro = new Form { Text = "Relatório de Consumo", ClientSize = new System.Drawing.Size(324, 110), StartPosition = FormStartPosition.CenterParent })
            {
                filtro.Controls.AddRange(new Control[] { material, inicio, fim, new Button { Text = "Visualizar", Location = new System.Drawing.Point(12, 76), DialogResult = DialogResult.OK } });
                material.DataSource = new ModeloBLL().CarregaCombo("MATERIAIS", "material_id, descricao", "descricao", string.Empty);
                // Closing the form any other way, or having no material in the list, ends without
                // a report.
                if (filtro.ShowDialog(this) != DialogResult.OK || material.SelectedValue == null) return;
            }
            int idMaterial = Convert.ToInt32(material.SelectedValue);
            // Both dates travel as dd/MM/yyyy text; the start defaults to one month before today
            // and the end to today.
            string dtIni = inicio.Value.ToString("dd/MM/yyyy"), dtFim = fim.Value.ToString("dd/MM/yyyy");
            var movimentacao = new MovimentacaoBLL();
            var relatorio = new Relatórios.rptRelatorioConsumo();
            relatorio.DataSource = new EmpresaBLL().BuscaDadosEmpresaPrincipalLorravex();
            relatorio.lblData.Text = "Período: " + dtIni + " a " + dtFim;
            relatorio.lblItem.Text = "Material: " + material.Text;
            // The balance is shown with two decimals, e.g. 1234.5 as "1,234.50" or "1.234,50"
            // depending on the current culture.
            relatorio.lblSaldo.Text = "Saldo: " + movimentacao.SomaTotalEstoquePorMaterial(idMaterial, 1).ToString("n2");
            relatorio.lblSaldo.Visible = true;
            relatorio.winControlContainer1.WinControl.Visible = true;
            ((DevExpress.XtraGrid.GridControl)relatorio.winControlContainer1.WinControl).DataSource = movimentacao.BuscaMovimetançõesEstoquePorMaterial(dtIni, dtFim, idMaterial, 1, "T", 0);
            // The chart's first series gets one point per row, with the "Usuário" value as
            // argument and "Total" as value.
            DevExpress.XtraCharts.Series serie = relatorio.chtConsumo.Series[0];
            foreach (System.Data.DataRow linha in movimentacao.BuscaMovimentacaoGrafico(dtIni, dtFim, idMaterial, 1, 0, "S").Rows)
                serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(linha["Usuário"], new object[] { linha["Total"] }, null));
            relatorio.ShowPreview();
        }
    }
}
