/*
 * Runs a three-page wizard that sets up a mail-merge: the first page takes a template, subject,
 * campaign and optional attachment; the second lists accounts with an email address for the user
 * to check; the third shows progress. Tab changes drive the flow: SelectedTabChanging checks the
 * page being left, loads the account list through SelectStatement and SelectedFields, and on the
 * last step saves a session and schedules a job for it. SelectedTabChanged then starts a
 * background thread that polls the session's activity rows every two seconds and marshals the
 * report to the progress box. MailMergerWord_Load must run before any navigation, because it
 * creates the _market instance that these steps share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

using Utilities;
using Focus.FAP.Utilities.Models;

namespace NortaLor.Views
{
    public partial class MailMergerWord : UserControl
    {
        /// <summary>
        /// Recordset behind the account list, replaced each time the list is reloaded.
        /// </summary>
        private DataSet _srcDataset;
        /// <summary>
        /// Created in MailMergerWord_Load and used for campaigns, saving or deleting the session,
        /// and polling its activities.
        /// </summary>
        private Market _market;
        /// <summary>
        /// The polling thread; StartListening aborts and replaces it each time the progress page is
        /// shown.
        /// </summary>
        private Thread _mergeThread;

        public bool DoNotPreLoadData { get; set; }

		/// <summary>
		/// The column names Code, Company and Email are the ones LoadAcctList reads from each row.
		/// </summary>
		public MailMergerWord() : this("Dealers", "Code", "Company", "Email") { }

        /// <summary>
        /// The source table may be a single name or a join expression such as "Dealers d inner join
        /// Regions r on ...", which SelectedFields and SelectStatement both handle.
        /// </summary>
        public MailMergerWord(string srcTable, string codeField, string titleField, string emailField, string srcFilter = null, string templateFilePath = null)
        {
            InitializeComponent();
            RecordTable = srcTable;
            RecordField1 = codeField;
            RecordField2 = titleField;
            EmailField = emailField;
            RecordCriteria = srcFilter;
            // TemplateFile writes straight into txtTemplate, so this must follow
            // InitializeComponent.
            TemplateFile = templateFilePath;

            wizardEx1.TabControl = tabMerger;
        }

        private void MailMergerWord_Load(object sender, EventArgs e)
        {
            tabMerger.SelectedTabChanging += TabMerger_SelectedTabChanging;
            tabMerger.SelectedTabChanged += TabMerger_SelectedTabChanged;

            // Both campaign combos are filled from the same list.
            _market = new Market();
            var cmps = _market.getCampaigns(true);
            cmps.PopulateCombo(cboCampaign);
            cmps.PopulateCombo(cboCampaign2);
            // Clearing the list on either combo matters because the account list is only reloaded
            // when it is empty, and cboCampaign2 changes the exclusion in SelectStatement.
            cboCampaign.ValueChanged += CboCampaign_ValueChanged;
            cboCampaign2.ValueChanged += CboCampaign_ValueChanged;

            grdAccts.ItemCheckStateChanged += grdAccts_ItemCheckStateChanged;
        }

        /// <summary>
        /// Checking or unchecking a selected item copies that state to every selected item, so a
        /// multi-selection can be toggled at once. The handler is detached while it sets those
        /// states so its own changes do not re-enter it. For example, with three items selected and
        /// all unchecked, checking one checks all three and raises the checked count by three.
        /// </summary>
        private void grdAccts_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.IsSelected)
            {
                grdAccts.ItemCheckStateChanged -= grdAccts_ItemCheckStateChanged;
                foreach (var itm in grdAccts.SelectedItems)
                {
                    itm.CheckState = e.Item.CheckState;
                }
                grdAccts.ItemCheckStateChanged += grdAccts_ItemCheckStateChanged;
            }

            statusBar.Text = string.Format("{0} item(s) selected.", grdAccts.CheckedItems.Count);
        }

        private void CboCampaign_ValueChanged(object sender, EventArgs e)
        {
            grdAccts.Items.Clear();
        }

        /// <summary>
        /// e.Tab is the page just shown; index 2 is the progress page, and every other page only
        /// refreshes the checked count.
        /// </summary>
        private void TabMerger_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            int tab = e.Tab.Index;
            switch (tab)
            {
                default:
                    statusBar.Text = string.Format("{0} item(s) selected.", grdAccts.CheckedItems.Count);
                    break;

                case 2:
                    // progress
                    rtfProgress.Clear();
                    // SessionID was assigned in SelectedTabChanging before this change was
                    // accepted, so it names the session just saved.
                    rtfProgress.AppendText("Session ID: " + SessionID + "\r\n");
                    rtfProgress.AppendText("Please wait...\r\n");
                    StartListening();
                    break;
            }
        }

        private void StartListening()
        {
            _mergeThread?.Abort();
            _mergeThread = new Thread(ProgressChecker);
            // As a background thread it does not keep the process alive after the window closes.
            _mergeThread.IsBackground = true;
            _mergeThread.Start();
        }

        /// <summary>
        /// Rebuilds the whole report on each pass and ends only when a pass finds rows that are all
        /// finished. While no rows come back, it keeps waiting. Any exception ends the loop and the
        /// thread without a message.
        /// </summary>
        private void ProgressChecker()
        {
            try
            {
                var lastText = string.Empty;

                while (true)
                {
                    var ds = _market.GetMailMergeSessionActivities(SessionID);
                    // This is null when the dataset is null or has no tables; an empty first table
                    // is handled the same way, so polling continues.
                    var rows = ds?.Tables.Cast<DataTable>().FirstOrDefault()?.Rows.Cast<DataRow>();
                    if (rows != null && rows.Any())
                    {
                        var sb = new StringBuilder("Session ID: " + SessionID + "\r\n");
                        var reminderSettings = SharedRoutines.GetBulkEmailOptions();

                        sb.AppendLine("Your mail-merge has now been scheduled to be sent.");
                        sb.AppendLine($"{reminderSettings.BulkSize} emails will be sent every {reminderSettings.BulkInterval} minutes.");
                        sb.AppendLine($"At the end, a total number of {rows.Count()} emails are expected to be sent.");
                        sb.AppendLine("You may now close this window if you wish.");

                        // A row counts as finished only when both StartDate and FinishDate are
                        // set; SentDate only feeds emailCounter. For example, with three rows all
                        // finished and two of them sent, the report ends with "2/3 Emails were
                        // sent."
                        var allFinished = true;
                        var emailCounter = 0;

                        foreach (var row in rows)
                        {
                            // A database null turns into an empty string through ToString, so null
                            // dates read as not yet set.
                            if (row["StartDate"].ToString() != "")
                            {
                                sb.AppendLine(string.Format("{0}: Mailmerge started at {1}", row["AccountCode"], row["StartDate"].ToString()));
                                if (row["SentDate"].ToString() != "")
                                {
                                    sb.AppendLine(string.Format("{0}: Email was sent at {1}", row["AccountCode"], row["SentDate"].ToString()));
                                    emailCounter++;
                                }

                                if (row["FinishDate"].ToString() != "")
                                {
                                    sb.AppendLine(string.Format("{0}: Mailmerge finished at {1}", row["AccountCode"], row["FinishDate"].ToString()));
                                }
                                else
                                    allFinished = false;
                            }
                            else
                                allFinished = false;
                        }

                        if (allFinished)
                        {
                            sb.AppendLine("END OF MAIL-MERGE")
                              .AppendLine($"{emailCounter}/{rows.Count()} Emails were sent.");
                        }
                        else
                        {
                            sb.AppendLine("Please wait...");
                        }

                        // The report is pushed only when its text changes, so an unchanged report
                        // is not redrawn and scrolled every two seconds.
                        if (!lastText.Equals(sb.ToString()))
                        {
                            lastText = sb.ToString();
                            SetProgressText(lastText);
                        }

                        if (allFinished)
                            break;
                    }
                    Task.Delay(TimeSpan.FromSeconds(2)).Wait();
                }
            }
            catch { }
        }

        /// <summary>
        /// When called from the polling thread it re-invokes itself on the UI thread; Invoke blocks
        /// until that call returns. It then replaces the text and scrolls to the end.
        /// </summary>
        private void SetProgressText(string text)
        {
            if (rtfProgress.InvokeRequired)
            {
                rtfProgress.Invoke((Action<string>)SetProgressText, new[] { text });
                return;
            }

            if(rtfProgress.Text != text)
            {
                rtfProgress.Clear();
                rtfProgress.AppendText(text);
                rtfProgress.SelectionStart = rtfProgress.Text.Length;
                rtfProgress.ScrollToCaret();
            }
        }

        /// <summary>
        /// e.Tab is the page being moved to, so case 1 checks the first page and case 2 checks the
        /// account page; setting e.Cancel keeps the wizard where it is.
        /// </summary>
        private void TabMerger_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            int tab = e.Tab.Index;
            switch (tab)
            {
                case 1:
                    // check
                    if(string.IsNullOrWhiteSpace(txtTemplate.Value))
                    {
                        e.Cancel = true;
                        ErrorLogger.Prompt("Please enter template file.");
                    }
                    else if (string.IsNullOrWhiteSpace(txtSubject.Value))
                    {
                        e.Cancel = true;
                        ErrorLogger.Prompt("Please enter subject line.");
                    }
                    else if (string.IsNullOrWhiteSpace(cboCampaign.Value))
                    {
                        e.Cancel = true;
                        ErrorLogger.Prompt("Please enter mail campaign.");
                    }
                    else
                    {
                        // The body box is shown only for report templates: "letter.RPT" shows it
                        // and "letter.doc" hides it. Case 2 requires a body only in the same case.
                        txtBody.Visible = txtTemplate.Value.EndsWith(".rpt", StringComparison.OrdinalIgnoreCase);

                        // Loading only into an empty list keeps the user's checks when they go
                        // back and forth, unless a campaign change has cleared it.
                        if (grdAccts.Items.Count == 0)
                        {
                            _srcDataset = new Database.DatabaseHandlers().GetRecordset(SelectStatement);
                            LoadAcctList();
                        }
                    }
                    break;

                case 2:
                    if (string.IsNullOrWhiteSpace(txtBody.Value) && txtTemplate.Value.EndsWith(".rpt", StringComparison.OrdinalIgnoreCase))
                    {
                        e.Cancel = true;
                        ErrorLogger.Prompt("No specified email body.");
                    }
                    else if(grdAccts.CheckedItems.Count == 0)
                    {
                        e.Cancel = true;
                        ErrorLogger.Prompt("No selected account record.");
                    }
                    else
                    {
                        // The GDPR setting chooses between the tracking dialog for the selected
                        // accounts and a plain confirmation; either way, a refusal cancels the
                        // move.
                        var userHasAgreed = SharedRoutines.ApplyGDPRCompliance
                                        ? SharedDialogs.TrackMarketReason(SelectedAccounts, "Mail-Merge window: ThirdParty mailing")
                                        : ErrorLogger.ConfirmTrue("About to process the input file. Proceed?");

                        e.Cancel = !userHasAgreed;

                        if (!e.Cancel)
                        {
                            using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm()))
                            {
                                // Each attempt gets a new GUID, which keys the saved session, the
                                // job parameter and the progress polling.
                                SessionID = Guid.NewGuid().ToString();

                                // The session is saved first and the job scheduled second. If
                                // scheduling fails, the session is deleted and the move cancelled,
                                // so the wizard stays on the account page.
                                if (_market.SaveNewMailMergeSession(SessionID, txtTemplate.Value, txtSubject.Value, txtBody.Value, cboCampaign.Value, txtAttached.Value, SelectedAccounts))
                                {
                                    var scheduler = new Scheduler();
                                    // The job's only parameter is the session id, in the form
                                    // <MAILMERGER session="..." />.
                                    var parameters = "<MAILMERGER session=\"" + SessionID + "\" />";
                                    var jobId = scheduler.AddNewJob("MAILMERGER", "", DateTime.Now.ToString("HH:mm"), true, "", parameters, false);
                                    if (!scheduler.RunScheduledJob(jobId))
                                    {
                                        _market.DeleteMailMergeSession(SessionID);
                                        e.Cancel = true;
                                        ErrorLogger.Prompt("Failed to schedule mailmerge. Please see error log.");
                                    }
                                    else
                                    {
                                        wizardEx1.HideNavigationButtons();
                                    }
                                }
                                else
                                {
                                    e.Cancel = true;
                                    ErrorLogger.Prompt("Failed to save session. Please see error log.");
                                }
                            }
                        }
                    }
                    break;
            }
               
        }
  
        /// <summary>
        /// Adds one item per row of the first table and does nothing when there is no dataset, no
        /// table or no rows.
        /// </summary>
        private void LoadAcctList()
        {
            if (_srcDataset is DataSet ds)
            {
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // With a join, the fields carry the "Dealers_" prefix SelectedFields gives them.
                        string prefix = ds.Tables[0].Columns.Contains("Code") ? "" : "Dealers_";
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            // The main column gets the code and the two sub-items get company and
                            // email, in the order of the designer's columns. Every row starts
                            // checked, so by default all listed accounts are included.
                            var itm = grdAccts.Items.Add("", row[prefix + "Code"].ToString());
                            itm.SubItems[0].Value = row[prefix + "Company"].ToString();
                            itm.SubItems[1].Value = row[prefix + "Email"].ToString();
                            itm.CheckState = System.Windows.Forms.CheckState.Checked;
                        }
                    }

            }
        }

        /// <summary>
        /// Returns the codes of the checked items, taken from the main column text.
        /// </summary>
        private IEnumerable<string> SelectedAccounts { get { return grdAccts.CheckedItems.Select(item => item.Text).ToArray(); } }

        /// <summary>
        /// Builds the account query. For table "Dealers" with no filter and no cboCampaign2 text it
        /// gives "Select &lt;fields&gt; from Dealers where isnull(Email, '') &lt;&gt; ''  Order By
        /// Email". Because the base text always contains " where ", a filter such as Region='N' is
        /// joined as " and (Region='N')". When SelectedFields is blank it returns that blank
        /// string.
        /// </summary>
        private string SelectStatement
        {
            get
            {
                string sqlstmt = SelectedFields;
                if (sqlstmt.Trim() != "")
                {
                    var table = RecordTable;
                    var srcFilter = RecordCriteria;

                    // With a join, the email column is named with its table, Dealers.
                    var emailFld = table.ToLowerInvariant().IndexOf("inner join") > 0 ? "Dealers." + EmailField : EmailField;

                    sqlstmt = "Select " + sqlstmt + " from " + table + " where isnull(" + emailFld + ", '') <> '' ";
                    if (!string.IsNullOrWhiteSpace(srcFilter))
                    {
                        if (sqlstmt.IndexOf(" where ") < 0)
                            sqlstmt += " where ";
                        else
                            sqlstmt += " and ";

                        sqlstmt = sqlstmt + "(" + srcFilter + ")";
                    }

                    if (cboCampaign2.Text.Trim() != "")
                    {
                        if (sqlstmt.IndexOf(" where ") < 0)
                            sqlstmt += " where ";
                        else
                            sqlstmt += " and ";

                        // Single quotes in the campaign name are doubled for the SQL literal.
                        // Accounts whose code already appears in Marketing for that campaign and
                        // company record are left out.
                        sqlstmt = sqlstmt + " Code NOT IN (Select Account from Marketing where Marketing.CompanyRecNo = " + (table.ToLowerInvariant().IndexOf("inner join") > 0 ? "Dealers" : table) + ".CompanyRecNo and Marketing.Campaign = '" + cboCampaign2.Text.Replace("'", "''") + "')";
                    }

                    sqlstmt = sqlstmt + " Order By " + EmailField;
                }
                return sqlstmt;
            }
        }

        private string RecordCriteria { get; }

        private string RecordTable { get; }

        private string RecordField1 { get; }

        private string RecordField2 { get; }

        private string EmailField { get; }

        private string TemplateFile { get { return txtTemplate.Value; } set { txtTemplate.Value = value; } }

        internal void SetupData()
        {
        }

        private void lnkCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NewMergeDocument();
        }

        /// <summary>
        /// Returns the chosen path when the merge file was created and stored as the template, or
        /// an empty string when the dialog gave nothing, creation failed or an exception was
        /// handled. The cursor is restored on every path.
        /// </summary>
        public string NewMergeDocument()
        {
            string fileName = SharedRoutines.getFileToSave(new[] { "Word files|*.doc;*.rtf;*.docx;*.txt" }, SharedRoutines.MailMergePath, "Create new mail-merge file...");
            if (fileName.Trim() != "")
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (CreateMergeFile(MailDataSourceTypes.CSV, fileName))
                        TemplateFile = fileName;
                    else
                        fileName = "";
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    fileName = "";
                    Cursor = Cursors.Default;
                    Commons.CommonRoutines.HandleError(ex, false);
                }
            }
            return fileName;
        }

        /// <summary>
        /// Builds a sample merge file from at most five records, for example "Select TOP 5 Code,
        /// Email from Dealers" when SelectedFields returns "Code, Email". For CSV, the data goes to
        /// a file under MailMergePath with a GUID name. If CreateCSVFile returns null, the result
        /// is false.
        /// </summary>
        private bool CreateMergeFile(MailDataSourceTypes srcType, string fileName)
        {
            string selectStmt = string.Format("Select TOP 5 {1} from {0}", RecordTable, SelectedFields);
            var mailParam = new MergeParameter(fileName, null,
                                                        selectStmt,
                                                        srcType,
                                                        srcNames_RowIndex: 0,
                                                        destination: MailDestinations.Document,
                                                        documentPath: "",
                                                        emailSubject: "",
                                                        emailFormat: EmailFormats.Plain,
                                                        numberOfRecords: 5,
                                                        sharingOption: MailSharingOptions.All,
                                                        campaignName: cboCampaign2.Text,
                                                        emailAddress: "",
                                                        attachD: null,
                                                        emailBody: string.Empty);
            if (srcType== MailDataSourceTypes.CSV)
            {
                mailParam.Mail_SourceTable = SharedRoutines.MailMergePath + Guid.NewGuid();
                mailParam.Mail_Dataset = new Database.DatabaseHandlers().GetRecordset(selectStmt);
                mailParam = mailParam.CreateCSVFile(0);
            }

            bool ref_value = false;
            if (mailParam != null)
            {
                var fm = new MailMerge(mailParam);
                ref_value = fm.CreateMergeFile(mailParam);
            }
            return ref_value;
        }

        /// <summary>
        /// Gets the first word of each part of RecordTable split on " inner join ". For example,
        /// "Dealers d inner join Regions r on ..." gives Dealers and Regions. The field names of
        /// each table are then sorted on their Fields column and joined with ", ". With more than
        /// one table, each name is aliased with dots turned into underscores, such as "Dealers.Code
        /// As Dealers_Code", which is the prefix LoadAcctList looks for. A table whose field lookup
        /// returns null adds nothing.
        /// </summary>
        private string SelectedFields
        {
            get
            {
                List<string> recTables = new List<string>();
                foreach (var joinStmt in RecordTable.Split(new[] { " inner join " }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] strRows = joinStmt.Split(' ');
                    recTables.Add(strRows[0]);
                }

                string fields = "";
                for (int i = 0; i < recTables.Count; i++)
                {
                    DataSet ds = new Database.DatabaseHandlers().getFieldNames(recTables[i], (recTables.Count > 1));
                    if (ds != null)
                        if (ds.Tables.Count > 0)
                        {
                            DataRow[] dr = ds.Tables[0].Select("", "Fields Asc");
                            for (int j = 0; j < dr.Length; j++)
                            {
                                if (fields.Trim() != "")
                                    fields += ", ";

                                if (recTables.Count > 1)
                                    fields += string.Format("{0} As {1}", dr[j][0].ToString(), dr[j][0].ToString().Replace('.', '_'));
                                else
                                    fields += string.Format("{0}", dr[j][0].ToString());
                            }
                        }
                }

                return fields;
            }
        }

        /// <summary>
        /// Set only when the account page passes its checks and the user agrees, just before the
        /// session is saved.
        /// </summary>
        public string SessionID { get; private set; }
    }
}
