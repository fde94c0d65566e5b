/*
 * Reads one CRM product by _idProduto, from the price-table or the supplier table as
 * produtoTabPreco selects. Its single row is turned sideways into a two-column grid, so each
 * database column becomes one "Campo"/"Valor" line.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoLio.BussinessLogicalLayer;

namespace GalvoLio.Cadastros.Materiais
{
    /// <summary>
    /// Data of the CRM product linked to a material: the price-table product, or with
    /// produtoTabPreco false the supplier product, one field per line.
    /// </summary>
    public class FrmProdutoMaterial : Form
    {
        public int _idProduto;
        public bool produtoTabPreco = true;

        private readonly DataGridView grdProduto = Tela.Grade(new Point(12, 12), new Size(460, 300));

        public FrmProdutoMaterial()
        {
            this.Text = "Produto Vinculado";
            this.ClientSize = new Size(484, 354);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.AddRange(new Control[] { grdProduto, Tela.Botao("Fechar", new Point(400, 320), (s, e) => Close()) });
            this.Load += (s, e) =>
            {
                var bll = new MateriaisBLL();
                // Both _idProduto and produtoTabPreco must be set before the form is shown, since
                // they are read only here, at Load.
                DataTable produto = produtoTabPreco ? bll.CarregaDadosProduto(_idProduto) : bll.CarregaDadosProdutoFornec(_idProduto);
                var campos = new DataTable();
                campos.Columns.Add("Campo");
                campos.Columns.Add("Valor");
                // Only the first row is used. For a product with columns produto_id and descricao
                // the grid gets two lines; for an unknown id it stays empty, with just its
                // headers.
                if (produto.Rows.Count > 0)
                    foreach (DataColumn coluna in produto.Columns) campos.Rows.Add(coluna.ColumnName, produto.Rows[0][coluna]);
                grdProduto.DataSource = campos;
            };
        }
    }
}
