/*
 * The caller may set _idMaterial before showing the form. Load fills the list with every material,
 * with no active filter, selects that material, attaches the change handler and loads both grids
 * once. Each grid reads from LorravexGE or ZalviDor, as chosen by Uteis.UsandoLorravexGE. After
 * each link or unlink, both grids are read again, so the supplier shows up on the other side.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using GalvoLio.BussinessLogicalLayer;

namespace GalvoLio.Cadastros
{
    /// <summary>
    /// Suppliers of a material (table MATERIAISXFORNECEDOR): the linked ones and the others, from
    /// LorravexGE or ZalviDor as the program was started; "Vincular" and "Desvincular" move the
    /// selected supplier between them. The material comes in _idMaterial or is chosen here.
    /// </summary>
    public class FrmMaterialxFornecedor : Form
    {
        /// <summary>
        /// 0 leaves the first material of the list selected.
        /// </summary>
        public int _idMaterial;

        private readonly MateriaisBLL _MateriaisBLL = new MateriaisBLL();
        private readonly FornecedorBLL _FornecedorBLL = new FornecedorBLL();
        private readonly ComboBox cmbMaterial = new ComboBox { Location = new Point(80, 12), Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DataGridView grdVinculados = Tela.Grade(new Point(12, 66), new Size(300, 320));
        private readonly DataGridView grdDisponiveis = Tela.Grade(new Point(432, 66), new Size(300, 320));

        public FrmMaterialxFornecedor()
        {
            this.Text = "Materiais x Fornecedores";
            this.ClientSize = new Size(744, 400);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Material:", Location = new Point(12, 15), AutoSize = true }, cmbMaterial,
                new Label { Text = "Fornecedores vinculados", Location = new Point(12, 46), AutoSize = true }, grdVinculados,
                new Label { Text = "Fornecedores disponíveis", Location = new Point(432, 46), AutoSize = true }, grdDisponiveis,
                Tela.Botao("< Vincular", new Point(322, 160), (s, e) => Vincula()), Tela.Botao("Desvincular >", new Point(322, 200), (s, e) => Desvincula()) });
            this.Load += (s, e) =>
            {
                cmbMaterial.DisplayMember = "descricao";
                cmbMaterial.ValueMember = "material_id";
                cmbMaterial.DataSource = new ModeloBLL().CarregaCombo("MATERIAIS", "material_id, descricao", "descricao", string.Empty);
                // The material is selected before the handler is attached, so this selection does
                // not trigger a load of its own; the call below loads it.
                if (_idMaterial != 0) cmbMaterial.SelectedValue = _idMaterial;
                cmbMaterial.SelectedIndexChanged += (o, a) => CarregaFornecedores();
                CarregaFornecedores();
            };
        }

        /// <summary>
        /// 0 when no material is selected.
        /// </summary>
        private int Material { get { return cmbMaterial.SelectedValue == null ? 0 : Convert.ToInt32(cmbMaterial.SelectedValue); } }

        private DataTable Fornecedores(int tipo)
        {
            // Type 0 fills the linked grid and type 1 the available one, both for the selected
            // material.
            return Uteis.Uteis.UsandoLorravexGE ? _FornecedorBLL.FornecedoresLorravexGE(Material, tipo) : _FornecedorBLL.FornecedoresZalviDor(Material, tipo);
        }

        private void CarregaFornecedores()
        {
            grdVinculados.DataSource = Fornecedores(0);
            grdDisponiveis.DataSource = Fornecedores(1);
            // SEQUENCIA holds the supplier id read by Vincula and Desvincula, so it is hidden but
            // must stay in the data.
            foreach (DataGridView grade in new[] { grdVinculados, grdDisponiveis })
                if (grade.Columns.Contains("SEQUENCIA")) grade.Columns["SEQUENCIA"].Visible = false;
        }

        private void Vincula()
        {
            object fornecedor = Tela.Selecionado(grdDisponiveis, "SEQUENCIA");
            // A link needs both a selected supplier and a material.
            if (fornecedor != null && Material != 0)
            {
                _MateriaisBLL.InserirVinculoMaterialxFornecedor(new MATERIAISXFORNECEDOR { material_id = Material, fornecedor_id = Convert.ToInt32(fornecedor) });
                CarregaFornecedores();
            }
        }

        private void Desvincula()
        {
            object fornecedor = Tela.Selecionado(grdVinculados, "SEQUENCIA");
            if (fornecedor != null)
            {
                _MateriaisBLL.DeleteVinculoMaterialxFornecedor(Material, Convert.ToInt32(fornecedor));
                CarregaFornecedores();
            }
        }
    }
}
