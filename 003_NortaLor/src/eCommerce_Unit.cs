using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Commons;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The message list of the EDI/EWI window (eCommerce): the messages of the section's folder that the tree selects,
    /// newest first, with their partner, dates and the result of their processing. Messages are selected, deleted (to
    /// the deleted items, or for good from there), printed, or forwarded by e-mail.
    /// </summary>
    public class eCommerce_Unit : UserControl
    {
        private readonly ListView lvMessages = new ListView();
        private readonly Timer tmRefresh = new Timer();
        private DataTable _messages = new DataTable();
        private object _folder = e_Folders.None;
        private object _section;

        public eCommerce_Unit()
        {
            this.Name = "eCommerce_Unit";
            lvMessages.Dock = DockStyle.Fill;
            lvMessages.View = View.Details;
            lvMessages.FullRowSelect = true;
            lvMessages.HideSelection = false;
            lvMessages.MultiSelect = true;
            lvMessages.Name = "lvMessages";
            lvMessages.Columns.Add("Message", 260);
            lvMessages.Columns.Add("Partner", 90);
            lvMessages.Columns.Add("Date", 120);
            lvMessages.Columns.Add("Processed", 120);
            lvMessages.Columns.Add("Result", 300);
            lvMessages.SelectedIndexChanged += new EventHandler(lvMessages_SelectedIndexChanged);
            lvMessages.DoubleClick += new EventHandler(lvMessages_DoubleClick);
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Forward...", null, delegate { if (ForwardSelectionNow != null) { ForwardSelectionNow(this, EventArgs.Empty); } });
            menu.Items.Add("Delete", null, delegate { DeleteSelected(); });
            lvMessages.ContextMenuStrip = menu;
            Controls.Add(lvMessages);
            tmRefresh.Interval = 2000;
            tmRefresh.Tick += new EventHandler(tmRefresh_Tick);
            tmRefresh.Enabled = true;
        }

        /// <summary>Whether the list is read again (set when the folder's count changes; the next tick reloads it).</summary>
        internal bool AutoRefreshData { get; set; }

        /// <summary>The folder (inbox, outbox...) whose messages are listed; setting it reads the list.</summary>
        internal object FolderType
        {
            get { return _folder; }
            set { _folder = value; LoadMessages(); }
        }

        /// <summary>The section (e_Section) whose messages are listed.</summary>
        internal object Section
        {
            get { return _section; }
            set { _section = value; }
        }

        internal IeController eDataController { get; set; }

        /// <summary>Raised to forward the selected messages.</summary>
        internal event EventHandler ForwardSelectionNow;

        internal event EventHandler MessageSelected;

        /// <summary>The number of messages listed.</summary>
        internal int MessageCount
        {
            get { return _messages.Rows.Count; }
        }

        /// <summary>The files of the selected messages.</summary>
        internal string[] SelectedFiles
        {
            get { return SelectedRows.Select(r => Convert.ToString(r["FileName"])).Where(File.Exists).ToArray(); }
        }

        private IEnumerable<DataRow> SelectedRows
        {
            get { return lvMessages.SelectedItems.Cast<ListViewItem>().Select(i => (DataRow)i.Tag); }
        }

        /// <summary>Reads the messages of the section's folder from the controller.</summary>
        private void LoadMessages()
        {
            lvMessages.Items.Clear();
            e_Section section = _section as e_Section;
            if (eDataController == null || section == null || _folder == null)
            {
                _messages = new DataTable();
                return;
            }
            _messages = eDataController.getMessages(section.SectionName, (e_Folders)Convert.ToInt32(_folder));
            foreach (DataRow row in _messages.Rows)
            {
                ListViewItem item = new ListViewItem(new[] { Convert.ToString(row["Title"]), Convert.ToString(row["Partner"]), Convert.ToString(row["Created"]),
                    Convert.ToString(row["Processed"]), Convert.ToString(row["Result"]) });
                item.Tag = row;
                lvMessages.Items.Add(item);
            }
        }

        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            if (AutoRefreshData)
            {
                AutoRefreshData = false;
                LoadMessages();
            }
        }

        private void lvMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvMessages.SelectedItems.Count > 0 && MessageSelected != null)
            {
                MessageSelected(this, EventArgs.Empty);
            }
        }

        private void lvMessages_DoubleClick(object sender, EventArgs e)
        {
            foreach (string file in SelectedFiles.Take(1))
            {
                SharedRoutines.OpenFile(file);
            }
        }

        internal void SelectAll()
        {
            foreach (ListViewItem item in lvMessages.Items) { item.Selected = true; }
        }

        /// <summary>Deletes the selected messages (to the deleted items; from the deleted items for good) after a question.</summary>
        internal void DeleteSelected()
        {
            long[] recNos = SelectedRows.Select(r => Convert.ToInt64(r["RecNo"])).ToArray();
            if (recNos.Length == 0 || eDataController == null) { return; }
            bool forGood = Convert.ToInt32(_folder) == (int)e_Folders.DeletedItems;
            if (!ErrorLogger.ConfirmTrue(string.Format("About to delete {0} message(s){1}. Proceed?", recNos.Length, forGood ? " and their files for good" : "")))
            {
                return;
            }
            eDataController.DeleteMessages(recNos);
            LoadMessages();
        }

        /// <summary>Shows the selected messages' files as one page (in the system's browser), to be printed from there.</summary>
        internal void PrintHTMLdisplay()
        {
            string[] files = SelectedFiles;
            if (files.Length == 0) { return; }
            StringBuilder html = new StringBuilder("<html><body>");
            foreach (string file in files)
            {
                html.AppendFormat("<h3>{0}</h3><pre>{1}</pre>", SecurityElement.Escape(Path.GetFileName(file)), SecurityElement.Escape(File.ReadAllText(file)));
            }
            html.Append("</body></html>");
            string page = Path.Combine(CommonRoutines.getDirectory("eCommerce Preview", true), Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(page, html.ToString());
            SharedRoutines.OpenFile(page);
        }

        /// <summary>Prints the selected messages' files as plain text on the default printer.</summary>
        internal void PrintTEXTdisplay()
        {
            Queue<string> lines = new Queue<string>(SelectedFiles.SelectMany(f => new[] { Path.GetFileName(f), "" }.Concat(File.ReadAllLines(f)).Concat(new[] { "" })));
            if (lines.Count == 0) { return; }
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
            {
                document.DocumentName = "EDI/EWI messages";
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top;
                    while (lines.Count > 0 && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines.Dequeue(), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = lines.Count > 0;
                };
                try
                {
                    document.Print();
                }
                catch (Exception ex)
                {
                    CommonRoutines.HandleError(ex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tmRefresh.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
