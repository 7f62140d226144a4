// Stand-in for the DevComponents DotNetBar suite, which can't be had here: styled panels, the expandable panel and the splitter.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A panel styled by an <see cref="ElementStyle"/>: fills its background colours.</summary>
    public class PanelControl : Panel
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ElementStyle Style { get; } = new ElementStyle();
        /// <summary>
        /// The mouse-down and mouse-over styles are never applied in this stub, and of Style only
        /// the background colours are painted; the suite's panel switches to these styles under the
        /// mouse.
        /// </summary>
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Panels.Fill(e.Graphics, ClientRectangle, Style.BackColor, Style.BackColor2, Style.BackColorGradientAngle);
        }
    }

    /// <summary>A panel styled by an <see cref="ItemStyle"/>: gradient background, border and aligned text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ItemStyle Style { get; } = new ItemStyle();
        /// <summary>
        /// As in PanelControl, these two styles are never applied under the mouse in this stub.
        /// </summary>
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool AntiAlias { get; set; }
        public ColorScheme ColorScheme { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Panels.Fill(e.Graphics, ClientRectangle, Style.BackColor1.Color, Style.BackColor2.Color, Style.GradientAngle);
            if (Style.Border != eBorderType.None && !Style.BorderColor.Color.IsEmpty)
            {
                using (Pen pen = new Pen(Style.BorderColor.Color))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            Color fore = Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color;
            using (Brush b = new SolidBrush(fore))
            using (StringFormat f = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
            {
                if (!Style.WordWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
                Rectangle r = ClientRectangle;
                r.X += Style.MarginLeft;
                e.Graphics.DrawString(Text, Style.Font ?? Font, b, r, f);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    internal static class Panels
    {
        /// <summary>Fills a rectangle with one colour or a two-colour gradient; empty colours leave it as is.</summary>
        public static void Fill(Graphics g, Rectangle r, Color c1, Color c2, int angle)
        {
            if (c1.IsEmpty || r.Width <= 0 || r.Height <= 0) return;
            if (c2.IsEmpty)
            {
                using (Brush b = new SolidBrush(c1)) g.FillRectangle(b, r);
                return;
            }
            using (Brush b = new LinearGradientBrush(r, c1, c2, angle)) g.FillRectangle(b, r);
        }
    }

    /// <summary>The new state of an expanding or collapsing panel.</summary>
    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(bool newExpandedValue)
        {
            NewExpandedValue = newExpandedValue;
        }

        public bool NewExpandedValue { get; }
        public bool Cancel { get; set; }
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    /// <summary>A panel with a title bar (TitlePanel) that collapses it to the title and expands it back.</summary>
    public class ExpandablePanel : PanelEx
    {
        private bool expanded = true;

        public ExpandablePanel()
        {
            TitlePanel = new PanelEx { Dock = DockStyle.Top, Height = 26 };
            TitlePanel.Style.BackColor1.Color = SystemColors.ControlDark;
            Controls.Add(TitlePanel);
            TitlePanel.Click += delegate
            {
                // Either flag lets a click anywhere on the title toggle the panel, whereas the
                // suite, with ExpandOnTitleClick off, toggles only from the expand button it draws
                // in the title.
                if (ExpandOnTitleClick || ExpandButtonVisible) Expanded = !expanded;
            };
        }

        public event ExpandChangeEventHandler ExpandedChanging;
        public event ExpandChangeEventHandler ExpandedChanged;

        public PanelEx TitlePanel { get; }
        public eCollapseDirection CollapseDirection { get; set; }
        public bool ExpandButtonVisible { get; set; } = true;
        public bool ExpandOnTitleClick { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }

        /// <summary>The bounds the panel takes when expanded.</summary>
        public Rectangle ExpandedBounds { get; set; }

        public ItemStyle TitleStyle
        {
            get { return TitlePanel.Style; }
        }

        public string TitleText
        {
            get { return TitlePanel.Text; }
            set { TitlePanel.Text = value; }
        }

        public int TitleHeight
        {
            get { return TitlePanel.Height; }
            set { TitlePanel.Height = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                ExpandedChangeEventArgs e = new ExpandedChangeEventArgs(value);
                ExpandedChanging?.Invoke(this, e);
                if (e.Cancel) return;
                expanded = value;
                bool horizontal = CollapseDirection == eCollapseDirection.LeftToRight || CollapseDirection == eCollapseDirection.RightToLeft;
                if (!value)
                {
                    ExpandedBounds = Bounds;
                    if (horizontal) Width = TitlePanel.Height;
                    else Height = TitlePanel.Height;
                }
                else if (!ExpandedBounds.IsEmpty)
                {
                    if (horizontal) Width = ExpandedBounds.Width;
                    else Height = ExpandedBounds.Height;
                }
                if (HideControlsWhenCollapsed)
                {
                    foreach (Control c in Controls)
                    {
                        if (c != TitlePanel) c.Visible = value;
                    }
                }
                ExpandedChanged?.Invoke(this, e);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // The title docks first so that filled controls take the space below it.
            TitlePanel?.SendToBack();
            base.OnControlAdded(e);
        }
    }

    /// <summary>A splitter between docked controls; its colour settings are kept, the WinForms splitter does the work.</summary>
    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A group box styled like the suite: its Text is drawn as the title.</summary>
    public class GroupPanel : PanelControl
    {
        public bool IsShadowEnabled { get; set; }
        /// <summary>
        /// TitleImage and IsShadowEnabled are kept but never read, so this stub draws neither the
        /// title image nor the shadow that the suite's group panel shows.
        /// </summary>
        public Image TitleImage { get; set; }

        public GroupPanel()
        {
            Padding = new Padding(3, 20, 3, 3);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color fore = Style.TextColor.IsEmpty ? ForeColor : Style.TextColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(2, 2), fore);
        }
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    /// <summary>The client area of a ribbon form.</summary>
    public class RibbonClientPanel : PanelControl
    {
    }
}
