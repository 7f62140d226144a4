// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the item base, its collection and the host contract.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item that runs a <see cref="DotNetBar.Command"/> when clicked.</summary>
    public interface ICommandSource
    {
        Command Command { get; set; }
        object CommandParameter { get; set; }
    }

    /// <summary>A control that shows items and reports their clicks.</summary>
    public interface IItemHost
    {
        void OnItemClick(BaseItem item);
        void RefreshItems();
    }

    /// <summary>
    /// Base of every bar, menu and ribbon item. The item keeps its settings and shows itself as a plain
    /// WinForms control (its view) in the control that hosts it.
    /// </summary>
    public class BaseItem : Component, ICommandSource
    {
        private string text = string.Empty;
        private bool visible = true;
        private bool enabled = true;
        private Command command;
        internal IItemHost OwnerHost;
        internal Control View;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public BaseItem(string name, string text) : this()
        {
            Name = name;
            this.text = text ?? string.Empty;
        }

        public event EventHandler Click;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public string GlobalName { get; set; }
        public bool GlobalItem { get; set; }
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public bool ThemeAware { get; set; }
        public bool AutoCollapseOnClick { get; set; } = true;
        public bool RecentlyUsed { get; set; }
        public Cursor Cursor { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public object CommandParameter { get; set; }

        /// <summary>The item this one is a sub item of.</summary>
        public BaseItem Parent { get; internal set; }

        public SubItemsCollection SubItems { get; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; RefreshView(); }
        }

        public virtual bool Visible
        {
            get { return visible; }
            set { visible = value; RefreshView(); }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; RefreshView(); }
        }

        /// <summary>The command run when the item is clicked; its Executed gets this item as sender.</summary>
        public Command Command
        {
            get { return command; }
            set
            {
                command?.Sources.Remove(this);
                command = value;
                command?.Sources.Add(this);
            }
        }

        /// <summary>Whether the caller must marshal to the thread of the control that shows the item.</summary>
        public bool InvokeRequired
        {
            get { return View != null && View.InvokeRequired; }
        }

        /// <summary>Shows the item's current settings.</summary>
        public void Refresh()
        {
            RefreshView();
        }

        /// <summary>The control that shows the item (the host of its top parent).</summary>
        public Control ContainerControl
        {
            get { return GetHost() as Control; }
        }

        /// <summary>Clicks the item from code: raises Click, runs its Command and tells its host.</summary>
        public virtual void RaiseClick()
        {
            if (!enabled) return;
            OnClick();
        }

        protected virtual void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            command?.Execute(this);
            GetHost()?.OnItemClick(this);
        }

        internal IItemHost GetHost()
        {
            return Parent != null ? Parent.GetHost() : OwnerHost;
        }

        /// <summary>The view shown for the item, created on first use.</summary>
        internal Control GetView()
        {
            if (View == null || View.IsDisposed)
            {
                View = CreateView();
            }
            UpdateView();
            return View;
        }

        /// <summary>Creates the WinForms control that shows the item: a flat button by default.</summary>
        protected virtual Control CreateView()
        {
            Button b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(1) };
            b.FlatAppearance.BorderSize = 0;
            b.Click += delegate { RaiseClick(); };
            return b;
        }

        /// <summary>Copies the item's settings to its view.</summary>
        protected virtual void UpdateView()
        {
            View.Text = text;
            View.Visible = visible;
            View.Enabled = enabled;
            if (Cursor != null) View.Cursor = Cursor;
        }

        protected void RefreshView()
        {
            if (View != null && !View.IsDisposed) UpdateView();
        }

        /// <summary>Called when <see cref="SubItems"/> change.</summary>
        protected internal virtual void OnSubItemsChanged()
        {
            if (Parent != null) Parent.OnSubItemsChanged();
            else OwnerHost?.RefreshItems();
        }

        /// <summary>Builds the menu entry that shows the item in a popup.</summary>
        internal virtual ToolStripItem CreateMenuItem()
        {
            if (SubItems.Count > 0 && !(this is PopupItem))
            {
                // A container shows its sub items in line; the host flattens it.
                return null;
            }
            ToolStripMenuItem mi = new ToolStripMenuItem(text) { Visible = visible, Enabled = enabled, Tag = this, ToolTipText = Tooltip };
            if (this is ButtonItem bi)
            {
                mi.Checked = bi.Checked;
                mi.Image = bi.Image;
            }
            ItemPopup.AddItems(mi.DropDownItems, SubItems);
            if (mi.DropDownItems.Count == 0)
            {
                mi.Click += delegate { RaiseClick(); };
            }
            return mi;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Command = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>A list whose Add returns the new index, with AddRange.</summary>
    public class ItemList<T> : Collection<T>
    {
        public new int Add(T item)
        {
            base.Add(item);
            return Count - 1;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    /// <summary>The sub items of an item or the items of a host control.</summary>
    public class SubItemsCollection : ItemList<BaseItem>
    {
        private readonly BaseItem owner;
        private readonly IItemHost host;

        public SubItemsCollection(BaseItem owner)
        {
            this.owner = owner;
        }

        internal SubItemsCollection(IItemHost host)
        {
            this.host = host;
        }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this)
                {
                    if (item.Name == name) return item;
                }
                return null;
            }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        public void Remove(string name)
        {
            BaseItem item = this[name];
            if (item != null) Remove(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            Detach(this[index]);
            base.SetItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this) Detach(item);
            base.ClearItems();
            Changed();
        }

        private void Attach(BaseItem item)
        {
            if (item == null) return;
            item.Parent = owner;
            item.OwnerHost = host;
        }

        private void Detach(BaseItem item)
        {
            if (item == null) return;
            if (item.Parent == owner) item.Parent = null;
            if (item.OwnerHost == host) item.OwnerHost = null;
        }

        private void Changed()
        {
            if (owner != null) owner.OnSubItemsChanged();
            else host?.RefreshItems();
        }
    }

    /// <summary>Fills WinForms containers and menus with the views of items.</summary>
    internal static class ItemPopup
    {
        /// <summary>Replaces the item views shown in <paramref name="panel"/> by those of <paramref name="items"/>.</summary>
        public static void ShowViews(Control panel, IEnumerable<BaseItem> items, List<Control> shown)
        {
            panel.SuspendLayout();
            foreach (Control c in shown) panel.Controls.Remove(c);
            shown.Clear();
            foreach (BaseItem item in items)
            {
                Control view = item.GetView();
                shown.Add(view);
                panel.Controls.Add(view);
            }
            panel.ResumeLayout();
        }

        public static void AddItems(ToolStripItemCollection target, IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem mi = item.CreateMenuItem();
                if (mi != null) target.Add(mi);
                else AddItems(target, item.SubItems);
            }
        }

        /// <summary>
        /// Hosts an item's control in a menu. The host is never finalized, as that would dispose the
        /// control, which lives on with its item.
        /// </summary>
        public static ToolStripControlHost Host(Control control)
        {
            ToolStripControlHost host = new ToolStripControlHost(control);
            GC.SuppressFinalize(host);
            return host;
        }

        /// <summary>Shows <paramref name="items"/> as a context menu at a screen point.</summary>
        public static ContextMenuStrip Show(IEnumerable<BaseItem> items, Point screen)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            AddItems(menu.Items, items);
            menu.Show(screen);
            return menu;
        }
    }
}
