using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// Edits the rows of a small code table (<see cref="OperationTable"/>) given as a DataSet: a title over an
    /// editable grid whose <see cref="OperationField_Title"/> column is shown widest. Changes raise
    /// <see cref="EntryModified"/>; the owner saves <see cref="Datasource"/>.
    /// </summary>
    public class Record_Updater : UserControl
    {
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        // The grid's own new row is off: Mono's adds a blank row to bound data as it is entered (and can throw); a blank
        // line at the end of the rows stands for it.
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window, AllowUserToAddRows = false };
        private DataSet _data;

        public Record_Updater()
        {
            Size = new Size(400, 250);
            Controls.Add(_grid);
            Controls.Add(_title);
            _grid.DataError += (s, e) => e.ThrowException = false;
            _grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex == _grid.Rows.Count - 1 && !Blank(_data.Tables[0].Rows[_data.Tables[0].Rows.Count - 1])) { _data.Tables[0].Rows.Add(); }
                EntryModified?.Invoke(this, EventArgs.Empty);
            };
            _grid.UserDeletedRow += (s, e) => EntryModified?.Invoke(this, EventArgs.Empty);
            _grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn c in _grid.Columns)
                    c.FillWeight = string.Equals(c.DataPropertyName, OperationField_Title, StringComparison.OrdinalIgnoreCase) ? 300 : 100;
            };
        }

        public event EventHandler EntryModified;

        public string OperationTitle { get { return _title.Text; } set { _title.Text = value ?? ""; } }
        public string OperationTable { get; set; } = "";
        public string OperationField_Title { get; set; } = "";
        /// <summary>The saved layout of the grid (kept for the owner).</summary>
        public string OperationLayoutXML { get; set; } = "";

        /// <summary>The rows edited (edits in progress committed when read), without the blank line for a new row.</summary>
        public DataSet Datasource
        {
            get
            {
                _grid.EndEdit();
                if (_data == null || _data.Tables.Count == 0) { return _data; }
                (_grid.BindingContext?[_grid.DataSource] as CurrencyManager)?.EndCurrentEdit();
                DataSet data = _data.Copy();
                foreach (DataRow row in data.Tables[0].Rows.Cast<DataRow>().Where(Blank).ToArray()) { data.Tables[0].Rows.Remove(row); }
                return data;
            }
            set
            {
                _data = value;
                if (_data != null && _data.Tables.Count > 0) { _data.Tables[0].Rows.Add(); }
                _grid.DataSource = _data != null && _data.Tables.Count > 0 ? _data.Tables[0] : null;
            }
        }

        private static bool Blank(DataRow row)
        {
            return row.ItemArray.All(v => string.IsNullOrWhiteSpace(Convert.ToString(v)));
        }
    }
}
