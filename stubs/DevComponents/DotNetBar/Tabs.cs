// Stand-in for the DevComponents DotNetBar suite, which can't be had here: tab controls (a strip of tab buttons switching the attached panels).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A panel with a strip of item views docked at its top, above the pages in its Controls.</summary>
    public abstract class StripControl : Panel, IItemHost
    {
        private readonly List<Control> shown = new List<Control>();

        protected StripControl()
        {
            Controls.Add(Strip);
        }

        protected FlowLayoutPanel Strip { get; } = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false };

        public virtual void OnItemClick(BaseItem item)
        {
        }

        public abstract void RefreshItems();

        protected void ShowStrip(IEnumerable<BaseItem> items)
        {
            ItemPopup.ShowViews(Strip, items, shown);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // The strip docks first so that filled pages take the space below it.
            Strip.SendToBack();
            base.OnControlAdded(e);
        }
    }

    /// <summary>The tab being closed; setting Cancel keeps it.</summary>
    public class TabStripActionEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>The tabs before and after a selection change.</summary>
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem newTab)
        {
            NewTab = newTab;
        }

        public TabItem NewTab { get; }
    }

    /// <summary>Holds the delegates of tab strip events.</summary>
    public static class TabStrip
    {
        public delegate void UserActionEventHandler(object sender, TabStripActionEventArgs e);
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    /// <summary>A tab: its button selects it and shows its <see cref="AttachedControl"/>; its close button closes it.</summary>
    public class TabItem : BaseItem
    {
        private Control attached;

        public TabItem()
        {
        }

        public TabItem(IContainer container) : this()
        {
            container?.Add(this);
        }

        public bool CloseButtonVisible { get; set; } = true;
        public int ImageIndex { get; set; } = -1;

        /// <summary>The page shown while the tab is selected.</summary>
        public Control AttachedControl
        {
            get { return attached; }
            set
            {
                attached = value;
                if (value is TabControlPanel p) p.TabItem = this;
            }
        }

        internal TabControl TabControl
        {
            get { return GetHost() as TabControl; }
        }

        protected override Control CreateView()
        {
            FlowLayoutPanel p = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            Button caption = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(0) };
            Button close = new Button { Text = "x", Width = 20, FlatStyle = FlatStyle.Flat, Margin = new Padding(0) };
            caption.Click += delegate { RaiseClick(); };
            close.Click += delegate { TabControl?.CloseTab(this); };
            p.Controls.Add(caption);
            p.Controls.Add(close);
            return p;
        }

        protected override void UpdateView()
        {
            View.Visible = Visible;
            View.Enabled = Enabled;
            Button caption = (Button)View.Controls[0];
            caption.Text = Text;
            TabControl tc = TabControl;
            caption.FlatAppearance.BorderSize = tc != null && tc.SelectedTab == this ? 2 : 1;
            View.Controls[1].Visible = CloseButtonVisible && tc != null && tc.CloseButtonOnTabsVisible;
        }

        protected override void OnClick()
        {
            TabControl tc = TabControl;
            if (tc != null) tc.SelectedTab = this;
            base.OnClick();
        }
    }

    /// <summary>The tabs of a tab control, found by index or Name.</summary>
    public class TabsCollection : SubItemsCollection
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner) : base(owner)
        {
            this.owner = owner;
        }

        public new TabItem this[int index]
        {
            get { return (TabItem)base[index]; }
        }

        public new TabItem this[string name]
        {
            get { return (TabItem)base[name]; }
        }

        public int Add(TabItem tab)
        {
            base.Add(tab);
            owner.OnTabOpened();
            return Count - 1;
        }
    }

    /// <summary>The page of a tab.</summary>
    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    /// <summary>A tab control: the strip of tabs above the pages; selecting a tab shows its page only.</summary>
    public class TabControl : StripControl, ISupportInitialize
    {
        private TabItem selected;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public event TabStrip.UserActionEventHandler TabItemClose;
        public event EventHandler TabItemOpen;
        public event EventHandler TabRemoved;

        public TabsCollection Tabs { get; }
        public bool AutoCloseTabs { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        public bool CloseButtonVisible { get; set; }
        public ImageList ImageList { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public Image TabCloseButtonHot { get; set; }
        public Image TabCloseButtonNormal { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public bool ThemeAware { get; set; }

        /// <summary>The selected tab; selecting shows its page and raises SelectedTabChanged.</summary>
        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                RefreshItems();
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(value));
            }
        }

        public int SelectedTabIndex
        {
            get { return selected == null ? -1 : Tabs.IndexOf(selected); }
            set { SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] : null; }
        }

        public override void RefreshItems()
        {
            ShowStrip(Tabs);
            if (selected != null && !Tabs.Contains(selected))
            {
                selected = null;
            }
            if (selected == null && Tabs.Count > 0)
            {
                SelectedTab = Tabs[0];
                return;
            }
            foreach (TabItem tab in Tabs)
            {
                if (tab.AttachedControl != null) tab.AttachedControl.Visible = tab == selected;
            }
            foreach (TabItem tab in Tabs) tab.GetView();
        }

        internal void OnTabOpened()
        {
            TabItemOpen?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Closes a tab as its close button does: asks TabItemClose, then (AutoCloseTabs) removes it.</summary>
        internal void CloseTab(TabItem tab)
        {
            TabStripActionEventArgs e = new TabStripActionEventArgs();
            TabItemClose?.Invoke(tab, e);
            if (e.Cancel || !AutoCloseTabs) return;
            int index = Tabs.IndexOf(tab);
            Tabs.Remove(tab);
            if (tab.AttachedControl != null) Controls.Remove(tab.AttachedControl);
            if (selected == null && Tabs.Count > 0) SelectedTab = Tabs[Math.Min(index, Tabs.Count - 1)];
            TabRemoved?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Visible = e.Control == Strip || (selected != null && selected.AttachedControl == e.Control);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            RefreshItems();
        }
    }

    /// <summary>A tab of a <see cref="SuperTabControl"/>.</summary>
    public class SuperTabItem : TabItem
    {
    }

    /// <summary>The page of a super tab.</summary>
    public class SuperTabControlPanel : TabControlPanel
    {
    }

    /// <summary>A tab control with the newer look.</summary>
    public class SuperTabControl : TabControl
    {
    }
}
