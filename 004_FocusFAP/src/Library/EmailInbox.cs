/*
 * Lists stored mails in a grid without touching the database itself. LoadMails builds a select
 * statement from the table, the field names and DataFilter. It passes the statement in a
 * Finder_Event to the QueryDatabase handler, which has to fill Records. The first table returned
 * is copied into a fixed display table and bound to the grid. Selecting a single row raises
 * EmailItemOpened, and Delete asks BeforeDeletingItem before dropping rows from the grid. Without
 * a QueryDatabase handler the list comes out empty.
 */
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
    /// A list of stored e-mails (attachment mark, subject, date, size; unread ones in bold) read from
    /// <see cref="DataTable"/> through <see cref="QueryDatabase"/>, narrowed by <see cref="DataFilter"/> and, in search
    /// mode, by the text given to <see cref="LoadMails"/>. Choosing a mail raises <see cref="EmailItemOpened"/>.
    /// </summary>
    public class EmailInbox : UserControl
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window
        };

        public EmailInbox()
        {
            Controls.Add(_grid);
            Controls.Add(_caption);
            _grid.SelectionChanged += (s, e) =>
            {
                var ids = SelectedItems;
                // Only a single selection opens a mail; several rows or none raise nothing. The
                // event carries the mail's id and subject.
                if (ids.Length == 1) EmailItemOpened?.Invoke(this, new Tupple(ids[0], Convert.ToString(_grid.SelectedRows[0].Cells["Subject"].Value)));
            };
            // Delete only removes rows from the grid; the database is left to the
            // BeforeDeletingItem handler.
            _grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) DeleteSelectedItems(); };
        }

        public event EventHandler<Finder_Event> QueryDatabase;
        public event EventHandler<Tupple> EmailItemOpened;
        public event EventHandler<TuppleCancel> BeforeDeletingItem;

        #region Settings
        public string Caption { get { return _caption.Text; } set { _caption.Text = value ?? ""; } }
        public bool CaptionVisible { get { return _caption.Visible; } set { _caption.Visible = value; } }
        public Image AttachmentImage { get; set; }
        public string DataTable { get; set; } = "";
        /// <summary>The SQL condition the listed mails meet.</summary>
        public string DataFilter { get; set; }
        public bool SearchMode { get; set; }
        public string DataField_ID { get; set; } = "MessageID";
        public string DataField_Subject { get; set; } = "MessageSubject";
        public string DataField_Date { get; set; } = "MessageDate";
        public string DataField_Size { get; set; } = "MessageSize";
        public string DataField_Body { get; set; } = "MessageBody";
        public string DataField_HasAttachment { get; set; } = "HasAttachment";
        public string DataField_IsRead { get; set; } = "IsRead";
        public string DataField_Replied { get; set; } = "IsReplied";
        #endregion

        /// <summary>The ids of the selected mails.</summary>
        public string[] SelectedItems => _grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => Convert.ToString(r.Cells["ID"].Value)).ToArray();

        /// <summary>Lists the mails (in search mode only those whose subject or body holds the text), newest first.</summary>
        public void LoadMails(string searchText)
        {
            if (string.IsNullOrEmpty(DataTable)) return;
            // The body is read too, only so the search below can look in it; it is not shown.
            string[] fields = { DataField_ID, DataField_Subject, DataField_Date, DataField_Size, DataField_HasAttachment, DataField_IsRead, DataField_Replied, DataField_Body };
            var e = new Finder_Event
            {
                QueryString = "SELECT " + string.Join(", ", fields.Select(f => "[" + f + "]")) + " FROM [" + DataTable + "]"
                    + (string.IsNullOrWhiteSpace(DataFilter) ? "" : " WHERE " + DataFilter) + " ORDER BY [" + DataField_Date + "] DESC"
            };
            QueryDatabase?.Invoke(this, e);
            var src = e.Records != null && e.Records.Tables.Count > 0 ? e.Records.Tables[0] : null;
            // The grid binds to this display table with fixed column names, so the rest of the
            // control uses ID, Subject and Read whatever the database columns are called.
            var t = new DataTable();
            t.Columns.Add("ID");
            t.Columns.Add("@", typeof(string));
            t.Columns.Add("Subject");
            t.Columns.Add("Date", typeof(DateTime));
            t.Columns.Add("Size", typeof(string));
            t.Columns.Add("Read", typeof(bool));
            if (src != null)
            {
                string text = (searchText ?? "").Trim();
                foreach (DataRow r in src.Rows)
                {
                    string subject = Field(r, DataField_Subject), body = Field(r, DataField_Body);
                    // The search runs here, not in SQL: current culture, ignoring case, and a
                    // match in either subject or body is enough. A blank text or SearchMode off
                    // keeps every row.
                    if (SearchMode && text.Length > 0 && subject.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) < 0 && body.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) < 0) continue;
                    DateTime d;
                    long size;
                    // Unparseable dates become DBNull. The size becomes whole kilobytes plus one:
                    // 2048 bytes shows "3 KB" and 500 shows "1 KB".
                    t.Rows.Add(Field(r, DataField_ID), Flag(Field(r, DataField_HasAttachment)) ? "@" : "", subject,
                        DateTime.TryParse(Field(r, DataField_Date), out d) ? (object)d : DBNull.Value,
                        long.TryParse(Field(r, DataField_Size), out size) ? (size / 1024 + 1) + " KB" : "", Flag(Field(r, DataField_IsRead)));
                }
            }
            _grid.DataSource = t;
            // ID and Read stay in the table but are hidden; selection reads ID and the bolding
            // reads Read.
            _grid.Columns["ID"].Visible = _grid.Columns["Read"].Visible = false;
            _grid.Columns["@"].FillWeight = 8;
            foreach (DataGridViewRow row in _grid.Rows)
                if (!(row.Cells["Read"].Value is bool b && b)) row.DefaultCellStyle.Font = new Font(_grid.Font, FontStyle.Bold);
            // Leaves no row selected after loading.
            _grid.ClearSelection();
        }

        /// <summary>
        /// A column the query did not return reads as an empty string, so optional fields may be
        /// absent.
        /// </summary>
        private static string Field(DataRow r, string f) => r.Table.Columns.Contains(f) ? Convert.ToString(r[f]) : "";
        /// <summary>
        /// "1", "-1" and "true" in any case count as set; anything else counts as unset.
        /// </summary>
        private static bool Flag(string v) => v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase) || v == "-1";

        /// <summary>Removes the selected mails from the list unless BeforeDeletingItem cancels (the owner deletes them in the database).</summary>
        public void DeleteSelectedItems()
        {
            var ids = SelectedItems;
            if (ids.Length == 0) return;
            // The key holds the ids joined by ';', and the text gives the count, for example "3
            // item(s)".
            var c = new TuppleCancel(string.Join(";", ids), ids.Length + " item(s)");
            BeforeDeletingItem?.Invoke(this, c);
            if (c.Cancel) return;
            // The rows are copied first because removing them changes SelectedRows.
            foreach (var row in _grid.SelectedRows.Cast<DataGridViewRow>().ToList()) _grid.Rows.Remove(row);
        }
    }
}
