/*
 * Edits a list of criteria lines in a grid and turns them into an SQL condition. Field names come
 * from the owner: AddSourceTable sends a zero-row SELECT through DropDownDataRequest and collects
 * Prefix.Column names. F4 on a value cell sends a SELECT DISTINCT for that column, and these
 * answers feed FinderPad pick lists and field auto-completion. Value builds the condition from the
 * filled lines, ValueXML stores them, and both read through Lines. Both setters reload the grid
 * through LoadLines, which silences per-cell change events and raises ValueChanged once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using EventClasses;

namespace Library
{
    /// <summary>
    /// A record criteria builder: lines of (AND/OR, field, condition, value) over the fields of the source tables.
    /// <see cref="Value"/> is the SQL condition they make; <see cref="ValueXML"/> keeps the lines. The fields of a
    /// table, and the values offered for a field (F4), are asked of the owner through <see cref="DropDownDataRequest"/>.
    /// </summary>
    public class Criteria_Pack : UserControl
    {
        /// <summary>
        /// This is the drop-down order. The first six are written into the SQL as they stand; the
        /// rest are mapped to LIKE or NULL tests by Condition.
        /// </summary>
        private static readonly string[] Conditions = { "=", "<>", ">", ">=", "<", "<=", "Contains", "Starts With", "Ends With", "Is Empty", "Is Not Empty" };
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = true, RowHeadersWidth = 24,
            BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnEnter
        };
        private readonly DataGridViewComboBoxColumn _join = new DataGridViewComboBoxColumn { HeaderText = "And/Or", Width = 60, FlatStyle = FlatStyle.Flat };
        private readonly DataGridViewTextBoxColumn _field = new DataGridViewTextBoxColumn { HeaderText = "Field (F4: list)", Width = 180 };
        private readonly DataGridViewComboBoxColumn _condition = new DataGridViewComboBoxColumn { HeaderText = "Condition", Width = 90, FlatStyle = FlatStyle.Flat };
        private readonly DataGridViewTextBoxColumn _value = new DataGridViewTextBoxColumn { HeaderText = "Value", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
        private readonly List<string> _tables = new List<string>();
        private readonly List<string> _fields = new List<string>();
        /// <summary>
        /// True while LoadLines fills rows, so CellValueChanged does not raise ValueChanged once
        /// per cell.
        /// </summary>
        private bool _loading;

        public Criteria_Pack()
        {
            _join.Items.AddRange("AND", "OR");
            _condition.Items.AddRange(Conditions);
            _grid.Columns.AddRange(_join, _field, _condition, _value);
            Controls.Add(_grid);
            // Swallowing DataError keeps the grid from throwing when a combo cell holds a value
            // that is not among its items.
            _grid.DataError += (s, e) => e.ThrowException = false;
            // A new line starts as AND with =, the same values LoadLines substitutes for unknown
            // ones.
            _grid.DefaultValuesNeeded += (s, e) => { e.Row.Cells[0].Value = "AND"; e.Row.Cells[2].Value = "="; };
            _grid.CellValueChanged += (s, e) => { if (!_loading) ValueChanged?.Invoke(this, EventArgs.Empty); };
            _grid.UserDeletedRow += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            // Combo picks are committed at once, so CellValueChanged, and with it ValueChanged,
            // fires on the pick rather than when the cell is left.
            _grid.CurrentCellDirtyStateChanged += (s, e) => { if (_grid.CurrentCell is DataGridViewComboBoxCell) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            _grid.KeyDown += (s, e) =>
            {
                // F4 on column 3 lists the values of the line's field, and on column 1 lists the
                // known fields. On any other column F4 is still marked handled.
                if (e.KeyCode != Keys.F4 || _grid.CurrentCell == null) return;
                if (_grid.CurrentCell.ColumnIndex == 3) PickValue(_grid.CurrentCell.RowIndex);
                else if (_grid.CurrentCell.ColumnIndex == 1) PickField(_grid.CurrentCell.RowIndex);
                e.Handled = true;
            };
            _grid.EditingControlShowing += (s, e) =>
            {
                // The grid reuses one text editing control across cells, so auto-complete is
                // switched off again for non-field columns instead of staying on from the last
                // field cell.
                if (!(e.Control is TextBox t)) return;
                bool field = _grid.CurrentCell?.ColumnIndex == 1;
                t.AutoCompleteMode = field ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
                t.AutoCompleteSource = field ? AutoCompleteSource.CustomSource : AutoCompleteSource.None;
                if (field) { var ac = new AutoCompleteStringCollection(); ac.AddRange(_fields.ToArray()); t.AutoCompleteCustomSource = ac; }
            };
        }

        public event EventHandler ValueChanged;
        /// <summary>Asks the owner to run QueryString (field lists and value lists) and return the rows in Records.</summary>
        public event EventHandler<Finder_Event> DropDownDataRequest;

        #region Source tables
        private DataTable Ask(string sql)
        {
            // The handler is expected to fill Records. With no handler, or no table returned, the
            // result is null, which callers treat as nothing to offer.
            var e = new Finder_Event { QueryString = sql };
            DropDownDataRequest?.Invoke(this, e);
            return e.Records != null && e.Records.Tables.Count > 0 ? e.Records.Tables[0] : null;
        }

        /// <summary>Offers the fields of a table (as Table.Field).</summary>
        public void AddSourceTable(string table)
        {
            AddSourceTable(table, table);
        }

        /// <summary>Offers the fields of a table, named by the prefix given (Prefix.Field).</summary>
        private void AddSourceTable(string table, string prefix)
        {
            // Duplicates are detected by prefix, ignoring case. The same table under two aliases
            // is listed twice, while a repeated alias is skipped.
            if (string.IsNullOrWhiteSpace(table) || _tables.Contains(prefix, StringComparer.OrdinalIgnoreCase)) return;
            _tables.Add(prefix);
            // The prefix is recorded before asking, so a table whose query returns nothing still
            // counts as added. WHERE 1 = 0 yields only the column layout, from which the names are
            // taken.
            var t = Ask("SELECT * FROM [" + table + "] WHERE 1 = 0");
            if (t != null) foreach (DataColumn c in t.Columns) _fields.Add(prefix + "." + c.ColumnName);
            RefreshFields();
        }

        /// <summary>
        /// Offers the fields of several tables, each "Table as Alias" by its alias (as a query names it); with
        /// <paramref name="clearCriteria"/> the lines are removed first.
        /// </summary>
        public void AddSourceTable(System.Collections.Generic.IEnumerable<string> tables, bool clearCriteria)
        {
            if (clearCriteria) ClearLines();
            foreach (var t in tables ?? new string[0])
            {
                // "Orders as o" gives table Orders and prefix o, so its fields read o.Column.
                // Without an alias, or with an empty one, the table name is the prefix.
                string[] parts = t.Split(new[] { " as " }, StringSplitOptions.None);
                AddSourceTable(parts[0].Trim(), parts.Length > 1 && parts[1].Trim().Length > 0 ? parts[1].Trim() : parts[0].Trim());
            }
        }

        /// <summary>Removes every line.</summary>
        public void ClearLines() { LoadLines(new List<string[]>()); }

        public void ClearSourceTables()
        {
            // Only the offered field names are cleared; the criteria lines in the grid stay.
            _tables.Clear();
            _fields.Clear();
            RefreshFields();
        }

        /// <summary>
        /// Only repaints. Auto-completion picks up _fields afresh each time a field cell enters
        /// edit mode.
        /// </summary>
        private void RefreshFields() { _grid.Invalidate(); }

        /// <summary>Lists the fields of the source tables; the chosen one goes on the line.</summary>
        private void PickField(int row)
        {
            var t = new DataTable("Fields");
            t.Columns.Add("Field");
            foreach (var f in _fields) t.Rows.Add(f);
            using (var pad = new FinderPad(t, new[] { "Field" }, "", new[] { "Field" }) { Text = "Fields" })
                if (pad.ShowDialog(FindForm()) == DialogResult.OK && pad.SelectedRow != null)
                {
                    // On the new-row placeholder the current cell is flagged dirty first, so the
                    // grid treats the line as a row being added before the chosen value is
                    // written.
                    if (_grid.Rows[row].IsNewRow) _grid.NotifyCurrentCellDirty(true);
                    _grid.Rows[row].Cells[1].Value = Convert.ToString(pad.SelectedRow[0]);
                }
        }

        /// <summary>Offers the values a field holds, from the owner, and puts the chosen one on the line.</summary>
        private void PickValue(int row)
        {
            if (row < 0 || row >= _grid.Rows.Count) return;
            string field = Convert.ToString(_grid.Rows[row].Cells[1].Value);
            int dot = field.IndexOf('.');
            // The split is at the first dot: o.Name gives table o and column Name. A field with no
            // dot, or starting with one, has no table part and nothing is asked.
            if (dot <= 0) return;
            string table = field.Substring(0, dot), column = field.Substring(dot + 1);
            var t = Ask("SELECT DISTINCT [" + column + "] FROM [" + table + "] ORDER BY [" + column + "]");
            if (t == null) return;
            using (var pad = new FinderPad(t, new[] { column }, Convert.ToString(_grid.Rows[row].Cells[3].Value), new[] { column }) { Text = field })
                if (pad.ShowDialog(FindForm()) == DialogResult.OK && pad.SelectedRow != null)
                {
                    if (_grid.Rows[row].IsNewRow) _grid.NotifyCurrentCellDirty(true);
                    // The chosen value is written in the current culture's format.
                    _grid.Rows[row].Cells[3].Value = Convert.ToString(pad.SelectedRow[0], CultureInfo.CurrentCulture);
                }
        }
        #endregion

        #region Value
        /// <summary>
        /// Only committed rows with a non-empty field count, so a line without a field is left out
        /// of both Value and ValueXML. Each line is join, field, condition, value.
        /// </summary>
        private IEnumerable<string[]> Lines() =>
            _grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Convert.ToString(r.Cells[1].Value).Length > 0)
                .Select(r => new[] { Convert.ToString(r.Cells[0].Value), Convert.ToString(r.Cells[1].Value), Convert.ToString(r.Cells[2].Value), Convert.ToString(r.Cells[3].Value) });

        /// <summary>
        /// Single quotes are doubled: O'Brien becomes 'O''Brien', and null becomes ''.
        /// </summary>
        private static string Quote(string v) => "'" + (v ?? "").Replace("'", "''") + "'";

        /// <summary>
        /// Each dot-separated part is bracketed after stripping any existing brackets: o.[Name]
        /// gives [o].[Name].
        /// </summary>
        private static string Field(string f) => string.Join(".", f.Split('.').Select(p => "[" + p.Trim('[', ']') + "]"));

        private static string Condition(string field, string cond, string value)
        {
            string f = Field(field);
            switch (cond)
            {
                // For example, Contains with ab on o.Name gives [o].[Name] LIKE '%ab%'.
                case "Contains": return f + " LIKE " + Quote("%" + value + "%");
                case "Starts With": return f + " LIKE " + Quote(value + "%");
                case "Ends With": return f + " LIKE " + Quote("%" + value);
                // Empty covers both NULL and the empty string.
                case "Is Empty": return "(" + f + " IS NULL OR " + f + " = '')";
                case "Is Not Empty": return "(" + f + " IS NOT NULL AND " + f + " <> '')";
                default:
                    decimal d;
                    // A value counts as a number only if it parses by invariant rules and does not
                    // start with 0. So 12.5 goes in unquoted and 1,000 becomes 1000, while 007 or
                    // 0.5 is quoted as text and keeps its leading zero. An empty value is quoted,
                    // giving = ''.
                    bool number = decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) && !value.StartsWith("0", StringComparison.Ordinal);
                    // A condition outside the list is written as =.
                    return f + " " + (Conditions.Contains(cond) ? cond : "=") + " " + (number ? d.ToString(CultureInfo.InvariantCulture) : Quote(value));
            }
        }

        /// <summary>The SQL condition of the lines ("" when there are none). Setting a condition not made here keeps it as one line.</summary>
        public string Value
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var l in Lines())
                {
                    // A CustomField line is inserted as its value in parentheses; other lines go
                    // through Condition. The first line's join is ignored, and later lines join
                    // with OR only when their join is exactly OR. For example, (AND, T.A, =, 5)
                    // then (OR, T.B, Contains, x) gives [T].[A] = 5 OR [T].[B] LIKE '%x%'.
                    string c = l[1] == CustomField ? "(" + l[3] + ")" : Condition(l[1], l[2], l[3]);
                    if (sb.Length > 0) sb.Append(l[0] == "OR" ? " OR " : " AND ");
                    sb.Append(c);
                }
                return sb.ToString();
            }
            set
            {
                // Setting exactly the text Value already produces changes nothing, so the
                // structured lines survive a round trip. Any other text replaces them with a
                // single CustomField line holding it. Clearing and then loading raises
                // ValueChanged twice.
                if (value == Value) return;
                LoadLines(new List<string[]>());
                if (!string.IsNullOrWhiteSpace(value)) LoadLines(new List<string[]> { new[] { "AND", CustomField, "=", value.Trim() } });
            }
        }

        /// <summary>The field name of a line that holds a whole condition as typed.</summary>
        private const string CustomField = "(Condition)";

        /// <summary>The lines as &lt;CRITERIA_PACK&gt;&lt;ITEM join='' field='' condition='' value='' /&gt;...&lt;/CRITERIA_PACK&gt;.</summary>
        public string ValueXML
        {
            get
            {
                var sb = new StringBuilder("<CRITERIA_PACK>\r\n");
                foreach (var l in Lines())
                    sb.AppendFormat("<ITEM join=\"{0}\" field=\"{1}\" condition=\"{2}\" value=\"{3}\" />\r\n", SecurityElement.Escape(l[0]), SecurityElement.Escape(l[1]), SecurityElement.Escape(l[2]), SecurityElement.Escape(l[3]));
                return sb.Append("</CRITERIA_PACK>\r\n").ToString();
            }
            set
            {
                var lines = new List<string[]>();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var doc = new XmlDocument();
                    // Malformed text throws here, before the grid is touched, so the old lines
                    // stay. Only ITEM children of the root are read, and a missing attribute comes
                    // back as an empty string.
                    doc.LoadXml(value);
                    foreach (XmlElement e in doc.DocumentElement.SelectNodes("ITEM"))
                        lines.Add(new[] { e.GetAttribute("join"), e.GetAttribute("field"), e.GetAttribute("condition"), e.GetAttribute("value") });
                }
                LoadLines(lines);
            }
        }

        private void LoadLines(List<string[]> lines)
        {
            _loading = true;
            // Rows are cleared with _loading set, and ValueChanged is raised once at the end, even
            // when the lines are unchanged.
            _grid.Rows.Clear();
            foreach (var l in lines)
            {
                // An unknown join becomes AND and an unknown condition becomes =, so the combo
                // cells always hold a listed item.
                _grid.Rows.Add(l[0] == "OR" ? "OR" : "AND", l[1], Conditions.Contains(l[2]) ? l[2] : "=", l[3]);
            }
            _loading = false;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
