// Stand-in for the DevExpress editors (see README): buttons and a split container on top of the
// WinForms ones, and the cell editors a grid column takes (memo text wraps, a date edit shows the
// value with its mask).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft, MiddleCenter, MiddleRight }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(); LookAndFeel = new UserLookAndFeel(); }
        public new AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public ImageLocation ImageLocation { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }

        /// <summary>
        /// The appearance font, image position and tooltip are applied only once, when the handle
        /// is created, so later changes to them do not show. DevExpress uses their current values
        /// instead.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            // Only MiddleCenter centres the image; MiddleRight and Default both give MiddleLeft
            // here, unlike DevExpress, where MiddleRight puts the image on the right.
            if (Image != null) ImageAlign = ImageLocation == ImageLocation.MiddleCenter ? System.Drawing.ContentAlignment.MiddleCenter : System.Drawing.ContentAlignment.MiddleLeft;
            if (!string.IsNullOrEmpty(ToolTip)) new ToolTip { ToolTipTitle = ToolTipTitle }.SetToolTip(this, ToolTip);
        }
    }

    /// <summary>Horizontal false puts Panel1 above Panel2; SplitterPosition is the size of Panel1.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { LookAndFeel = new UserLookAndFeel(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; private set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { Buttons = new EditorButtonCollection(); AutoHeight = true; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public EditorButtonCollection Buttons { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Sets how a grid cell that uses this editor shows its value.</summary>
        public virtual void ConfiguraCelula(DataGridViewCellStyle estilo) { }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        public override void ConfiguraCelula(DataGridViewCellStyle estilo) { estilo.WrapMode = DataGridViewTriState.True; }
    }

    public class MaskProperties
    {
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemDateEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public string EditMask { get; set; }
        public RepositoryItem CalendarTimeProperties { get { return calendario ?? (calendario = new RepositoryItem()); } }
        private RepositoryItem calendario;

        public override void ConfiguraCelula(DataGridViewCellStyle estilo)
        {
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(EditMask)) estilo.Format = EditMask;
        }
    }
}
