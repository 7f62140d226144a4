using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace WrapperLibrary2008
{
    /// <summary>A tab control whose tabs (<see cref="TabX"/>) are found by key and may be closed by the user.</summary>
    public class TabControlX : TabControl
    {
        private readonly List<TabX> _tabs = new List<TabX>();
        private bool _syncing;

        public TabControlX()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ShowToolTips = true;
        }

        public event EventHandler<TabXCancelEvent> BeforeTabSelected;

        public event EventHandler<TabXEvent> AfterTabSelected;

        public event EventHandler<TabXCancelEvent> BeforeTabRemoved;

        public event EventHandler<TabXEvent> AfterTabRemoved;

        /// <summary>The tabs, in order (hidden ones included).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabX[] Tabs
        {
            get { return _tabs.ToArray(); }
            set
            {
                foreach (TabX tab in _tabs)
                {
                    tab.Owner = null;
                }
                _tabs.Clear();
                foreach (TabX tab in value ?? new TabX[0])
                {
                    tab.Owner = this;
                    _tabs.Add(tab);
                }
                SyncPages();
            }
        }

        public bool KeyExists(string key)
        {
            return FindTab(key) != null;
        }

        /// <summary>Adds a tab showing the control given and selects it.</summary>
        public TabX AddTab(string key, string text, Control control)
        {
            if (KeyExists(key))
            {
                throw new ArgumentException("A tab with the key '" + key + "' already exists.", nameof(key));
            }
            var tab = new TabX { Key = key, Text = text, TabPageControl = control, Owner = this };
            _tabs.Add(tab);
            SyncPages();
            SelectedTab = tab.Page;
            return tab;
        }

        /// <summary>Removes the tab with the key given (as code does: no BeforeTabRemoved or AfterTabRemoved, which tell of the user closing a tab).</summary>
        public bool RemoveTab(string key)
        {
            return Remove(FindTab(key), false);
        }

        /// <summary>Removes the tab; a tab the user closes asks BeforeTabRemoved first (a handler can cancel) and tells AfterTabRemoved after.</summary>
        private bool Remove(TabX tab, bool byUser)
        {
            if (tab == null)
            {
                return false;
            }
            if (byUser)
            {
                var args = new TabXCancelEvent(tab);
                BeforeTabRemoved?.Invoke(this, args);
                if (args.Cancel)
                {
                    return false;
                }
            }
            _tabs.Remove(tab);
            tab.Owner = null;
            SyncPages();
            if (byUser)
            {
                AfterTabRemoved?.Invoke(this, new TabXEvent(tab));
            }
            return true;
        }

        internal int IndexOf(TabX tab)
        {
            return _tabs.IndexOf(tab);
        }

        internal void SyncPages()
        {
            _syncing = true;
            try
            {
                TabPage selected = SelectedTab;
                // Pages are removed and put in place one by one: clearing them all while one holds the focus makes the
                // tab control (under Mono) look for a selected page that is no longer there.
                List<TabPage> wanted = _tabs.Where(t => t.Visible).Select(t => t.Page).ToList();
                foreach (TabPage page in TabPages.Cast<TabPage>().Where(p => !wanted.Contains(p)).ToList())
                {
                    TabPages.Remove(page);
                }
                for (int i = 0; i < wanted.Count; i++)
                {
                    if (i < TabPages.Count && TabPages[i] == wanted[i]) { continue; }
                    if (TabPages.Contains(wanted[i])) { TabPages.Remove(wanted[i]); }
                    TabPages.Insert(i, wanted[i]);
                }
                if (selected != null && TabPages.Contains(selected))
                {
                    SelectedTab = selected;
                }
            }
            finally
            {
                _syncing = false;
            }
        }

        private TabX FindTab(string key)
        {
            return _tabs.FirstOrDefault(t => string.Equals(t.Key, key, StringComparison.Ordinal));
        }

        private TabX FromPage(TabPage page)
        {
            return page == null ? null : _tabs.FirstOrDefault(t => t.Page == page);
        }

        /// <summary>Applies <see cref="TabControl.SelectTab(int)"/> to the index in <see cref="Tabs"/>.</summary>
        public new void SelectTab(int index)
        {
            if (index >= 0 && index < _tabs.Count && _tabs[index].Visible)
            {
                SelectedTab = _tabs[index].Page;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            TabX tab = FromPage(e.TabPage);
            if (_syncing || tab == null)
            {
                return;
            }
            var args = new TabXCancelEvent(tab) { Cancel = !tab.Enabled };
            BeforeTabSelected?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
            TabX tab = FromPage(e.TabPage);
            if (!_syncing && tab != null)
            {
                AfterTabSelected?.Invoke(this, new TabXEvent(tab));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Middle)
            {
                return;
            }
            for (int i = 0; i < TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(e.Location))
                {
                    TabX tab = FromPage(TabPages[i]);
                    if (tab != null && tab.VisibleCloseButton)
                    {
                        Remove(tab, true);
                    }
                    break;
                }
            }
        }
    }
}
