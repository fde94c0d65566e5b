/*
 * The caller sets gridView and seqRel before the dialog is shown, because Load reads the report's
 * views into a read-only list at that point. Selecting a row copies its description and default
 * flag into the text box and check box, and the save and change buttons then read those two
 * fields. A layout travels as text in Encoding.Default: saving serialises the live grid, and
 * applying turns the stored bytes back into text for Uteis.CarregaLayoutGridView. After each
 * insert, update or delete, the list is read again, so the screen matches the table.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SeltaVo.BD;
using DaldeLix;

namespace SeltaVo.Forms.Visões
{
    /// <summary>
    /// Saved views of a report (table RLEXT_VISOES): saves the grid's current layout as a new view,
    /// applies, renames or deletes a saved one, and marks the default view that the report screens
    /// load when they open. Only one view of the report is left as the default.
    /// </summary>
    public class FrmVisoesSalvas : Form
    {
        /// <summary>
        /// Report whose views are listed and written. Load reads it, so it must be set before the
        /// form is shown.
        /// </summary>
        public int seqRel;
        /// <summary>
        /// Grid whose layout is saved by Salvar and replaced by Aplicar. Both buttons use it
        /// without a null check.
        /// </summary>
        public GridView gridView;

        private ModeloDAL modeloDal = new ModeloDAL();
        private DataGridView grdVisoes = new DataGridView();
        private TextBox txtDescricao = new TextBox();
        private CheckBox chkPadrao = new CheckBox();
        private Button btnSalvar = new Button();
        private Button btnAplicar = new Button();
        private Button btnAlterar = new Button();
        private Button btnExcluir = new Button();

        public FrmVisoesSalvas()
        {
            this.grdVisoes.Location = new Point(12, 12);
            this.grdVisoes.Size = new Size(420, 200);
            this.grdVisoes.AutoGenerateColumns = false;
            this.grdVisoes.ReadOnly = true;
            this.grdVisoes.AllowUserToAddRows = false;
            this.grdVisoes.MultiSelect = false;
            this.grdVisoes.RowHeadersVisible = false;
            this.grdVisoes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdVisoes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdVisoes.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DESCRICAO", HeaderText = "Descrição", FillWeight = 80 });
            this.grdVisoes.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PADRAO1", HeaderText = "Padrão", FillWeight = 20 });
            this.grdVisoes.CellFormatting += grdVisoes_CellFormatting;
            this.grdVisoes.SelectionChanged += grdVisoes_SelectionChanged;
            this.txtDescricao.Location = new Point(12, 222);
            this.txtDescricao.Size = new Size(330, 20);
            this.chkPadrao.Location = new Point(352, 222);
            this.chkPadrao.Text = "Padrão";
            this.btnSalvar.Location = new Point(12, 252);
            this.btnSalvar.Size = new Size(100, 23);
            this.btnSalvar.Text = "Salvar Visão";
            this.btnSalvar.Click += btnSalvar_Click;
            this.btnAplicar.Location = new Point(118, 252);
            this.btnAplicar.Text = "Aplicar";
            this.btnAplicar.Click += btnAplicar_Click;
            this.btnAlterar.Location = new Point(199, 252);
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += btnAlterar_Click;
            this.btnExcluir.Location = new Point(280, 252);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += btnExcluir_Click;
            this.Controls.AddRange(new Control[] { grdVisoes, txtDescricao, chkPadrao, btnSalvar, btnAplicar, btnAlterar, btnExcluir });
            this.ClientSize = new Size(444, 287);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Visões Salvas";
            // The list is loaded on Load rather than in the constructor, so that a seqRel assigned
            // after construction is the one used.
            this.Load += (s, e) => CarregaVisoes();
        }

        private void CarregaVisoes()
        {
            this.grdVisoes.DataSource = modeloDal.CarregaVisaoUsuario(seqRel);
        }

        /// <summary>
        /// Null when the list has no current row. Otherwise the cast expects the bound items to be
        /// DataRowView, as with a DataTable or DataView source.
        /// </summary>
        private DataRow VisaoSelecionada
        {
            get { return grdVisoes.CurrentRow == null ? null : ((DataRowView)grdVisoes.CurrentRow.DataBoundItem).Row; }
        }

        private void grdVisoes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 1 is the PADRAO1 column, the second one added in the constructor. "1" shows
            // as "Sim" and anything else, including null, shows blank. FormattingApplied stops the
            // grid from converting the value further.
            if (e.ColumnIndex == 1)
            {
                e.Value = e.Value != null && e.Value.ToString() == "1" ? "Sim" : string.Empty;
                e.FormattingApplied = true;
            }
        }

        private void grdVisoes_SelectionChanged(object sender, EventArgs e)
        {
            // When nothing is selected, the edit fields keep their previous text and check state.
            if (VisaoSelecionada != null)
            {
                txtDescricao.Text = VisaoSelecionada["DESCRICAO"].ToString();
                chkPadrao.Checked = VisaoSelecionada["PADRAO1"].ToString() == "1";
            }
        }

        /// <summary>The grid's current layout becomes a new view; when it is the default, the others stop being one.</summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                string xml;
                using (var stream = new MemoryStream())
                {
                    // The layout is written to memory and decoded with Encoding.Default. This is
                    // the same encoding used to read it back in btnAplicar and
                    // CarregaLayoutGridView, so the text round-trips unchanged.
                    gridView.SaveLayoutToStream(stream);
                    xml = Encoding.Default.GetString(stream.ToArray());
                }
                if (chkPadrao.Checked)
                {
                    // The other views are cleared first, so the view inserted next is the report's
                    // only default.
                    modeloDal.UpdateVisoesNaoPadrao(seqRel);
                }
                modeloDal.InserirVisaoRelatorio(seqRel, xml, chkPadrao.Checked ? "S" : "N", txtDescricao.Text);
                // This line is reached only if the insert did not throw. On an error, the message
                // below is shown and the list is left as it was.
                CarregaVisoes();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            if (VisaoSelecionada != null)
            {
                // The XML column is read as a byte array and decoded with the same encoding used
                // when saving. The dialog closes only after the layout is applied.
                Uteis.CarregaLayoutGridView(gridView, Encoding.Default.GetString((byte[])VisaoSelecionada["XML"]));
                this.Close();
            }
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (VisaoSelecionada != null)
            {
                // Same order as saving: the other defaults are cleared before this view is marked
                // as the default.
                if (chkPadrao.Checked)
                {
                    modeloDal.UpdateVisoesNaoPadrao(seqRel);
                }
                // The description and flag come from the edit fields. Because selection filled
                // them from the row, an unedited view keeps its values.
                modeloDal.UpdateVisoes(Convert.ToInt32(VisaoSelecionada["SEQUENCIA"]), txtDescricao.Text, chkPadrao.Checked ? "S" : "N");
                CarregaVisoes();
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a row is selected; with no selection, nothing
            // happens.
            if (VisaoSelecionada != null && MessageBox.Show("Excluir a visão selecionada?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    modeloDal.ExcluirVisao(Convert.ToInt32(VisaoSelecionada["SEQUENCIA"]));
                    CarregaVisoes();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
