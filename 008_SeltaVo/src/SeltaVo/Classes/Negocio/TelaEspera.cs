using System.Drawing;
using System.Windows.Forms;

namespace SeltaVo.Classes.Negocio
{
    /// <summary>
    /// The small window shown by Uteis.StartWaitScreen while a query or a report is being built.
    /// </summary>
    public class TelaEspera : Form
    {
        public TelaEspera()
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(220, 50);
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Text = "Aguarde";
            this.Controls.Add(new Label { Text = "Carregando...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
