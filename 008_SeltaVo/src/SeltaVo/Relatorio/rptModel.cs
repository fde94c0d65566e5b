using System.Drawing;
using DevExpress.XtraReports.UI;

namespace SeltaVo.Relatorio
{
    /// <summary>
    /// Report of the report screens: the company (DataSource, table CF_Empresa), the title and the
    /// grid as the user left it on screen.
    /// </summary>
    public class rptModel : XtraReport
    {
        public XRLabel lblEmpresa = new XRLabel { Location = new Point(0, 0), Size = new Size(700, 20) };
        public XRLabel lblTitulo = new XRLabel { Font = new Font("Arial", 14F, FontStyle.Bold), Location = new Point(0, 25), Size = new Size(1120, 28) };
        public WinControlContainer winControlContainer1 = new WinControlContainer { Location = new Point(0, 65) };

        public rptModel()
        {
            lblEmpresa.DataBindings.Add(new XRBinding("Text", null, "RazaoSocial"));
            Bands.Add(new DetailBand { Controls = { lblEmpresa, lblTitulo, winControlContainer1 } });
        }
    }
}
