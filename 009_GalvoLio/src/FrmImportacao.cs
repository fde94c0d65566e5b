/*
 * Shows the number of one CRM client next to its name and current code, beside the list of
 * LorravexGE clients. Changing the number rereads that client at once. "Exportar código" writes
 * the CODCLIENTE of the selected list row into that CRM client, then rereads it so the label shows
 * the new code.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoLio.BussinessLogicalLayer;

namespace GalvoLio
{
    /// <summary>
    /// Exportação (EXPORTACAO): gives a CRM client (lorravex.Cliente, the newest by default) the code of a
    /// LorravexGE client chosen in the list (dr_clientes), so the two are linked.
    /// </summary>
    public class FrmImportacao : Form
    {
        private readonly ClientesLorravexBLL _ClientesBLL = new ClientesLorravexBLL();
        /// <summary>
        /// Ranges from 0 to 9999999 with no decimals, so the casts to int keep its value.
        /// </summary>
        private readonly NumericUpDown NumCliente = new NumericUpDown { Location = new Point(110, 12), Width = 90, Maximum = 9999999 };
        private readonly Label lblCliente = new Label { Location = new Point(210, 16), AutoSize = true };
        private readonly DataGridView grdClientes = Tela.Grade(new Point(12, 44), new Size(660, 320));

        public FrmImportacao()
        {
            this.Text = "Exportação de Clientes";
            this.ClientSize = new Size(684, 404);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.AddRange(new Control[] { new Label { Text = "Cliente do CRM:", Location = new Point(12, 16), AutoSize = true }, NumCliente, lblCliente, grdClientes,
                Tela.Botao("Exportar código", new Point(12, 372), (s, e) => Exporta()), Tela.Botao("Fechar", new Point(600, 372), (s, e) => Close()) });
            this.NumCliente.ValueChanged += (s, e) => MostraCliente();
            this.Load += (s, e) =>
            {
                grdClientes.DataSource = _ClientesBLL.ConsultaClientesLorravex();
                // Math.Max keeps the value at 0 or above, since a value under Minimum would throw;
                // e.g. a maximum of 120 gives 119, and one of 0 gives 0.
                NumCliente.Value = Math.Max(0, _ClientesBLL.RetornaMaxCliente() - 1);
                // Called directly because ValueChanged does not fire when the value stays at 0.
                MostraCliente();
            };
        }

        private void MostraCliente()
        {
            DataTable cliente = _ClientesBLL.CarregaClientesCRM((int)NumCliente.Value);
            lblCliente.Text = cliente.Rows.Count == 0 ? "(não encontrado)" : cliente.Rows[0]["nome"] + " - código " + cliente.Rows[0]["codcliente"];
        }

        private void Exporta()
        {
            object codigo = Tela.Selecionado(grdClientes, "CODCLIENTE");
            // Nothing happens without a selected row or when the update fails.
            if (codigo != null && _ClientesBLL.UpdateCodigoCliente((int)NumCliente.Value, Convert.ToInt32(codigo)))
                MostraCliente();
        }
    }
}
