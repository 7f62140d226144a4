using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EventClasses;

namespace Library
{
    /// <summary>
    /// The finder pad: a search box over a grid of records; typing narrows the rows to those whose search fields
    /// contain the text, Enter or a double-click chooses the row.
    /// </summary>
    public class FinderPad : Form
    {
        private readonly TextBox _search = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly DataTable _table;
        private readonly List<string> _fields;
        private readonly string[] _columns;

        /// <summary>Keeps the finder settings (shown fields, remembered searches) of each table.</summary>
        public static IFinderSynchrony Synchronizer { get; set; }

        /// <summary>Raised when a finder asks the main window for the panel that creates a record of a table.</summary>
        public static event EventHandler<NewRecord_Event> RequestingNewRecordController;

        /// <summary>Asks the main window for the new-record panel of a table (null when it has none).</summary>
        public static NewRecord_Event RequestNewRecordController(object sender, string table, string filter)
        {
            var e = new NewRecord_Event { DataTable = table ?? "", DataFilter = filter ?? "" };
            RequestingNewRecordController?.Invoke(sender, e);
            return e;
        }

        public FinderPad(DataTable table, IEnumerable<string> searchFields, string searchText, string[] columns)
        {
            _table = table;
            _fields = searchFields.ToList();
            _columns = columns;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            KeyPreview = true;
            Size = new Size(520, 320);
            Controls.Add(_grid);
            Controls.Add(_search);
            _search.Text = searchText ?? "";
            _search.TextChanged += (s, e) => Fill();
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            Fill();
            _search.SelectionStart = _search.Text.Length;
        }

        /// <summary>The text the rows were narrowed by.</summary>
        public string SearchText => _search.Text.Trim();

        /// <summary>Earlier searches, offered as the search box's completions.</summary>
        public List<string> SearchHistory
        {
            get { return _history; }
            set
            {
                _history = value ?? new List<string>();
                var ac = new AutoCompleteStringCollection();
                ac.AddRange(_history.ToArray());
                _search.AutoCompleteCustomSource = ac;
                _search.AutoCompleteSource = AutoCompleteSource.CustomSource;
                _search.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }

        private List<string> _history = new List<string>();

        /// <summary>The chosen row.</summary>
        public DataRow SelectedRow { get; private set; }

        private void Fill()
        {
            var view = _table.Clone();
            foreach (DataRow r in RecordFinder.Match(_table, _fields, _search.Text)) view.ImportRow(r);
            _grid.DataSource = view;
            foreach (DataGridViewColumn c in _grid.Columns)
                c.Visible = _columns == null || _columns.Length == 0 || _columns.Contains(c.DataPropertyName, StringComparer.OrdinalIgnoreCase);
        }

        private void Choose()
        {
            if (_grid.CurrentRow == null) return;
            var row = (_grid.CurrentRow.DataBoundItem as DataRowView)?.Row;
            if (row == null) return;
            SelectedRow = row;
            DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) { Choose(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; e.Handled = true; }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && _search.Focused && _grid.Rows.Count > 0)
            {
                int i = _grid.CurrentRow == null ? 0 : _grid.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
                i = Math.Max(0, Math.Min(_grid.Rows.Count - 1, i));
                _grid.CurrentCell = _grid.Rows[i].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                e.Handled = true;
            }
        }
    }
}
