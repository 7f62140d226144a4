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
    /// A code box that finds records: the user types a code, or opens the finder pad (F4, Alt+Down or the drop-down)
    /// that lists the code, title and other fields of <see cref="Table_Name"/> matching <see cref="Record_Filter"/> and
    /// narrowed by what was typed. The owner runs the query it is handed through <see cref="QueryDatabase"/>.
    /// Choosing a row sets <see cref="Value"/> and raises <see cref="ItemSelected"/>.
    /// </summary>
    public class RecordFinder : Infragistics.Win.UltraWinEditors.UltraTextEditor
    {
        private bool _settingText;
        private string _title = "";

        public RecordFinder()
        {
            TextChanged += (s, e) =>
            {
                if (_settingText) return;
                IsModified = true;
                ValueChanged?.Invoke(this, EventArgs.Empty);
                ValueModified?.Invoke(this, EventArgs.Empty);
            };
        }

        #region Settings
        public string Table_Name { get; set; } = "";
        public string Code_Field { get; set; } = "";
        public string Title_Field { get; set; } = "";
        public string[] Other_Fields { get; set; } = new string[0];
        /// <summary>SQL condition the listed records must meet.</summary>
        public string Record_Filter { get; set; } = "";
        /// <summary>Fields that typed text is searched in (a blank entry stands for the title field; default: code and title).</summary>
        public string[] AutoSearchFields { get; set; } = new string[0];
        public FinderPadType FinderType { get; set; }
        public bool CanCreateNew { get; set; }
        public int DropDownHeight { get; set; } = 300;
        /// <summary>When true only listed codes may be entered.</summary>
        public bool DropDownList { get; set; }
        public bool AllowAutoHide { get; set; } = true;
        public bool AllowAutoSearch { get; set; } = true;
        public bool IsModified { get; set; }
        #endregion

        #region Events
        public event EventHandler<Finder_Event> QueryDatabase;
        public event EventHandler<TuppleCancel> BeforeItemSelected;
        public event EventHandler ItemSelected;
        /// <summary>Raised after a record is chosen; the event data is a <see cref="Tupple"/> of its code and title.</summary>
        public event EventHandler AfterItemSelected;
        public event EventHandler ValueChanged;
        public event EventHandler ValueModified;
        #endregion

        /// <summary>
        /// The chosen (or typed) code (object, like the editor value it stands for; read back as text). A filter box's value
        /// is only the filter chosen or set: with none, its text (the designer's name) is no filter.
        /// </summary>
        public object Value
        {
            get { return FinderType == FinderPadType.Filter && IsModified ? "" : base.Text.Trim(); }
            set { SetText(value == null ? "" : value.ToString()); IsModified = false; }
        }

        /// <summary>The title of the chosen record.</summary>
        public string Title => _title;

        public bool CanHandleQuery => QueryDatabase != null;

        /// <summary>Lets an owning entry field copy its lookup settings in before each query.</summary>
        internal Action Preparing;

        private void SetText(string text)
        {
            _settingText = true;
            try { base.Text = text; } finally { _settingText = false; }
        }

        #region Queries
        private string[] Columns()
        {
            var cols = new List<string>();
            string saved = FinderPad.Synchronizer?.getFieldList(Table_Name) ?? "";
            var extra = saved.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim().Trim('[', ']'));
            foreach (var f in new[] { Code_Field, Title_Field }.Concat(Other_Fields ?? new string[0]).Concat(extra))
                if (!string.IsNullOrEmpty(f) && !cols.Contains(f, StringComparer.OrdinalIgnoreCase)) cols.Add(f);
            return cols.ToArray();
        }

        /// <summary>Runs the finder query through the owner and gives its rows (null when nobody answers).</summary>
        public DataTable RunQuery()
        {
            Preparing?.Invoke();
            if (string.IsNullOrEmpty(Table_Name) || string.IsNullOrEmpty(Code_Field)) return null;
            string sql = "SELECT " + string.Join(", ", Columns().Select(c => "[" + c + "]")) + " FROM [" + Table_Name + "]"
                + (string.IsNullOrWhiteSpace(Record_Filter) ? "" : " WHERE " + Record_Filter) + " ORDER BY [" + Code_Field + "]";
            var e = new Finder_Event();
            e.QueryString = sql;
            QueryDatabase?.Invoke(this, e);
            object r = e.Records;
            if (r is DataSet ds) return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            return r as DataTable;
        }

        /// <summary>The rows whose search fields contain the text (all rows for blank text).</summary>
        public static IEnumerable<DataRow> Match(DataTable table, IEnumerable<string> fields, string text)
        {
            if (table == null) return Enumerable.Empty<DataRow>();
            text = (text ?? "").Trim();
            var cols = fields.Where(f => !string.IsNullOrEmpty(f) && table.Columns.Contains(f)).ToArray();
            if (text.Length == 0 || cols.Length == 0) return table.Rows.Cast<DataRow>();
            return table.Rows.Cast<DataRow>().Where(r => cols.Any(c => Convert.ToString(r[c]).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0));
        }
        #endregion

        #region Finder pad
        /// <summary>Opens the finder pad listing the records (those given, else the query's) that match the text; a chosen row becomes the value.</summary>
        public void OpenDropDown(string searchText, DataSet records)
        {
            DataTable table = records != null && records.Tables.Count > 0 ? records.Tables[0] : RunQuery();
            if (table == null) return;
            var fields = (AutoSearchFields ?? new string[0]).Select(f => string.IsNullOrEmpty(f) ? Title_Field : f).Where(f => !string.IsNullOrEmpty(f)).ToList();
            if (fields.Count == 0) fields.AddRange(new[] { Code_Field, Title_Field });
            using (var pad = new FinderPad(table, fields, searchText, Columns()))
            {
                pad.Text = string.IsNullOrEmpty(Table_Name) ? "Find" : "Find - " + Table_Name;
                pad.Height = Math.Max(200, DropDownHeight);
                var sync = FinderPad.Synchronizer;
                var size = (sync?.LookupSize ?? "").Split(',');
                int w, h;
                if (size.Length == 2 && int.TryParse(size[0], out w) && int.TryParse(size[1], out h) && w > 100 && h > 100) pad.Size = new Size(w, h);
                if (sync != null) pad.SearchHistory = sync.getSearchItems(Table_Name) ?? new List<string>();
                if (IsHandleCreated && Visible)
                {
                    pad.StartPosition = FormStartPosition.Manual;
                    pad.Location = PointToScreen(new Point(0, Height));
                }
                if (pad.ShowDialog(FindForm()) == DialogResult.OK && pad.SelectedRow != null)
                {
                    if (sync != null && pad.SearchText.Length > 0 && !pad.SearchHistory.Contains(pad.SearchText)) sync.AddSearchItem(Table_Name, pad.SearchText);
                    SelectRow(pad.SelectedRow);
                }
            }
        }

        /// <summary>Makes a row of the finder the chosen record, unless a BeforeItemSelected handler cancels.</summary>
        private void SelectRow(DataRow row)
        {
            string code = Convert.ToString(row[Code_Field]);
            string title = !string.IsNullOrEmpty(Title_Field) && row.Table.Columns.Contains(Title_Field) ? Convert.ToString(row[Title_Field]) : "";
            SelectCode(code, title);
        }

        private void SelectCode(string code, string title)
        {
            var before = new TuppleCancel(code, title);
            BeforeItemSelected?.Invoke(this, before);
            if (before.Cancel) return;
            _title = title ?? "";
            SetText(code);
            IsModified = false;
            ValueChanged?.Invoke(this, EventArgs.Empty);
            RaiseItemSelectionEvent();
            AfterItemSelected?.Invoke(this, new Tupple(code, title));
        }

        public void RaiseItemSelectionEvent() { ItemSelected?.Invoke(this, EventArgs.Empty); }

        /// <summary>Tells the owner the value was changed (as when the user edits it).</summary>
        public void RaiseValueModified() { IsModified = true; ValueModified?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Creates a record: the main window's new-record panel for <see cref="Table_Name"/> (FinderPad's
        /// RequestingNewRecordController) is shown in a window, and the record it saved becomes the value. With no
        /// such panel the user is asked for a new code: an existing one is opened, a new one starts a new record.
        /// </summary>
        public void ShowNewRecordPad()
        {
            var request = FinderPad.RequestNewRecordController(this, Table_Name, Record_Filter);
            if (request.NewRecordController is NewRecorder recorder)
            {
                var panel = request.NewRecordController;
                using (var host = new Form { Text = "New Record", StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false })
                {
                    host.ClientSize = recorder.DefaultWindowSize.Width > 0 ? recorder.DefaultWindowSize : panel.Size;
                    panel.Dock = DockStyle.Fill;
                    host.Controls.Add(panel);
                    host.ShowDialog((IWin32Window)recorder.OwnerWindow ?? FindForm());
                    host.Controls.Remove(panel);
                }
                string saved = (recorder.AccountCode ?? "").Trim();
                DataRow row = saved.Length == 0 ? null : RunQuery()?.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Convert.ToString(r[Code_Field]), saved, StringComparison.OrdinalIgnoreCase));
                if (row != null) SelectRow(row);
                return;
            }
            string code = InputPrompt.InputPrompts.InputText(new InputPrompter(), "Enter the code of the new record:", "", MaxLength);
            if (code == null || code.Trim().Length == 0) return;
            code = code.Trim();
            DataTable table = RunQuery();
            DataRow found = table?.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Convert.ToString(r[Code_Field]), code, StringComparison.OrdinalIgnoreCase));
            if (found != null) SelectRow(found); else SelectCode(code, "");
        }
        #endregion

        #region Browsing codes
        private List<string> Codes()
        {
            DataTable t = RunQuery();
            return t == null ? new List<string>() : t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[Code_Field])).ToList();
        }

        private void GoTo(Func<List<string>, int, int> pick)
        {
            var codes = Codes();
            if (codes.Count == 0) return;
            int cur = codes.FindIndex(c => string.Equals(c, Text.Trim(), StringComparison.OrdinalIgnoreCase));
            int i = pick(codes, cur);
            if (i >= 0 && i < codes.Count && i != cur) SelectCode(codes[i], TitleOf(codes[i]));
        }

        private string TitleOf(string code)
        {
            DataTable t = RunQuery();
            var r = t?.Rows.Cast<DataRow>().FirstOrDefault(x => Convert.ToString(x[Code_Field]) == code);
            return r != null && !string.IsNullOrEmpty(Title_Field) && t.Columns.Contains(Title_Field) ? Convert.ToString(r[Title_Field]) : "";
        }

        public void goFirstCode() { GoTo((c, i) => 0); }
        public void goPriorCode() { GoTo((c, i) => i < 0 ? 0 : i - 1); }
        public void goNextCode() { GoTo((c, i) => i < 0 ? 0 : i + 1); }
        public void goLastCode() { GoTo((c, i) => c.Count - 1); }
        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                OpenDropDown(AllowAutoSearch ? Text.Trim() : "", null);
            }
            else if (e.KeyCode == Keys.Enter && IsModified && Text.Trim().Length > 0)
            {
                e.Handled = true;
                FindTyped();
            }
        }

        /// <summary>
        /// The typed code is looked up as the user leaves the box. Mono also validates every hidden control of a window that
        /// closes (.NET none of a dialog's): a box the user can't see is left as typed, so no finder pad opens on a closing
        /// window.
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            if (IsModified && Text.Trim().Length > 0 && !ReadOnly && Visible) FindTyped();
        }

        /// <summary>The typed code: chosen at once when it is listed, otherwise the pad opens on it (or, for a free
        /// code box, it is kept as typed).</summary>
        private void FindTyped()
        {
            DataTable table = RunQuery();
            if (table == null) { IsModified = false; RaiseItemSelectionEvent(); return; }
            var exact = table.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Convert.ToString(r[Code_Field]), Text.Trim(), StringComparison.OrdinalIgnoreCase));
            if (exact != null) SelectRow(exact);
            else if (DropDownList || AllowAutoSearch) OpenDropDown(Text.Trim(), null);
            else { IsModified = false; RaiseItemSelectionEvent(); }
        }
    }
}
