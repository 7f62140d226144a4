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

        /// <summary>Removes the tab with the key given unless a BeforeTabRemoved handler cancels.</summary>
        public bool RemoveTab(string key)
        {
            TabX tab = FindTab(key);
            if (tab == null)
            {
                return false;
            }
            var args = new TabXCancelEvent(tab);
            BeforeTabRemoved?.Invoke(this, args);
            if (args.Cancel)
            {
                return false;
            }
            _tabs.Remove(tab);
            tab.Owner = null;
            SyncPages();
            AfterTabRemoved?.Invoke(this, new TabXEvent(tab));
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
                TabPages.Clear();
                foreach (TabX tab in _tabs.Where(t => t.Visible))
                {
                    TabPages.Add(tab.Page);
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
                        RemoveTab(tab.Key);
                    }
                    break;
                }
            }
        }
    }
}
