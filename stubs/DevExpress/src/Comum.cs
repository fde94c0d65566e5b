// Stand-in for the DevExpress WinForms suite (see README): appearance, format and look-and-feel
// settings that the project's forms set; the stand-in controls read them when they draw.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        /// <summary>
        /// Setting Font here leaves Options.UseFont as it was, unlike DevExpress, where assigning
        /// an appearance's Font also turns UseFont on.
        /// </summary>
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    public class OptionsLayoutBase
    {
        public static readonly OptionsLayoutBase FullLayout = new OptionsLayoutBase();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Count, Min, Max, Average }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); LookAndFeel = new UserLookAndFeel(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}
