// Stand-in for the Infragistics WinForms control suite, which can't be had here: group boxes, expandable ones included.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Standard, Office2000, Office2003, Office2007, VisualStudio2005, XP, Windows7 }
    public enum GroupBoxCaptionAlignment { Default, Near, Center, Far }
    public enum GroupBoxExpansionIndicator { Default, None, Near, Far }
    public enum GroupBoxHeaderClickAction { Default, None, ToggleExpansion }
    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOnBorder, TopOutsideBorder, TopLeftAngled, LeftInsideBorder, LeftOnBorder }

    /// <summary>A group box with a settable appearance and header.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = AppearanceBinding.Bind(this, new Appearance())); }
            set { appearance = AppearanceBinding.Bind(this, value); }
        }

        public Appearance HeaderAppearance { get; set; } = new Appearance();
        /// <summary>
        /// ViewStyle, CaptionAlignment, HeaderPosition and HeaderAppearance are only stored in this
        /// stub and do not change how the box looks, unlike Infragistics, which draws the box by
        /// them.
        /// </summary>
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The client panel of an expandable group box.</summary>
    public class UltraExpandableGroupBoxPanel : Panel { }

    /// <summary>A group box that collapses to its header and expands again (header click or Expanded).</summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        bool expanded = true;
        Size expandedSize;

        public UltraExpandableGroupBox() { HeaderClickAction = GroupBoxHeaderClickAction.ToggleExpansion; }

        /// <summary>
        /// No expansion indicator is drawn here; only a click in the header strip toggles the box,
        /// unlike Infragistics, which shows an indicator.
        /// </summary>
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public GroupBoxHeaderClickAction HeaderClickAction { get; set; }

        /// <summary>The panel holding the box's controls.</summary>
        public UltraExpandableGroupBoxPanel Panel
        {
            get
            {
                foreach (Control c in Controls)
                    if (c is UltraExpandableGroupBoxPanel p) return p;
                var np = new UltraExpandableGroupBoxPanel { Dock = DockStyle.Fill };
                Controls.Add(np);
                return np;
            }
        }

        /// <summary>The size the box has when expanded.</summary>
        public Size ExpandedSize
        {
            get { return expanded ? Size : expandedSize; }
            set { expandedSize = value; if (expanded) Size = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                var ce = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                if (!value) expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls) c.Visible = value;
                Size = value ? expandedSize : new Size(Width, Font.Height + 8);
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event CancelEventHandler ExpandedStateChanging;
        public event EventHandler ExpandedStateChanged;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (HeaderClickAction != GroupBoxHeaderClickAction.None && e.Y <= Font.Height + 4) Expanded = !Expanded;
        }
    }

    public enum DesktopAlertStyle { Default, Office2007, WindowsLive }

    /// <summary>Shows a short message in a small window at the bottom right of the screen.</summary>
    public class UltraDesktopAlert : Component, ISupportInitialize
    {
        public UltraDesktopAlert() { }
        public UltraDesktopAlert(IContainer container) { container?.Add(this); }

        public DefaultableBoolean AutoClose { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DesktopAlertStyle Style { get; set; }
        public DefaultableBoolean TreatCaptionAsLink { get; set; }
        public DefaultableBoolean TreatFooterTextAsLink { get; set; }
        public DefaultableBoolean TreatTextAsLink { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
