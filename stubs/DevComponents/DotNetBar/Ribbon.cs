// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the ribbon (tabs switching their panels) and the forms that carry it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A ribbon: a strip showing its <see cref="Items"/> (tabs and buttons) above the RibbonPanels in its Controls.
    /// Clicking a tab checks it and shows its panel only.
    /// </summary>
    public class RibbonControl : StripControl
    {
        private bool expanded = true;
        private int expandedHeight;

        public RibbonControl()
        {
            Items = new SubItemsCollection(this);
        }

        public event EventHandler ExpandedChanged;

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>The font of the tab strip; null restores the control's font.</summary>
        public Font RibbonStripFont
        {
            get { return Strip.Font; }
            set { Strip.Font = value ?? Font; }
        }

        /// <summary>The checked tab.</summary>
        private RibbonTabItem SelectedRibbonTabItem
        {
            get
            {
                foreach (BaseItem item in Items)
                {
                    if (item is RibbonTabItem t && t.Checked) return t;
                }
                return null;
            }
        }

        /// <summary>Whether the panels show; collapsed, only the strip shows.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!value)
                {
                    expandedHeight = Height;
                    Height = Strip.Height;
                }
                else if (expandedHeight > 0)
                {
                    Height = expandedHeight;
                }
                ShowSelectedPanel();
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void RefreshItems()
        {
            ShowStrip(Items);
            if (SelectedRibbonTabItem == null)
            {
                foreach (BaseItem item in Items)
                {
                    if (item is RibbonTabItem t && t.Visible)
                    {
                        t.Checked = true;
                        return;
                    }
                }
            }
            ShowSelectedPanel();
        }

        /// <summary>Unchecks the other tabs and shows the panel of <paramref name="tab"/>.</summary>
        internal void Select(RibbonTabItem tab)
        {
            foreach (BaseItem item in Items)
            {
                if (item is RibbonTabItem t && t != tab) t.Checked = false;
            }
            ShowSelectedPanel();
        }

        private void ShowSelectedPanel()
        {
            RibbonTabItem selected = SelectedRibbonTabItem;
            foreach (BaseItem item in Items)
            {
                if (item is RibbonTabItem t && t.Panel != null) t.Panel.Visible = expanded && t == selected;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (Items != null) ShowSelectedPanel();
        }
    }

    /// <summary>A ribbon tab: checking it shows its <see cref="Panel"/>.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private RibbonPanel panel;

        public RibbonTabItemGroup Group { get; set; }

        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                panel = value;
                if (value != null) value.RibbonTabItem = this;
            }
        }

        public new void Refresh()
        {
            RefreshView();
            panel?.Refresh();
        }

        /// <summary>Selects the tab: checks it and shows its panel.</summary>
        public void Select()
        {
            Checked = true;
        }

        protected override void OnClick()
        {
            Checked = true;
            base.OnClick();
        }

        protected override void OnCheckedChanged()
        {
            base.OnCheckedChanged();
            if (Checked) (GetHost() as RibbonControl)?.Select(this);
        }
    }

    /// <summary>A captioned group of ribbon tabs.</summary>
    public class RibbonTabItemGroup : Component
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public ElementStyle Style { get; } = new ElementStyle();
    }

    /// <summary>
    /// The page of a ribbon tab, holding its RibbonBars. When the bars docked side by side are wider than the panel,
    /// those allowing overflow collapse, the right-most first, until they fit.
    /// </summary>
    public class RibbonPanel : PanelControl
    {
        private bool fitting;

        public RibbonTabItem RibbonTabItem { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            FitBars();
            base.OnLayout(levent);
        }

        private void FitBars()
        {
            if (fitting || ClientSize.Width <= 0) return;
            fitting = true;
            try
            {
                // Docked left, the last control added stands left-most.
                List<RibbonBar> bars = new List<RibbonBar>();
                for (int i = Controls.Count - 1; i >= 0; i--)
                {
                    if (Controls[i] is RibbonBar b && b.Shown && b.Dock == DockStyle.Left) bars.Add(b);
                }
                // Each bar's width with its items shown is measured while they are shown, so the bars are not expanded
                // and collapsed again at each layout (which moves their items' controls and lays the panel out again).
                foreach (RibbonBar b in bars) b.MeasureWidths();
                int total = 0;
                foreach (RibbonBar b in bars) total += b.ExpandedWidth;
                HashSet<RibbonBar> collapse = new HashSet<RibbonBar>();
                for (int i = bars.Count - 1; i >= 0 && total > ClientSize.Width; i--)
                {
                    if (!bars[i].AutoOverflowEnabled) continue;
                    collapse.Add(bars[i]);
                    total += bars[i].CollapsedWidth - bars[i].ExpandedWidth;
                }
                foreach (RibbonBar b in bars) b.Collapsed = collapse.Contains(b);
            }
            finally
            {
                fitting = false;
            }
        }
    }

    /// <summary>A form styled like Office.</summary>
    public class OfficeForm : Form
    {
        /// <summary>The caption shown in the title bar.</summary>
        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>An Office 2007 style form.</summary>
    public class Office2007Form : OfficeForm
    {
    }

    /// <summary>A form carrying a ribbon.</summary>
    public class Office2007RibbonForm : Office2007Form
    {
        /// <summary>The first ribbon among the form's controls.</summary>
        public RibbonControl RibbonControl
        {
            get
            {
                foreach (Control c in Controls)
                {
                    if (c is RibbonControl r) return r;
                }
                return null;
            }
        }
    }

    /// <summary>A form carrying a ribbon.</summary>
    public class RibbonForm : Office2007RibbonForm
    {
    }

    /// <summary>The application (File) button of a ribbon; its sub items open as its menu.</summary>
    public class ApplicationButton : ButtonItem
    {
    }

    /// <summary>The Office 2007 start button of a ribbon.</summary>
    public class Office2007StartButton : ApplicationButton
    {
    }
}
