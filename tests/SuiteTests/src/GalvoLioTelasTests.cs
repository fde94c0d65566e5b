/*
 * Opens GalvoLio's forms directly or through its main window, drives their controls and buttons,
 * and reads the results back from the databases. The constructor sets the connection strings,
 * gives Program a main window, reloads the PostgreSQL sample data from galvolio.sql and clears the
 * Firebird tables the LorravexGE side writes to, so each test starts from the same data. Helpers
 * find controls by name or type and click ToolStrip buttons. Dialogs that a click opens modally
 * are handled by Application.Idle handlers registered beforehand: QuandoAbrir acts on one form and
 * closes it, Responde answers one message box, RespondendoOk answers every OK box for the length
 * of an action. Static flags in GalvoLio.Uteis.Uteis carry over between tests, so tests that
 * change them put them back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalvoLio;
using GalvoLio.Buscas;
using GalvoLio.Cadastros;
using GalvoLio.Cadastros.Bordero;
using GalvoLio.Cadastros.Estoque;
using GalvoLio.DataAccessLayer;
using Npgsql;
using Xunit;

namespace SuiteTests
{
    /// <summary>
    /// GalvoLio's screens as its main window and Program open them, on the sample data of
    /// tests/GalvoLio (PostgreSQL behind the SQL Server stand-in, and Firebird for LorravexGE).
    /// </summary>
    public class GalvoLioTelasTests
    {
        /// <summary>
        /// Used only to run SQL against the GalvoLio database, for setup and for reading results
        /// back.
        /// </summary>
        private readonly ModeloDAL modelo = new ModeloDAL();

        public GalvoLioTelasTests()
        {
            Banco.GalvoLio();
            // Program keeps the main window that the screens clear their field on when they close.
            typeof(FrmMainsGalvoLio).Assembly.GetType("GalvoLio.Program").GetField("frmMain").SetValue(null, new FrmMainsGalvoLio());
            // Tests run as the super user unless one sets this false to apply a permission list.
            GalvoLio.Uteis.Uteis.UsuarioSUPER = true;
            // The script is run again before every test, so edits made by one test do not reach
            // the next.
            using (var pg = new NpgsqlConnection("Host=localhost;Port=5432;Username=postgres;Password=masterkey;Database=galvolio;Enlist=false"))
            using (var cmd = new NpgsqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "galvolio.sql")), pg))
            {
                pg.Open();
                cmd.ExecuteNonQuery();
            }
            // These Firebird tables are emptied here, and the tests that use them insert their own
            // rows.
            foreach (string tabela in new[] { "DR_PAGAMENTOSLIBERACAODET", "DR_PAGAMENTOSLIBERACAO", "DR_AGENDAFINANC", "DR_CLIENTES", "DR_FORNECEDORES" })
                Banco.Executa("DELETE FROM " + tabela);
        }

        /// <summary>
        /// Searches the whole tree below tela; Single throws when the name is missing or matches
        /// more than one control.
        /// </summary>
        private static T Controle<T>(Control tela, string nome) where T : Control
        {
            return (T)tela.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// Only ToolStrips placed directly on the form are searched. PerformClick runs the item's
        /// Click handlers as a user click would.
        /// </summary>
        private static void Clica(Control tela, string botao)
        {
            tela.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == botao).PerformClick();
        }

        [Fact]
        public void Main_window_opens_each_screen_once_inside_it()
        {
            using (var principal = new FrmMainsGalvoLio())
            {
                principal.Show();
                // The returned form is stored back in the field, so the second call finds it and
                // returns it instead of opening another.
                principal.frmMateriais = (FrmMateriais)principal.AbreTela(principal.frmMateriais, typeof(FrmMateriais), false);
                Form mesma = principal.AbreTela(principal.frmMateriais, typeof(FrmMateriais), false);
                Assert.Same(principal.frmMateriais, mesma);
                Assert.Same(principal, mesma.MdiParent);
                // The reused form still shows the first material's description.
                Assert.Equal("Cabo 2,5 mm", Controle<TextBox>(mesma, "txtdescricao").Text);
            }
        }

        [Fact]
        public void Materials_screen_shows_the_first_material_and_browses_to_the_next()
        {
            using (var tela = new FrmMateriais())
            {
                tela.Show();
                Assert.Equal("CAB-25", Controle<TextBox>(tela, "txtcodigo").Text);
                // The product combo shows its own text, which differs from the material
                // description.
                Assert.Equal("Cabo 2,5 mm (tabela)", Controle<ComboBox>(tela, "cmbProduto").Text);
                // The navigator buttons move through the materials in the order the form loaded
                // them, and Prev returns to the first.
                Clica(tela, "dbNavMvNext");
                Assert.Equal("Tubo PVC 20 mm", Controle<TextBox>(tela, "txtdescricao").Text);
                Clica(tela, "dbNavMvPrev");
                Assert.Equal("CAB-25", Controle<TextBox>(tela, "txtcodigo").Text);
            }
        }

        [Fact]
        public void Materials_screen_offers_only_what_the_users_permission_list_grants()
        {
            // The list ends in a comma, as a list of several screens that was cut to one.
            modelo.ExecuteNonQuery("INSERT INTO USUARIO_ES (usuario_id, permlist) VALUES (7, 'CD_MATERIAIS=RU,')");
            // Without the super user flag the form enables its buttons from this global list,
            // loaded from the user-7 row just inserted.
            GalvoLio.Uteis.Uteis.UsuarioSUPER = false;
            GalvoLio.Uteis.Uteis._listaPermissoesUserGlobal = new GalvoLio.BussinessLogicalLayer.UsuariosBLL().PermissaoPorUsuarioGalvoLio(7);
            try
            {
                using (var tela = new FrmMateriais())
                {
                    tela.Show();
                    ToolStripItem[] botoes = tela.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).ToArray();
                    // With only RU granted, Add and Delete are hidden and Save stays available.
                    Assert.Equal(new[] { false, false, true }, new[] { "dbNavAdd", "dbNavDelete", "dbCtlSave" }.Select(b => botoes.Single(i => i.Name == b).Available));
                }
            }
            finally
            {
                // Restores the globals even if an assertion fails, so later tests run as the super
                // user with no list.
                GalvoLio.Uteis.Uteis._listaPermissoesUserGlobal.Clear();
                GalvoLio.Uteis.Uteis.UsuarioSUPER = true;
            }
        }

        [Fact]
        public void Group_screen_saves_an_edited_description()
        {
            using (var tela = new FrmGrupoMateriais())
            {
                tela.Show();
                Controle<TextBox>(tela, "txtdescricao").Text = "Elétrica predial";
                // Save writes the record shown, which is group 1, as the query after the form is
                // disposed shows.
                Clica(tela, "dbCtlSave");
            }
            Assert.Equal("Elétrica predial", modelo.getResultEscalarString("select descricao from GRUPOMATERIAL where grupo_id = 1"));
        }

        [Fact]
        public void Search_dialog_lists_matching_rows_and_returns_the_chosen_id()
        {
            // Searches MATERIAIS for "cabo" in descricao and returns material_id as the chosen id;
            // the column names and captions are passed in the same order.
            using (var busca = new FrmBuscaModelo("MATERIAIS", new[] { "codigo", "descricao" }, new[] { "Código", "Descrição" }, new[] { 'E', 'E' }, new[] { "descricao" }, "material_id", "cabo", null))
            {
                busca.Show();
                DataGridView grade = Todos<DataGridView>(busca).Single();
                // Only the two cables match "cabo".
                Assert.Equal(new[] { "Cabo 2,5 mm", "Cabo 4 mm" }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["descricao"].Value));
                Assert.Equal("Descrição", grade.Columns["descricao"].HeaderText);
                // Making a cell of the second row current is what selects that row.
                grade.CurrentCell = grade.Rows[1].Cells["codigo"];
                Todos<Button>(busca).Single(b => b.Text == "Selecionar").PerformClick();
                // The second cable, "Cabo 4 mm", has material_id 3; the same id opens it in the
                // next test.
                Assert.Equal(3, busca._idAtual);
            }
        }

        [Fact]
        public void Materials_and_requisitions_search_opens_the_chosen_record()
        {
            // The second requisition is of a user who is no longer in the user list.
            modelo.ExecuteNonQuery("INSERT INTO REQUISICAO (usuario_id, dt_inclusao, observacao, status, finalizado) VALUES (8, '2026-03-02', 'Obra Norte', 1, 0), (9, '2026-03-03', 'Obra Sul', 1, 0)");
            // Picks the row whose id column matches, making its third cell current, and confirms
            // with Selecionar.
            Action<FrmBuscaModelo, string, int> escolhe = (busca, coluna, id) =>
            {
                DataGridView grade = Todos<DataGridView>(busca).Single();
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[coluna].Value) == id).Cells[2];
                Todos<Button>(busca).Single(b => b.Text == "Selecionar").PerformClick();
            };
            using (var tela = new FrmMateriais())
            {
                tela.Show();
                // The handler must be registered before the click, because the search opens
                // modally inside the click and the test regains control only after it closes.
                QuandoAbrir<FrmBuscaModelo>(busca => escolhe(busca, "material_id", 3));
                Clica(tela, "dbSearchActButton");
                Assert.Equal("Cabo 4 mm", Controle<TextBox>(tela, "txtdescricao").Text);
            }
            using (var tela = new FrmRequisicoes { _idAtual = 1 })
            {
                tela.Show();
                // 101 is the id expected for the first requisition inserted above, "Obra Norte".
                QuandoAbrir<FrmBuscaModelo>(busca => escolhe(busca, "requisicao_id", 101));
                Clica(tela, "dbSearchActButton");
                Assert.Equal("Obra Norte", Controle<TextBox>(tela, "txtObservacao").Text);
            }
        }

        [Fact]
        public void New_material_after_a_linked_one_with_an_image_takes_a_code_and_no_image()
        {
            // Gives material 1 an image, so the test can show that the image is not carried into
            // the new record.
            modelo.ExecuteNonQuery("UPDATE MATERIAIS SET imagem = decode('89504e470d0a1a0a0000000d49484452000000010000000108000000003a7e9b550000000a49444154789c636000000002000148afa4710000000049454e44ae426082', 'hex') WHERE material_id = 1");
            using (var tela = new FrmMateriais())
            {
                tela.Show();
                // The code of a saved material is locked; Add unlocks it for the new record and it
                // stays unlocked after saving.
                Assert.False(Controle<TextBox>(tela, "txtcodigo").Enabled);
                Clica(tela, "dbNavAdd");
                Assert.True(Controle<TextBox>(tela, "txtcodigo").Enabled);
                Controle<TextBox>(tela, "txtcodigo").Text = "CAB-60";
                Controle<TextBox>(tela, "txtdescricao").Text = "Cabo 6 mm";
                Clica(tela, "dbCtlSave");
                Assert.True(Controle<TextBox>(tela, "txtcodigo").Enabled);
            }
            // Exactly one CAB-60 with no image shows that the new record took the typed code and
            // not the image of material 1.
            Assert.Equal(1, modelo.getResultEscalar("select count(*) from MATERIAIS where codigo = 'CAB-60' and imagem is null"));
        }

        private static System.Collections.Generic.IEnumerable<T> Todos<T>(Control tela) where T : Control
        {
            return tela.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos<Control>(c))).OfType<T>();
        }

        /// <summary>Runs acao on the first open form of type T (and then closes it) once the dialog that a click opened is idle.</summary>
        private static void QuandoAbrir<T>(Action<T> acao, Func<T, bool> qual = null) where T : Form
        {
            // The handler is declared first so the lambda can refer to itself and unsubscribe.
            EventHandler ocioso = null;
            ocioso = (s, e) =>
            {
                // Without a filter any open form of type T matches.
                T tela = Application.OpenForms.OfType<T>().FirstOrDefault(qual ?? (f => true));
                // Idle can fire before the dialog opens; returning leaves the handler waiting for
                // the next Idle.
                if (tela == null) return;
                // Removed before acao runs, so an Idle raised during acao cannot run it a second
                // time.
                Application.Idle -= ocioso;
                acao(tela);
                // Closing the form ends its modal loop, and the click that opened it returns.
                tela.Close();
            };
            Application.Idle += ocioso;
        }

        /// <summary>Answers the next message box with the button of that text.</summary>
        private static void Responde(string botao)
        {
            // Message boxes are recognised by their type name. Single throws unless exactly one
            // button has the text given.
            QuandoAbrir<Form>(caixa => Todos<Button>(caixa).Single(b => b.Text == botao).PerformClick(), f => f.GetType().Name.Contains("MessageBox"));
        }

        /// <summary>Runs acao answering OK to each message box it shows.</summary>
        internal static void RespondendoOk(Action acao)
        {
            // Unlike QuandoAbrir, this handler stays registered for the whole action and answers
            // every box that appears, however many.
            EventHandler ok = (s, e) =>
            {
                // The open forms are copied first because each click closes a box and changes
                // Application.OpenForms.
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    Todos<Button>(caixa).Single(b => b.Text == "OK").PerformClick();
            };
            Application.Idle += ok;
            try
            {
                acao();
            }
            finally
            {
                // Unsubscribes even if acao throws, so later tests get no automatic OK.
                Application.Idle -= ok;
            }
        }

        [Fact]
        public void New_requisition_is_saved_with_the_items_picked_for_it()
        {
            using (var tela = new FrmRequisicoes())
            {
                tela.Show();
                // User 8 is the one whose requisition is looked up once the form is closed.
                Controle<ComboBox>(tela, "cmbUsuario").SelectedValue = 8;
                // Registered before bNovoEnd is clicked, because that click opens the item picker
                // modally.
                QuandoAbrir<GalvoLio.Cadastros.Requisições.FrmRequisicaoSelDetalhes>(itens =>
                {
                    DataGridView materiais = Todos<DataGridView>(itens).Single();
                    materiais.CurrentCell = materiais.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["material_id"].Value == 2).Cells["Material"];
                    // The picker asks for at least 1; 3 of material 2 are added.
                    Assert.Equal(1, Todos<NumericUpDown>(itens).Single().Minimum);
                    Todos<NumericUpDown>(itens).Single().Value = 3;
                    Todos<Button>(itens).Single(b => b.Text == "Adicionar").PerformClick();
                });
                Controle<Button>(tela, "bNovoEnd").PerformClick();
                // Saving asks a question, and it is answered No.
                Responde("No");
                Clica(tela, "dbCtlSave");
            }
            int requisicao = modelo.getResultEscalar("select requisicao_id from REQUISICAO where usuario_id = 8");
            // The item is stored with the quantity picked, 3.
            Assert.Equal(3.0, modelo.getResultEscalarFloat("select quantidade from DETALHE_REQUISICAO where material_id = 2 and requisicao_id = " + requisicao));
        }

        [Fact]
        public void Saved_requisition_keeps_an_edited_note()
        {
            using (var tela = new FrmRequisicoes { _idAtual = 1 })
            {
                tela.Show();
                Controle<TextBox>(tela, "txtObservacao").Text = "Obra Centro, bloco B";
                // Registered before Save, which asks the same question as when a new requisition
                // is saved.
                Responde("No");
                Clica(tela, "dbCtlSave");
            }
            Assert.Equal("Obra Centro, bloco B", modelo.getResultEscalarString("select observacao from REQUISICAO where requisicao_id = 1"));
        }

        [Fact]
        public void Item_of_a_saved_requisition_opens_on_that_item_and_its_material()
        {
            // Item 3 holds material 2 (group Hidráulica); material 3, of the item's number, is in Elétrica.
            modelo.ExecuteNonQuery("INSERT INTO DETALHE_REQUISICAO (detalhe_id, requisicao_id, material_id, quantidade, status, dt_inclusao) VALUES (3, 1, 2, 6, 1, '2026-03-02')");
            using (var tela = new GalvoLio.Cadastros.Requisições.FrmRequisicaoDetalhe { _idAtual = 3, _idRequisicao = 1, _statusAtual = "A", _statusAtualRequisicao = "A" })
            {
                tela.Show();
                // The combo selects material 2 of the item, not material 3 with the item's number.
                Assert.Equal(2, Controle<ComboBox>(tela, "cmbMaterial").SelectedValue);
                Assert.Equal(6, Controle<NumericUpDown>(tela, "NumQtd").Value);
            }
            // An item not yet saved, of a new requisition, opens on its material too.
            var item = new Entities.DETALHE_REQUISICAO { material_id = 2, quantidade = 4, status = 1, dt_inclusao = DateTime.Today };
            // An item not yet saved is passed as the entity itself, with no id; "I" is the status
            // of its requisition.
            using (var tela = new GalvoLio.Cadastros.Requisições.FrmRequisicaoDetalhe { _DETALHE = item, _statusAtual = "A", _statusAtualRequisicao = "I" })
            {
                tela.Show();
                Assert.Equal(2, Controle<ComboBox>(tela, "cmbMaterial").SelectedValue);
            }
        }

        /// <summary>
        /// Opens the attendance list, selects the row of the given item and records a delivery of
        /// the given quantity on it.
        /// </summary>
        private static void Entrega(int detalhe, decimal quantidade)
        {
            using (var tela = new FrmAtendimentoRequisicoes())
            {
                tela.Show();
                DataGridView grade = Todos<DataGridView>(tela).Single();
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["detalhe_id"].Value) == detalhe).Cells["Material"];
                // Registered before Atende, which opens the delivery form modally.
                QuandoAbrir<GalvoLio.Cadastros.Requisições.FrmAtendimentoDetalhe>(atendimento =>
                {
                    Controle<NumericUpDown>(atendimento, "NumeQtdHistorico").Value = quantidade;
                    Controle<Button>(atendimento, "btnSalvar").PerformClick();
                });
                // Atende is private, so it is called through reflection, as the screen would call
                // it itself.
                typeof(FrmAtendimentoRequisicoes).GetMethod("Atende", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tela, null);
            }
        }

        [Fact]
        public void Delivering_items_moves_the_requisition_to_partly_served_then_concluded()
        {
            // Item 2 fully delivered with item 1 still open puts the requisition in status 2, not
            // finished. Delivering all 50 of item 1 then gives status 4 and finished.
            Entrega(2, 4);
            Assert.Equal("2 False", modelo.getResult("select status, finalizado from REQUISICAO where requisicao_id = 1").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).Single());
            Entrega(1, 50);
            Assert.Equal("4 True", modelo.getResult("select status, finalizado from REQUISICAO where requisicao_id = 1").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).Single());
        }

        [Fact]
        public void Deliveries_are_held_to_the_stock_and_to_what_is_left_of_the_item()
        {
            // 250 of the 280 cables leave for another site, so the 50 asked for are more than the 30 in stock.
            modelo.ExecuteNonQuery("INSERT INTO MOVIMENTACOES (estoque_id, material_id, tipo_mov, dt_solicitacao, dt_movimentacao, tempo, usuario_id, status, quantidade, observacao) VALUES (1, 1, 'S', '2026-03-02', '2026-03-02', 0, 7, 4, 250, 'Obra Norte')");
            // The deliveries that are refused show message boxes; each is answered OK so the next
            // delivery can run.
            RespondendoOk(() =>
            {
                Entrega(1, 20);
                Entrega(2, 3);
                Entrega(2, 3);
                Entrega(2, 1);
            });
            // The 20 cables fit the stock; the second 3 tubes would pass the 4 asked for and are refused.
            Assert.Equal(new[] { "1 20 2", "2 4 4" }, modelo.getResult("select d.detalhe_id, sum(h.quantidade), d.status from DETALHE_REQUISICAO d inner join DETALHE_HISTORICO h on h.detalhe_id = d.detalhe_id group by d.detalhe_id, d.status order by d.detalhe_id")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToInt32(r[1]) + " " + r[2]));
        }

        [Fact]
        public void Stock_entry_adds_a_movement_and_raises_the_balance()
        {
            using (var tela = new FrmEntradaEstoque())
            {
                tela.Show();
                // Entering 25 on material 1, with 280 in stock, leaves a balance of 305, shown
                // with a comma as the decimal sign.
                Todos<NumericUpDown>(tela).Single().Value = 25;
                Todos<Button>(tela).Single(b => b.Text == "Gravar").PerformClick();
                Assert.Contains("305,00", Todos<Label>(tela).Select(l => l.Text).Single(t => t.StartsWith("Saldo")));
            }
            // The entry adds a second 'E' movement next to the one in the sample data.
            Assert.Equal(2, modelo.getResultEscalar("select count(*) from MOVIMENTACOES where material_id = 1 and tipo_mov = 'E'"));
        }

        [Fact]
        public void Material_supplier_link_is_made_from_the_available_list()
        {
            Banco.Executa("INSERT INTO DR_FORNECEDORES (SEQUENCIA, NOME) VALUES (21, 'Casa dos Cabos')");
            // With this flag set the screen lists suppliers from LorravexGE, so supplier 21 can be
            // linked. The flag is reset below for the other tests.
            GalvoLio.Uteis.Uteis.UsandoLorravexGE = true;
            using (var tela = new FrmMaterialxFornecedor { _idMaterial = 1 })
            {
                tela.Show();
                Todos<Button>(tela).Single(b => b.Text == "< Vincular").PerformClick();
                Assert.Equal("Casa dos Cabos", Todos<DataGridView>(tela).First().Rows[0].Cells["Fornecedor"].Value);
            }
            GalvoLio.Uteis.Uteis.UsandoLorravexGE = false;
            // The link is stored in GalvoLio with the LorravexGE supplier number 21.
            Assert.Equal(21, modelo.getResultEscalar("select fornecedor_id from MATERIAISXFORNECEDOR where material_id = 1"));
        }

        [Fact]
        public void Bordero_of_a_payment_release_is_written_once_with_its_items_and_one_receivable()
        {
            // CCPADRAO 5 is the supplier's cost centre, which reaches the receivable written
            // below.
            Banco.Executa("INSERT INTO DR_FORNECEDORES (SEQUENCIA, NOME, CCPADRAO) VALUES (21, 'Casa dos Cabos', 5)");
            Banco.Executa("INSERT INTO DR_PAGAMENTOSLIBERACAO VALUES (501, 11, 31, 21, 'Material', 'NF-1234', '2026-03-02')");
            // The two items add up to 250 + 120 = 370, the total expected on the bordero and on
            // the receivable.
            Banco.Executa("INSERT INTO DR_PAGAMENTOSLIBERACAODET VALUES (1, 501, 'Cabo 2,5 mm', 100, 2.5, 250)");
            Banco.Executa("INSERT INTO DR_PAGAMENTOSLIBERACAODET VALUES (2, 501, 'Tubo PVC 20 mm', 10, 12, 120)");
            // The release to generate from is chosen by this global, set before GerarBordero is
            // built.
            GalvoLio.Uteis.Uteis.gIdPedido = 501;
            // Clicking Gerar Parcela twice still writes a single installment, as the count below
            // shows.
            QuandoAbrir<GerarBordero>(tela =>
            {
                Button parcela = Todos<Button>(tela).Single(b => b.Text == "Gerar Parcela");
                parcela.PerformClick();
                parcela.PerformClick();
            });
            new GerarBordero().GerarBorderoPorProjeto();
            // On the second run the form only shows the bordero already made for this release, and
            // writes no second one.
            QuandoAbrir<GerarBordero>(tela => Assert.Contains("Borderô Nº", Todos<Label>(tela).First().Text));
            new GerarBordero().GerarBorderoPorProjeto();

            Assert.Equal("NF-1234", modelo.getResultEscalarString("select nota from BORDERO where fornecedor_id = 21 and projeto_id = 501"));
            Assert.Equal(1, modelo.getResultEscalar("select count(*) from BORDERO"));
            Assert.Equal(370.0, modelo.getResultEscalarFloat("select sum(valor_total) from ITEM_BORDERO"));
            Assert.Equal(1, modelo.getResultEscalar("select count(*) from PARCELAMENTO_NAVISGE"));
            // The receivable takes 370, client 11 and note NF-1234 from the release, and cost
            // centre 5 from the supplier.
            Assert.Equal("370 11 NF-1234 5", Banco.Executa("SELECT CAST(VALOR AS INTEGER) || ' ' || CLIENTE || ' ' || NUMERODOC || ' ' || CENTROCUSTO FROM DR_AGENDAFINANC"));
        }

        [Fact]
        public void Export_gives_the_crm_client_the_code_of_the_chosen_lorravexge_client()
        {
            Banco.Executa("INSERT INTO DR_CLIENTES (CODCLIENTE, NOME) VALUES (11, 'Condomínio Jardim')");
            using (var tela = new FrmImportacao())
            {
                tela.Show();
                // The form opens on CRM client 41 from the sample data. Export writes into that
                // client the code of LorravexGE client 11, inserted above.
                Assert.Equal(41, Todos<NumericUpDown>(tela).Single().Value);
                Todos<Button>(tela).Single(b => b.Text == "Exportar código").PerformClick();
            }
            Assert.Equal(11, modelo.getResultEscalar("select codcliente from lorravex.Cliente where cliente_id = 41"));
        }
    }
}
