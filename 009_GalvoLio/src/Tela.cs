using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoLio
{
    /// <summary>
    /// The pieces the screens built in code share: a read-only grid that selects whole rows, and a
    /// button with its click.
    /// </summary>
    internal static class Tela
    {
        public static DataGridView Grade(Point posicao, Size tamanho)
        {
            return new DataGridView
            {
                Location = posicao, Size = tamanho, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
        }

        public static Button Botao(string texto, Point posicao, EventHandler clique)
        {
            var botao = new Button { Text = texto, Location = posicao, AutoSize = true };
            botao.Click += clique;
            return botao;
        }

        /// <summary>The value of a column of the selected row, or null when no row is selected.</summary>
        public static object Selecionado(DataGridView grade, string coluna)
        {
            return grade.CurrentRow == null ? null : grade.CurrentRow.Cells[coluna].Value;
        }
    }
}
