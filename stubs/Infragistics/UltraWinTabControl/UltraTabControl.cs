// Stand-in for the Infragistics WinForms control suite, which can't be had here: the tab control, its tabs and pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, Wizard, Office2007Ribbon, Office2007RibbonTabStrip, Office2007, Office2010, Office2010Backstage, Office2013, VisualStudio, VisualStudio2005, VisualStudio2005IDE, VisualStudio2005Toolbox, VS2005, Excel, Excel2007, Button, Enhanced, HotTrackOffice2003, NotePageFlat, OneNote, PropertyPage, ShortcutBar, StateButtons, WindowsVista, WindowsXPCommand, WindowsXPCommandArea }
    public enum ViewStyle { Default, Standard, Office2003, Office2007, Office2010, MicrosoftOffice2007, Excel2007, VisualStudio, VisualStudio2003, VisualStudio2005, Trakker2005, OutlookGlassTouch }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; PreviousSelectedTab = previous; }
        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public class TabClosingEventArgs : CancelEventArgs
    {
        public TabClosingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab previous, UltraTab tab) { PreviousActiveTab = previous; Tab = tab; }
        public UltraTab PreviousActiveTab { get; }
        public UltraTab Tab { get; }
    }

    public class TabClosedEventArgs : EventArgs
    {
        public TabClosedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public delegate void TabClosedEventHandler(object sender, TabClosedEventArgs e);
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
    public delegate void TabClosingEventHandler(object sender, TabClosingEventArgs e);

    /// <summary>A page of a tab control: holds the controls shown while its tab is selected.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The page whose controls show on every tab.</summary>
    public class UltraTabSharedControlsPage : Panel { }

    /// <summary>One tab: its text and page.</summary>
    public class UltraTab
    {
        string text;
        bool visible = true, enabled = true;
        UltraTabPageControl page;

        public UltraTab() { }
        public UltraTab(string key, string text) { Key = key; this.text = text; }

        public string Key { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// ActiveAppearance and SelectedAppearance are never read here: OnPaint draws the selected
        /// header on the window colour in bold whatever they hold, where the library styles headers
        /// with them.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        /// <summary>
        /// No header ever shows this tooltip in this stub, while the library shows ToolTipText when
        /// the pointer rests on the tab.
        /// </summary>
        public string ToolTipText { get; set; }
        public UltraTabControlBase TabControl { get; internal set; }
        public int Index { get { return TabControl?.Tabs.IndexOf(this) ?? -1; } }
        public int FixedWidth { get; set; }

        public string Text { get { return text; } set { text = value; TabControl?.Invalidate(); } }

        public UltraTabPageControl TabPage
        {
            get { return page; }
            set { page = value; if (value != null) value.Tab = this; }
        }

        /// <summary>The control shown for this tab (its page).</summary>
        public Control AttachedControl { get { return page; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (TabControl == null) return;
                if (!value && Selected) TabControl.SelectFirstVisible(this);
                TabControl.Invalidate();
            }
        }

        public bool Enabled { get { return enabled; } set { enabled = value; TabControl?.Invalidate(); } }

        public bool Selected
        {
            get { return TabControl != null && TabControl.SelectedTab == this; }
            set { if (value && TabControl != null) TabControl.SelectedTab = this; }
        }

        public bool Active { get { return Selected; } set { Selected = value; } }
        public override string ToString() { return text; }
    }

    /// <summary>The tabs of a tab control.</summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        readonly UltraTabControlBase owner;
        readonly List<UltraTab> list = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControlBase owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public int VisibleTabsCount { get { return list.FindAll(t => t.Visible).Count; } }
        public UltraTab this[int index] { get { return list[index]; } }
        public UltraTab this[string key]
        {
            get
            {
                var t = list.Find(x => x.Key == key);
                if (t == null) throw new ArgumentException("No tab with key '" + key + "'.");
                return t;
            }
        }

        public bool Exists(string key) { return list.Exists(x => x.Key == key); }
        public int IndexOf(UltraTab tab) { return list.IndexOf(tab); }
        public int IndexOf(string key) { return list.FindIndex(x => x.Key == key); }

        public UltraTab Add() { return Add(null, null); }
        public UltraTab Add(string key) { return Add(key, key); }

        /// <summary>Adds a tab with a new page.</summary>
        public UltraTab Add(string key, string text)
        {
            var tab = new UltraTab(key, text) { TabPage = new UltraTabPageControl { Dock = DockStyle.Fill } };
            Add(tab);
            return tab;
        }

        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) Add(t); }

        /// <summary>Adds a tab (with its page, a new one when it has none) and gives its index.</summary>
        public int Add(UltraTab tab)
        {
            if (tab.TabPage == null) tab.TabPage = new UltraTabPageControl { Dock = DockStyle.Fill };
            tab.TabControl = owner;
            list.Add(tab);
            owner.Attach(tab);
            return list.Count - 1;
        }

        public void Remove(UltraTab tab)
        {
            if (!list.Remove(tab)) return;
            owner.Detach(tab);
        }

        public void RemoveAt(int index) { Remove(list[index]); }

        public void Clear() { foreach (var t in list.ToArray()) Remove(t); }

        public IEnumerator<UltraTab> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Tab control: a row of tab headers over the page of the selected tab.</summary>
    public class UltraTabControlBase : Panel, ISupportInitialize
    {
        UltraTab selected;
        UltraTabSharedControlsPage shared;
        UltraTabControlStyle style;
        TabOrientation orientation;
        UIElement uiElement;

        public UltraTabControlBase()
        {
            Tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public UltraTabsCollection Tabs { get; }
        /// <summary>
        /// ActiveTabAppearance, TabHeaderAreaAppearance, ViewStyle, TabButtonStyle,
        /// TabCloseButtonAlignment, TabCloseButtonVisibility, TextOrientation, TabsPerRow and
        /// CreationFilter are only stored in this stub and nothing reads them, while the library
        /// lays out and draws its headers with them and passes its UI elements through the creation
        /// filter.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveTabAppearance { get; set; } = new Appearance();
        public Appearance TabHeaderAreaAppearance { get; set; } = new Appearance();
        public ViewStyle ViewStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public TabCloseButtonAlignment TabCloseButtonAlignment { get; set; }
        public TabCloseButtonVisibility TabCloseButtonVisibility { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public Size TabSize { get; set; }
        public int MinTabWidth { get; set; }
        public int MaxTabWidth { get; set; }
        public int TabsPerRow { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }
        /// <summary>
        /// Here this is a bare UIElement made on first read and tied to nothing drawn, whereas the
        /// library's element is the root of the control's element tree.
        /// </summary>
        public UIElement UIElement { get { return uiElement ?? (uiElement = new UIElement()); } }

        /// <summary>Wizard style shows no tab headers.</summary>
        public UltraTabControlStyle Style { get { return style; } set { style = value; PerformLayout(); Invalidate(); } }
        public TabOrientation TabOrientation { get { return orientation; } set { orientation = value; PerformLayout(); Invalidate(); } }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return shared; }
            set { shared = value; if (value != null) { value.Dock = DockStyle.Fill; value.SendToBack(); } }
        }

        /// <summary>The controls shown on every tab.</summary>
        public Control.ControlCollection SharedControls { get { return (SharedControlsPage ?? (SharedControlsPage = new UltraTabSharedControlsPage())).Controls; } }

        /// <summary>
        /// ActiveTab is the same as SelectedTab in this stub, and ActiveTabChanged fires with every
        /// selection change, whereas in the library the active tab can differ from the selected
        /// one.
        /// </summary>
        public UltraTab ActiveTab { get { return selected; } set { SelectedTab = value; } }

        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                if (value != null && value.TabControl != this) return;
                var changing = new SelectedTabChangingEventArgs(value);
                SelectedTabChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                var previous = selected;
                selected = value;
                ShowSelectedPage();
                Invalidate();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value, previous));
                ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(previous, value));
            }
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event TabClosingEventHandler TabClosing;
        public event TabClosedEventHandler TabClosed;
        public event ActiveTabChangedEventHandler ActiveTabChanged;
        /// <summary>Raised when the tab headers scroll; this stand-in lays every header out in a row, so they never scroll.</summary>
        public event Infragistics.Win.UltraWinTabs.TabScrolledEventHandler TabScrolled { add { } remove { } }

        public void BeginInit() { }
        public void EndInit() { if (selected == null) SelectFirstVisible(null); }

        /// <summary>Closes a tab (removes it) unless TabClosing cancels.</summary>
        public void CloseTab(UltraTab tab)
        {
            var e = new TabClosingEventArgs(tab);
            TabClosing?.Invoke(this, e);
            if (e.Cancel) return;
            Tabs.Remove(tab);
            TabClosed?.Invoke(this, new TabClosedEventArgs(tab));
        }

        internal void Attach(UltraTab tab)
        {
            var page = tab.TabPage;
            if (page != null)
            {
                page.Dock = DockStyle.Fill;
                if (page.Parent != this) Controls.Add(page);
                page.Visible = false;
            }
            if (selected == null && tab.Visible) SelectedTab = tab;
            else ShowSelectedPage();
            Invalidate();
        }

        internal void Detach(UltraTab tab)
        {
            if (tab.TabPage != null && tab.TabPage.Parent == this) Controls.Remove(tab.TabPage);
            tab.TabControl = null;
            if (selected == tab) { selected = null; SelectFirstVisible(null); }
            Invalidate();
        }

        internal void SelectFirstVisible(UltraTab except)
        {
            foreach (var t in Tabs)
                if (t.Visible && t != except) { SelectedTab = t; return; }
            SelectedTab = null;
        }

        void ShowSelectedPage()
        {
            foreach (var t in Tabs)
                if (t.TabPage != null) t.TabPage.Visible = t == selected;
            if (selected?.TabPage != null)
            {
                selected.TabPage.BringToFront();
                if (shared != null)
                    foreach (Control c in shared.Controls.Count > 0 ? ToArray(shared.Controls) : new Control[0])
                    {
                        selected.TabPage.Controls.Add(c);
                        c.BringToFront();
                    }
            }
        }

        static Control[] ToArray(Control.ControlCollection cc)
        {
            var a = new Control[cc.Count];
            cc.CopyTo(a, 0);
            return a;
        }

        #region Headers
        bool HeadersShown { get { return style != UltraTabControlStyle.Wizard; } }
        int HeaderHeight { get { return HeadersShown ? Math.Max(TabSize.Height, Font.Height + 8) : 0; } }
        bool CloseButtons { get { return CloseButtonLocation == TabCloseButtonLocation.Tab || CloseButtonLocation == TabCloseButtonLocation.BeforeTextEndOfTabs; } }
        const int CloseWidth = 14;

        /// <summary>
        /// Only the two bottom orientations move the headers; every other value leaves them along
        /// the top, so this stub never draws headers down the left or right edge as the library
        /// can.
        /// </summary>
        bool Bottom { get { return orientation == TabOrientation.BottomLeft || orientation == TabOrientation.BottomRight; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = ClientRectangle;
                int h = HeaderHeight;
                return Bottom ? new Rectangle(r.X, r.Y, r.Width, r.Height - h) : new Rectangle(r.X, r.Y + h, r.Width, r.Height - h);
            }
        }

        List<KeyValuePair<UltraTab, Rectangle>> HeaderRects()
        {
            var list = new List<KeyValuePair<UltraTab, Rectangle>>();
            if (!HeadersShown) return list;
            int x = 2, h = HeaderHeight, y = Bottom ? ClientSize.Height - h : 0;
            foreach (var t in Tabs)
            {
                if (!t.Visible) continue;
                int w = TextRenderer.MeasureText(t.Text ?? string.Empty, Font).Width + 16;
                if (TabSize.Width > 0) w = TabSize.Width;
                if (t.FixedWidth > 0) w = t.FixedWidth;
                if (CloseButtons) w += CloseWidth;
                if (MinTabWidth > 0) w = Math.Max(w, MinTabWidth);
                if (MaxTabWidth > 0) w = Math.Min(w, MaxTabWidth);
                list.Add(new KeyValuePair<UltraTab, Rectangle>(t, new Rectangle(x, y, w, h)));
                x += w;
            }
            return list;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var kv in HeaderRects())
            {
                var t = kv.Key;
                var r = kv.Value;
                bool sel = t == selected;
                Color back = sel ? SystemColors.Window : (t.Appearance.BackColor.IsEmpty ? SystemColors.Control : t.Appearance.BackColor);
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                var fore = !t.Enabled ? SystemColors.GrayText : t.Appearance.ForeColor.IsEmpty ? ForeColor : t.Appearance.ForeColor;
                var tr = CloseButtons ? new Rectangle(r.X, r.Y, r.Width - CloseWidth, r.Height) : r;
                using (var f = sel ? new Font(Font, FontStyle.Bold) : null)
                    TextRenderer.DrawText(e.Graphics, t.Text, f ?? Font, tr, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                if (CloseButtons) TextRenderer.DrawText(e.Graphics, "x", Font, new Rectangle(tr.Right, r.Y, CloseWidth, r.Height), fore, TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var kv in HeaderRects())
                if (kv.Value.Contains(e.Location) && kv.Key.Enabled)
                {
                    if (CloseButtons && e.X >= kv.Value.Right - CloseWidth) CloseTab(kv.Key);
                    else SelectedTab = kv.Key;
                    return;
                }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl p && p.Tab != null && p.Tab != selected) p.Visible = false;
        }
        #endregion
    }

    public class UltraTabControl : UltraTabControlBase { }

    /// <summary>A strip of tabs without pages.</summary>
    public class UltraTabStripControl : UltraTabControlBase { }
}
