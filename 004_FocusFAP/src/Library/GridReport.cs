/*
 * Shows the first table of a DataSet in a grid and keeps two pieces of state in step with it:
 * which columns are hidden, and a footer of totals. Both are redone whenever the data is bound or
 * the settings change. Code values can be shown as text through per-column dropdown maps. Cells
 * are read and written by row index and by column index or name. Print, preview and every export
 * first call Table, which collects the visible columns and the shown text of each row. TableExport
 * then writes the output, and Title names it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Library
{
    /// <summary>
    /// A read-mostly list of rows (a DataSet's first table, a DataTable or DataView) in a grid, with an optional
    /// toolbar to print, preview and save the shown rows and columns to PDF, Excel or CSV, and a footer of totals of
    /// <see cref="SummaryColumns"/>. Columns named in <see cref="HiddenColumns"/> are not shown nor exported.
    /// </summary>
    public class GridReport : UserControl
    {
        /// <summary>
        /// The grid is read-only for the user; code writes cells through WriteCell, which puts
        /// bound values straight into the DataRow.
        /// </summary>
        private readonly UltraGrid _grid = new UltraGrid { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private readonly ToolStrip _tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private readonly Label _summary = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleRight, Visible = false };
        private readonly ToolTip _tip = new ToolTip();
        /// <summary>
        /// Maps a column key (case-insensitive) to a code-to-text map. SetDropdown fills it;
        /// Grid_CellFormatting reads it for the screen and Shown reads it for exports taken from
        /// the table.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> _dropdowns = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// _hidden is never null, since its setter turns null into an empty array. _summaryColumns
        /// starts as null, which means no totals footer.
        /// </summary>
        private string[] _hidden = new string[0], _summaryColumns;
        private bool _multi, _allowSelection = true;

        public GridReport()
        {
            // The grid is added first so that it fills whatever space the docked footer and
            // toolbar leave.
            Controls.Add(_grid);
            Controls.Add(_summary);
            Controls.Add(_tools);
            _tools.Items.Add("Print", null, (s, e) => PrintList());
            _tools.Items.Add("Preview", null, (s, e) => PreviewList());
            _tools.Items.Add(new ToolStripSeparator());
            _tools.Items.Add("PDF", null, (s, e) => SaveDataToPDF());
            _tools.Items.Add("Excel", null, (s, e) => SaveDataToExcel());
            _tools.Items.Add("CSV", null, (s, e) => SaveDataToCSV());
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.MultiSelect = false;
            _grid.RowHeadersVisible = false;
            // Each new binding builds the columns again, so the hidden flags, sort modes and
            // totals have to be applied once more.
            _grid.DataBindingComplete += (s, e) => { ApplyHidden(); ComputeSummary(); };
            _grid.SelectionChanged += (s, e) =>
            {
                RowSelectionChanged?.Invoke(this, EventArgs.Empty);
                // SelectionCleared follows RowSelectionChanged, and only when no row is left
                // selected.
                if (_grid.SelectedRows.Count == 0) SelectionCleared?.Invoke(this, EventArgs.Empty);
            };
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DoubleClickRow?.Invoke(this, EventArgs.Empty); };
            _grid.CellFormatting += Grid_CellFormatting;
        }

        #region Events
        public event InitializeRowEventHandler InitializeRow { add { _grid.InitializeRow += value; } remove { _grid.InitializeRow -= value; } }
        public event InitializeLayoutEventHandler InitializeLayout { add { _grid.InitializeLayout += value; } remove { _grid.InitializeLayout -= value; } }
        public event EventHandler RowSelectionChanged;
        public event EventHandler SelectionCleared;
        public event EventHandler DoubleClickRow;
        /// <summary>Raised after the user sizes or moves a column.</summary>
        public event AfterColPosChangedEventHandler AfterColPosChanged { add { _grid.AfterColPosChanged += value; } remove { _grid.AfterColPosChanged -= value; } }
        /// <summary>Raised for each row with child rows before ExpandAll shows them; a handler may cancel the row.</summary>
        public event CancelableRowEventHandler BeforeRowExpanded;
        #endregion

        #region Settings
        private DataSet _data;

        /// <summary>The rows shown: a DataSet's first table (its relations give child rows).</summary>
        public DataSet DataSource
        {
            get { return _data; }
            set
            {
                _data = value;
                // With a null DataSet or one with no tables, the data member is "" while the
                // DataSet (possibly null) is still bound.
                _grid.SetDataBinding(value, value != null && value.Tables.Count > 0 ? value.Tables[0].TableName : "");
                ApplyHidden();
                ComputeSummary();
            }
        }

        /// <summary>The grid itself, for layout work.</summary>
        public UltraGrid Grid => _grid;
        /// <summary>
        /// Same grid as Grid, under the other name callers use.
        /// </summary>
        public UltraGrid GRID => _grid;
        public string DocumentTitle { get; set; } = "";
        /// <summary>The licensed company, printed under the title of every list.</summary>
        public static string LicenseeName { get; set; } = "";
        public bool Visible_ToolBar { get { return _tools.Visible; } set { _tools.Visible = value; } }
        public string[] HiddenColumns { get { return _hidden; } set { _hidden = value ?? new string[0]; ApplyHidden(); } }
        public string[] SummaryColumns { get { return _summaryColumns; } set { _summaryColumns = value; ComputeSummary(); } }
        public bool AllowSorting { get; set; } = true;
        public bool MultiSelection { get { return _multi; } set { _multi = value; _grid.MultiSelect = value; } }
        public bool AllowSelection { get { return _allowSelection; } set { _allowSelection = value; _grid.Enabled = true; } }
        public bool AllowSelectionDrag { get; set; }
        public bool CardView { get; set; }
        public string CardCaptionFieldName { get; set; } = "";
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get { return _grid.UseOsThemes; } set { _grid.UseOsThemes = value; } }
        public bool HideColors { get; set; }
        public string Tooltip { get { return _tip.GetToolTip(_grid); } set { _tip.SetToolTip(_grid, value); } }

        private void ApplyHidden()
        {
            foreach (DataGridViewColumn c in _grid.Columns)
            {
                // A column is hidden when either its bound property name or its own name is
                // listed. Sorting follows AllowSorting as it stands at this moment.
                c.Visible = !_hidden.Contains(c.DataPropertyName, StringComparer.OrdinalIgnoreCase) && !_hidden.Contains(c.Name, StringComparer.OrdinalIgnoreCase);
                c.SortMode = AllowSorting ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void ComputeSummary()
        {
            _summary.Visible = _summaryColumns != null && _summaryColumns.Length > 0;
            if (!_summary.Visible) return;
            var parts = new List<string>();
            foreach (var name in _summaryColumns)
            {
                // A summary name matches a column's Name or DataPropertyName, but not its header.
                // Names that match no column are skipped silently.
                var col = _grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase));
                if (col == null) continue;
                decimal sum = 0, d;
                foreach (DataGridViewRow r in GridRows)
                    if (!r.IsNewRow && decimal.TryParse(Convert.ToString(r.Cells[col.Index].Value), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) sum += d;
                parts.Add(col.HeaderText + ": " + sum.ToString("N2"));
            }
            // Parts are joined with four spaces, in the order SummaryColumns lists them.
            _summary.Text = string.Join("    ", parts);
        }

        /// <summary>Shows the text of a code column from a list (first column the code, second the text).</summary>
        public void SetDropdown(string column, object items)
        {
            // Codes are compared as strings. When a code repeats, the first text wins. Calling
            // this again for the same column replaces its map.
            _dropdowns[column] = TreeRecorder.ToTupples(items).GroupBy(t => Convert.ToString(t.Key)).ToDictionary(g => g.Key, g => g.First().Text);
            _grid.Invalidate();
        }

        private string Shown(string column, object value)
        {
            Dictionary<string, string> map;
            // DBNull is looked up as "", so a map entry for "" can name a blank code. A value with
            // no entry keeps its own text.
            string v = value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            return _dropdowns.TryGetValue(column, out map) && map.TryGetValue(v, out string text) ? text : v;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.Value == null) return;
            var col = _grid.Columns[e.ColumnIndex];
            Dictionary<string, string> map;
            // The column's Name, then its DataPropertyName, then its HeaderText is tried. The
            // first map found is the one used, and a value missing from it is shown unchanged.
            if ((_dropdowns.TryGetValue(col.Name, out map) || _dropdowns.TryGetValue(col.DataPropertyName, out map) || _dropdowns.TryGetValue(col.HeaderText, out map))
                && map.TryGetValue(Convert.ToString(e.Value), out string text))
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
        }
        #endregion

        #region Rows
        /// <summary>
        /// The grid's rows are reached through its DataGridView form.
        /// </summary>
        private DataGridViewRowCollection GridRows => ((DataGridView)_grid).Rows;

        /// <summary>
        /// The placeholder row used for adding new rows is not counted.
        /// </summary>
        public int RowCount => GridRows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);

        /// <summary>The active row (null when none).</summary>
        public UltraGridRow SelectedRow => _grid.ActiveRow;
        public SelectedRowsCollection SelectedRows => _grid.Selected.Rows;

        public int SelectedIndex
        {
            get { return _grid.CurrentRow == null ? -1 : _grid.CurrentRow.Index; }
            set
            {
                // An out-of-range index, such as -1 or RowCount, clears the selection instead of
                // throwing.
                if (value < 0 || value >= RowCount) { _grid.ClearSelection(); return; }
                // The current cell must be a visible one, so the first visible cell of the row is
                // used.
                var cell = GridRows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) _grid.CurrentCell = cell;
                GridRows[value].Selected = true;
            }
        }

        /// <summary>
        /// Does nothing on the last row.
        /// </summary>
        public void gotoNextRow() { if (SelectedIndex + 1 < RowCount) SelectedIndex = SelectedIndex + 1; }
        public void ClearSelections() { _grid.ClearSelection(); }
        /// <summary>Opens every row that has child rows: BeforeRowExpanded lets the owner refresh (or refuse) each.
        /// The list shows the rows of the first table; child rows are reached through each row's ChildBands.</summary>
        public void ExpandAll()
        {
            foreach (UltraGridRow r in _grid.Rows)
            {
                if (r.ChildBands.Count == 0) continue;
                // Every row that has child bands gets its own event args, so a handler's cancel
                // applies to that row only.
                BeforeRowExpanded?.Invoke(this, new CancelableRowEventArgs(r));
            }
            _grid.Refresh();
        }

        /// <summary>Closes the rows' child rows (the list shows no child rows open, so only a redraw is needed).</summary>
        public void CollapseAll() { _grid.Refresh(); }

        /// <summary>
        /// An int column is taken as an index; anything else is turned into a string and looked up
        /// by name.
        /// </summary>
        private DataGridViewCell Cell(int row, object column) => column is int i ? GridRows[row].Cells[i] : GridRows[row].Cells[ColumnIndex(Convert.ToString(column))];

        private int ColumnIndex(string name)
        {
            // Matches Name, DataPropertyName or HeaderText, taking the first column in grid order.
            // An unknown name throws instead of returning -1.
            var col = _grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.HeaderText, name, StringComparison.OrdinalIgnoreCase));
            if (col == null) throw new ArgumentException("No column named '" + name + "' in the list.", nameof(name));
            return col.Index;
        }

        public object GetCellValue(int row, object column) => Cell(row, column).Value;
        public object getRowValue(int row, string column) => Cell(row, column).Value;
        public void setRowValue(int row, string column, object value)
        {
            // A run's progress may be written from its own thread: the cell is written on the grid's.
            if (_grid.InvokeRequired) _grid.Invoke((Action)(() => WriteCell(Cell(row, column), value)));
            else WriteCell(Cell(row, column), value);
        }
        /// <summary>
        /// Takes the column before the row, unlike GetCellValue and getRowValue.
        /// </summary>
        public void SetCellValue(int column, int row, object value) { WriteCell(Cell(row, column), value); }
        public bool IsEnabled(int column, int row) => !Cell(row, column).ReadOnly && _grid.Rows[row].Cells[column].Activation != Activation.Disabled;

        private static void WriteCell(DataGridViewCell cell, object value)
        {
            // Bound cells are written to the underlying DataRow so that the table and the grid
            // agree. Unbound cells take the value directly.
            if (cell.OwningRow.DataBoundItem is DataRowView drv && cell.OwningColumn.DataPropertyName != "")
            {
                var dc = drv.Row.Table.Columns[cell.OwningColumn.DataPropertyName];
                bool ro = dc.ReadOnly;
                // ReadOnly is lifted only for this write and then restored, so code can fill
                // columns the table marks read-only.
                dc.ReadOnly = false;
                // Null, or "" for a non-string column, becomes DBNull. Other values are converted
                // to the column's type with the current culture; for example, "12.5" written to a
                // decimal column becomes 12.5m.
                drv.Row[dc] = value == null || (value is string s && s == "" && dc.DataType != typeof(string)) ? DBNull.Value : Convert.ChangeType(value, dc.DataType, CultureInfo.CurrentCulture);
                dc.ReadOnly = ro;
            }
            else cell.Value = value;
        }
        #endregion

        #region Print and export
        /// <summary>
        /// Falls back from DocumentTitle to the form's caption and then to the control's Name. For
        /// example, an empty DocumentTitle, a form caption of "Invoices" and a licensee of "North"
        /// give "Invoices - North".
        /// </summary>
        private string Title => (string.IsNullOrWhiteSpace(DocumentTitle) ? (FindForm()?.Text ?? Name) : DocumentTitle)
            + (string.IsNullOrWhiteSpace(LicenseeName) ? "" : " - " + LicenseeName);

        /// <summary>The shown columns (in display order) and the shown text of every row.</summary>
        private void Table(out string[] headers, out List<string[]> rows)
        {
            // This path is taken when the grid has no columns or no rows yet but the DataSet's
            // first table has rows.
            if ((_grid.Columns.Count == 0 || RowCount == 0) && _data != null && _data.Tables.Count > 0 && _data.Tables[0].Rows.Count > 0)
            {
                // A list never shown has no grid rows yet: the table's rows are used.
                var t = _data.Tables[0];
                // On this path columns are hidden by column name and headed by their captions.
                // Deleted rows are skipped, and values pass through Shown so that dropdown texts
                // still apply.
                var dcs = t.Columns.Cast<DataColumn>().Where(c => !_hidden.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase)).ToArray();
                headers = dcs.Select(c => c.Caption).ToArray();
                rows = t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                    .Select(r => dcs.Select(c => Shown(c.ColumnName, r[c])).ToArray()).ToList();
                return;
            }
            // Only visible columns are used, in the order the user sees them. FormattedValue
            // carries the dropdown text set in Grid_CellFormatting. Rows the grid hides are left
            // out.
            var cols = _grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            headers = cols.Select(c => c.HeaderText).ToArray();
            rows = new List<string[]>();
            foreach (DataGridViewRow r in GridRows)
                if (!r.IsNewRow && r.Visible) rows.Add(cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
        }

        public void PrintList()
        {
            Table(out var h, out var rows);
            // The print document lives only for this dialog and is printed only when the user
            // confirms.
            using (var doc = TableExport.PrintDocument(Title, h, rows))
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) doc.Print();
        }

        public void PreviewList()
        {
            Table(out var h, out var rows);
            using (var doc = TableExport.PrintDocument(Title, h, rows))
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 650 })
                dlg.ShowDialog(FindForm());
        }

        public void SaveDataToCSV()
        {
            // A null file means the user cancelled. The rows are gathered only after a file has
            // been chosen.
            string f = TableExport.AskFile(FindForm(), Title, "CSV files (*.csv)|*.csv", "csv");
            if (f == null) return;
            Table(out var h, out var rows);
            TableExport.WriteCsv(f, h, rows);
        }

        public void SaveDataToExcel()
        {
            string f = TableExport.AskFile(FindForm(), Title, "Excel workbooks (*.xlsx)|*.xlsx", "xlsx");
            if (f == null) return;
            Table(out var h, out var rows);
            TableExport.WriteXlsx(f, Title, h, rows);
        }

        public void SaveDataToPDF()
        {
            string f = TableExport.AskFile(FindForm(), Title, "PDF files (*.pdf)|*.pdf", "pdf");
            if (f != null) ExportToPDF(f);
        }

        /// <summary>Writes the shown rows to a PDF file; false (with the error logged) when it fails.</summary>
        public bool ExportToPDF(string fileName)
        {
            try
            {
                Table(out var h, out var rows);
                TableExport.WritePdf(fileName, Title, h, rows);
                return true;
            }
            catch (Exception ex)
            {
                // The failure is reported through the error prompt, and false tells the caller
                // that no file was written.
                Utilities.ErrorLogger.Prompt(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
