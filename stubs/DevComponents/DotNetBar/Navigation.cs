// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the navigation pane (buttons switching panels) and the explorer bar (collapsible groups).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The panel about to show in a navigation pane.</summary>
    public class PanelChangingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public delegate void PanelChangingEventHandler(object sender, PanelChangingEventArgs e);

    /// <summary>A panel of a navigation pane, shown while its <see cref="ParentItem"/> button is checked.</summary>
    public class NavigationPanePanel : PanelEx
    {
        public BaseItem ParentItem { get; set; }
    }

    /// <summary>
    /// An Outlook-style pane: a title, the panels, and at the bottom the buttons (Items); clicking a button
    /// checks it and shows the panel whose ParentItem it is.
    /// </summary>
    public class NavigationPane : Panel, IItemHost
    {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private readonly List<Control> shown = new List<Control>();
        private bool expanded = true;
        private int expandedWidth;

        public NavigationPane()
        {
            Items = new SubItemsCollection(this);
            TitlePanel = new PanelEx { Dock = DockStyle.Top, Height = 24 };
            Controls.Add(buttons);
            Controls.Add(TitlePanel);
        }

        public event ExpandChangeEventHandler ExpandedChanging;
        public event ExpandChangeEventHandler ExpandedChanged;
        public event PanelChangingEventHandler PanelChanging;

        public SubItemsCollection Items { get; }
        public PanelEx TitlePanel { get; }
        public bool CanCollapse { get; set; }
        /// <summary>
        /// ConfigureItemVisible, ItemPaddingTop, ItemPaddingBottom and NavigationBarHeight are kept
        /// but never read: the button strip always grows to hold every button and shows no
        /// configure button, unlike the suite's pane.
        /// </summary>
        public bool ConfigureItemVisible { get; set; }
        public int ItemPaddingBottom { get; set; }
        public int ItemPaddingTop { get; set; }
        public int NavigationBarHeight { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>The checked button's panel.</summary>
        private NavigationPanePanel SelectedPanel
        {
            get
            {
                foreach (Control c in Controls)
                {
                    if (c is NavigationPanePanel p && p.ParentItem is ButtonItem b && b.Checked) return p;
                }
                return null;
            }
        }

        /// <summary>Whether the pane shows at full width; collapsed it keeps only a narrow strip.</summary>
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
                if (!value)
                {
                    expandedWidth = Width;
                    Width = 30;
                }
                else if (expandedWidth > 0)
                {
                    Width = expandedWidth;
                }
                ExpandedChanged?.Invoke(this, e);
            }
        }

        public void OnItemClick(BaseItem item)
        {
            if (item is ButtonItem b && Items.Contains(b)) Select(b);
        }

        public void RefreshItems()
        {
            ItemPopup.ShowViews(buttons, Items, shown);
            ShowPanels();
        }

        private void Select(ButtonItem button)
        {
            PanelChangingEventArgs e = new PanelChangingEventArgs();
            PanelChanging?.Invoke(this, e);
            if (e.Cancel) return;
            foreach (BaseItem item in Items)
            {
                if (item is ButtonItem other) other.Checked = other == button;
            }
            ShowPanels();
        }

        private void ShowPanels()
        {
            NavigationPanePanel selected = SelectedPanel;
            foreach (Control c in Controls)
            {
                if (c is NavigationPanePanel p) p.Visible = selected == null ? c == FirstPanel() : p == selected;
            }
            BaseItem parent = (selected ?? FirstPanel())?.ParentItem;
            if (parent != null) TitlePanel.Text = parent.Text;
        }

        private NavigationPanePanel FirstPanel()
        {
            foreach (Control c in Controls)
            {
                if (c is NavigationPanePanel p) return p;
            }
            return null;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // The title and buttons dock first so that filled panels take the space between them.
            TitlePanel?.SendToBack();
            buttons.SendToBack();
            base.OnControlAdded(e);
            if (e.Control is NavigationPanePanel) ShowPanels();
        }
    }

    /// <summary>A collapsible group of an explorer bar: a header button above its sub items.</summary>
    public class ExplorerBarGroupItem : ItemContainer
    {
        private bool expanded = true;

        /// <summary>
        /// The styles and Expand colours are kept but never read, so the header is a plain flat
        /// button, while the suite paints the group with them.
        /// </summary>
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public bool CanCustomize { get; set; }
        public Color ExpandBackColor { get; set; }
        public Color ExpandBorderColor { get; set; }
        public bool ExpandButtonVisible { get; set; } = true;
        public Color ExpandForeColor { get; set; }
        public Color ExpandHotBackColor { get; set; }
        public Color ExpandHotBorderColor { get; set; }
        public bool HeaderExpands { get; set; } = true;
        public eExplorerBarStockStyle StockStyle { get; set; }

        public event EventHandler ExpandChange;

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                RefreshView();
                ExpandChange?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Control CreateView()
        {
            FlowLayoutPanel p = (FlowLayoutPanel)base.CreateView();
            Button header = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
            header.Click += delegate { OnHeaderClick(); };
            p.Controls.Add(header);
            return p;
        }

        protected virtual void OnHeaderClick()
        {
            // Either flag lets a click anywhere on the header toggle the group, whereas in the
            // suite, with HeaderExpands off, only the expand button does.
            if (HeaderExpands || ExpandButtonVisible) Expanded = !expanded;
        }

        protected override void UpdateView()
        {
            LayoutOrientation = eOrientation.Vertical;
            base.UpdateView();
            View.Controls[0].Text = Text;
        }

        protected override IEnumerable<BaseItem> ShownSubItems()
        {
            return expanded ? (IEnumerable<BaseItem>)SubItems : new BaseItem[0];
        }
    }

    /// <summary>A vertical bar of collapsible groups (its Groups).</summary>
    public class ExplorerBar : ItemControl
    {
        public ExplorerBar()
        {
            LayoutOrientation = eOrientation.Vertical;
            AutoScroll = true;
        }

        public SubItemsCollection Groups
        {
            get { return Items; }
        }

        /// <summary>
        /// These settings are kept but never read, so the bar draws no group images or custom
        /// styling as the suite's bar does.
        /// </summary>
        public bool AllowUserCustomize { get; set; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ImageList GroupImages { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
    }

    /// <summary>A panel of a side bar.</summary>
    public class SideBarPanelItem : ExplorerBarGroupItem
    {
        public bool FontBold { get; set; }

        /// <summary>Clicking the header makes this the side bar's expanded panel.</summary>
        protected override void OnHeaderClick()
        {
            if (GetHost() is SideBar bar) bar.ExpandedPanel = this;
            else base.OnHeaderClick();
        }
    }

    /// <summary>A bar of panels of which one is expanded at a time.</summary>
    public class SideBar : ExplorerBar
    {
        private SideBarPanelItem expandedPanel;

        public SubItemsCollection Panels
        {
            get { return Items; }
        }

        public new eBorderType BorderStyle { get; set; }

        public SideBarPanelItem ExpandedPanel
        {
            get { return expandedPanel; }
            set
            {
                expandedPanel = value;
                foreach (BaseItem item in Items)
                {
                    if (item is SideBarPanelItem p) p.Expanded = p == value;
                }
            }
        }

        public override void RefreshItems()
        {
            base.RefreshItems();
            if (expandedPanel != null) ExpandedPanel = expandedPanel;
        }
    }
}
