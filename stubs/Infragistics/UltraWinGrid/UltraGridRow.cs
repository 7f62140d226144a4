// Stand-in for the Infragistics WinForms control suite, which can't be had here: grid rows, cells and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A row of the grid: a band-0 row shown by the grid, or a child row reached through ChildBands.</summary>
    public class UltraGridRow
    {
        readonly UltraGridBase grid;
        Dictionary<string, object> unbound;
        CellsCollection cells;
        ChildBandsCollection childBands;
        Appearance appearance;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, DataGridViewRow gridRow, object listObject, UltraGridRow parent)
        {
            this.grid = grid; Band = band; GridRow = gridRow; this.listObject = listObject; ParentRow = parent;
        }

        readonly object listObject;
        internal DataGridViewRow GridRow { get; }

        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        public object ListObject { get { return GridRow != null ? GridRow.DataBoundItem : listObject; } }
        public int Index { get { return GridRow != null ? GridRow.Index : ParentRow?.ChildRowIndex(this) ?? -1; } }
        public object Tag { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// In this stub, Activation is only stored and nothing reads it. In the real grid, a row
        /// set to Disabled or NoEdit cannot be edited.
        /// </summary>
        public Activation Activation { get; set; }
        /// <summary>
        /// Child rows have no grid row, so in this stub they always read as shown and ignore Hidden
        /// being set. The real grid can hide rows of any band.
        /// </summary>
        public bool Hidden
        {
            get { return GridRow != null && !GridRow.Visible; }
            set { if (GridRow != null && GridRow.Index >= 0) grid.SetRowHidden(GridRow, value); }
        }

        /// <summary>
        /// A child row reports a height of 0 here and drops any new height, while the real grid
        /// sizes the rows of every band.
        /// </summary>
        public int Height
        {
            get { return GridRow?.Height ?? 0; }
            set { if (GridRow != null) GridRow.Height = value; }
        }

        /// <summary>Colours of this row; the grid paints its cells with them.</summary>
        public Appearance Appearance
        {
            get
            {
                if (appearance == null) { appearance = new Appearance(); appearance.Changed += (s, e) => grid.InvalidateGridRow(this); }
                return appearance;
            }
            set { appearance = value; grid.InvalidateGridRow(this); }
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }

        public bool Selected
        {
            get { return GridRow != null ? GridRow.Selected : grid.SelectedChildRows.Contains(this); }
            set
            {
                if (GridRow != null) GridRow.Selected = value;
                else if (!value) grid.SelectedChildRows.Remove(this);
                else if (!grid.SelectedChildRows.Contains(this)) grid.SelectedChildRows.Add(this);
            }
        }

        public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }

        public ChildBandsCollection ChildBands { get { return childBands ?? (childBands = new ChildBandsCollection(this)); } }

        /// <summary>Makes this row the active row.</summary>
        public bool Activate() { grid.ActiveRow = this; return true; }

        /// <summary>Commits pending edits of the row to its data source.</summary>
        public bool Update()
        {
            grid.EndEdit();
            (ListObject as IEditableObject)?.EndEdit();
            return true;
        }

        /// <summary>Removes the row from its data source.</summary>
        public bool Delete()
        {
            if (GridRow != null && !GridRow.IsNewRow) { grid.Rows_RemoveGridRow(GridRow); return true; }
            var drv = ListObject as DataRowView;
            if (drv != null) { drv.Delete(); return true; }
            return false;
        }

        public void Refresh() { grid.InvalidateGridRow(this); }

        public object GetCellValue(UltraGridColumn column) { return GetValue(column); }

        int ChildRowIndex(UltraGridRow child)
        {
            foreach (UltraChildBand cb in ChildBands)
            {
                int i = cb.Rows.IndexOf(child);
                if (i >= 0) return i;
            }
            return -1;
        }

        internal object GetValue(UltraGridColumn column)
        {
            if (GridRow != null && column.GridColumn != null && column.GridColumn.Index >= 0)
                return GridRow.Cells[column.GridColumn.Index].Value;
            var pd = Property(column.Key);
            if (pd != null) return pd.GetValue(ListObject);
            object v = null;
            unbound?.TryGetValue(column.Key, out v);
            return v;
        }

        internal void SetValue(UltraGridColumn column, object value)
        {
            if (GridRow != null && column.GridColumn != null && column.GridColumn.Index >= 0)
            {
                GridRow.Cells[column.GridColumn.Index].Value = value;
                return;
            }
            var pd = Property(column.Key);
            if (pd != null && !pd.IsReadOnly)
            {
                pd.SetValue(ListObject, value == null && pd.PropertyType.IsValueType ? (object)DBNull.Value : value);
                return;
            }
            if (unbound == null) unbound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            unbound[column.Key] = value;
        }

        PropertyDescriptor Property(string key)
        {
            var o = ListObject;
            return o == null ? null : TypeDescriptor.GetProperties(o).Find(key, true);
        }
    }

    /// <summary>A cell: one column of one row.</summary>
    public class UltraGridCell
    {
        Appearance appearance;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band { get { return Row.Band; } }
        /// <summary>
        /// As with rows, this stub stores the cell's Activation but never enforces it, unlike the
        /// real grid.
        /// </summary>
        public Activation Activation { get; set; }
        public string ToolTipText
        {
            get { return GridCell?.ToolTipText; }
            set { if (GridCell != null) GridCell.ToolTipText = value; }
        }
        public object Tag { get; set; }
        public object ValueList { get; set; }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null) { appearance = new Appearance(); appearance.Changed += (s, e) => Row.Refresh(); }
                return appearance;
            }
            set { appearance = value; Row.Refresh(); }
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }

        public object Value
        {
            get { return Row.GetValue(Column); }
            set { Row.SetValue(Column, value); }
        }

        public object OriginalValue
        {
            get
            {
                var drv = Row.ListObject as DataRowView;
                if (drv != null && drv.Row.HasVersion(DataRowVersion.Original) && drv.Row.Table.Columns.Contains(Column.Key))
                    return drv.Row[Column.Key, DataRowVersion.Original];
                return Value;
            }
        }

        /// <summary>The value as shown: value-list text or formatted value.</summary>
        public string Text
        {
            get { return FormatValue(Column, Value, (ValueList as ValueList) ?? Column.ResolvedValueList); }
        }

        /// <summary>
        /// Cells of child rows have no grid cell, so here Activate returns false and Selected stays
        /// false for them. The real grid activates and selects cells in any band.
        /// </summary>
        public bool Activate()
        {
            var gc = GridCell;
            if (gc == null) return false;
            gc.DataGridView.CurrentCell = gc;
            return true;
        }

        public bool Selected
        {
            get { return GridCell?.Selected ?? false; }
            set { if (GridCell != null) GridCell.Selected = value; }
        }

        internal DataGridViewCell GridCell
        {
            get
            {
                return Row.GridRow != null && Column.GridColumn != null && Column.GridColumn.Index >= 0 && Row.GridRow.Index >= 0
                    ? Row.GridRow.Cells[Column.GridColumn.Index] : null;
            }
        }

        internal static string FormatValue(UltraGridColumn column, object value, ValueList vl)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (vl != null) return vl.GetText(value) ?? string.Empty;
            var f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(column.Format)) return f.ToString(column.Format, null);
            return Convert.ToString(value);
        }
    }

    /// <summary>The cells of a row by column key, index or column.</summary>
    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> made = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!made.TryGetValue(column, out c)) made[column] = c = new UltraGridCell(row, column);
                return c;
            }
        }

        public bool Exists(string key) { return row.Band.Columns.Exists(key); }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (var col in row.Band.Columns) yield return this[col];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Rows of a band: band 0 reads the grid's rows, child bands hold the rows of a relation.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly Func<int> count;
        readonly Func<int, UltraGridRow> get;

        internal RowsCollection(Func<int> count, Func<int, UltraGridRow> get) { this.count = count; this.get = get; }

        public int Count { get { return count(); } }
        public UltraGridRow this[int index] { get { return get(index); } }
        public UltraGridBand Band { get; internal set; }

        public int IndexOf(UltraGridRow row)
        {
            for (int i = 0; i < Count; i++) if (this[i] == row) return i;
            return -1;
        }

        public UltraGridRow[] All
        {
            get { var a = new UltraGridRow[Count]; for (int i = 0; i < a.Length; i++) a[i] = this[i]; return a; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The rows of one child band under a parent row.</summary>
    public class UltraChildBand
    {
        internal UltraChildBand(UltraGridBand band, List<UltraGridRow> rows)
        {
            Band = band;
            Rows = new RowsCollection(() => rows.Count, i => rows[i]) { Band = band };
        }

        public UltraGridBand Band { get; }
        public RowsCollection Rows { get; }
    }

    /// <summary>The child bands of a row, from the data relations of its table.</summary>
    public class ChildBandsCollection : IEnumerable<UltraChildBand>
    {
        readonly List<UltraChildBand> list = new List<UltraChildBand>();

        internal ChildBandsCollection(UltraGridRow row)
        {
            var drv = row.ListObject as DataRowView;
            if (drv == null) return;
            foreach (var band in row.Band.Layout.Bands)
            {
                if (band.ParentBand != row.Band || band.RelationName == null) continue;
                var rows = new List<UltraGridRow>();
                foreach (DataRowView child in drv.CreateChildView(band.RelationName))
                    rows.Add(new UltraGridRow(row.Band.Layout.Grid, band, null, child, row));
                list.Add(new UltraChildBand(band, rows));
            }
        }

        public int Count { get { return list.Count; } }
        public UltraChildBand this[int index] { get { return list[index]; } }
        public UltraChildBand this[string key] { get { return list.Find(c => c.Band.Key == key); } }
        public IEnumerator<UltraChildBand> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The selected rows of a grid.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGridBase grid;

        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        List<UltraGridRow> Current { get { return grid.SelectedGridRows(); } }

        public int Count { get { return Current.Count; } }
        public UltraGridRow this[int index] { get { return Current[index]; } }
        public void Add(UltraGridRow row) { row.Selected = true; }
        public void AddRange(UltraGridRow[] rows) { foreach (var r in rows) r.Selected = true; }
        public void Remove(UltraGridRow row) { row.Selected = false; }
        public void RemoveAt(int index) { this[index].Selected = false; }
        public void Clear() { grid.ClearSelection(); grid.SelectedChildRows.Clear(); }
        public bool Contains(UltraGridRow row) { return Current.Contains(row); }
        public int IndexOf(UltraGridRow row) { return Current.IndexOf(row); }
        public UltraGridRow[] All { get { return Current.ToArray(); } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return Current.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The headers of the selected columns of band 0.</summary>
    public class SelectedColsCollection : IEnumerable<ColumnHeader>
    {
        readonly UltraGridBase grid;

        internal SelectedColsCollection(UltraGridBase grid) { this.grid = grid; }

        /// <summary>
        /// Only band 0 is checked here, so selected columns of child bands never appear in this
        /// stub, though the real grid reports them.
        /// </summary>
        List<ColumnHeader> Current
        {
            get
            {
                var list = new List<ColumnHeader>();
                if (grid.DisplayLayout.Bands.Count == 0) return list;
                foreach (var c in grid.DisplayLayout.Bands[0].Columns)
                    if (c.GridColumn != null && c.GridColumn.Selected) list.Add(c.Header);
                return list;
            }
        }

        public int Count { get { return Current.Count; } }
        public ColumnHeader this[int index] { get { return Current[index]; } }
        public IEnumerator<ColumnHeader> GetEnumerator() { return Current.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>What is selected in the grid.</summary>
    public class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); Columns = new SelectedColsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
        public SelectedColsCollection Columns { get; }
    }
}
