/*
 * Shows one mail read by its id. Setting MessageID clears the view. When a table and a
 * QueryDatabase handler exist, it builds a select for the sender, recipients, subject, date and
 * body and lets the handler fill the result. The header label and the browser are then filled from
 * the first row. The attachment list is set separately through AttachedFiles and is visible only
 * while it has entries.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Library
{
    /// <summary>Shows one stored e-mail (from, to, cc, subject, date, body and attached files), read by <see cref="MessageID"/> through <see cref="QueryDatabase"/>.</summary>
    public class EmailMessage : UserControl
    {
        private readonly Label _header = new Label { Dock = DockStyle.Top, Height = 80, BackColor = SystemColors.Control, Padding = new Padding(4) };
        private readonly WebBrowser _body = new WebBrowser { Dock = DockStyle.Fill };
        private readonly ListBox _files = new ListBox { Dock = DockStyle.Bottom, Height = 48, IntegralHeight = false };
        private object _id;
        private string[] _attached = new string[0];

        public EmailMessage()
        {
            Size = new Size(400, 300);
            Controls.Add(_body);
            Controls.Add(_header);
            Controls.Add(_files);
            // Hidden until AttachedFiles gives it entries.
            _files.Visible = false;
            _files.DoubleClick += (s, e) =>
            {
                if (_files.SelectedIndex < 0) return;
                // _attached and the list items share one order, so the selected index finds the
                // full path.
                string f = _attached[_files.SelectedIndex];
                // Starting a process with a file path opens the file in its associated program. A
                // file that no longer exists is ignored.
                if (File.Exists(f)) System.Diagnostics.Process.Start(f);
            };
        }

        public event EventHandler<Finder_Event> QueryDatabase;

        public string DataTable { get; set; } = "";
        public string DataField_ID { get; set; } = "MessageID";
        public string DataField_From { get; set; } = "Address_From";
        public string DataField_To { get; set; } = "Address_To";
        public string DataField_CC { get; set; } = "Address_CC";
        public string DataField_Subject { get; set; } = "MessageSubject";
        public string DataField_Date { get; set; } = "MessageDate";
        public string DataField_Size { get; set; } = "MessageSize";
        public string DataField_Body { get; set; } = "MessageBody";

        /// <summary>The files attached to the mail shown.</summary>
        public string[] AttachedFiles
        {
            get { return _attached; }
            set
            {
                _attached = value ?? new string[0];
                _files.Items.Clear();
                foreach (var f in _attached) _files.Items.Add(Path.GetFileName(f));
                _files.Visible = _attached.Length > 0;
            }
        }

        /// <summary>The id of the mail shown (null shows none).</summary>
        public object MessageID
        {
            get { return _id; }
            // Every set reloads, even with the same id.
            set { _id = value; LoadMessage(); }
        }

        private void LoadMessage()
        {
            _header.Text = "";
            _body.DocumentText = "";
            // The view is emptied first, so a missing id, table, handler or row leaves it empty.
            if (_id == null || string.IsNullOrEmpty(DataTable) || QueryDatabase == null) return;
            var q = new Database.QueryHandler(DataTable, QueryType.Select);
            foreach (var f in new[] { DataField_From, DataField_To, DataField_CC, DataField_Subject, DataField_Date, DataField_Body }) q.AddParameter(f, null);
            // The id is compared as text.
            q.AddWhereClause(Relation.None, DataField_ID, Condition.Equals, _id, FieldType.Text);
            var e = new Finder_Event { QueryString = q.ToString() };
            QueryDatabase(this, e);
            var t = e.Records != null && e.Records.Tables.Count > 0 ? e.Records.Tables[0] : null;
            if (t == null || t.Rows.Count == 0) return;
            DataRow r = t.Rows[0];
            // Columns are read by position, in the order they were added above: from, to, cc,
            // subject, date, and body at 5.
            _header.Text = string.Format("From: {0}\r\nTo: {1}\r\nCc: {2}\r\nSubject: {3}\r\nDate: {4}", r[0], r[1], r[2], r[3], r[4]);
            string body = Convert.ToString(r[5]);
            // A body containing "<html" or "<body" is shown as HTML. Any other body is
            // HTML-encoded and wrapped in a pre block that wraps lines, so "a < b" shows
            // literally.
            _body.DocumentText = body.IndexOf("<html", StringComparison.OrdinalIgnoreCase) >= 0 || body.IndexOf("<body", StringComparison.OrdinalIgnoreCase) >= 0
                ? body : "<pre style=\"font-family:sans-serif;white-space:pre-wrap\">" + System.Net.WebUtility.HtmlEncode(body) + "</pre>";
        }
    }
}
