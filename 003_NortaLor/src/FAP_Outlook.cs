/*
 * Shows sent email grouped by sender address. A tree on the left lists the default sender and any
 * other sender addresses in the mail store; selecting a sender's "Sent Items" node filters the
 * inbox list by that address and company, and opening a message loads it into the message viewer.
 * Database queries from both the inbox and the viewer are answered through the single EmailWeb
 * instance. As a RecordBrowser it supports creating, deleting and refreshing, while the browsing,
 * saving, printing and export members throw NotSupportedException. Loading the control calls
 * ReLoadRecord, which rebuilds the sender nodes and reloads the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Database;
using Library;
using EventClasses;
using Commons;
using Utilities;

namespace NortaLor
{
    public partial class FAP_Outlook : UserControl, RecordBrowser
    {
        /// <summary>
        /// Every handler here uses this one instance for the sender address, database queries,
        /// attachments, delete marking and message lookups.
        /// </summary>
        EmailWeb mail = new EmailWeb();
        public event EventHandler<Tupple> AccountAccessed;


        #region RecordBrowser Members

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// The host reads these flags to decide which commands to offer. Browsing and saving report
        /// false, and their matching methods throw.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return true; }
        }

        public bool SavingEnabled
        {
            get { return false; }
        }

        public bool CreatingEnabled
        {
            get { return true; }
        }

        public bool RefreshingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Both accessors throw, so hosts must not read or assign AccountCode on this control.
        /// </summary>
        public string AccountCode
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public bool ContainsDataList
        {
            get { return false; }
        }

        public bool PrintingEnabled
        {
            // Printing and preview follow ContainsDataList, which is always false, so both stay
            // disabled and their methods throw.
            get { return ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }

        public void Share_DataList()
        {
            throw new NotSupportedException();
        }


        #endregion
        /// <summary>
        /// The designer builds node 0 with a "Sent Items" child. Here it is relabelled and keyed
        /// with the configured sender address, and that key later becomes the inbox filter. If
        /// anything in the try block fails, the empty catch keeps the designer text and the null
        /// filter, and construction continues.
        /// </summary>
        public FAP_Outlook()
        {
            InitializeComponent();

            try
            {
                tvEmails.Nodes[0].Text = string.Format("[Default] {0}", mail.SenderEmailAddress);
                tvEmails.Nodes[0].Key = mail.SenderEmailAddress;
                emailInbox1.DataFilter = string.Format("Address_From='{0}' and CompanyRecNo={1}", EscapeFilterValue(mail.SenderEmailAddress), DatabaseHandlers.CompanyCode);
            }
            catch
            {
            }
            // Expands the tree so each sender's "Sent Items" child is visible from the start.
            tvEmails.ExpandAll();
            // Click replays the AfterSelect logic with the current selection, so clicking a node
            // applies its filter even when the selection does not change.
            tvEmails.Click += tvEmails_Click;

            emailInbox1.QueryDatabase += emailInbox1_QueryDatabase;
            emailInbox1.EmailItemOpened += emailInbox1_EmailItemOpened;
            emailInbox1.BeforeDeletingItem += emailInbox1_DeleteItemEvent;
            emailMessage1.QueryDatabase += emailMessage1_QueryDatabase;
        }

        /// <summary>
        /// Doubles single quotes so the address can sit inside a quoted filter literal, for example
        /// o'neil@x becoming o''neil@x. A null value passes through as null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void EmailInbox1_DockChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The viewer's queries go to the same database as the inbox list.
        /// </summary>
        private void emailMessage1_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = mail.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Cancel is set when the user declines the prompt or when MarkAsDeleted reports failure,
        /// so the inbox removes items only after they are marked.
        /// </summary>
        private void emailInbox1_DeleteItemEvent(object sender, TuppleCancel e)
        {
            if (ErrorLogger.ConfirmTrue("This message will be marked as deleted. Proceed?"))
            {
                e.Cancel = !mail.MarkAsDeleted(emailInbox1.SelectedItems);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The event key is used both as the viewer's MessageID and to fetch that message's
        /// attachments.
        /// </summary>
        private void emailInbox1_EmailItemOpened(object sender, Tupple e)
        {
            emailMessage1.MessageID = e.Key;
            emailMessage1.AttachedFiles = mail.getAttachments(e.Key);
        }

        /// <summary>
        /// Shows the row count of the first table in the status bar; 12 rows display as "12 Items".
        /// A null result, or one with no tables, shows "0 Items" and is still handed back.
        /// </summary>
        private void emailInbox1_QueryDatabase(object sender, Finder_Event e)
        {
            DataSet result = mail.DATABASE.GetRecordset(e.QueryString);
            int count = result != null && result.Tables.Count > 0 ? result.Tables[0].Rows.Count : 0;
            ultraStatusBar1.Panels[0].Text = string.Format("{0} Items", count);
            e.Records = result;
        }

        private void tvEmails_Click(object sender, EventArgs e)
        {
            tvEmails_AfterSelect(tvEmails, new Infragistics.Win.UltraWinTree.SelectEventArgs(tvEmails.SelectedNodes));
        }
        /// <summary>
        /// A sender node with children is expanded, and its first child, the "Sent Items" node, is
        /// selected. A leaf node filters the list by its parent's key.
        /// </summary>
        private void tvEmails_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            if (e.NewSelections.Count > 0)
            {
                if (e.NewSelections[0].Nodes.Count > 0)
                {
                    e.NewSelections[0].ExpandAll();
                    e.NewSelections[0].Nodes[0].Selected = true;
                }
                else
                {
                    // Parent keys hold sender addresses: node 0 gets its key in the constructor,
                    // and ReLoadRecord keys each added node by its address.
                    emailInbox1.DataFilter = string.Format("Address_From='{0}' and CompanyRecNo={1}", EscapeFilterValue(e.NewSelections[0].Parent.Key), DatabaseHandlers.CompanyCode);
                    emailInbox1.SearchMode = false;
                    // SearchMode is switched off first so the reload uses the new sender filter.
                    emailInbox1.LoadMails(null);
                }
            }
        }

        /// <summary>
        /// Opens an empty compose form with no recipient, subject or attachments.
        /// </summary>
        public void NewRecord()
        {
            SharedDialogs.ShowEmailForm("", "", null, "");
        }

        public void SaveRecord()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Keeps node 0 and adds one node for each address from getSenderAddresses whose
        /// case-insensitive value differs from the default sender. Each added node gets icon 1 and
        /// a "Sent Items" child with icon 2. The list is then reloaded with whatever filter is
        /// current. Any exception goes to HandleError.
        /// </summary>
        public void ReLoadRecord()
        {
            try
            {
                ClearMailNodes();
                DataSet data = mail.getSenderAddresses();
                if (data != null)
                    if (data.Tables.Count > 0)
                        foreach (DataRow mailAddress in data.Tables[0].Rows)
                            if (mail.SenderEmailAddress.ToLowerInvariant() != mailAddress[0].ToString().ToLowerInvariant())
                            {
                                UltraTreeNode parent = tvEmails.Nodes.Add(mailAddress[0].ToString(), mailAddress[0].ToString());
                                parent.LeftImages.Add(imageList1.Images[1]);
                                parent.Nodes.Add("", "Sent Items").LeftImages.Add(imageList1.Images[2]);
                                parent.ExpandAll();
                            }
                emailInbox1.LoadMails(null);
            }
            catch (Exception e)
            {
                CommonRoutines.HandleError(e, false);
            }
        }

        /// <summary>
        /// Removes index 1 until only the default node is left; with four nodes, RemoveAt(1) runs
        /// three times.
        /// </summary>
        private void ClearMailNodes()
        {
            while (tvEmails.Nodes.Count > 1)
            {
                tvEmails.Nodes.RemoveAt(1);
            }
        }

        /// <summary>
        /// The toolbar Delete button makes the same inbox call, so the confirmation handler covers
        /// both paths.
        /// </summary>
        public void DeleteRecord()
        {
            emailInbox1.DeleteSelectedItems();
        }

        public void FirstRecord()
        {
            throw new NotSupportedException();
        }

        public void PreviousRecord()
        {
            throw new NotSupportedException();
        }

        public void NextRecord()
        {
            throw new NotSupportedException();
        }


        public void LastRecord()
        {
            throw new NotSupportedException();
        }

        public void Print_DataList()
        {
            throw new NotSupportedException();
        }


        public void Preview_DataList()
        {
            throw new NotSupportedException();
        }

        public void PDF_DataList()
        {
            throw new NotSupportedException();
        }
        public void Excel_DataList()
        {
            throw new NotSupportedException();
        }

        public void CSV_DataList()
        {
            throw new NotSupportedException();
        }

        private void FAP_Outlook_Load(object sender, EventArgs e)
        {
            ReLoadRecord();
        }


        private void btnNew_Click(object sender, EventArgs e)
        {
            NewRecord();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            emailInbox1.DeleteSelectedItems();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ReLoadRecord();
        }

        /// <summary>
        /// Uses only the first selected message. The reply goes back to the original sender with no
        /// attachments, and the quoted body is preceded by a From/Sent/To/Subject header. Existing
        /// "RE: ", "FW: ", "Re: " and "re: " prefixes are stripped before "RE: " is added, so "RE:
        /// FW: Invoice" becomes "RE: Invoice".
        /// </summary>
        private void btnReply_Click(object sender, EventArgs e)
        {
            string[] selectedMails = emailInbox1.SelectedItems;

            if (selectedMails.Length > 0)
            {
                DataSet mailRecs = mail.getMessageRecord(selectedMails[0]);
                if (mailRecs != null)
                    if (mailRecs.Tables.Count > 0)
                        if (mailRecs.Tables[0].Rows.Count > 0)
                        {
                            DataRow item = mailRecs.Tables[0].Rows[0];
                            string block = "<br><br><hr><P style=\"MARGIN: 0cm 0cm 0pt\" class=MsoNormal><B><SPAN style=\"FONT-FAMILY: 'Tahoma','sans-serif'; FONT-SIZE: 10pt; mso-fareast-font-family: 'Times New Roman'\">From:</SPAN></B><SPAN style=\"FONT-FAMILY: 'Tahoma','sans-serif'; FONT-SIZE: 10pt; mso-fareast-font-family: 'Times New Roman'\"> {0} <BR><B>Sent:</B> {1}<BR><B>To:</B> {2}<BR><B>Subject:</B> {3}<o:p></o:p></SPAN></P><br>";
                            block = string.Format(block, item["Address_From"], Convert.ToDateTime(item["MessageDate"]).ToString("dd MMM yyyy HH:mm"), item["Address_To"], item["MessageSubject"]);
                            SharedDialogs.ShowEmailForm(item["Address_From"].ToString(), "RE: " + item["MessageSubject"].ToString().Replace("RE: ", "").Replace("FW: ", "").Replace("Re: ", "").Replace("re: ", ""), null, string.Empty, true, false, null, block + item["MessageBody"].ToString(), null);
                        }
            }
        }

        /// <summary>
        /// Works like Reply, but the recipient is left empty, the separator line and subject prefix
        /// "FW: " are used instead, and the message's attachments are attached again.
        /// </summary>
        private void btnFWD_Click(object sender, EventArgs e)
        {
            string[] selectedMails = emailInbox1.SelectedItems;

            if (selectedMails.Length > 0)
            {
                DataSet mailRecs = mail.getMessageRecord(selectedMails[0]);
                if (mailRecs != null)
                    if (mailRecs.Tables.Count > 0)
                        if (mailRecs.Tables[0].Rows.Count > 0)
                        {
                            DataRow item = mailRecs.Tables[0].Rows[0];
                            string block = "<br><br>-----Original Message-----<P style=\"MARGIN: 0cm 0cm 0pt\" class=MsoNormal><B><SPAN style=\"FONT-FAMILY: 'Tahoma','sans-serif'; FONT-SIZE: 10pt; mso-fareast-font-family: 'Times New Roman'\">From:</SPAN></B><SPAN style=\"FONT-FAMILY: 'Tahoma','sans-serif'; FONT-SIZE: 10pt; mso-fareast-font-family: 'Times New Roman'\"> {0} <BR><B>Sent:</B> {1}<BR><B>To:</B> {2}<BR><B>Subject:</B> {3}<o:p></o:p></SPAN></P><br>";
                            block = string.Format(block, item["Address_From"], Convert.ToDateTime(item["MessageDate"]).ToString("dd MMM yyyy HH:mm"), item["Address_To"], item["MessageSubject"]);
                            SharedDialogs.ShowEmailForm("", "FW: " + item["MessageSubject"].ToString().Replace("RE: ", "").Replace("FW: ", "").Replace("Re: ", "").Replace("re: ", ""), mail.getAttachments(selectedMails[0]), string.Empty, true, false, null, block + item["MessageBody"].ToString(), null);
                        }
            }
        }
    }
}
