/*
 * Shows one forum's messages from a database table and lets the user add to it. Setting ForumID,
 * or the handle being created, calls LoadMessages. LoadMessages reads every message of the forum,
 * sorts them by date and then by id, and appends only those after the last id it showed. A
 * five-second timer repeats that load while the control is visible. Send and InsertRecord write a
 * row through the query handler and then reload the same way, so a sent message appears by the
 * same path as a received one. _lastId is the state these calls share: emptying it makes the next
 * load list the whole forum again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FocusFAPInterfaces;

namespace Library
{
    /// <summary>
    /// A chat forum kept in a database table: the messages of <see cref="ForumID"/> in date order, a box to write a
    /// new one, and a poll every few seconds that shows new messages and raises <see cref="AfterMessagesReceived"/>.
    /// </summary>
    public class Database_Chat_Forum : UserControl
    {
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly RichTextBox _messages = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
        private readonly TextBox _input = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        private readonly Button _send = new Button { Text = "Send", Dock = DockStyle.Right, Width = 70 };
        /// <summary>
        /// A Windows Forms timer, so ticks run on the UI thread and may touch the boxes directly.
        /// ForumID switches it on, and a failed read switches it off.
        /// </summary>
        private readonly Timer _poll = new Timer { Interval = 5000 };
        private string _forum = "";
        /// <summary>
        /// Id of the newest message shown. Empty means nothing is shown yet, so the next load lists
        /// every message of the forum.
        /// </summary>
        private string _lastId = "";

        public Database_Chat_Forum()
        {
            Size = new Size(400, 300);
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 50 };
            bottom.Controls.Add(_input);
            bottom.Controls.Add(_send);
            // Docking is laid out in reverse order of adding. The fill box, added first, is laid
            // out last and takes whatever the title and bottom panel leave. The input and Send
            // button in the bottom panel follow the same rule.
            Controls.Add(_messages);
            Controls.Add(_title);
            Controls.Add(bottom);
            _send.Click += (s, e) => Send();
            // Enter sends, and Shift+Enter types a new line in the multi-line box. Suppressing the
            // key press stops the sending Enter from also being typed.
            _input.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !e.Shift) { e.SuppressKeyPress = true; Send(); } };
            // The poll does nothing while the control is hidden or before a forum and a table are
            // set, so the timer may stay enabled without reading.
            _poll.Tick += (s, e) => { if (Visible && _forum.Length > 0 && DataTable.Length > 0) LoadMessages(); };
        }

        public event EventHandler AfterMessagesReceived;

        #region Settings
        public string DataTable { get; set; } = "";
        public string DataField_MessageID { get; set; } = "MessageID";
        public string DataField_ForumID { get; set; } = "Forum_ID";
        public string DataField_UserID { get; set; } = "User_ID";
        public string DataField_MessageText { get; set; } = "MessageText";
        public string DataField_MessageDate { get; set; } = "MessageDate";
        public string DataField_MessageType { get; set; } = "MessageType";
        public string DataField_Attachment { get; set; } = "Attachment";
        public string ScreenName { get; set; } = "";
        public string ForumTitle { get { return _title.Text; } set { _title.Text = value ?? ""; } }

        /// <summary>The forum shown; setting it loads its messages and starts the poll.</summary>
        public string ForumID
        {
            get { return _forum; }
            set
            {
                _forum = value ?? "";
                _lastId = "";
                _messages.Clear();
                // The timer never runs in the designer or without a forum.
                _poll.Enabled = _forum.Length > 0 && !DesignMode;
                // Before the handle exists, the load is left to OnHandleCreated, which repeats
                // this check.
                if (_forum.Length > 0 && DataTable.Length > 0 && IsHandleCreated) LoadMessages();
            }
        }
        #endregion

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_forum.Length > 0 && DataTable.Length > 0) LoadMessages();
        }

        /// <summary>Reads the forum's messages and shows those not shown yet.</summary>
        private void LoadMessages()
        {
            var q = new Database.QueryHandler(DataTable, QueryType.Select);
            // Null values make these plain select columns. The rows are later read by position: 0
            // id, 1 user, 2 text, 3 date.
            foreach (var f in new[] { DataField_MessageID, DataField_UserID, DataField_MessageText, DataField_MessageDate }) q.AddParameter(f, null);
            q.AddWhereClause(Relation.None, DataField_ForumID, Condition.Equals, _forum, FieldType.Text);
            DataTable t;
            // A failed read stops the poll, so the error is logged once instead of on every tick.
            // Only a later ForumID set turns the timer on again.
            try { t = new Database.DatabaseHandlers().GetDataTable(q.ToString()); }
            catch (Exception ex) { _poll.Enabled = false; Utilities.ErrorLogger.LogError(ex); return; }
            var rows = t.Rows.Cast<DataRow>().OrderBy(r => r[3] is DateTime d ? d : DateTime.MinValue).ThenBy(r => Convert.ToString(r[0])).ToList();
            // Example: ids A, B, C with _lastId B gives FindIndex 1 and start 2, so only C is new.
            // When _lastId is no longer among the rows, FindIndex gives -1 and start becomes 0.
            int start = _lastId.Length == 0 ? 0 : rows.FindIndex(r => Convert.ToString(r[0]) == _lastId) + 1;
            // In that case the box is emptied and the whole forum is shown again from the first
            // message.
            if (start <= 0 && _lastId.Length > 0) { _messages.Clear(); start = 0; }
            var fresh = rows.Skip(start).ToList();
            foreach (var r in fresh) Show(Convert.ToString(r[1]), Convert.ToString(r[2]), r[3] is DateTime d ? d : DateTime.MinValue);
            if (rows.Count > 0) _lastId = Convert.ToString(rows[rows.Count - 1][0]);
            // Raised only on a later load that added messages, not on the first fill or a full
            // redraw. A message sent from this control counts too, since InsertRecord reloads.
            if (fresh.Count > 0 && _lastId.Length > 0 && start > 0) AfterMessagesReceived?.Invoke(this, EventArgs.Empty);
        }

        private void Show(string user, string text, DateTime date)
        {
            _messages.SelectionFont = new Font(_messages.Font, FontStyle.Bold);
            // SelectionFont set before AppendText gives the appended text that font. The result is
            // a bold header of the user, two spaces and the date in general short format; a
            // missing date leaves the header with just the name.
            _messages.AppendText(user + "  " + (date == DateTime.MinValue ? "" : date.ToString("g")) + "\r\n");
            _messages.SelectionFont = _messages.Font;
            _messages.AppendText(text + "\r\n\r\n");
            _messages.ScrollToCaret();
        }

        private void Send()
        {
            string text = _input.Text.Trim();
            if (text.Length == 0) return;
            InsertRecord(new ChatEvent(ScreenName, text, DateTime.Now));
            _input.Clear();
        }

        /// <summary>Writes a message to the forum and shows it.</summary>
        public void InsertRecord(ChatEvent message)
        {
            // Throws instead of writing a row that belongs to no table or forum.
            if (DataTable.Length == 0 || _forum.Length == 0) throw new InvalidOperationException("The chat forum has no table or forum to write to.");
            var q = new Database.QueryHandler(DataTable, QueryType.Insert);
            q.AddParameter(DataField_ForumID, _forum, FieldType.Text);
            q.AddParameter(DataField_UserID, message.UserID, FieldType.Text);
            q.AddParameter(DataField_MessageText, message.MessageText, FieldType.Text);
            q.AddParameter(DataField_MessageDate, message.MessageDate, FieldType.DateTime);
            // When the insert reports failure, the method returns without reloading, so nothing
            // new is shown.
            if (!new Database.DatabaseHandlers().ExecuteQuery(q)) return;
            LoadMessages();
        }

        protected override void Dispose(bool disposing) { if (disposing) _poll.Dispose(); base.Dispose(disposing); }
    }
}
