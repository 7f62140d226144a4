using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EventClasses;

namespace Library
{
    /// <summary>
    /// A multi-line record editor: a title bar, a grid whose columns come from <see cref="ColumnHeaders"/> (hidden
    /// key columns from <see cref="HiddenHeaders"/>) and a footer of column totals. Each line has a key; lines are
    /// added, edited and removed by the user (when enabled) or by code, and every step raises its line event so the
    /// owner can check it. <see cref="DataSource"/> loads the lines from a table by each header's DataFieldName.
    /// </summary>
    public class TreeRecorder : UserControl
    {
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        protected readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToResizeRows = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window,
            SelectionMode = DataGridViewSelectionMode.CellSelect, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
        };
        private readonly Label _footer = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleRight };
        private EventClasses.ColumnHeader[] _headers = new EventClasses.ColumnHeader[0], _hidden = new EventClasses.ColumnHeader[0];
        private readonly Dictionary<int, object> _defaults = new Dictionary<int, object>();
        private readonly Dictionary<int, string> _lookupFilters = new Dictionary<int, string>();
        private object _dataSource;
        private bool _loading;

        public TreeRecorder()
        {
            Controls.Add(Grid);
            Controls.Add(_editorPanel);
            Controls.Add(_title);
            Controls.Add(_footer);
            _footer.Visible = false;
            Grid.AllowUserToAddRows = false;
            Grid.CellValueChanged += Grid_CellValueChanged;
            Grid.RowValidating += Grid_RowValidating;
            Grid.UserDeletingRow += (s, e) => e.Cancel = !RemoveLine(e.Row.Index, false);
            Grid.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && (Grid.Columns[e.ColumnIndex] is DataGridViewLinkColumn || Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) LinkClicked?.Invoke(this, LineEvent(e.RowIndex, e.ColumnIndex)); };
            Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.CurrentCell is DataGridViewCheckBoxCell || Grid.CurrentCell is DataGridViewComboBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.KeyDown += Grid_KeyDown;
            Grid.RowEnter += (s, e) =>
            {
                if (_loading) return;
                LineEntered?.Invoke(this, LineEvent(e.RowIndex, 0));
                if (_editorPanel.Visible) BeginInvokeSafe(() => ExpandLine(e.RowIndex));
            };
            Grid.RowHeaderMouseDoubleClick += (s, e) => { if (_editorPanel.Visible && _editorPanel.Controls.Count > 0 && _editorPanel.Controls[0] == getRowEditor(e.RowIndex)) CollapseAll(); else ExpandLine(e.RowIndex); };
            Grid.MouseMove += (s, e) => MouseLocation = e.Location;
            Grid.CellBeginEdit += (s, e) => _valueBeforeEdit = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            Grid.CellEndEdit += Grid_CellEndEdit;
            Grid.CellBeginEdit += (s, e) =>
            {
                if (DropDownDataRequest == null || !(Grid.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell)) return;
                var pack = new EntryPack { FieldType = InputPrompt.EntryType.DropDown };
                DropDownDataRequest(this, new DataRequest_Event { ColumnControl = pack, ColumnIndex = e.ColumnIndex, RowIndex = e.RowIndex });
                if (pack.ItemCount > 0) PopulateDropDownValues(e.ColumnIndex, e.RowIndex, pack.Items);
            };
        }

        /// <summary>A recorder with the columns, settings and lines of another.</summary>
        public TreeRecorder(TreeRecorder source) : this()
        {
            if (source != null) CopyFrom(source);
        }

        private void CopyFrom(TreeRecorder source)
        {
            Title = source.Title;
            DataTable = source.DataTable;
            PrimaryKey = source.PrimaryKey;
            SecondaryKey = source.SecondaryKey;
            ParentKey = source.ParentKey;
            EnableRowInsert = source.EnableRowInsert;
            EnableRowDelete = source.EnableRowDelete;
            UseLineEditor = source.UseLineEditor;
            FooterVisible = source.FooterVisible;
            _hidden = source._hidden;
            ColumnHeaders = source._headers;
            foreach (var d in source._defaults) _defaults[d.Key] = d.Value;
            for (int c = 0; c < _headers.Length; c++)
                if (source.Grid.Columns[c] is DataGridViewComboBoxColumn sc) setDropdownValues(c, sc.DataSource);
            for (int r = 0; r < source.Grid.Rows.Count; r++)
            {
                int i = InsertRow(Enumerable.Range(0, _headers.Length).Select(c => source.Grid.Rows[r].Cells[c].Value).ToArray(), source.getRowKey(r));
                foreach (var h in Hidden) Grid.Rows[i].Cells["h_" + FieldOf(h)].Value = source.Grid.Rows[r].Cells["h_" + FieldOf(h)].Value;
            }
        }

        /// <summary>A copy of this recorder (columns, settings and lines).</summary>
        public MultipleRecorder Clone()
        {
            var m = new MultipleRecorder();
            m.CopyFrom(this);
            return m;
        }

        #region Events
        public event EventHandler<RecLine_CancelEvent> LineValidating;
        public event EventHandler<RecLine_Event> LineValidated;
        public event EventHandler<RecLine_CancelEvent> LineRemoving;
        public event EventHandler<RecLine_Event> LineRemoved;
        public event EventHandler<RecLine_Event> LineValueChanged;
        public event EventHandler<RecLine_Event> DropDownSelected;
        public event EventHandler<RecLine_Event> LinkClicked;
        public event EventHandler<LineAdded_Event> AfterNewLineAdded;
        public event EventHandler<LineExpand_Event> GetLineEditor;
        /// <summary>Raised with the query a lookup column needs run; the owner fills Records.</summary>
        public event EventHandler<Finder_Event> DoFinderQuery;
        public event EventHandler CellValueChanged;
        public event EventHandler<RecLine_Event> LineEntered;
        public event EventHandler<RecLine_KeyEvent> LineKeyDown;
        /// <summary>Raised before the user adds a line.</summary>
        public event EventHandler<LineAdded_Event> BeforeNewLineAdded;
        /// <summary>Raised when the user tries to move on from a line left blank.</summary>
        public event EventHandler BlankEntryEvent;
        /// <summary>Asks the owner for the items of a drop-down cell about to be edited (it fills ColumnControl, an EntryPack).</summary>
        public event EventHandler<DataRequest_Event> DropDownDataRequest;
        #endregion

        #region Layout settings
        public string Title { get { return _title.Text; } set { _title.Text = value; } }
        public bool TitleBarVisible { get { return _title.Visible; } set { _title.Visible = value; } }
        public bool FooterVisible { get { return _footer.Visible; } set { _footer.Visible = value; if (value) ComputeFooterValues(); } }
        public int FooterHeight { get { return _footer.Height; } set { _footer.Height = value; } }
        public bool ColumnsVisible { get { return Grid.ColumnHeadersVisible; } set { Grid.ColumnHeadersVisible = value; } }
        public int HeaderHeight
        {
            get { return Grid.ColumnHeadersHeight; }
            set { if (value > 4) { Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; Grid.ColumnHeadersHeight = value; } }
        }
        public int RowHeight { get { return Grid.RowTemplate.Height; } set { if (value > 4) Grid.RowTemplate.Height = value; } }
        public int MinimumHeight { get; set; }
        public Point AnchorPoint { get; set; }
        public bool HorizontalScrollVisible { get; set; } = true;
        public bool VerticalScrollVisible { get; set; } = true;
        public bool BorderVisible { get { return Grid.BorderStyle != BorderStyle.None; } set { Grid.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }
        public bool CancelButtonVisible { get; set; }
        public bool UseLineEditor { get; set; }
        public bool EnableRowInsert { get; set; } = true;
        public bool EnableRowDelete { get { return Grid.AllowUserToDeleteRows; } set { Grid.AllowUserToDeleteRows = value; } }
        public bool MultiSelectRows { get { return Grid.MultiSelect; } set { Grid.MultiSelect = value; } }
        public bool DragDropEnabled { get; set; }
        public bool DragDropFreely { get; set; }
        /// <summary>True when lookup columns ask the owner (DoFinderQuery) for their records.</summary>
        public bool CanHandleQuery { get; set; }
        #endregion

        #region Data settings
        /// <summary>The table the lines are saved to.</summary>
        public string DataTable { get; set; }
        /// <summary>Field that holds the owner's key (<see cref="ParentKey"/>) in <see cref="DataTable"/>.</summary>
        public string PrimaryKey { get; set; } = "";
        /// <summary>Field that holds each line's own key.</summary>
        public string SecondaryKey { get; set; } = "";
        public object ParentKey { get; set; }
        public object ParentGrandKey { get; set; }
        public object ParentGrandGrandKey { get; set; }

        public EventClasses.ColumnHeader[] ColumnHeaders
        {
            get { return _headers; }
            set { _headers = value ?? new EventClasses.ColumnHeader[0]; BuildColumns(); }
        }

        /// <summary>The hidden headers given (an owner may fill the array's items after setting it), each with its column.</summary>
        private IEnumerable<EventClasses.ColumnHeader> Hidden
        {
            get
            {
                foreach (var h in _hidden.Where(x => x != null).ToArray())
                {
                    if (!Grid.Columns.Contains("h_" + FieldOf(h))) Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "h_" + FieldOf(h), HeaderText = h.Text, Visible = false });
                    yield return h;
                }
            }
        }

        /// <summary>Fields written with every line (each header's FixedValue unless the line holds its own); setting them keeps the lines.</summary>
        public EventClasses.ColumnHeader[] HiddenHeaders
        {
            get { return _hidden; }
            set
            {
                // The lines are kept (their values and keys): only the hidden columns change.
                var lines = Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Grid.Columns.Contains("__key"))
                    .Select(r => Tuple.Create(Enumerable.Range(0, Math.Min(_headers.Length, Grid.Columns.Count)).Select(c => r.Cells[c].Value).ToArray(), r.Cells["__key"].Value, r.Tag)).ToList();
                _hidden = value ?? new EventClasses.ColumnHeader[0];
                BuildColumns();
                _loading = true;
                foreach (var line in lines)
                {
                    int i = Grid.Rows.Add();
                    for (int c = 0; c < line.Item1.Length; c++) SetCell(Grid.Rows[i].Cells[c], line.Item1[c]);
                    Grid.Rows[i].Cells["__key"].Value = line.Item2;
                    Grid.Rows[i].Tag = line.Item3;
                }
                _loading = false;
            }
        }

        public int ColumnCount => _headers.Length;

        /// <summary>Loads the lines from a DataTable, DataSet (first table) or DataView, matching columns by DataFieldName (by position when no header names one of its columns).</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                DataTable t = value as DataTable ?? (value as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault() ?? (value as DataView)?.ToTable() ?? ListTable(value);
                ClearRows();
                if (t == null) return;
                bool keyFirst = t.Columns.Count > 0 && !_headers.Any(h => FieldOf(h) == t.Columns[0].ColumnName);
                foreach (DataRow r in t.Rows)
                {
                    var vals = LineValues(t, r);
                    object key = SecondaryKey != "" && t.Columns.Contains(SecondaryKey) ? r[SecondaryKey] : t.Columns.Contains("RowKey") && !(r["RowKey"] is DBNull) ? r["RowKey"] : (keyFirst ? r[0] : null);
                    int i = InsertRow(vals, key);
                    foreach (var h in Hidden)
                        if (FieldOf(h) != "" && t.Columns.Contains(FieldOf(h))) Grid.Rows[i].Cells["h_" + FieldOf(h)].Value = r[FieldOf(h)];
                }
                ComputeFooterValues();
            }
        }
        #endregion

        /// <summary>A list of texts as a one-column table (a line each); null for anything else.</summary>
        private static DataTable ListTable(object value)
        {
            var list = value as IEnumerable<string>;
            if (list == null) return null;
            var t = new DataTable();
            t.Columns.Add("Value");
            foreach (var s in list) t.Rows.Add(s);
            return t;
        }

        #region Columns
        private static string FieldOf(EventClasses.ColumnHeader h) => h?.DataFieldName ?? "";

        /// <summary>
        /// A line's values from a row of the table: columns are matched by DataFieldName; when no header names a column of
        /// the table, by position (after a first key column when the table has more columns than there are headers, unless
        /// it is a table of DataEntries, whose key is its last column, RowKey).
        /// </summary>
        private object[] LineValues(DataTable t, DataRow r)
        {
            if (_headers.Any(h => FieldOf(h) != "" && t.Columns.Contains(FieldOf(h))))
                return _headers.Select(h => FieldOf(h) != "" && t.Columns.Contains(FieldOf(h)) ? r[FieldOf(h)] : null).ToArray();
            int offset = t.Columns.Count > _headers.Length && !t.Columns.Contains("RowKey") ? 1 : 0;
            return _headers.Select((h, c) => c + offset < t.Columns.Count ? r[c + offset] : null).ToArray();
        }

        private void BuildColumns()
        {
            _loading = true;
            Grid.Rows.Clear();
            Grid.Columns.Clear();
            for (int i = 0; i < _headers.Length; i++)
            {
                var h = _headers[i];
                string editor = h.Editor.ToString();
                DataGridViewColumn c;
                if (editor.IndexOf("Check", StringComparison.OrdinalIgnoreCase) >= 0) c = new DataGridViewCheckBoxColumn();
                else if (editor.IndexOf("Link", StringComparison.OrdinalIgnoreCase) >= 0) c = new DataGridViewLinkColumn();
                else if (h.Editor == EventClasses.EditControl.Button) c = new DataGridViewButtonColumn();
                // A code column that looks its records up in a table (F4) is typed into, not picked from a list.
                else if ((editor.IndexOf("Combo", StringComparison.OrdinalIgnoreCase) >= 0 || editor.IndexOf("Drop", StringComparison.OrdinalIgnoreCase) >= 0) && string.IsNullOrEmpty(h.Lookup_TableName))
                    c = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox, DisplayMember = "Text", ValueMember = "Key" };
                else c = new DataGridViewTextBoxColumn();
                c.Name = "c" + i;
                c.HeaderText = h.Text;
                c.Width = h.Width > 0 ? h.Width : 100;
                c.Visible = h.Visible;
                c.ReadOnly = !h.Enabled;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                // A drop-down takes the items its header holds (given at construction or in its value list).
                if (c is DataGridViewComboBoxColumn combo)
                    combo.DataSource = ToTupples(h.DropdownItems ?? (h.DropdownValues.Count > 0 ? h.DropdownValues : null)).ToList();
                Grid.Columns.Add(c);
            }
            foreach (var h in _hidden.Where(x => x != null))
                Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "h_" + FieldOf(h), HeaderText = h.Text, Visible = false });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "__key", Visible = false });
            _loading = false;
        }

        /// <summary>Adds a column header (shown after CreateColumns).</summary>
        public void AddColumnHeader(EventClasses.ColumnHeader header) { _headers = _headers.Concat(new[] { header }).ToArray(); }

        /// <summary>Builds the grid's columns from the headers added.</summary>
        public void CreateColumns() { BuildColumns(); }

        public void ClearHiddenColumns() { HiddenHeaders = new EventClasses.ColumnHeader[0]; }

        public void SetColumnCompulsoryValue(int column, bool compulsory) { _headers[column].Compulsory = compulsory; }

        /// <summary>Changes a column's editor (the lines are kept).</summary>
        public void SetColumnEditor(int column, EditControl editor)
        {
            var rows = Enumerable.Range(0, Grid.Rows.Count).Select(r => Tuple.Create(Grid.Rows[r].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray())).ToList();
            _headers[column].Editor = editor;
            BuildColumns();
            _loading = true;
            foreach (var r in rows) { int i = Grid.Rows.Add(); for (int c = 0; c < r.Item1.Length && c < Grid.Columns.Count; c++) SetCell(Grid.Rows[i].Cells[c], r.Item1[c]); }
            _loading = false;
        }

        /// <summary>The element name of a column in the lines XML: the name given, else C0, C1...</summary>
        private static string LayoutName(string[] names, int column) => System.Xml.XmlConvert.EncodeLocalName(names != null && column < names.Length && !string.IsNullOrEmpty(names[column]) ? names[column] : "C" + column);

        /// <summary>
        /// The lines as XML for storing in a file: one &lt;LINE&gt; per line holding an element per column, named by
        /// <paramref name="names"/> in column order (null: C0, C1...).
        /// </summary>
        public string getLayoutXML(string[] names)
        {
            Grid.EndEdit();
            var sb = new System.Text.StringBuilder();
            foreach (DataGridViewRow r in Grid.Rows)
            {
                sb.Append("<LINE>");
                for (int c = 0; c < _headers.Length; c++)
                {
                    string n = LayoutName(names, c);
                    sb.AppendFormat("<{0}>{1}</{0}>", n, System.Security.SecurityElement.Escape(Convert.ToString(r.Cells[c].Value)));
                }
                sb.Append("</LINE>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Replaces the lines with those of a node written by getLayoutXML: each child element is a line whose
        /// column values are read by the names given (else by position). Gives the number of lines loaded.
        /// </summary>
        public int LoadLayoutXML(System.Xml.XmlNode layout, string[] names)
        {
            ClearRows();
            if (layout == null) return 0;
            int count = 0;
            foreach (System.Xml.XmlNode line in layout.ChildNodes)
            {
                if (!(line is System.Xml.XmlElement)) continue;
                var cells = line.ChildNodes.OfType<System.Xml.XmlElement>().ToList();
                var values = new string[_headers.Length];
                for (int c = 0; c < _headers.Length; c++)
                {
                    var e = cells.FirstOrDefault(x => x.Name == LayoutName(names, c)) ?? (c < cells.Count ? cells[c] : null);
                    values[c] = e?.InnerText;
                }
                AddRow(values, null);
                count++;
            }
            ComputeFooterValues();
            return count;
        }

        public void SetColumnTitle(int column, string title) { _headers[column].Text = title; Grid.Columns[column].HeaderText = title; }
        public void ShowColumn(int column) { Grid.Columns[column].Visible = true; _headers[column].Visible = true; }
        public void HideColumn(int column) { Grid.Columns[column].Visible = false; _headers[column].Visible = false; }
        public void setColumnsVisible(bool visible) { ColumnsVisible = visible; }
        /// <summary>Shows or hides the columns <paramref name="from"/> to <paramref name="to"/> (both included).</summary>
        public void setColumnsVisible(int from, int to, bool visible)
        {
            for (int c = Math.Max(0, from); c <= to && c < _headers.Length; c++) { Grid.Columns[c].Visible = visible; _headers[c].Visible = visible; }
        }
        public int getColumnWidth(int column) => Grid.Columns[column].Width;
        public void SetColumnWidth(int column, int width) { if (width > 0) { Grid.Columns[column].Width = width; _headers[column].Width = width; } }
        public void SetColumnDefaultValue(int column, object value) { _defaults[column] = value; }
        /// <summary>The value a new line's cell takes: the one set for the column, else its header's default (numeric for a number box).</summary>
        public object getColumnDefaultValue(int column)
        {
            object v;
            if (_defaults.TryGetValue(column, out v)) return v;
            if (column >= _headers.Length) return null;
            return _headers[column].Editor == EditControl.NumericBox ? (object)_headers[column].NumericDefault : _headers[column].TextDefault;
        }
        public string getDataFieldName(int column) => FieldOf(_headers[column]);
        public int getColumnIndex(string dataFieldName) => Array.FindIndex(_headers, h => string.Equals(FieldOf(h), dataFieldName, StringComparison.OrdinalIgnoreCase));

        /// <summary>Gives a drop-down column its items (rows of a DataSet/DataTable: first column the key, second the text); a column the recorder has not is passed over.</summary>
        public void setDropdownValues(int column, object items)
        {
            if (column < 0 || column >= _headers.Length) return;
            if (!(Grid.Columns[column] is DataGridViewComboBoxColumn c))
            {
                var old = Grid.Columns[column];
                c = new DataGridViewComboBoxColumn { Name = old.Name, HeaderText = old.HeaderText, Width = old.Width, Visible = old.Visible, DisplayMember = "Text", ValueMember = "Key", DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox };
                int idx = old.Index;
                Grid.Columns.RemoveAt(idx);
                Grid.Columns.Insert(idx, c);
            }
            c.DataSource = ToTupples(items).ToList();
        }

        public void PopulateDropDownValues(int column, object items) { setDropdownValues(column, items); }

        /// <summary>Gives one line's drop-down cell its own items (row first).</summary>
        public void setDropdownValues(int row, int column, object items) { PopulateDropDownValues(column, row, items); }

        /// <summary>Gives one line's drop-down cell its own items.</summary>
        public void PopulateDropDownValues(int column, int row, object items)
        {
            var old = Grid.Rows[row].Cells[column];
            object v = old.Value;
            _loading = true;
            if (old is DataGridViewComboBoxCell combo)
            {
                // A drop-down cell takes its own items (replacing the cell would move the line's later cells under Mono).
                combo.DisplayMember = "Text";
                combo.ValueMember = "Key";
                combo.DataSource = ToTupples(items).ToList();
                SetCell(combo, v);
            }
            else
            {
                var cell = new DataGridViewComboBoxCell { DataSource = ToTupples(items).ToList(), DisplayMember = "Text", ValueMember = "Key", DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox };
                Grid.Rows[row].Cells[column] = cell;
                SetCell(cell, v);
            }
            _loading = false;
        }

        internal static IEnumerable<Tupple> ToTupples(object items)
        {
            DataTable t = items as DataTable ?? (items as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
            if (t != null)
                return t.Rows.Cast<DataRow>().Select(r => new Tupple(Convert.ToString(r[0]), t.Columns.Count > 1 ? Convert.ToString(r[1]) : Convert.ToString(r[0])));
            if (items is IEnumerable<Tupple> tu) return tu;
            if (items is Infragistics.Win.ValueListItemsCollection vl) return vl.Select(v => new Tupple(Convert.ToString(v.DataValue), v.DisplayText ?? Convert.ToString(v.DataValue))).ToList();
            if (items is IEnumerable<string> s) return s.Select(x => new Tupple(x, x));
            return Enumerable.Empty<Tupple>();
        }

        /// <summary>Makes a column look its codes up in a table (code field first, then the text fields).</summary>
        public void setLookupValues(int column, string table, string[] fields, string filter = "")
        {
            var h = _headers[column];
            h.Lookup_TableName = table;
            if (fields != null && fields.Length > 0) h.Lookup_CodeFieldName = fields[0];
            if (fields != null && fields.Length > 1) h.Lookup_DescriptionFieldName = fields[1];
            if (fields != null && fields.Length > 2) h.Lookup_OtherFieldNames = fields.Skip(2).ToArray();
            if (!string.IsNullOrEmpty(filter)) setLookupFilter(column, filter);
        }

        /// <summary>Makes a column of one line look up in a table (the line's own lookup overrides the column's).</summary>
        public void setLookupValues(int row, int column, string table)
        {
            Grid.Rows[row].Cells[column].Tag = table;
        }

        /// <summary>Makes a column look up in a table by its code field.</summary>
        public void setLookupValues(int column, string table) { _headers[column].Lookup_TableName = table; }

        /// <summary>The file types a file column offers.</summary>
        public void setFileFilter(int column, string filter) { _headers[column].File_Filter = filter; }

        public void setLookupFilter(int column, string filter) { _lookupFilters[column] = filter; _headers[column].Lookup_Filter = filter; }
        #endregion

        #region Lines
        public int RowCount
        {
            get { return Grid.Rows.Count; }
            set
            {
                _loading = true;
                while (Grid.Rows.Count > value && Grid.Rows.Count > 0) Grid.Rows.RemoveAt(Grid.Rows.Count - 1);
                _loading = false;
                while (Grid.Rows.Count < value) AddRow(new string[0], null);
            }
        }

        private int InsertRow(object[] values, object key)
        {
            _loading = true;
            int i = Grid.Rows.Add();
            var row = Grid.Rows[i];
            for (int c = 0; c < _headers.Length; c++)
            {
                object v = values != null && c < values.Length && values[c] != null ? values[c] : getColumnDefaultValue(c);
                if ((v == null || "".Equals(v)) && _headers[c].Editor == EventClasses.EditControl.LineEditor) v = (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
                SetCell(row.Cells[c], v);
            }
            row.Cells["__key"].Value = key;
            _loading = false;
            return i;
        }

        private static void SetCell(DataGridViewCell cell, object v)
        {
            if (cell is DataGridViewCheckBoxCell) cell.Value = v != null && (v is bool b ? b : new[] { "1", "true", "-1", "y" }.Contains(Convert.ToString(v).Trim().ToLowerInvariant())
                || decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal d) && d != 0);
            else if (cell is DataGridViewComboBoxCell cb)
            {
                var list = (cb.DataSource ?? ((DataGridViewComboBoxColumn)cell.OwningColumn).DataSource) as List<Tupple>;
                object key = list == null ? null : list.FirstOrDefault(t => Convert.ToString(t.Key) == Convert.ToString(v))?.Key;
                if (key == null && v != null && !(v is DBNull) && Convert.ToString(v).Length > 0)
                {
                    // A value the list lacks is kept, as the cell of an editable drop-down keeps what is typed.
                    key = Convert.ToString(v);
                    cb.DisplayMember = "Text";
                    cb.ValueMember = "Key";
                    cb.DataSource = (list ?? new List<Tupple>()).Concat(new[] { new Tupple(key, (string)key) }).ToList();
                }
                cell.Value = key;
            }
            else cell.Value = v is DBNull ? null : v;
        }

        /// <summary>Raises AfterNewLineAdded for a new line; a key the handler gives (OriginatorKey) becomes the line's key.</summary>
        private void LineAdded(int row)
        {
            var e = new LineAdded_Event(row, getRowKey(row));
            AfterNewLineAdded?.Invoke(this, e);
            if (e.OriginatorKey != null && row < Grid.Rows.Count) SetRowKey(row, e.OriginatorKey);
        }

        /// <summary>Adds a line with the given column values and key, raising AfterNewLineAdded; gives its index.</summary>
        public int AddRow(string[] values, object key)
        {
            int i = InsertRow(values, key);
            LineAdded(i);
            ComputeFooterValues();
            return i;
        }

        public int AddRow(params string[] values) => AddRow(values, null);

        /// <summary>Adds a line with a key and a tag (RemoveLinesWithTag removes the lines of a tag).</summary>
        public int AddRow(string[] values, object key, object tag)
        {
            int i = InsertRow(values, key);
            Grid.Rows[i].Tag = tag;
            LineAdded(i);
            ComputeFooterValues();
            return i;
        }

        /// <summary>Adds a copy of a line (values, key, hidden values and tag) after the last; gives its index.</summary>
        public int DuplicateLine(int row)
        {
            var src = Grid.Rows[row];
            int i = InsertRow(Enumerable.Range(0, _headers.Length).Select(c => src.Cells[c].Value).ToArray(), getRowKey(row));
            foreach (var h in Hidden) Grid.Rows[i].Cells["h_" + FieldOf(h)].Value = src.Cells["h_" + FieldOf(h)].Value;
            Grid.Rows[i].Tag = src.Tag;
            LineAdded(i);
            ComputeFooterValues();
            return i;
        }

        /// <summary>Adds the lines of a DataSet (first table) after those already there.</summary>
        public void AddDataSource(DataSet data)
        {
            var t = data != null && data.Tables.Count > 0 ? data.Tables[0] : null;
            if (t == null) return;
            foreach (DataRow r in t.Rows)
            {
                var vals = LineValues(t, r);
                InsertRow(vals, SecondaryKey != "" && t.Columns.Contains(SecondaryKey) ? r[SecondaryKey] : null);
            }
            ComputeFooterValues();
        }

        /// <summary>A cell object for a line's cell, for keeping and writing back later: its Parent's Index is the line and
        /// its position in Parent.Cells the column.</summary>
        public DevComponents.AdvTree.Cell getCellControl(int row, int column)
        {
            var root = new DevComponents.AdvTree.Node();
            DevComponents.AdvTree.Node line = null;
            for (int i = 0; i <= row; i++) { line = new DevComponents.AdvTree.Node(); root.Nodes.Add(line); }
            line.Cells[0].Text = Convert.ToString(getRowValue(row, 0));
            for (int c = 1; c <= column; c++) line.Cells.Add(new DevComponents.AdvTree.Cell { Text = Convert.ToString(getRowValue(row, c)) });
            return line.Cells[column];
        }

        /// <summary>The current cell (null when none).</summary>
        public RecorderCell ActiveCell
        {
            get
            {
                var c = Grid.CurrentCell;
                if (c == null || c.ColumnIndex >= _headers.Length) return null;
                var line = new RecorderLine(c.RowIndex, _headers.Length);
                return line.Cells[c.ColumnIndex];
            }
        }

        private int _ownerLine = -1;

        /// <summary>For a recorder that is a line editor: its owner line (ParentNode.Index is that line's index).</summary>
        public RecorderNodes Nodes => new RecorderNodes(_ownerLine < 0 ? null : new RecorderLine(_ownerLine, 0));

        public class RecorderNodes
        {
            internal RecorderNodes(RecorderLine parent) { ParentNode = parent; }
            public RecorderLine ParentNode { get; }
        }

        /// <summary>A cell of a recorder line.</summary>
        public class RecorderCell
        {
            internal RecorderCell(RecorderLine parent) { Parent = parent; }
            public RecorderLine Parent { get; }
        }

        /// <summary>A recorder line, with its cells.</summary>
        public class RecorderLine
        {
            internal RecorderLine(int index, int columns)
            {
                Index = index;
                Cells = Enumerable.Range(0, columns).Select(i => new RecorderCell(this)).ToList();
            }

            public int Index { get; }
            public List<RecorderCell> Cells { get; }
        }

        public void ClearRows()
        {
            _loading = true;
            Grid.Rows.Clear();
            _loading = false;
            ComputeFooterValues();
        }

        /// <summary>Removes the lines whose value in the named column (caption or data field) equals the text.</summary>
        public void DeleteRows(string column, string value)
        {
            int c = ColumnOf(column);
            for (int i = Grid.Rows.Count - 1; i >= 0; i--)
                if (Convert.ToString(Grid.Rows[i].Cells[c].Value) == (value ?? "")) RemoveLine(i, true);
        }

        /// <summary>Removes a line (LineRemoving may refuse).</summary>
        public void RemoveLineAt(int row) { if (row >= 0 && row < Grid.Rows.Count) RemoveLine(row, true); }

        public void DeleteRows() { foreach (var i in Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(x => x).ToList()) RemoveLine(i, true); }

        public void RemoveLinesWithTag(object tag)
        {
            for (int i = Grid.Rows.Count - 1; i >= 0; i--)
                if (Equals(Grid.Rows[i].Tag, tag)) RemoveLine(i, true);
        }

        /// <summary>Removes a line unless a LineRemoving handler cancels; true when removed (or to be removed by the grid).</summary>
        private bool RemoveLine(int row, bool remove)
        {
            var e = new RecLine_CancelEvent(row, 0, getRowValue(row, 0), getRowKey(row));
            LineRemoving?.Invoke(this, e);
            if (e.Cancel) return false;
            var removed = LineEvent(row, 0);
            if (remove) Grid.Rows.RemoveAt(row);
            else BeginInvokeSafe(() => { LineRemoved?.Invoke(this, removed); ComputeFooterValues(); });
            if (remove) { LineRemoved?.Invoke(this, removed); ComputeFooterValues(); }
            return true;
        }

        private void BeginInvokeSafe(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }

        public object getRowKey(int row) => Grid.Rows[row].Cells["__key"].Value;
        public void SetRowKey(int row, object key) { Grid.Rows[row].Cells["__key"].Value = key; }
        public int getRowIndex(object key) => Grid.Rows.Cast<DataGridViewRow>().Where(r => Equals(Convert.ToString(r.Cells["__key"].Value), Convert.ToString(key))).Select(r => r.Index).DefaultIfEmpty(-1).First();

        public object getRowValue(int row, int column)
        {
            object v = Grid.Rows[row].Cells[column].Value;
            return v ?? "";
        }

        public object getRowValue(int row, string hiddenField) => Grid.Rows[row].Cells["h_" + hiddenField].Value ?? "";

        public void setRowValue(int row, int column, object value) { SetCell(Grid.Rows[row].Cells[column], value); }

        /// <summary>Adds the value to a cell: numbers are summed, texts joined with "; ".</summary>
        public void AddToRowValue(int row, int column, string value)
        {
            string cur = Convert.ToString(getRowValue(row, column));
            decimal a, b;
            if (decimal.TryParse(cur.Length == 0 ? "0" : cur, NumberStyles.Any, CultureInfo.InvariantCulture, out a) && decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out b))
                setRowValue(row, column, (a + b).ToString(CultureInfo.InvariantCulture));
            else
                setRowValue(row, column, cur.Length == 0 ? value : cur + "; " + value);
        }

        public object GetCellValue(int row, int column) => getRowValue(row, column);
        public void SetCellValue(int column, int row, object value) { setRowValue(row, column, value); }

        /// <summary>The index of a column by its caption or data field (hidden columns too).</summary>
        private int ColumnOf(string name)
        {
            int i = Array.FindIndex(_headers, h => string.Equals(h.Text, name, StringComparison.OrdinalIgnoreCase) || string.Equals(FieldOf(h), name, StringComparison.OrdinalIgnoreCase));
            if (i >= 0) return i;
            var hidden = Hidden.FirstOrDefault(h => string.Equals(h.Text, name, StringComparison.OrdinalIgnoreCase) || string.Equals(FieldOf(h), name, StringComparison.OrdinalIgnoreCase));
            if (hidden != null) return Grid.Columns["h_" + FieldOf(hidden)].Index;
            throw new ArgumentException("No column named '" + name + "'.", nameof(name));
        }

        public object GetCellValue(int row, string column) => Grid.Rows[row].Cells[ColumnOf(column)].Value ?? "";
        public void SetCellValue(string column, int row, object value) { SetCell(Grid.Rows[row].Cells[ColumnOf(column)], value); }
        /// <summary>The text of the current cell; setting it writes the cell.</summary>
        public string ActiveCellText
        {
            get { return Grid.CurrentCell == null ? "" : Convert.ToString(Grid.CurrentCell.FormattedValue); }
            set { if (Grid.CurrentCell != null) { SetCell(Grid.CurrentCell, value); Grid_CellValueChanged(this, new DataGridViewCellEventArgs(Grid.CurrentCell.ColumnIndex, Grid.CurrentCell.RowIndex)); } }
        }

        /// <summary>Where the mouse last was over the lines (for context menus).</summary>
        public Point MouseLocation { get; private set; }

        /// <summary>True when another line (not <paramref name="exceptRow"/>) has the key.</summary>
        public bool KeyExists(object key, int exceptRow) => Grid.Rows.Cast<DataGridViewRow>().Any(r => r.Index != exceptRow && Convert.ToString(r.Cells["__key"].Value) == Convert.ToString(key));

        public FocusFAPInterfaces.FieldType getDataFieldType(int column) => _headers[column].DataFieldType;

        /// <summary>The lines as a DataSet: one column a header (named by its data field, else its caption), then the key.</summary>
        public DataSet DataEntries
        {
            get
            {
                Grid.EndEdit();
                var t = new System.Data.DataTable(string.IsNullOrEmpty(DataTable) ? "Lines" : DataTable);
                var names = _headers.Select((h, i) => FieldOf(h) != "" ? FieldOf(h) : (string.IsNullOrEmpty(h.Text) ? "Column" + i : h.Text)).ToList();
                for (int i = 0; i < names.Count; i++) if (t.Columns.Contains(names[i])) names[i] += "_" + i;
                foreach (var n in names) t.Columns.Add(n, typeof(object));
                t.Columns.Add("RowKey", typeof(object));
                foreach (DataGridViewRow r in Grid.Rows)
                    t.Rows.Add(Enumerable.Range(0, _headers.Length).Select(c => r.Cells[c].Value ?? DBNull.Value).Concat(new[] { r.Cells["__key"].Value ?? DBNull.Value }).ToArray());
                var ds = new DataSet();
                ds.Tables.Add(t);
                return ds;
            }
        }

        public void EnableCell(int column, int row, bool enabled)
        {
            var cell = Grid.Rows[row].Cells[column];
            cell.ReadOnly = !enabled;
            cell.Style.BackColor = enabled ? Color.Empty : SystemColors.Control;
        }

        public void disableCell(int column, int row) { EnableCell(column, row, false); }

        /// <summary>Makes one cell of a line editable (row first).</summary>
        public void EnableCell(int row, int column) { EnableCell(column, row, true); }

        public void EnableCell(int column) { Grid.Columns[column].ReadOnly = false; _headers[column].Enabled = true; }
        public void disableCell(int column) { Grid.Columns[column].ReadOnly = true; _headers[column].Enabled = false; }

        public void SetFocus(RecorderCell cell) { if (cell != null) SetFocus(cell.Parent.Index, cell.Parent.Cells.IndexOf(cell)); }
        public bool CellIsEnabled(int column, int row) => !Grid.Rows[row].Cells[column].ReadOnly;

        public void setRowStyle(int row, Color backColor) { Grid.Rows[row].DefaultCellStyle.BackColor = backColor; }
        public void clearRowStyle(int row) { Grid.Rows[row].DefaultCellStyle.BackColor = Color.Empty; }

        /// <summary>Colours a line: with <paramref name="allCells"/> every cell (their own colours cleared), else the line's default.</summary>
        public void setRowStyle(int row, bool allCells, Color backColor) { setRowStyle(row, allCells, backColor, Color.Empty); }

        public void setRowStyle(int row, bool allCells, Color backColor, Color foreColor)
        {
            var r = Grid.Rows[row];
            r.DefaultCellStyle.BackColor = backColor;
            r.DefaultCellStyle.ForeColor = foreColor;
            if (allCells) foreach (DataGridViewCell c in r.Cells) { c.Style.BackColor = Color.Empty; c.Style.ForeColor = Color.Empty; }
        }

        /// <summary>Gives a line its normal colours back (with <paramref name="allCells"/> each cell's too).</summary>
        public void clearRowStyle(int row, bool allCells) { setRowStyle(row, allCells, Color.Empty, Color.Empty); }

        /// <summary>True when a line other than <paramref name="exceptRow"/> has the value in the column.</summary>
        public bool ValueExists(int exceptRow, int column, object value) => Grid.Rows.Cast<DataGridViewRow>().Any(r => r.Index != exceptRow && Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));

        public bool ValueExists(int column, object value) => Grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));
        public int FindValue(int column, object value) => Grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value)).Select(r => r.Index).DefaultIfEmpty(-1).First();
        public int getFrequency(int column, object value) => Grid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));

        public void SetFocus(int row, int column)
        {
            if (row >= Grid.Rows.Count) { if (!EnableRowInsert) return; AddRow(new string[0], null); row = Grid.Rows.Count - 1; }
            if (row < 0 || column >= Grid.Columns.Count) return;
            Grid.Focus();
            Grid.CurrentCell = Grid.Rows[row].Cells[column];
        }
        #endregion

        #region Totals and validation
        public decimal getTotalValue(int column)
        {
            decimal sum = 0, d;
            foreach (DataGridViewRow r in Grid.Rows)
                if (decimal.TryParse(Convert.ToString(r.Cells[column].Value), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) sum += d;
            return sum;
        }

        public decimal getFooterValue(int column) => getTotalValue(column);

        /// <summary>Refreshes the footer and gives the total of one column.</summary>
        public double ComputeFooterValues(int column)
        {
            ComputeFooterValues();
            return (double)getTotalValue(column);
        }

        /// <summary>Shows the totals of the numeric columns in the footer.</summary>
        public void ComputeFooterValues()
        {
            if (!_footer.Visible) return;
            var parts = new List<string>();
            for (int c = 0; c < _headers.Length; c++)
                if (_headers[c].HasDecimalPlaces || _headers[c].DataFieldType.ToString().IndexOf("Dec", StringComparison.OrdinalIgnoreCase) >= 0 || _headers[c].DataFieldType.ToString().IndexOf("Money", StringComparison.OrdinalIgnoreCase) >= 0)
                    parts.Add(_headers[c].Text + ": " + getTotalValue(c).ToString("N" + Math.Max(0, _headers[c].DecimalPlaces)));
            _footer.Text = string.Join("    ", parts);
        }

        /// <summary>Runs LineValidating for every line; false as soon as one is refused.</summary>
        public bool ValidateAll()
        {
            for (int i = 0; i < Grid.Rows.Count; i++) if (!ValidateLine(i)) return false;
            return true;
        }

        public bool ValidateALL() => ValidateAll();

        /// <summary>Checks that each compulsory column has a value, and throws naming the first that has not.</summary>
        public void ValidateCompulsoryFieldsAndThrow()
        {
            for (int i = 0; i < Grid.Rows.Count; i++)
                for (int c = 0; c < _headers.Length; c++)
                    if (_headers[c].Compulsory && Convert.ToString(getRowValue(i, c)).Trim() == "")
                        throw new InvalidOperationException(string.Format("'{0}' on line {1} must have a value.", _headers[c].Text, i + 1));
        }

        /// <summary>Runs LineValidating for each cell of the line, in column order; false as soon as one is refused.</summary>
        private bool ValidateLine(int row)
        {
            for (int c = 0; c < _headers.Length; c++)
            {
                var e = new RecLine_CancelEvent(row, c, getRowValue(row, c), getRowKey(row)) { FieldName = FieldOf(_headers[c]) };
                LineValidating?.Invoke(this, e);
                if (e.Cancel) return false;
            }
            LineValidated?.Invoke(this, LineEvent(row, 0));
            return true;
        }

        private RecLine_Event LineEvent(int row, int column) => new RecLine_Event(row, column, getRowValue(row, column), getRowKey(row), Convert.ToString(getRowValue(row, column)));

        private object _valueBeforeEdit;

        /// <summary>
        /// A cell the user edited is checked as the editor would: LineValidating for the cell (refused: its value before
        /// the edit comes back), then LineValidated; a value either handler sets on the event replaces the cell's.
        /// </summary>
        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (_loading || e.RowIndex < 0 || e.ColumnIndex >= _headers.Length) return;
            var cell = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            KeepItemCode(cell);
            object edited = cell.Value;
            var check = new RecLine_CancelEvent(e.RowIndex, e.ColumnIndex, edited ?? "", getRowKey(e.RowIndex), Convert.ToString(edited ?? ""))
                { FieldName = FieldOf(_headers[e.ColumnIndex]), Field_Type = _headers[e.ColumnIndex].DataFieldType };
            LineValidating?.Invoke(this, check);
            if (check.Cancel) { SetCell(cell, _valueBeforeEdit); return; }
            if (!Equals(check.ColumnValue, edited ?? "")) SetCell(cell, check.ColumnValue);
            // The owner may give a new line its key as it saves it (later edits of the line then update that row).
            if (!Equals(check.RowKey, getRowKey(e.RowIndex))) SetRowKey(e.RowIndex, check.RowKey);
            var done = LineEvent(e.RowIndex, e.ColumnIndex);
            object before = done.ColumnValue;
            LineValidated?.Invoke(this, done);
            if (!Equals(done.ColumnValue, before)) SetCell(cell, done.ColumnValue);
            ComputeFooterValues();
        }

        /// <summary>A drop-down choice that came back as the item's text: the cell keeps the item's code.</summary>
        private void KeepItemCode(DataGridViewCell cell)
        {
            var combo = cell as DataGridViewComboBoxCell;
            var items = combo == null ? null : (combo.DataSource ?? ((DataGridViewComboBoxColumn)combo.OwningColumn).DataSource) as List<Tupple>;
            if (items == null || combo.Value == null || items.Any(t => Convert.ToString(t.Key) == Convert.ToString(combo.Value))) return;
            var chosen = items.FirstOrDefault(t => t.Text == Convert.ToString(combo.Value));
            if (chosen != null) { _loading = true; combo.Value = chosen.Key; _loading = false; }
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_loading || e.RowIndex < 0 || e.ColumnIndex >= _headers.Length) return;
            KeepItemCode(Grid.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            var ev = LineEvent(e.RowIndex, e.ColumnIndex);
            LineValueChanged?.Invoke(this, ev);
            if (Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn || Grid.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell || _headers[e.ColumnIndex].DropdownValues.Count > 0)
            {
                // The owner may change the line's key with the selection (and ask for the line's new editor meanwhile).
                _selecting = ev;
                try { DropDownSelected?.Invoke(this, ev); }
                finally { _selecting = null; }
                if (!Equals(ev.RowKey, getRowKey(e.RowIndex))) SetRowKey(e.RowIndex, ev.RowKey);
            }
            CellValueChanged?.Invoke(this, EventArgs.Empty);
            ComputeFooterValues();
        }

        private void Grid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (_loading || e.RowIndex < 0 || e.RowIndex >= Grid.Rows.Count || !Grid.IsCurrentRowDirty) return;
            if (!ValidateLine(e.RowIndex)) e.Cancel = true;
        }

        private bool LineIsBlank(int row) => Enumerable.Range(0, _headers.Length).All(c => Convert.ToString(getRowValue(row, c)).Trim().Length == 0 || Grid.Rows[row].Cells[c] is DataGridViewCheckBoxCell);

        /// <summary>Adds a line for the user: BeforeNewLineAdded first, BlankEntryEvent instead when the last line is still blank.</summary>
        private void UserAddsLine()
        {
            int last = Grid.Rows.Count - 1;
            if (last >= 0 && LineIsBlank(last)) { BlankEntryEvent?.Invoke(this, EventArgs.Empty); return; }
            if (last >= 0 && !ValidateLine(last)) return;
            BeforeNewLineAdded?.Invoke(this, new LineAdded_Event(Grid.Rows.Count));
            SetFocus(AddRow(new string[0], null), 0);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (Grid.CurrentCell != null)
            {
                var k = new RecLine_KeyEvent(Grid.CurrentCell.RowIndex, Grid.CurrentCell.ColumnIndex, e.KeyCode);
                LineKeyDown?.Invoke(this, k);
            }
            if (e.Handled) return;
            if (e.KeyCode == Keys.Insert && EnableRowInsert) { UserAddsLine(); e.Handled = true; }
            else if (e.KeyCode == Keys.Down && EnableRowInsert && Grid.CurrentCell != null && Grid.CurrentCell.RowIndex == Grid.Rows.Count - 1)
            {
                UserAddsLine();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && EnableRowDelete && Grid.CurrentCell != null) { DeleteRows(); e.Handled = true; }
            else if (e.KeyCode == Keys.F4 && Grid.CurrentCell != null) { LookupCell(Grid.CurrentCell.RowIndex, Grid.CurrentCell.ColumnIndex); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter && UseLineEditor && Grid.CurrentCell != null)
            {
                ExpandLine(Grid.CurrentCell.RowIndex);
                e.Handled = true;
            }
        }

        /// <summary>Opens the finder pad for a lookup column and puts the chosen code in the cell.</summary>
        private void LookupCell(int row, int column)
        {
            if (row < 0 || column >= _headers.Length) return;
            var h = _headers[column];
            string table = Grid.Rows[row].Cells[column].Tag as string ?? h.Lookup_TableName;
            if (string.IsNullOrEmpty(table)) return;
            string code = string.IsNullOrEmpty(h.Lookup_CodeFieldName) ? new Database.DatabaseHandlers().FieldNamesOf(table).FirstOrDefault() : h.Lookup_CodeFieldName;
            if (string.IsNullOrEmpty(code)) return;
            var f = new RecordFinder
            {
                Table_Name = table, Code_Field = code, Title_Field = h.Lookup_DescriptionFieldName,
                Other_Fields = h.Lookup_OtherFieldNames ?? new string[0], Record_Filter = h.Lookup_Filter
            };
            f.QueryDatabase += (s, e) => DoFinderQuery?.Invoke(this, e);
            f.ItemSelected += (s, e) => { setRowValue(row, column, f.Value); Grid_CellValueChanged(this, new DataGridViewCellEventArgs(column, row)); };
            f.OpenDropDown(Convert.ToString(getRowValue(row, column)), null);
        }

        #endregion

        #region Line editors
        private readonly Dictionary<int, Control> _lineEditors = new Dictionary<int, Control>();
        /// <summary>The line selection being handled by the owner (DropDownSelected), whose key the owner may change.</summary>
        private RecLine_Event _selecting;
        private readonly Panel _editorPanel = new Panel { Dock = DockStyle.Bottom, Height = 160, Visible = false, BorderStyle = BorderStyle.FixedSingle };

        /// <summary>Raised before a line's editor opens; a handler may cancel.</summary>
        public event EventHandler<RecLine_CancelEvent> LineExpanding;

        /// <summary>The editor of a line's details, asked of the owner (GetLineEditor) the first time.</summary>
        public Control getRowEditor(int row)
        {
            Control c;
            if (_lineEditors.TryGetValue(row, out c) && !c.IsDisposed) return c;
            if (_selecting != null && _selecting.RowIndex == row) SetRowKey(row, _selecting.RowKey);
            var e = new LineExpand_Event(row, row < Grid.Rows.Count ? getRowKey(row) : null);
            GetLineEditor?.Invoke(this, e);
            c = e.Editor;
            if (c != null) { _lineEditors[row] = c; if (c is TreeRecorder tr) tr._ownerLine = row; }
            return c;
        }

        public List<object> getAllEditors() => Enumerable.Range(0, Grid.Rows.Count).Select(getRowEditor).Where(c => c != null).Cast<object>().ToList();

        /// <summary>The line editor of the cell's line.</summary>
        public MultipleRecorder getMultiple_Recorder(RecorderCell cell) => cell == null ? null : getRowEditor(cell.Parent.Index) as MultipleRecorder;

        /// <summary>Drops every line's editor (they are asked for again when next opened).</summary>
        public void RemoveLineEditors()
        {
            _editorPanel.Controls.Clear();
            _editorPanel.Visible = false;
            _lineEditors.Clear();
        }

        /// <summary>Gives a line its editor.</summary>
        public void SetLineEditor(int row, Control editor)
        {
            RemoveLineEditor(row);
            if (editor != null) _lineEditors[row] = editor;
        }

        /// <summary>Drops a line's editor and asks the owner for a new one.</summary>
        public void ForceNewEditor(int row)
        {
            bool shown = _editorPanel.Visible;
            RemoveLineEditor(row);
            if (shown) ExpandLine(row); else getRowEditor(row);
        }

        /// <summary>Raised before a line's editor is hidden; a handler may cancel.</summary>
        public event EventHandler<RecLine_CancelEvent> LineCollapsing;

        public void RemoveLineEditor(int row)
        {
            Control c;
            if (!_lineEditors.TryGetValue(row, out c)) return;
            _lineEditors.Remove(row);
            if (c.Parent == _editorPanel) { _editorPanel.Controls.Remove(c); _editorPanel.Visible = false; }
        }

        /// <summary>Shows a line's editor under the lines (LineExpanding may refuse).</summary>
        public void ExpandLine(int row)
        {
            if (row < 0 || row >= Grid.Rows.Count) return;
            var ce = new RecLine_CancelEvent(row, 0, getRowValue(row, 0), getRowKey(row));
            LineExpanding?.Invoke(this, ce);
            if (ce.Cancel) return;
            // The owner may give the line its key as it expands (the key its editor is asked for with).
            if (!Equals(ce.RowKey, getRowKey(row))) SetRowKey(row, ce.RowKey);
            Control c = getRowEditor(row);
            if (c == null) return;
            _editorPanel.Controls.Clear();
            c.Dock = DockStyle.Fill;
            _editorPanel.Controls.Add(c);
            if (c.Height > 40) _editorPanel.Height = Math.Min(Math.Max(80, c.Height), Math.Max(80, Height / 2));
            _editorPanel.Visible = true;
        }

        public void ExpandRow(int row) { ExpandLine(row); }

        /// <summary>Loads the editor of every line and shows the current line's.</summary>
        public void ExpandAll()
        {
            getAllEditors();
            ExpandLine(Grid.CurrentCell?.RowIndex ?? 0);
        }

        public void CollapseAll()
        {
            if (!_editorPanel.Visible) return;
            int row = Grid.CurrentCell?.RowIndex ?? -1;
            var c = new RecLine_CancelEvent(row, 0, row >= 0 ? getRowValue(row, 0) : null, row >= 0 ? getRowKey(row) : null);
            LineCollapsing?.Invoke(this, c);
            if (!c.Cancel) _editorPanel.Visible = false;
        }

        /// <summary>Marks a line as having (or not) details to expand.</summary>
        public void showExpandButton(int row) { Grid.Rows[row].HeaderCell.Value = "+"; }
        public void hideExpandButton(int row) { Grid.Rows[row].HeaderCell.Value = null; }

        public void CloseEditorWindows()
        {
            Grid.EndEdit();
            _editorPanel.Visible = false;
        }
        #endregion

        #region Saving
        /// <summary>
        /// Adds to <paramref name="handlers"/> one insert of each line into <see cref="DataTable"/>: every column's
        /// DataFieldName with the line's value (of columns sharing a field, the first value given), the hidden columns
        /// (which take the place of a column of the same field; their value, or the value the hidden header gives). A list
        /// of a parent's lines sets <see cref="PrimaryKey"/> to ParentKey, and with <paramref name="deleteFirst"/> a delete
        /// of the parent's existing lines comes first; without a PrimaryKey, of the rows holding the fixed values of the
        /// hidden columns used in deletes. A tree (a recorder with line editors, or a line editor) keys each line by its own
        /// columns: its delete takes the lines the hidden headers' values select, blank lines are left out, and the line
        /// editors opened add their own lines after.
        /// </summary>
        public void FillInsertHandlers(List<Database.QueryHandler> handlers, bool deleteFirst)
        {
            // A recorder whose lines are saved by their editors (no table of its own) has each opened editor save its own.
            if (string.IsNullOrEmpty(DataTable))
            {
                foreach (var editor in _lineEditors.Values.OfType<TreeRecorder>().Where(e => !e.IsDisposed)) editor.FillInsertHandlers(handlers, deleteFirst);
                return;
            }
            Grid.EndEdit();
            bool tree = UseLineEditor || _ownerLine >= 0;
            if (deleteFirst)
            {
                // The owner's lines are those of its key, or else (and in a tree) those with the fixed values of the hidden columns.
                var del = new Database.QueryHandler(DataTable, FocusFAPInterfaces.QueryType.Delete);
                var keys = !tree && !string.IsNullOrEmpty(PrimaryKey) && ParentKey != null ? new[] { Tuple.Create(PrimaryKey, ParentKey, FocusFAPInterfaces.FieldType.Text) }
                    : Hidden.Where(h => FieldOf(h) != "" && (tree || h.UseInDeleteHandler) && h.FixedValue != null).Select(h => Tuple.Create(FieldOf(h), h.FixedValue, h.DataFieldType)).ToArray();
                for (int k = 0; k < keys.Length; k++)
                    del.AddWhereClause(k == 0 ? FocusFAPInterfaces.Relation.None : FocusFAPInterfaces.Relation.And, FocusFAPInterfaces.Brackets.None, keys[k].Item1, FocusFAPInterfaces.Condition.Equals, keys[k].Item2, keys[k].Item3);
                if (keys.Length > 0) handlers.Add(del);
            }
            else if (deleteFirst && _hidden.Any(h => FieldOf(h) != "" && h.TextDefault != ""))
            {
                // Without a key, the lines stored under the hidden columns' values are the ones replaced.
                var del = new Database.QueryHandler(DataTable, FocusFAPInterfaces.QueryType.Delete);
                var relation = FocusFAPInterfaces.Relation.None;
                foreach (var h in _hidden.Where(h => FieldOf(h) != "" && h.TextDefault != "").GroupBy(h => FieldOf(h)).Select(g => g.Last()))
                {
                    del.AddWhereClause(relation, FocusFAPInterfaces.Brackets.None, FieldOf(h), FocusFAPInterfaces.Condition.Equals, h.TextDefault);
                    relation = FocusFAPInterfaces.Relation.And;
                }
                handlers.Add(del);
            }
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                if (tree && Enumerable.Range(0, _headers.Length).All(c => FieldOf(_headers[c]) == "" || Convert.ToString(getRowValue(i, c)).Trim() == "")) continue;
                var q = new Database.QueryHandler(DataTable, FocusFAPInterfaces.QueryType.Insert);
                // Each field is written once: the parent's key, then the columns (of columns sharing a field, the first value given).
                var fields = new Dictionary<string, Tuple<object, FocusFAPInterfaces.FieldType>>(StringComparer.OrdinalIgnoreCase);
                if (!tree && !string.IsNullOrEmpty(PrimaryKey)) fields[PrimaryKey] = Tuple.Create(ParentKey, FocusFAPInterfaces.FieldType.Text);
                for (int c = 0; c < _headers.Length; c++)
                {
                    string f = FieldOf(_headers[c]);
                    if (f == "" || Hidden.Any(h => string.Equals(FieldOf(h), f, StringComparison.OrdinalIgnoreCase))) continue;
                    if (!fields.ContainsKey(f) || Convert.ToString(fields[f].Item1).Trim() == "")
                        fields[f] = Tuple.Create(SavedValue(_headers[c], getRowValue(i, c)), _headers[c].DataFieldType);
                }
                foreach (var h in Hidden)
                    if (FieldOf(h) != "" && (tree || FieldOf(h) != PrimaryKey))
                    {
                        // A hidden column with no value of its own writes its fixed value (e.g. the company code), else its default.
                        object v = Grid.Rows[i].Cells["h_" + FieldOf(h)].Value;
                        if (v == null || v is DBNull || v.ToString() == "") { v = h.FixedValue ?? (string.IsNullOrEmpty(h.TextDefault) ? null : h.TextDefault); }
                        fields[FieldOf(h)] = Tuple.Create(SavedValue(h, v), h.DataFieldType);
                    }
                foreach (var f in fields) q.AddParameter(f.Key, f.Value.Item1, f.Value.Item2);
                handlers.Add(q);
            }
            if (tree)
                foreach (var editor in _lineEditors.Where(e => e.Key < Grid.Rows.Count && !e.Value.IsDisposed).OrderBy(e => e.Key).Select(e => e.Value).OfType<TreeRecorder>())
                    if (!string.IsNullOrEmpty(editor.DataTable)) editor.FillInsertHandlers(handlers, deleteFirst);
        }

        /// <summary>A line's value as its field stores it: an empty date is no date (NULL), a tick 1 or 0.</summary>
        private static object SavedValue(EventClasses.ColumnHeader h, object v)
        {
            bool date = h.DataFieldType == FocusFAPInterfaces.FieldType.Date || h.DataFieldType == FocusFAPInterfaces.FieldType.DateTime;
            if (v is bool ticked) return ticked ? 1 : 0;
            return date && (v == null || v is DBNull || Convert.ToString(v).Trim() == "") ? null : v;
        }
        #endregion
    }
}
