using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using Infragistics.Win.UltraWinGrid;
using InputPrompt;

namespace Library
{
    /// <summary>
    /// An editable grid over a DataSet's first table (or, with no data, over a table made from
    /// <see cref="ColumnHeaders"/>). <see cref="ColumnOverrides"/> set each column's editor, items, range and the field
    /// it is saved to; <see cref="FillInsertHandlers(List{Database.QueryHandler}, ColumnHeader[])"/> turns the rows into
    /// the delete-and-insert that saves them to <see cref="DataTableName"/>.
    /// </summary>
    public class GridEditor : UserControl
    {
        private readonly UltraGrid _grid = new UltraGrid { Dock = DockStyle.Fill, EditMode = DataGridViewEditMode.EditOnEnter };
        private readonly Label _footer = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleRight, Visible = false };
        private GridEditorColumn[] _overrides = new GridEditorColumn[0];
        private EventClasses.ColumnHeader[] _headers = new EventClasses.ColumnHeader[0];
        private DataSet _data;

        public GridEditor()
        {
            Controls.Add(_grid);
            Controls.Add(_footer);
            _grid.AllowUserToAddRows = true;
            _grid.AllowUserToDeleteRows = true;
            _grid.DataError += (s, e) => e.ThrowException = false;
            _grid.DataBindingComplete += (s, e) => ApplyOverrides();
            _grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) { EditorValueChanged?.Invoke(this, LineEvent(e.RowIndex, e.ColumnIndex)); ComputeFooterValues(); } };
            _grid.CellValidated += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < RowCount) EditorValidated?.Invoke(this, LineEvent(e.RowIndex, e.ColumnIndex)); };
            _grid.CellBeginEdit += (s, e) => EditorEntered?.Invoke(this, LineEvent(e.RowIndex, e.ColumnIndex));
            _grid.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && _grid.Columns[e.ColumnIndex] is DataGridViewLinkColumn) LinkClicked?.Invoke(this, LineEvent(e.RowIndex, e.ColumnIndex)); };
            _grid.CurrentCellDirtyStateChanged += (s, e) => { if (_grid.CurrentCell is DataGridViewCheckBoxCell || _grid.CurrentCell is DataGridViewComboBoxCell) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            _grid.UserDeletingRow += (s, e) =>
            {
                var c = new TuppleCancel(e.Row.Index, Convert.ToString(e.Row.Cells.Count > 0 ? e.Row.Cells[0].Value : ""));
                BeforeRowsDeleted?.Invoke(this, c);
                e.Cancel = c.Cancel;
            };
            _grid.UserDeletedRow += (s, e) => { AfterRowsDeleted?.Invoke(this, EventArgs.Empty); ComputeFooterValues(); };
            _grid.SelectionChanged += (s, e) => RowSelectionChanged?.Invoke(this, EventArgs.Empty);
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) CellDoubleClicked?.Invoke(this, LineEvent(e.RowIndex, e.ColumnIndex)); };
            _grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 && _grid.CurrentCell != null) { LookupCell(_grid.CurrentCell.RowIndex, _grid.CurrentCell.ColumnIndex); e.Handled = true; } };
        }

        #region Events
        public event EventHandler<RecLine_Event> EditorValueChanged;
        public event EventHandler<RecLine_Event> EditorValidated;
        public event EventHandler<RecLine_Event> EditorEntered;
        public event EventHandler<RecLine_Event> LinkClicked;
        public event EventHandler<TuppleCancel> BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event EventHandler RowSelectionChanged;
        public event EventHandler<RecLine_Event> CellDoubleClicked;
        /// <summary>Raised with the query a lookup column needs run (F4); the owner fills Records.</summary>
        public event EventHandler<Finder_Event> DoFinderQuery;
        public event InitializeRowEventHandler InitializeRow { add { _grid.InitializeRow += value; } remove { _grid.InitializeRow -= value; } }
        public event InitializeLayoutEventHandler InitializeLayout { add { _grid.InitializeLayout += value; } remove { _grid.InitializeLayout -= value; } }

        private RecLine_Event LineEvent(int row, int column)
        {
            object v = row >= 0 && row < _grid.Rows.Count && column >= 0 ? ((DataGridView)_grid).Rows[row].Cells[column].Value : null;
            return new RecLine_Event(row, column, v, row, Convert.ToString(v)) { TableName = DataTableName ?? "", FieldName = column >= 0 ? _grid.Columns[column].DataPropertyName : "" };
        }
        #endregion

        #region Settings
        public UltraGrid Grid => _grid;
        public Selected Selected => _grid.Selected;
        public string DataTableName { get; set; } = "";
        public string DocumentTitle { get; set; } = "";
        public bool CanAddNewRow { get { return _grid.AllowUserToAddRows; } set { _grid.AllowUserToAddRows = value; } }
        public bool CanDeleteRow { get { return _grid.AllowUserToDeleteRows; } set { _grid.AllowUserToDeleteRows = value; } }
        public bool AllowRowSizing { get { return _grid.AllowUserToResizeRows; } set { _grid.AllowUserToResizeRows = value; } }
        public bool FooterVisible { get { return _footer.Visible; } set { _footer.Visible = value; ComputeFooterValues(); } }
        public bool HideHorizontalScroll { get; set; }
        public bool HideVerticalScroll { get; set; }

        private void ApplyScrollBars()
        {
            _grid.ScrollBars = HideHorizontalScroll && HideVerticalScroll ? ScrollBars.None : HideHorizontalScroll ? ScrollBars.Vertical : HideVerticalScroll ? ScrollBars.Horizontal : ScrollBars.Both;
        }

        /// <summary>The columns of the table made when no data is given (and the captions of matching fields).</summary>
        public EventClasses.ColumnHeader[] ColumnHeaders
        {
            get { return _headers; }
            set { _headers = value ?? new EventClasses.ColumnHeader[0]; if (_data == null && _headers.Length > 0) DataSource = null; }
        }

        public GridEditorColumn[] ColumnOverrides
        {
            get { return _overrides; }
            set { _overrides = value ?? new GridEditorColumn[0]; ApplyOverrides(); }
        }

        /// <summary>The rows edited: a DataSet (its first table) or DataTable; null starts an empty table of the ColumnHeaders.</summary>
        public object DataSource
        {
            get { return _data; }
            set
            {
                _data = value as DataSet;
                if (_data == null && value is DataTable dt) { _data = dt.DataSet ?? new DataSet(); if (dt.DataSet == null) _data.Tables.Add(dt); }
                if (_data == null && _headers.Length > 0)
                {
                    var t = new DataTable(string.IsNullOrEmpty(DataTableName) ? "Table" : DataTableName);
                    foreach (var h in _headers.Where(h => h.Visible || h.Editor != EditControl.None))
                        t.Columns.Add(string.IsNullOrEmpty(h.DataFieldName) ? h.Text : h.DataFieldName);
                    _data = new DataSet();
                    _data.Tables.Add(t);
                }
                ApplyScrollBars();
                if (_data == null || _data.Tables.Count == 0) _grid.SetDataBinding(null, "");
                else _grid.SetDataBinding(_data, _data.Tables[0].TableName);
                ApplyOverrides();
                ComputeFooterValues();
            }
        }

        /// <summary>The rows as they are now (edits in progress committed).</summary>
        public DataSet DataEntries
        {
            get { _grid.UpdateData(); return _data; }
        }

        private DataTable Table => _data != null && _data.Tables.Count > 0 ? _data.Tables[0] : null;
        #endregion

        #region Columns
        private void ApplyOverrides()
        {
            OrderColumnsAsTable();
            foreach (var h in _headers)
            {
                var col = _grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.DataPropertyName, h.DataFieldName, StringComparison.OrdinalIgnoreCase));
                if (col == null) continue;
                if (!string.IsNullOrEmpty(h.Text)) col.HeaderText = h.Text;
                if (h.Width > 0) col.Width = h.Width;
                col.Visible = h.Visible;
                col.ReadOnly = !h.Enabled;
            }
            foreach (var o in _overrides)
            {
                if (o.ColumnIndex < 0 || o.ColumnIndex >= _grid.Columns.Count) continue;
                var col = _grid.Columns[o.ColumnIndex];
                if (o.Kind == EntryKind.DropDown && !(col is DataGridViewComboBoxColumn)) col = Replace(col, ComboColumn(TreeRecorder.ToTupples(o.ColumnDataSource)));
                else if (o.Kind == EntryKind.CheckBox && !(col is DataGridViewCheckBoxColumn)) col = Replace(col, new DataGridViewCheckBoxColumn { TrueValue = true, FalseValue = false });
                else if (o.Kind == EntryKind.Link && !(col is DataGridViewLinkColumn)) col = Replace(col, new DataGridViewLinkColumn());
                if (o.Width > 0) col.Width = o.Width;
                col.Visible = o.Visible;
                col.ReadOnly = !o.Enabled || o.Kind == EntryKind.Label;
                if (o.Kind == EntryKind.Decimal) col.DefaultCellStyle.Format = "N" + Math.Max(0, o.DecimalPlaces);
                if (o.Kind == EntryKind.Decimal || o.Kind == EntryKind.Numeric) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                var dc = Table?.Columns[col.DataPropertyName];
                if (dc != null && o.DefaultValue != null && !(o.DefaultValue is string s && s.Length == 0))
                    try { dc.DefaultValue = Convert.ChangeType(o.DefaultValue, dc.DataType, CultureInfo.CurrentCulture); } catch (Exception) { /* a default of the wrong type is left out */ }
            }
        }

        private static DataGridViewComboBoxColumn ComboColumn(IEnumerable<Tupple> items)
        {
            return new DataGridViewComboBoxColumn { DataSource = items.Select(t => new Tupple(Convert.ToString(t.Key), t.Text)).ToList(), DisplayMember = "Text", ValueMember = "Code", DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox, FlatStyle = FlatStyle.Flat };
        }

        private DataGridViewColumn Replace(DataGridViewColumn old, DataGridViewColumn col)
        {
            col.Name = old.Name;
            col.DataPropertyName = old.DataPropertyName;
            col.HeaderText = old.HeaderText;
            col.Width = old.Width;
            int i = old.Index;
            _grid.Columns.RemoveAt(i);
            _grid.Columns.Insert(i, col);
            return col;
        }

        /// <summary>
        /// Puts the columns back in their table's order: the overrides (and the code) address columns by their place in
        /// the table, and the grid, when it binds again, makes its own columns anew after those an override replaced.
        /// </summary>
        private void OrderColumnsAsTable()
        {
            var t = Table;
            if (t == null) return;
            var wanted = _grid.Columns.Cast<DataGridViewColumn>()
                .OrderBy(c => { int k = t.Columns.IndexOf(c.DataPropertyName); return k < 0 ? t.Columns.Count + c.Index : k; }).ToList();
            for (int i = 0; i < wanted.Count; i++)
            {
                if (wanted[i].Index == i) continue;
                _grid.Columns.Remove(wanted[i]);
                _grid.Columns.Insert(i, wanted[i]);
            }
            for (int i = 0; i < wanted.Count; i++) wanted[i].DisplayIndex = i;
        }

        /// <summary>Makes a column a drop-down of the items (DataSet/DataTable: code, text).</summary>
        public void setDropdownValues(int column, object items)
        {
            var col = _grid.Columns[column];
            var combo = ComboColumn(TreeRecorder.ToTupples(items));
            if (col is DataGridViewComboBoxColumn c) { c.DataSource = combo.DataSource; c.DisplayMember = "Text"; c.ValueMember = "Code"; }
            else Replace(col, combo);
        }

        public void setColumnsVisible(int from, int to, bool visible)
        {
            for (int i = Math.Max(0, from); i <= to && i < _grid.Columns.Count; i++) _grid.Columns[i].Visible = visible;
        }

        public void SortBy(int column)
        {
            if (column >= 0 && column < _grid.Columns.Count) _grid.Sort(_grid.Columns[column], System.ComponentModel.ListSortDirection.Ascending);
        }
        #endregion

        #region Rows and cells
        private DataGridViewRowCollection GridRows => ((DataGridView)_grid).Rows;

        public int RowCount => GridRows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);

        private int ColumnIndex(object column)
        {
            if (column is int i) return i;
            string name = Convert.ToString(column);
            var col = _grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.HeaderText, name, StringComparison.OrdinalIgnoreCase));
            if (col == null) throw new ArgumentException("No column named '" + name + "'.", nameof(column));
            return col.Index;
        }

        /// <summary>The cell's value; "" for a row the grid does not have (such as row 0 of an empty grid).</summary>
        public object GetCellValue(int row, object column) => row < 0 || row >= GridRows.Count ? "" : GridRows[row].Cells[ColumnIndex(column)].Value;
        public object getRowValue(int row, int column) => GridRows[row].Cells[column].Value ?? "";
        public void setRowValue(int row, int column, object value) { SetCellValue(column, row, value); }

        /// <summary>Removes every row.</summary>
        public void ClearRows()
        {
            if (Table != null) Table.Rows.Clear();
            else GridRows.Clear();
            ComputeFooterValues();
        }

        public void SetCellValue(int column, int row, object value)
        {
            var cell = GridRows[row].Cells[column];
            if (cell.OwningRow.DataBoundItem is DataRowView drv && cell.OwningColumn.DataPropertyName != "")
            {
                var dc = drv.Row.Table.Columns[cell.OwningColumn.DataPropertyName];
                drv.Row[dc] = value == null || value is DBNull || (value is string s && s.Length == 0 && dc.DataType != typeof(string)) ? DBNull.Value : Convert.ChangeType(value, dc.DataType, CultureInfo.CurrentCulture);
            }
            else cell.Value = value;
        }

        public void EnableCell(int column, int row, bool enabled)
        {
            var cell = GridRows[row].Cells[column];
            cell.ReadOnly = !enabled;
            cell.Style.BackColor = enabled ? Color.Empty : SystemColors.Control;
        }

        /// <summary>True when another row (not <paramref name="exceptRow"/>) has the text in the column.</summary>
        public bool ValueExists(int column, string text, int exceptRow)
        {
            return GridRows.Cast<DataGridViewRow>().Any(r => !r.IsNewRow && r.Index != exceptRow && string.Equals(Convert.ToString(r.Cells[column].Value), text, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>Selects the next row (after the current one, wrapping) whose column starts with the text.</summary>
        public void SelectNextRow(string startText, int column)
        {
            int n = RowCount;
            if (n == 0 || column < 0 || column >= _grid.Columns.Count) return;
            int start = _grid.CurrentRow?.Index ?? -1;
            for (int k = 1; k <= n; k++)
            {
                var r = GridRows[(start + k) % n];
                if (Convert.ToString(r.Cells[column].FormattedValue).StartsWith(startText ?? "", StringComparison.CurrentCultureIgnoreCase))
                {
                    _grid.ClearSelection();
                    _grid.CurrentCell = r.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    r.Selected = true;
                    return;
                }
            }
        }

        /// <summary>Deletes the selected rows (each can be refused by BeforeRowsDeleted).</summary>
        public void DeleteRows()
        {
            var rows = GridRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && (r.Selected || r.Cells.Cast<DataGridViewCell>().Any(c => c.Selected))).OrderByDescending(r => r.Index).ToList();
            foreach (var r in rows)
            {
                var c = new TuppleCancel(r.Index, Convert.ToString(r.Cells.Count > 0 ? r.Cells[0].Value : ""));
                BeforeRowsDeleted?.Invoke(this, c);
                if (!c.Cancel) GridRows.Remove(r);
            }
            if (rows.Count > 0) { AfterRowsDeleted?.Invoke(this, EventArgs.Empty); ComputeFooterValues(); }
        }

        /// <summary>Shows the totals of the decimal columns in the footer.</summary>
        public void ComputeFooterValues()
        {
            if (!_footer.Visible) return;
            var parts = new List<string>();
            foreach (var o in _overrides.Where(o => o.Kind == EntryKind.Decimal && o.ColumnIndex < _grid.Columns.Count))
            {
                decimal sum = 0, d;
                foreach (DataGridViewRow r in GridRows)
                    if (!r.IsNewRow && decimal.TryParse(Convert.ToString(r.Cells[o.ColumnIndex].Value), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) sum += d;
                parts.Add(_grid.Columns[o.ColumnIndex].HeaderText + ": " + sum.ToString("N" + Math.Max(0, o.DecimalPlaces)));
            }
            _footer.Text = string.Join("    ", parts);
        }

        /// <summary>Opens the finder for a column with a lookup table and puts the chosen code in the cell.</summary>
        private void LookupCell(int row, int column)
        {
            var o = _overrides.FirstOrDefault(x => x.ColumnIndex == column);
            if (o == null || string.IsNullOrEmpty(o.Lookup_TableName) || string.IsNullOrEmpty(o.Lookup_CodeFieldName) || row < 0) return;
            var f = new RecordFinder
            {
                Table_Name = o.Lookup_TableName, Code_Field = o.Lookup_CodeFieldName, Title_Field = o.Lookup_DescriptionFieldName,
                Other_Fields = o.Lookup_OtherFieldNames ?? new string[0], Record_Filter = o.Lookup_Filter, CanCreateNew = o.Lookup_CanCreate
            };
            f.QueryDatabase += (s, e) => DoFinderQuery?.Invoke(this, e);
            f.ItemSelected += (s, e) => { if (row < RowCount) SetCellValue(column, row, f.Value); else _grid.CurrentCell.Value = f.Value; };
            f.OpenDropDown(Convert.ToString(GridRows[row].Cells[column].Value), null);
        }
        #endregion

        #region Saving
        private string FieldOf(DataGridViewColumn c)
        {
            var o = _overrides.FirstOrDefault(x => x.ColumnIndex == c.Index);
            return o != null && !string.IsNullOrEmpty(o.DataField) ? o.DataField : c.DataPropertyName;
        }

        /// <summary>
        /// Adds the save of the rows to <see cref="DataTableName"/>: a delete of the rows whose fixed fields (the
        /// headers used in the delete) have the fixed values, then an insert of each row with its column values and the
        /// fixed values. Rows missing a compulsory column stop the save with an exception naming it.
        /// </summary>
        public void FillInsertHandlers(List<Database.QueryHandler> handlers, EventClasses.ColumnHeader[] fixedHeaders)
        {
            FillInsertHandlers(handlers, fixedHeaders, null, DataTableName);
        }

        /// <summary>As the two-argument form, writing only the given columns (by index, each to its DataField) to the table.</summary>
        public void FillInsertHandlers(List<Database.QueryHandler> handlers, EventClasses.ColumnHeader[] fixedHeaders, IList<GridEditorColumn> columns, string tableName)
        {
            if (string.IsNullOrEmpty(tableName)) throw new InvalidOperationException("The grid has no table to save its rows to.");
            _grid.UpdateData();
            fixedHeaders = fixedHeaders ?? new EventClasses.ColumnHeader[0];
            var del = new Database.QueryHandler(tableName, FocusFAPInterfaces.QueryType.Delete);
            var rel = FocusFAPInterfaces.Relation.None;
            foreach (var h in fixedHeaders.Where(h => h.UseInDeleteHandler && !string.IsNullOrEmpty(h.DataFieldName)))
            {
                del.AddWhereClause(rel, FocusFAPInterfaces.Brackets.None, h.DataFieldName, FocusFAPInterfaces.Condition.Equals, h.FixedValue, h.DataFieldType);
                rel = FocusFAPInterfaces.Relation.And;
            }
            handlers.Add(del);
            var cols = columns != null
                ? columns.Where(c => c.ColumnIndex < _grid.Columns.Count && !string.IsNullOrEmpty(c.DataField)).Select(c => Tuple.Create(c.ColumnIndex, c.DataField, c)).ToList()
                : _grid.Columns.Cast<DataGridViewColumn>().Where(c => FieldOf(c) != "").Select(c => Tuple.Create(c.Index, FieldOf(c), _overrides.FirstOrDefault(o => o.ColumnIndex == c.Index))).ToList();
            cols = cols.Where(c => !fixedHeaders.Any(h => string.Equals(h.DataFieldName, c.Item2, StringComparison.OrdinalIgnoreCase))).ToList();
            foreach (DataGridViewRow r in GridRows)
            {
                if (r.IsNewRow) continue;
                var q = new Database.QueryHandler(tableName, FocusFAPInterfaces.QueryType.Insert);
                foreach (var h in fixedHeaders.Where(h => !string.IsNullOrEmpty(h.DataFieldName))) q.AddParameter(h.DataFieldName, h.FixedValue, h.DataFieldType);
                foreach (var c in cols)
                {
                    object v = r.Cells[c.Item1].Value;
                    if (c.Item3 != null && c.Item3.Compulsory && Convert.ToString(v).Trim() == "")
                        throw new InvalidOperationException(string.Format("'{0}' on row {1} must have a value.", _grid.Columns[c.Item1].HeaderText, r.Index + 1));
                    if (c.Item3 != null) q.AddParameter(c.Item2, v is DBNull ? null : v, c.Item3.DataFieldType); else q.AddParameter(c.Item2, v is DBNull ? null : v);
                }
                handlers.Add(q);
            }
        }
        #endregion
    }
}
