// Stand-in for the Infragistics WinForms control suite, which can't be had here: the list view, its items, columns and events (built on ListView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>The editor of an item in edit mode; Value is the text being entered (a handler may change what is applied).</summary>
    public class EmbeddableEditorBase
    {
        public EmbeddableEditorBase(object value) { Value = value; }
        public object Value { get; set; }
    }
}

namespace Infragistics.Win.UltraWinListView
{
    public enum CheckBoxStyle { None, CheckBox, RadioButton }
    public enum SelectionType { Default, None, Single, Extended, Multiple }
    public enum UltraListViewStyle { Details, List, Icons, Thumbnails, Tiles }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ItemActivatedEventArgs : ItemEventArgs { public ItemActivatedEventArgs(UltraListViewItem item) : base(item) { } }
    public class ItemCheckStateChangedEventArgs : ItemEventArgs { public ItemCheckStateChangedEventArgs(UltraListViewItem item) : base(item) { } }
    public class ItemDoubleClickEventArgs : ItemEventArgs { public ItemDoubleClickEventArgs(UltraListViewItem item) : base(item) { } }
    public class ItemEnteredEditModeEventArgs : ItemEventArgs { public ItemEnteredEditModeEventArgs(UltraListViewItem item) : base(item) { } }

    public class ItemExitingEditModeEventArgs : CancelEventArgs
    {
        public ItemExitingEditModeEventArgs(UltraListViewItem item, EmbeddableEditorBase editor) { Item = item; Editor = editor; }
        public UltraListViewItem Item { get; }
        public EmbeddableEditorBase Editor { get; }
        public bool ApplyChanges { get; set; } = true;
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(SelectedItemsCollection selected) { SelectedItems = selected; }
        public SelectedItemsCollection SelectedItems { get; }
    }

    public class ItemSelectionChangingEventArgs : CancelEventArgs { }

