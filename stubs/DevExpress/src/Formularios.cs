// Stand-in for the DevExpress form and group panel (see README), on the WinForms ones: the group
// panel is a bordered panel with its caption on top (it is not a GroupBox).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class GroupControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public GroupControl() { LookAndFeel = new UserLookAndFeel(); Padding = new Padding(2, 20, 2, 2); ResizeRedraw = true; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText, 4, 3);
        }
    }
}