    public class ColumnSortedEventArgs : EventArgs
    {
        public ColumnSortedEventArgs(int column) { ColumnIndex = column; }
        public int ColumnIndex { get; }
    }

    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);
    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);
    public delegate void ItemExitingEditModeEventHandler(object sender, ItemExitingEditModeEventArgs e);
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    /// <summary>A column of the list (the main column or a sub-item column).</summary>
    public class UltraListViewSubItemColumn
    {
        string text;
        internal ColumnHeader Header = new ColumnHeader { Width = 100 };

        public UltraListViewSubItemColumn() { }
        public UltraListViewSubItemColumn(string key) { Key = key; }

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; Header.Text = value; } }
        public string TextResolved { get { return text ?? Key; } }
        public int Width { get { return Header.Width; } set { Header.Width = value; } }
        public Type DataType { get; set; }
        /// <summary>
        /// Visible is read only when SyncColumns rebuilds the columns, which happens when columns
        /// are added or cleared or at EndInit. Changing it later does not show or hide the column
        /// in this stub, while the real control updates at once.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    public class UltraListViewMainColumn : UltraListViewSubItemColumn { }

    public class UltraListViewSubItemColumnsCollection : List<UltraListViewSubItemColumn>
    {
        readonly UltraListView owner;
        internal UltraListViewSubItemColumnsCollection(UltraListView owner) { this.owner = owner; }

        public new void Add(UltraListViewSubItemColumn c) { base.Add(c); owner.SyncColumns(); }
        public UltraListViewSubItemColumn Add(string key) { var c = new UltraListViewSubItemColumn(key) { Text = key }; Add(c); return c; }
        public new void AddRange(IEnumerable<UltraListViewSubItemColumn> cols) { base.AddRange(cols); owner.SyncColumns(); }
        public new void Clear() { base.Clear(); owner.SyncColumns(); }
        public UltraListViewSubItemColumn this[string key] { get { return Find(c => c.Key == key); } }
    }

    /// <summary>A sub-item: the value of an item in a sub-item column.</summary>
    public class UltraListViewSubItem
    {
        readonly ListViewItem.ListViewSubItem inner;
        object value;

        internal UltraListViewSubItem(ListViewItem.ListViewSubItem inner, object value) { this.inner = inner; Value = value; }

        public object Value { get { return value; } set { this.value = value; inner.Text = Convert.ToString(value); } }
        public string Text { get { return inner.Text; } set { Value = value; } }
        /// <summary>
        /// Every Appearance in this stub, for sub-items, items, the list and its settings, is only
        /// stored and never used for painting. The real control draws with these colours.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>The sub-items of an item (index 0 is the first sub-item column).</summary>
    public class UltraListViewSubItemsCollection : IEnumerable<UltraListViewSubItem>
    {
        readonly UltraListViewItem item;
        readonly List<UltraListViewSubItem> list = new List<UltraListViewSubItem>();

        internal UltraListViewSubItemsCollection(UltraListViewItem item) { this.item = item; }

        public int Count { get { return list.Count; } }
        public UltraListViewSubItem this[int index]
        {
            get { while (list.Count <= index) Add(null); return list[index]; }
        }

        public UltraListViewSubItem this[string key]
        {
            get
            {
                int i = item.ListView?.SubItemColumns.FindIndex(c => c.Key == key) ?? -1;
                return i >= 0 ? this[i] : null;
            }
        }

        public UltraListViewSubItem Add(object value)
        {
            var s = new UltraListViewSubItem(item.BaseSubItems.Add(string.Empty), value);
            list.Add(s);
            return s;
        }

        public void AddRange(object[] values) { foreach (var v in values) Add(v); }

        public void Remove(UltraListViewSubItem s)
        {
            int i = list.IndexOf(s);
            if (i < 0) return;
            list.RemoveAt(i);
            item.BaseSubItems.RemoveAt(i + 1);
        }

        public void Clear()
        {
            list.Clear();
            while (item.BaseSubItems.Count > 1) item.BaseSubItems.RemoveAt(1);
        }

        public IEnumerator<UltraListViewSubItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>An item: a key, a value shown in the main column and sub-item values.</summary>
    public class UltraListViewItem : ListViewItem
    {
        object value;

        public UltraListViewItem() { SubItems = new UltraListViewSubItemsCollection(this); }
        public UltraListViewItem(object value) : this() { Value = value; }
        public UltraListViewItem(object value, object[] subItemValues) : this(value) { if (subItemValues != null) SubItems.AddRange(subItemValues); }

        public string Key { get { return Name; } set { Name = value ?? string.Empty; } }
        public object Value { get { return value; } set { this.value = value; Text = Convert.ToString(value); } }
        public new UltraListViewSubItemsCollection SubItems { get; }
        internal ListViewSubItemCollection BaseSubItems { get { return base.SubItems; } }
        public new UltraListView ListView { get { return base.ListView as UltraListView; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool IsSelected { get { return Selected; } }
        public bool IsActive { get { return ListView?.FocusedItem == this; } }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        /// <summary>
        /// Edit mode starts here whatever ItemSettings.AllowEdit says, because nothing in this stub
        /// reads AllowEdit. The real control uses it to allow or block editing of items.
        /// </summary>
        public new void BeginEdit()
        {
            if (base.ListView == null) return;
            base.ListView.LabelEdit = true;
            base.BeginEdit();
        }

        public void BringIntoView() { EnsureVisible(); }
        /// <summary>Makes the item the active (focused and selected) one; false when it is in no list.</summary>
        public bool Activate()
        {
            if (base.ListView == null) return false;
            base.ListView.FocusedItem = this;
            Selected = true;
            return true;
        }
    }

    /// <summary>The items of the list.</summary>
    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        readonly ListView.ListViewItemCollection inner;

        internal UltraListViewItemsCollection(ListView.ListViewItemCollection inner) { this.inner = inner; }

        public int Count { get { return inner.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)inner[index]; } }
        public UltraListViewItem this[string key] { get { foreach (var i in this) if (i.Key == key) return i; return null; } }

        public UltraListViewItem Add(string key, object value)
        {
            var item = new UltraListViewItem(value) { Key = key };
            inner.Add(item);
            return item;
        }

        public void Add(UltraListViewItem item) { inner.Add(item); }
        public void AddRange(UltraListViewItem[] items) { inner.AddRange(items); }
        public void Remove(UltraListViewItem item) { inner.Remove(item); }
        public void RemoveAt(int index) { inner.RemoveAt(index); }
        public void Clear() { inner.Clear(); }
        public int IndexOf(UltraListViewItem item) { return inner.IndexOf(item); }
        public int IndexOf(string key) { var i = this[key]; return i == null ? -1 : inner.IndexOf(i); }
        public bool Exists(string key) { return this[key] != null; }
        public IEnumerator<UltraListViewItem> GetEnumerator() { foreach (ListViewItem i in inner) if (i is UltraListViewItem u) yield return u; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The selected items of a list view.</summary>
    public class SelectedItemsCollection : IEnumerable<UltraListViewItem>
    {
        readonly UltraListView owner;
        readonly List<UltraListViewItem> list = new List<UltraListViewItem>();

        internal SelectedItemsCollection(UltraListView owner)
        {
            this.owner = owner;
            foreach (ListViewItem i in ((ListView)owner).SelectedItems) if (i is UltraListViewItem u) list.Add(u);
        }

        public int Count { get { return list.Count; } }
        public UltraListViewItem this[int index] { get { return list[index]; } }
        /// <summary>Selects an item and gives its index among the selected items.</summary>
        public int Add(UltraListViewItem item)
        {
            item.Selected = true;
            if (!list.Contains(item)) list.Add(item);
            return list.IndexOf(item);
        }
        public void Clear() { owner.SelectedIndices.Clear(); }
        public IEnumerator<UltraListViewItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraListViewItemSettings
    {
        internal UltraListViewItemSettings(UltraListView owner) { this.owner = owner; }
        readonly UltraListView owner;

        public DefaultableBoolean AllowEdit { get; set; }
        public bool HideSelection { get { return owner.HideSelection; } set { owner.HideSelection = value; } }
        /// <summary>
        /// Only the MultiSelect flag is kept. None and Default select like Single and read back as
        /// Single, and Multiple reads back as Extended. In the real control the property returns
        /// what was set, and None allows no selection.
        /// </summary>
        public SelectionType SelectionType { get { return owner.MultiSelect ? SelectionType.Extended : SelectionType.Single; } set { owner.MultiSelect = value == SelectionType.Extended || value == SelectionType.Multiple; } }
        /// <summary>
        /// DefaultImage is stored but never drawn in this stub.
        /// </summary>
        public Image DefaultImage { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        public Appearance ActiveAppearance { get; set; } = new Appearance();
    }

    public class UltraListViewDetailsViewSettings
    {
        internal UltraListViewDetailsViewSettings(UltraListView owner) { this.owner = owner; }
        readonly UltraListView owner;

        public bool FullRowSelect { get { return owner.FullRowSelect; } set { owner.FullRowSelect = value; } }
        /// <summary>
        /// RadioButton gives ordinary check boxes here and reads back as CheckBox. The real control
        /// draws radio buttons.
        /// </summary>
        public CheckBoxStyle CheckBoxStyle { get { return owner.CheckBoxes ? CheckBoxStyle.CheckBox : CheckBoxStyle.None; } set { owner.CheckBoxes = value != CheckBoxStyle.None; } }
        public bool AllowColumnMoving { get { return owner.AllowColumnReorder; } set { owner.AllowColumnReorder = value; } }
        public bool AllowColumnSorting { get; set; } = true;
        public Appearance ColumnHeaderAppearance { get; set; } = new Appearance();
    }

    public class UltraListViewThumbnailsViewSettings
    {
        public Size ImageSize { get; set; }
    }

    /// <summary>A list of items in columns (details view); raises the Infragistics list view events.</summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        UltraListViewStyle view;
        int sortColumn = -1;
        bool sortDescending;

        public UltraListView()
        {
            base.View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            HideSelection = false;
            Items = new UltraListViewItemsCollection(base.Items);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            ItemSettings = new UltraListViewItemSettings(this);
            ViewSettingsDetails = new UltraListViewDetailsViewSettings(this);
            SyncColumns();
        }

        public new UltraListViewItemsCollection Items { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn { Text = "Name" };
        public UltraListViewItemSettings ItemSettings { get; }
        public UltraListViewDetailsViewSettings ViewSettingsDetails { get; }
        public UltraListViewThumbnailsViewSettings ViewSettingsThumbnails { get; } = new UltraListViewThumbnailsViewSettings();
        public Appearance Appearance { get; set; } = new Appearance();
        public DefaultableBoolean UseOsThemes { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceBinding.ToBorder(value); }
        }

        UIElementBorderStyle borderStyle;

        public new UltraListViewStyle View
        {
            get { return view; }
            set
            {
                view = value;
                // Icons and Thumbnails both map to large icons, so this stub has no thumbnail view
                // and ViewSettingsThumbnails.ImageSize has no effect. The real control draws
                // thumbnails at that size.
                base.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : value == UltraListViewStyle.List ? System.Windows.Forms.View.List
                    : value == UltraListViewStyle.Tiles ? System.Windows.Forms.View.Tile : System.Windows.Forms.View.LargeIcon;
            }
        }

        public UltraListViewItem ActiveItem
        {
            get { return (FocusedItem ?? (base.SelectedItems.Count > 0 ? base.SelectedItems[0] : null)) as UltraListViewItem; }
            set { value?.Activate(); }
        }

        /// <summary>
        /// Each read builds a new snapshot of the current selection. An instance taken earlier does
        /// not follow later selection changes, and an item added through one instance is missing
        /// from another, unlike the real control's single collection.
        /// </summary>
        public new SelectedItemsCollection SelectedItems { get { return new SelectedItemsCollection(this); } }

        public new List<UltraListViewItem> CheckedItems
        {
            get
            {
                var list = new List<UltraListViewItem>();
                foreach (ListViewItem i in base.CheckedItems) if (i is UltraListViewItem u) list.Add(u);
                return list;
            }
        }

        internal void SyncColumns()
        {
            Columns.Clear();
            Columns.Add(MainColumn.Header);
            foreach (var c in SubItemColumns) if (c.Visible) { if (c.Header.Text.Length == 0) c.Header.Text = c.TextResolved; Columns.Add(c.Header); }
        }

        #region Events
        public event ItemActivatedEventHandler ItemActivated;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemExitingEditModeEventHandler ItemExitingEditMode;
        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;

        protected override void OnItemActivate(EventArgs e)
        {
            base.OnItemActivate(e);
            var item = ActiveItem;
            if (item != null) ItemActivated?.Invoke(this, new ItemActivatedEventArgs(item));
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            if (e.Item is UltraListViewItem u) ItemCheckStateChanged?.Invoke(this, new ItemCheckStateChangedEventArgs(u));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (GetItemAt(e.X, e.Y) is UltraListViewItem u) ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs(u));
        }

        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            LabelEdit = false;
            if (e.Label == null || !(Items[e.Item] is UltraListViewItem item)) return;
            var editor = new EmbeddableEditorBase(e.Label);
            var args = new ItemExitingEditModeEventArgs(item, editor);
            ItemExitingEditMode?.Invoke(this, args);
            if (args.Cancel || !args.ApplyChanges) e.CancelEdit = true;
            else { e.CancelEdit = true; item.Value = editor.Value; }
        }

        /// <summary>Clicking a header sorts by that column, then reverses.</summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (!ViewSettingsDetails.AllowColumnSorting) return;
            sortDescending = sortColumn == e.Column && !sortDescending;
            sortColumn = e.Column;
            int col = e.Column;
            bool desc = sortDescending;
            ListViewItemSorter = Comparer<ListViewItem>.Create((a, b) =>
            {
                string x = col < a.SubItems.Count ? a.SubItems[col].Text : string.Empty;
                string y = col < b.SubItems.Count ? b.SubItems[col].Text : string.Empty;
                decimal dx, dy;
                int r = decimal.TryParse(x, out dx) && decimal.TryParse(y, out dy) ? dx.CompareTo(dy) : string.Compare(x, y, StringComparison.CurrentCultureIgnoreCase);
                return desc ? -r : r;
            }) as IComparer;
            Sort();
        }
        #endregion

        public void BeginInit() { }
        public void EndInit() { SyncColumns(); }
    }
}
