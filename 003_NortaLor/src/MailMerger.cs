/*
 * Runs a mail-merge panel over a set of account records. It loads the accounts into a checked
 * list, builds SQL from the source table, criteria and selected fields, and passes the rows to a
 * Word or Crystal Report merge, a direct email form or a CSV export. Callers first set the source
 * with one of the SetupData overloads, which fill the e-mail field combo, the campaign combos and
 * the account list; each action button then rebuilds its query from the current checks through
 * SelectStatement. The fields mailTable, mailCriteria, field1 and field2 are shared by every query
 * builder, and a table named exactly Dealers turns on company scoping, campaign exclusion and
 * ordering by the chosen e-mail column. Each CSV merge session gets a progress bar in the status
 * strip; merge events update it and a timer removes it later, while direct mailings and exports
 * record a marketing letter per account when a campaign is chosen.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Interop;
using Commons;
using Database;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using EventClasses;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Library;
using NortaLor.Properties;
using Utilities;

#endregion

namespace NortaLor
{
    public class MailMerger : UserControl, RecordBrowser
    {
        /// <summary>
        /// SQL condition text added to the queries inside parentheses, either ANDed on or used as
        /// the whole WHERE clause; empty means no extra filter. SetupData(srcTable, dsAccts)
        /// rebuilds it as an OR of key matches, and RecordCriteria lets a caller set it directly.
        /// </summary>
        string mailCriteria = "";
        /// <summary>
        /// Table name or join expression placed after FROM. An exact, case-insensitive match on
        /// Dealers enables company scoping, campaign exclusion and ordering by the e-mail column. A
        /// value that only contains "dealers " (with the space) gets the Dealers field and campaign
        /// lists and may still use the Email destination.
        /// </summary>
        string mailTable = "Dealers";
        /// <summary>
        /// Column expressions that prepareDataset selects first and second. field1 also names the
        /// key column in SelectStatement, with any " as " alias cut off, so its values must match
        /// the main text of the listed accounts.
        /// </summary>
        string field1 = "Code", field2 = "Company";
        DatabaseHandlers db = new DatabaseHandlers();
        /// <summary>
        /// Session keys of finished merges whose progress bars still need removing;
        /// RemoveProgressBar_Called appends them on the UI thread and timer1_Tick takes them from
        /// the front.
        /// </summary>
        List<string> _FinishedSessions = new List<string>();
        /// <summary>
        /// Rows from the last prepareDataset call; they fill the account list, give EmailBatch its
        /// default size and are the data handed to the SQL merge path.
        /// </summary>
        DataSet MailDataset;
        /// <summary>
        /// Set when a caller supplies the accounts through SetupData(srcTable, dsAccts), so that
        /// ReLoadRecord leaves that list alone and RefreshingEnabled reports false.
        /// </summary>
        bool ignorePreLoad;

        #region declarations
        public MailMerger()
        {
            InitializeComponent();

            // localized events
            cboCampaign.SelectedIndexChanged += cboCampaign_SelectedIndexChanged;
            // The destination handler is attached before the index is set below, so it runs now:
            // the printer panel hides, attachments are cleared and the Dealers-only email check
            // runs against the default table.
            cboDest.SelectedIndexChanged += cboDest_SelectedIndexChanged;

            cboDest.SelectedIndex = 0;

            txtBody.BackColor = Color.LightGray;

            // Attached before the items are added, so that selecting index 2 below already shows
            // or hides cboEvery.
            cboBatch.SelectedIndexChanged += cboBatch_SelectedIndexChanged;
            cboBatch.Items.Add("Send All At Once");
            // Fills both lists in step for i = 5, 10 … 95, giving 19 entries each. cboBatch index
            // k (k ≥ 1) reads "Send 5k Emails", after the all-at-once entry at 0, and cboEvery
            // index k reads "Every 5(k+1) Mins". EmailBatch and EmailInterval depend on these
            // positions.
            for (int i = 5; i < 100; i += 5)
            {
                int a = cboBatch.Items.Add("Send " + i.ToString() + " Emails");
                int b = cboEvery.Items.Add("Every " + i.ToString() + " Mins");
            }

            // cboBatch index 2 is "Send 10 Emails"; cboEvery index 0 is "Every 5 Mins".
            cboBatch.SelectedIndex = 2;
            cboEvery.SelectedIndex = 0;
            cboFormat.SelectedIndex = 0;

            // Fires chkPrivacy_CheckedChanged, which writes the privacy explanation into
            // lblRemark; the designer leaves the box disabled, so the user cannot change this
            // value.
            chkPrivacy.Checked = true;

            // Index 0 is the designer's "browse" entry; LoadMailFiles keeps it and adds the stored
            // files after it.
            mbFile.SelectedIndex = 0;
            // Replaces the designer's C:\ start folder for the file picker.
            txtOldfile.InitialFolder = SharedRoutines.MailMergePath;

            cboCampaign2.SelectedIndexChanged += cboCampaign2_SelectedIndexChanged;
            txtOldfile.ValueChanged += txtOldfile_ValueChanged;
            cboEmail.SelectedIndexChanged += cboEmail_SelectedIndexChanged;
            grdAccts.ItemCheckStateChanged += grdAccts_ItemCheckStateChanged;

            editorAttachmentList1.AttachmentCleared += editorAttachmentList1_AttachmentCleared;
            editorAttachmentList1.AttachmentAdded += editorAttachmentList1_AttachmentAdded;
            mbFile.MenuSelected += MbFile_MenuSelected;
        }

        /// <summary>
        /// Switches the template box between two modes. The "browse" entry (compared
        /// case-insensitively) makes it an editable file-path picker and empties it. Any other
        /// entry puts its menu name into the box as read-only free text.
        /// </summary>
        private void MbFile_MenuSelected(object sender, MenuButtonItem e)
        {
            var mName = e.MenuName.ToLowerInvariant();
            if(mName == "browse")
            {
                txtOldfile.ReadOnly = false;
                txtOldfile.FieldType = InputPrompt.EntryType.FilePath;
                txtOldfile.Value = "";
            }
            else
            {
                txtOldfile.ReadOnly = true;
                txtOldfile.FieldType = InputPrompt.EntryType.FreeText;
                txtOldfile.Value = e.MenuName;
            }

            txtOldfile.Focus();
        }

        /// <summary>
        /// Keeps the exclusion campaign in step with the campaign chosen for the merge, so accounts
        /// already mailed in it are left out while that filter is enabled.
        /// </summary>
        void cboCampaign_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboCampaign2.Text = cboCampaign.Text;
        }

        /// <summary>
        /// Attachment strip is shown only while it holds files; the cleared handler below hides it
        /// again.
        /// </summary>
        void editorAttachmentList1_AttachmentAdded(object sender, EventArgs e)
        {
            editorAttachmentList1.Visible = true;
        }

        void editorAttachmentList1_AttachmentCleared(object sender, EventArgs e)
        {
            editorAttachmentList1.Visible = false;
        }

        /// <summary>
        /// Checking or unchecking a row that is part of the selection gives every selected row the
        /// same state. The handler detaches itself while it sets the states, because each
        /// assignment would otherwise raise this event again and recurse.
        /// </summary>
        void grdAccts_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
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
        }

        /// <summary>
        /// The edit link needs a path; a blank or whitespace-only value disables it.
        /// </summary>
        void txtOldfile_ValueChanged(object sender, EventArgs e)
        {
            lnkEdit.Enabled = txtOldfile.Value.Trim() != "";
        }

        /// <summary>
        /// Choosing the first entry clears the selection instead, which leaves the text empty so
        /// that SelectStatement adds no campaign exclusion.
        /// </summary>
        void cboCampaign2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCampaign2.SelectedIndex == 0)
                cboCampaign2.SelectedIndex = -1;
        }

        /// <summary>
        /// The chosen column is part of the dealer query's select list and sort order, so the list
        /// is read again.
        /// </summary>
        void cboEmail_SelectedIndexChanged(object sender, EventArgs e)
        {
            prepareDataset();
        }

        #endregion

        #region Event handlers
        public event EventHandler StartProgress;
        public event EventHandler<ProgressEvent> Progressed;
        public event EventHandler EndProgress;
        #endregion

        #region RecordBrowser Members
        public bool DoNotPreLoadData
        {
            get
            {
                return ignorePreLoad;
            }
            set
            {
                ignorePreLoad = value;
            }
        }

        /// <summary>
        /// Raw SQL condition used by prepareDataset and SelectStatement; it is inserted unchanged
        /// inside parentheses.
        /// </summary>
        public string RecordCriteria
        {
            get
            {
                return mailCriteria;
            }

            set
            {
                mailCriteria = value;
            }
        }

        /// <summary>
        /// Setting it does not reload the combos or the list; LoadDBFields runs only from
        /// SetupData.
        /// </summary>
        public string RecordTable
        {
            get
            {
                return mailTable;
            }

            set
            {
                mailTable = value;
            }
        }

        public string RecordField1
        {
            get
            {
                return field1;
            }

            set
            {
                field1 = value;
            }
        }

        public string RecordField2
        {
            get
            {
                return field2;
            }

            set
            {
                field2 = value;
            }
        }

        /// <summary>
        /// Path of the merge template; RunMailMerge refuses to run while it is blank.
        /// </summary>
        public string TemplateFile
        {
            get
            {
                return txtOldfile.Text;
            }
            set
            {
                txtOldfile.Text = value;
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Runs the finder's query text unchanged against the database and hands back the
        /// recordset.
        /// </summary>
        private void recordFinder1_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = db.GetRecordset(e.QueryString);
        }

        private void criteria_Pack1_DropDownDataRequest(object sender, DataRequest_Event e)
        {

        }

        /// <summary>
        /// Prepares the e-mail field combo and the campaign combos for the current mailTable. Any
        /// Dealers source lists the Dealers columns with Email preselected and fills all four
        /// campaign combos from one campaign list. Only the exact Dealers table enables the
        /// exclusion, direct-mail and export campaign combos. Other sources switch the destination
        /// to New Document and disable every campaign combo.
        /// </summary>
        private void LoadDBFields()
        {
            if (mailTable.ToLowerInvariant() == "dealers" ||
                mailTable.ToLowerInvariant().IndexOf("dealers ") >= 0)
            {
                SharedRoutines.PopulateFields(cboEmail, "Dealers");
                cboEmail.Text = "Email";
                cboCampaign2.Enabled = mailTable.ToLowerInvariant() == "dealers";
                cboCampaign3.Enabled = cboCampaign2.Enabled;
                cboCampaign4.Enabled = cboCampaign2.Enabled;
                var mCamps = (new Utilities.Market()).getCampaigns(true);
                SharedRoutines.PopulateCombo(mCamps, cboCampaign);
                SharedRoutines.PopulateCombo(mCamps, cboCampaign2);
                SharedRoutines.PopulateCombo(mCamps, cboCampaign3);
                SharedRoutines.PopulateCombo(mCamps, cboCampaign4);
            }
            else
            {
                // Index 2 is New Document; setting it runs cboDest_SelectedIndexChanged, which
                // hides the email panel.
                cboDest.SelectedIndex = 2;
                cboCampaign.Enabled = false;
                cboCampaign2.Enabled = false;
                cboCampaign3.Enabled = false;
                cboCampaign4.Enabled = false;
            }
        }

        /// <summary>
        /// The interval list only matters when mail goes out in batches, that is, for any entry
        /// after "Send All At Once".
        /// </summary>
        private void cboBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboEvery.Visible = cboBatch.SelectedIndex > 0;
            emailPanel.Refresh();
        }

        /// <summary>
        /// Fax (index 1) is offered only with the Word engine; with Crystal the choice moves to
        /// Printer (index 3). Setting the index here re-enters this handler once with the new
        /// value, which does not trigger this rule again.
        /// </summary>
        private void cboDest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!radMsWord.Checked && cboDest.SelectedIndex == 1)
                cboDest.SelectedIndex = 3;

            // Email settings and the attach button show only for Email (0), and the printer panel
            // only for Printer (3).
            emailPanel.Visible = cboDest.SelectedIndex == 0;
            btnAttach.Visible = cboDest.SelectedIndex == 0;
            gpPrinter.Visible = cboDest.SelectedIndex == 3;
            rcpExisting.Refresh();

            // Every destination change drops all attached files.
            editorAttachmentList1.SelectAll();
            editorAttachmentList1.RemoveSelected();


            // Email is refused only for sources that neither equal Dealers nor contain "dealers ".
            // Such a source is moved to New Document (2) with a tip shown on the combo.
            if (mailTable.ToLowerInvariant() != "dealers")
            {
                if (mailTable.ToLowerInvariant().IndexOf("dealers ") < 0 && cboDest.SelectedIndex == 0)
                {
                    ErrorLogger.ShowTip("Email-merging is restricted to customer records only.", cboDest);
                    cboDest.SelectedIndex = 2;
                }
            }
        }

        /// <summary>
        /// Fills the file menu from the list of the engine checked at load, which is Word by
        /// default.
        /// </summary>
        private void MailMerger_Load(object sender, EventArgs e)
        {
            LoadMailFiles();
        }

        /// <summary>
        /// Rebuilds the file menu. Every entry after the first (browse) is removed, then each
        /// stored path of the current engine is added together with "Mail File n", n counting from
        /// 1, so the third path gets "Mail File 3". A missing setting leaves only browse.
        /// </summary>
        private void LoadMailFiles()
        {
            var mailFiles = radCrystalEngine.Checked ? Settings.Default.MailFiles_Crystal : Settings.Default.MailFiles_Word;
            while(mbFile.MenuCount > 1)
            {
                mbFile.RemoveAt(1);
            }
            if(mailFiles != null)
            {
                for (int i = 0; i < mailFiles.Count; i++)
                {
                    mbFile.AddMenuItem(mailFiles[i], $"Mail File {i+1}");
                }
            }
        }

        /// <summary>
        /// Adds the mail file to the saved settings.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        private void StoreMailFile(string fileName)
        {
            // The list is chosen by the engine checked now, so Word and Crystal templates are
            // remembered separately.
            var mailFiles = radCrystalEngine.Checked ? Settings.Default.MailFiles_Crystal : Settings.Default.MailFiles_Word;
            if (mailFiles == null)
                mailFiles = new StringCollection();
            // Paths are compared case-insensitively, so sending again with the same file adds no
            // duplicate.
            if (!mailFiles.Cast<string>().Any(x => x.Equals(fileName, StringComparison.OrdinalIgnoreCase)))
            {
                var index = mailFiles.Add(fileName);
            }

            // Assigning back is needed for the case where the setting was null and a new
            // collection was made above.
            if(radCrystalEngine.Checked)
                Settings.Default.MailFiles_Crystal = mailFiles;
            else
                Settings.Default.MailFiles_Word = mailFiles;

            // Persists the user settings so the list survives a restart.
            Settings.Default.Save();
        }


        /// <summary>
        /// Replaces the checked account list with the given rows; null, table-less or row-less
        /// input leaves it empty. For the exact Dealers table the incoming rows only supply codes:
        /// Code, Company and Email are read again for this company, so the list always shows those
        /// three columns. Other sources are shown as given. Every row starts checked.
        /// </summary>
        private DataSet SelectedAccounts
        {
            set
            {
                DataSet dsAccts = value;
                grdAccts.Items.Clear();
                if (dsAccts != null)
                {
                    if (dsAccts.Tables.Count > 0)
                    {
                        if (dsAccts.Tables[0].Rows.Count > 0)
                        {
                            if (mailTable.ToLowerInvariant() == "dealers")
                            {
                                // Builds a quoted IN list with quotes doubled; codes A1 and O'B
                                // give 'A1','O''B'. The row-count check above keeps the list from
                                // being empty.
                                string codes = "";
                                foreach (DataRow r in dsAccts.Tables[0].Rows)
                                {
                                    if (codes != "")
                                        codes += ",";
                                    codes += "'" + r["Code"].ToString().Replace("'", "''") + "'";
                                }

                                string src = @"Select Code, Company, Email
                                                            from Dealers where CompanyRecNo = {0} and Code in ({1})";

                                // {0} takes the current company number and {1} the code list.
                                src = string.Format(src, DatabaseHandlers.CompanyCode, codes);
                                dsAccts = db.GetRecordset(src);

                                if (dsAccts != null)
                                {
                                    if (dsAccts.Tables.Count > 0)
                                    {
                                        if (dsAccts.Tables[0].Rows.Count > 0)
                                        {
                                            foreach (DataRow r in dsAccts.Tables[0].Rows)
                                            {
                                                // The code becomes the main text, which
                                                // SelectStatement and BuildCrystalReport later read
                                                // back from checked items; company and e-mail go
                                                // into the two sub-columns.
                                                UltraListViewItem itm = grdAccts.Items.Add("", r["Code"].ToString());
                                                itm.SubItems[0].Value = r["Company"].ToString();
                                                itm.SubItems[1].Value = r["Email"].ToString();
                                                itm.CheckState = CheckState.Checked;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Whatever PopulateView puts into each item's main text is what
                                // SelectStatement later matches against field1.
                                SharedRoutines.PopulateView(dsAccts, grdAccts, "");
                                foreach (UltraListViewItem itm in grdAccts.Items)
                                    itm.CheckState = CheckState.Checked;
                            }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Entry point for a caller that already has the accounts. mailTable must be set before
        /// LoadDBFields, which branches on it, and before SelectedAccounts, which uses it to decide
        /// whether to query the dealers again. The criteria then match the first column of the
        /// given rows one by one: table Dealers, column Code and rows A1 and B2 give "Dealers.Code
        /// = 'A1' Or Dealers.Code = 'B2'". A table with no rows gives empty criteria; a null
        /// dataset keeps the old ones.
        /// </summary>
        public void SetupData(string srcTable, DataSet dsAccts)
        {
            ignorePreLoad = true;
            mailTable = srcTable;
            LoadDBFields();
            SelectedAccounts = dsAccts;

            if (dsAccts != null)
            {
                if (dsAccts.Tables.Count > 0)
                {
                    mailCriteria = "";

                    foreach (DataRow r in dsAccts.Tables[0].Rows)
                    {
                        if (mailCriteria.Trim() != "")
                            mailCriteria += " Or ";
                        mailCriteria += string.Format("{0}.{1} = '{2}'",
                                        mailTable, dsAccts.Tables[0].Columns[0].ColumnName, r[0].ToString().Replace("'", "''"));
                    }
                }
            }
        }

        /// <summary>
        /// Entry point when no account list is given: loads the combos, then queries the rows of
        /// mailTable that match mailCriteria.
        /// </summary>
        public void SetupData()
        {
            LoadDBFields();
            prepareDataset();
        }

        /// <summary>
        /// Builds the list query from field1, field2 and mailTable, adds the criteria, then fills
        /// both MailDataset and the account list. For Dealers, company 3, fields Code and Company,
        /// e-mail column Email and criteria C, it reads "Select Code, Company, Dealers.Email from
        /// Dealers where Dealers.CompanyRecNo = 3 and (C) Order By Email".
        /// </summary>
        private void prepareDataset()
        {
            string src;
            if (mailTable.ToLowerInvariant() == "dealers" ||
                mailTable.ToLowerInvariant().IndexOf("dealers ") >= 0)
            {

                // The e-mail column and company number are joined in before string.Format runs, so
                // only {0} to {2} are placeholders.
                src = @"Select {0}, {1}, Dealers." + cboEmail.Text +
                            " from {2} where Dealers.CompanyRecNo = " + DatabaseHandlers.CompanyCode;
            }
            else
            {
                // Other sources get just the two fields, with no company filter and no sort order.
                src = @"Select {0}, {1} from {2}";
            }


            src = string.Format(src, field1, field2, mailTable);

            if (mailCriteria.Trim() != "")
            {
                // A " where " already in the text means the company filter is present, so the
                // criteria are ANDed on; otherwise they start the WHERE clause.
                if (src.IndexOf(" where ") < 0)
                    src += " where ";
                else
                    src += " and ";

                src += "(" + mailCriteria + ")";
            }

            if(mailTable.ToLowerInvariant() == "dealers")
            {
                src += " Order By " + cboEmail.Text;
            }

            MailDataset = db.GetRecordset(src);
            SelectedAccounts = MailDataset;

        }

        /// <summary>
        /// The printer name handed to the Word merge; the Crystal path uses printerBox1's
        /// PrinterSetting instead.
        /// </summary>
        internal string PrinterNameUsed
        {
            set
            {
                printerBox1.Text = value;
            }
            get
            {
                return printerBox1.Text;
            }
        }

        /// <summary>
        /// Maps the list position to a destination in the designer's item order: Email, Fax, New
        /// Document, Printer, Auto-Save. No selection (-1) counts as New Document.
        /// </summary>
        public MailDestinations Destination
        {
            get
            {
                switch (cboDest.SelectedIndex)
                {
                    case 0:
                        return MailDestinations.EMAIL;

                    case 1:
                        return MailDestinations.FAX;

                    case 2:
                        return MailDestinations.NEWDOC;
                    case 3:
                        return MailDestinations.PRINTER;

                    case 4:
                        return MailDestinations.AUTOSAVE;

                    default:
                        return MailDestinations.NEWDOC;

                }
            }
            // Uses the enum's numeric value as the index, so it selects the matching item only
            // while the enum's values follow that same 0–4 order. Setting it also runs
            // cboDest_SelectedIndexChanged.
            set
            {
                cboDest.SelectedIndex = (int)value;
            }
        }

        #region creator
        private void MergeFiles()
        {

        }

        /// <summary>
        /// Creates a new template document linked to a small sample of the source: the first rows
        /// with every field from SelectedFields. For CSV the rows are first written to a GUID-named
        /// file under the mail-merge folder, and if that step returns null nothing is created. On
        /// success the remarks pane tells the user to open the new Word file and place the merge
        /// fields. The result reports whether the document was made.
        /// </summary>
        private bool CreateMergeFile(MailDataSourceTypes srcType, string fileName)
        {
            MergeParameter parameters;
            // {0} is the table or join and {1} the field list from SelectedFields.
            string src = string.Format(@"Select TOP 5 {1} from {0}", mailTable, SelectedFields);

            parameters = new MergeParameter(fileName, null, src, srcType,
                TemplateType.Normal, MailDestinations.NEWDOC, "", "", EmailFormats.Html,
                5,
                0, cboCampaign2.Text);

            if (srcType == MailDataSourceTypes.CSV)
            {
                parameters.Mail_SourceTable = SharedRoutines.MailMergePath + Guid.NewGuid();
                parameters.Mail_Dataset = db.GetRecordset(src);
                parameters = parameters.CreateCSVFile();
            }
            if (parameters != null)
            {
                MailMerge mailMerger = new MailMerge(parameters);
                if (mailMerger.CreateMergeFile(parameters))
                {
                    writeRemark("\r\nA new letter has been generated ...");
                    writeRemark("Please select the new Word file from Taskbar...");
                    writeRemark("Edit the file and place the Merge fields as required.");
                    return true;
                }
            }
            return false;
        }
        #endregion


        /// <summary>
        /// Lists every column of every table in mailTable, sorted by name within each table. Table
        /// names are the first word of each part after splitting on " inner join ", so "Dealers
        /// inner join Contacts on ..." gives Dealers and Contacts. With more than one table each
        /// name is aliased with its dots turned into underscores, so Dealers.Email becomes
        /// "Dealers.Email As Dealers_Email"; this is why joined sources refer to Dealers_ columns
        /// elsewhere. An empty result makes SelectStatement return an empty string.
        /// </summary>
        private string SelectedFields
        {
            get
            {
                List<string> latables = new List<string>();
                // The split is case-sensitive, so an upper-case " INNER JOIN " leaves a single
                // part and a single table.
                foreach (var table in mailTable.Split(new string[] { " inner join " },
                    StringSplitOptions.RemoveEmptyEntries))
                {
                    var tbl = table.Split(' ');
                    latables.Add(tbl[0]);
                }

                string selectedFlds = "";
                for (int i = 0; i < latables.Count; i++)
                {
                    var fldset = db.getFieldNames(latables[i], latables.Count > 1);
                    if (fldset != null)
                    {
                        if (fldset.Tables.Count > 0)
                        {
                            // Sorts on the lookup's Fields column; the first column of each row
                            // supplies the name.
                            var flds = fldset.Tables[0].Select("", "Fields Asc");
                            for (int j = 0; j < flds.Length; j++)
                            {
                                if (selectedFlds.Trim() != "")
                                    selectedFlds += ", ";
                                if (latables.Count > 1)
                                    selectedFlds += string.Format("{0} As {1}",
                                        flds[j][0].ToString(),
                                        flds[j][0].ToString().Replace('.', '_'));
                                else
                                    selectedFlds += string.Format("{0}",
                                        flds[j][0].ToString());
                            }
                        }
                    }
                }

                return selectedFlds;
            }
        }

        /// <summary>
        /// Builds the query read by the GDPR check, the CSV merge, direct mail and export. It
        /// selects all fields from SelectedFields, keeps rows with a non-blank address in the
        /// chosen e-mail column, then applies the criteria, the campaign exclusion, and only the
        /// account codes checked in the list at that moment.
        /// </summary>
        private string SelectStatement
        {
            get
            {
                string src = SelectedFields;
                if (src.Trim() != "")
                {
                    // A join is recognised by "inner join" appearing after the first character;
                    // its e-mail column then carries the alias SelectedFields gives it, so Email
                    // becomes Dealers_Email.
                    string email = mailTable.ToLowerInvariant().IndexOf("inner join") > 0 ?
                        "Dealers_" + cboEmail.Text :
                        cboEmail.Text;
                    // A source with no e-mail field (not of Dealers) keeps all its rows.
                    src = "Select " + src + " from " + mailTable + (cboEmail.Text.Trim() == "" ? "" : " where isnull(" + email + ", '') <> '' ");
                    if (mailCriteria.Trim() != "")
                    {
                        if (src.IndexOf(" where ") < 0)
                            src += " where ";
                        else
                            src += " and ";

                        src += "(" + mailCriteria + ")";
                    }

                    // Applies only while the exclusion combo is enabled, which LoadDBFields allows
                    // for the exact Dealers table, and names a campaign. Accounts that have a
                    // Marketing row for that campaign in the same company are dropped.
                    if (cboCampaign2.Enabled && cboCampaign2.Text.Trim() != "")
                    {
                        if (src.IndexOf(" where ") < 0)
                            src += " where ";
                        else
                            src += " and ";
                        src += " Code NOT IN (Select Account from Marketing " +
                                    "where Marketing.CompanyRecNo = " + mailTable + ".CompanyRecNo " +
                                    "and Marketing.Campaign = '" + cboCampaign2.Text.Replace("'", "''") + "')";
                    }

                    // Only checked rows are mailed; their main text is quoted with quotes doubled,
                    // so A1 and O'B become 'A1','O''B'.
                    string codeCriteria = "";
                    foreach (var itm in grdAccts.CheckedItems)
                    {
                        if (codeCriteria != "")
                            codeCriteria += ",";
                        codeCriteria += "'" + itm.Text.Replace("'", "''") + "'";
                    }
                    // field1 is lower-cased and cut at " as ", so "Dealers.Code As Code" gives
                    // dealers.code. This restriction is always joined with And, so the text before
                    // it must already contain a WHERE clause.
                    var flds = field1.ToLowerInvariant().Split(new string[] { " as " }, StringSplitOptions.RemoveEmptyEntries);
                    src += string.Format(" And {1} IN ({0})", codeCriteria, flds[0]);

                    // Sorting by address applies only to the exact Dealers table, as in
                    // prepareDataset.
                    if (mailTable.ToLowerInvariant() == "dealers")
                    {
                        src += " Order By " + cboEmail.Text;
                    }
                }

                return src;
            }
        }

        public string EmailSubject
        {
            get
            {
                return txtSubject.Text;
            }

            set
            {
                txtSubject.Text = value;
            }
        }

        /// <summary>
        /// Index 0 is HTML and any other index is plain text; selecting the Crystal engine picks
        /// index 1.
        /// </summary>
        private EmailFormats EmailFormat
        {
            get
            {
                return cboFormat.SelectedIndex == 0 ? EmailFormats.Html : EmailFormats.Plain;
            }
        }

        /// <summary>
        /// Number of messages per batch. It starts as the row count of MailDataset, or 0 when there
        /// is none, meaning everything at once. For an Email destination with a batch size chosen,
        /// index k gives 5k, so index 2, "Send 10 Emails", gives 10.
        /// </summary>
        private int EmailBatch
        {
            get
            {
                int res = 0;
                if (MailDataset != null)
                {
                    if (MailDataset.Tables.Count > 0)
                    {
                        res = MailDataset.Tables[0].Rows.Count;
                    }
                }

                if (Destination == MailDestinations.EMAIL)
                {
                    if (cboBatch.SelectedIndex > 0)
                    {
                        res = cboBatch.SelectedIndex * 5;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Minutes between batches for Email, taken from cboEvery's labels: index k gives 5(k+1),
        /// so index 0 gives 5. The constructor selects index 0, so Email always reports at least 5,
        /// even with "Send All At Once". Other destinations report 0.
        /// </summary>
        private int EmailInterval
        {
            get
            {
                int res = 0;
                if (Destination == MailDestinations.EMAIL)
                {
                    if (cboEvery.SelectedIndex >= 0)
                    {
                        res = (cboEvery.SelectedIndex + 1) * 5;
                    }
                }
                return res;
            }
        }
        #endregion

        /// <summary>
        /// Appends a line to the read-only remarks pane. Rtf.Length is at least the length of the
        /// text, so the caret moves to the end and the new text replaces the empty selection there.
        /// </summary>
        private void writeRemark(string text)
        {
            rtfRemarks.SelectionStart = rtfRemarks.Rtf.Length;
            rtfRemarks.SelectedText = text + "\r\n";
            rtfRemarks.Refresh();
        }

        private void btnPrepare_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates the Third-Party Mailing tab and starts the chosen engine. The checks run in
        /// order: a template path, at least one checked account, then for Email a subject, plus a
        /// body when the body box is enabled (Crystal engine only). Without GDPR compliance the
        /// user only confirms; with it the selected rows are read into srcDataset and the user must
        /// record a marketing reason. Any exception restores the cursor and is shown in a message
        /// box.
        /// </summary>
        private void RunMailMerge()
        {
            try
            {
                if (txtOldfile.Text.Trim() == "")
                {
                    ErrorLogger.Prompt("No specified input file.");
                    return;
                }

                if (grdAccts.CheckedItems.Count == 0)
                {
                    ErrorLogger.Prompt("No selected account record.");
                    return;
                }

                if(Destination == MailDestinations.EMAIL && string.IsNullOrWhiteSpace(txtSubject.Text))
                {
                    ErrorLogger.Prompt("Unspecified email subject line.");
                    return;
                }

                if(Destination == MailDestinations.EMAIL && txtBody.Enabled && string.IsNullOrWhiteSpace(txtBody.Text))
                {
                    ErrorLogger.Prompt("Unspecified email body.");
                    return;
                }

                bool proceed;
                if (SharedRoutines.ApplyGDPRCompliance == false)
                    proceed = ErrorLogger.ConfirmTrue("About to process the input file. Proceed?");
                else
                {
                    // These rows serve only the reason prompt; the CSV merge in StartMerging reads
                    // them again.
                    srcDataset = db.GetRecordset(SelectStatement);
                    proceed = SharedDialogs.TrackMarketReason(srcDataset, "Mail-Merge window: ThirdParty mailing");
                }

                if (proceed)
                {
                    if (radMsWord.Checked)
                    {
                        // The returned writer is not kept; progress is followed through the events
                        // StartMerging attaches.
                        var writer = StartMerging();
                    }
                    else if (radCrystalEngine.Checked)
                    {
                        BuildCrystalReport();
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                DialogResult r = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hands the Crystal template to the dealer report controller together with the checked
        /// rows' main text (the Account Code column), the e-mail column, subject, body,
        /// attachments, batching, printer and both campaigns. It then picks the controller action
        /// by destination; Printer and Fax both print.
        /// </summary>
        private void BuildCrystalReport()
        {
            string templateFile = txtOldfile.Value;
            var emails = grdAccts.CheckedItems.Select(itm => itm.Text);
            ICrystalReportController controller = new DealerCrystalReportController(templateFile, emails, cboEmail.Text, EmailSubject, txtBody.Text,
                                        editorAttachmentList1.FileNames, EmailInterval, EmailBatch, printerBox1.PrinterSetting,
                                        cboCampaign.Text, cboCampaign2.Text);


            switch (Destination)
            {
                case MailDestinations.EMAIL:
                    controller.ShareData();
                    break;
                case MailDestinations.AUTOSAVE:
                    controller.SaveDataToPDF();
                    break;
                case MailDestinations.PRINTER:
                case MailDestinations.FAX:
                    controller.PrintList();
                    break;
                case MailDestinations.NEWDOC:
                    controller.PreviewList();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs a Word merge for the current selection and returns the merge object. The SQL source
        /// passes MailDataset with a pass-through select of the whole table. The CSV source reads
        /// SelectStatement again, has it written to a GUID-named file under the mail-merge folder,
        /// and tracks progress. An optional aggregator collects each saved merged file and
        /// processes them all when the merge ends.
        /// </summary>
        public Utilities.MailMerge StartMerging(IFileAggregator fileAggregator = null)
        {
            MailMerge mergeWriter = null;
            Cursor = Cursors.WaitCursor;
            // Same alias rule as SelectStatement: a joined source names its e-mail column
            // Dealers_<field>.
            string email = mailTable.ToLowerInvariant().IndexOf("inner join") > 0 ?
                        "Dealers_" + cboEmail.Text :
                        cboEmail.Text;

            writeRemark("\r\nCommenced mail-merge using " + txtOldfile.Text + " ...");
            writeRemark("If you are sending to the printer, please ensure the print spool is free enough to handle the volume of documents being printed.");

            // A source value other than SQL or CSV runs neither branch, and null is returned.
            if (cboSource.Value.ToString() == "SQL")
            {
                mergeWriter = SharedRoutines.MailMergeLetters(constFileName: txtOldfile.Text,
                    constDataSet: MailDataset,
                    constSQLText: "Select * From " + mailTable,
                    mode: MailDataSourceTypes.SQL_PASS_THROUGH,
                    constMailDest: Destination,
                    constSubject: txtSubject.Text,
                    constToEmail: email,
                    constEmailFormat: EmailFormat,
                    constBatch: EmailBatch,
                    constPause: EmailInterval,
                    constPrinter: printerBox1.Text,
                    constNotifier: getNotifier(),
                    constMarket: cboCampaign.Text,
                    redirectMail: true);
            }
            else if (cboSource.Value.ToString() == "CSV")
            {
                string tempFile = SharedRoutines.MailMergePath + Guid.NewGuid().ToString();
                // Clearing srcDataset first makes the test below always true, so each run reads
                // the rows afresh from the current checks and replaces any set RunMailMerge
                // loaded.
                srcDataset = null;
                if (srcDataset == null || cboCampaign2.Text.Trim() != "")
                {
                    srcDataset = db.GetRecordset(SelectStatement);
                }
                mergeWriter = SharedRoutines.MailMergeLetters(constFileName: txtOldfile.Text,
                    constDataSet: srcDataset,
                    constSQLText: tempFile,
                    mode: MailDataSourceTypes.CSV,
                    constMailDest: Destination,
                    constSubject: txtSubject.Text,
                    constToEmail: email,
                    constEmailFormat: EmailFormat,
                    constBatch: EmailBatch,
                    constPause: EmailInterval,
                    constPrinter: printerBox1.Text,
                    constNotifier: getNotifier(),
                    constMarket: cboCampaign.Text,
                    redirectMail: true,
                    unsubscribeEmail: "",
                    attachments: editorAttachmentList1.FileNames,
                    mergedFilePrefix: fileAggregator?.MergedFilePrefix);
                // The bar is named by the session id, which SetProgressValue and timer1_Tick use
                // to find it again, so ProgressEvent.Label must carry that id.
                AddProgressBar(mergeWriter.SessionID);
                mergeWriter.ReleaseInProgress += merger_ReleaseInProgress;
                mergeWriter.ReleasePaused += merger_ReleasePaused;
                // The aggregator is captured in a local for the handlers below, which may run
                // after this method returns.
                var t1 = fileAggregator;
                // When the merge ends, the aggregator processes the collected files first, then
                // the session's bar is queued for removal.
                mergeWriter.ReleaseEnd += (s, e) => 
                {
                    if (t1 != null)
                    {
                        t1.ProcessFiles();
                    }
                    RemoveProgressBar(e.Key);
                };

                // Each saved merged file is reported to the aggregator, if there is one.
                mergeWriter.MergedFileSaved += (s, e) =>
                {
                    if(t1 != null)
                    {
                        t1.AddFileName(e.Text);
                    }
                };
            }

            Cursor = Cursors.Default;
            return mergeWriter;
        }

        #region ProgressBar Methods and Events
        /// <summary>
        /// Merge events can arrive on another thread, so the call is marshalled to the UI thread
        /// with Invoke. The bar is not removed here; it is queued for timer1_Tick.
        /// </summary>
        private void RemoveProgressBar(string key)
        {
            if (pnlStatus.InvokeRequired)
            {
                RemoveProgressBar_Callback d = new RemoveProgressBar_Callback(RemoveProgressBar_Called);
                Invoke(d, new object[] { key });
            }
            else
                RemoveProgressBar_Called(key);
        }

        
        delegate void RemoveProgressBar_Callback(string key);

        void merger_ReleasePaused(object sender, ProgressEvent e)
        {
            SetProgressValue(e, "Paused");
        }

        /// <summary>
        /// Only records the key; any failure is swallowed.
        /// </summary>
        private void RemoveProgressBar_Called(string key)
        {
            try
            {
                _FinishedSessions.Add(key);
            }
            catch { }
        }


        /// <summary>
        /// Adds one maroon bar per session, named by its id and docked left in pnlStatus, so
        /// concurrent sessions show side by side.
        /// </summary>
        private void AddProgressBar(string id)
        {
            Infragistics.Win.UltraWinProgressBar.UltraProgressBar p = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            p.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            p.Dock = System.Windows.Forms.DockStyle.Left;
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            appearance8.BackColor = Color.Maroon;
            p.FillAppearance = appearance8;
            p.Name = id;
            p.Size = new System.Drawing.Size(88, 18);
            p.TabIndex = 0;
            p.Text = "[Formatted]";
            p.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlStatus.Controls.Add(p);
            p.BringToFront();
        }

        void merger_ReleaseInProgress(object sender, ProgressEvent e)
        {
            SetProgressValue(e, "Merging");
        }

        /// <summary>
        /// Same marshalling as RemoveProgressBar, used for both paused and in-progress updates.
        /// </summary>
        private void SetProgressValue(ProgressEvent e, string caption)
        {
            if (pnlStatus.InvokeRequired)
            {
                SetProgressValue_Callback d = new SetProgressValue_Callback(SetProgressValue_Called);
                Invoke(d, new object[] { e, caption });
            }
            else
                SetProgressValue_Called(e, caption);
        }

        delegate void SetProgressValue_Callback(ProgressEvent e, string caption);

        /// <summary>
        /// Looks the bar up by name. If it is already gone the lookup gives null, and the exception
        /// from using it is swallowed. The caption shows Merging or Paused, and the range is set
        /// again from each event.
        /// </summary>
        private void SetProgressValue_Called(ProgressEvent e, string caption)
        {
            try
            {
                Infragistics.Win.UltraWinProgressBar.UltraProgressBar p =
                    (Infragistics.Win.UltraWinProgressBar.UltraProgressBar)this.pnlStatus.Controls[e.Label];
                p.Text = caption + " [Formatted]";
                p.Maximum = e.Maximum;
                p.Minimum = 0;
                p.Value = e.Value;
            }
            catch { }

        }
        #endregion

        /// <summary>
        /// Each merge gets its own tray icon in the designer's container, reusing the designer
        /// icon's image.
        /// </summary>
        private NotifyIcon getNotifier()
        {
            return new NotifyIcon(notifyIcon1.Container) { Icon = notifyIcon1.Icon };
        }

        void merger_MessageAlert(object sender, AlertEvent e)
        {
        }

        void merger_EndProgress(object sender, EventArgs e)
        {
        }

        void merger_Progressed(object sender, ProgressEvent e)
        {
        }

        void merger_StartProgress(object sender, EventArgs e)
        {
        }
        #region RecordPanel Methods
        /// <summary>
        /// Runs the list query again, which discards manual checks because every reloaded row
        /// starts checked.
        /// </summary>
        private void lnkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            prepareDataset();
        }
        /// <summary>
        /// The path is not needed here because NewMergeDocument already loads it into the template
        /// box.
        /// </summary>
        public void NewRecord()
        {
            string d = NewMergeDocument();
        }

        /// <summary>
        /// Asks for a save path and creates a merge template there from a sample of the current
        /// source. A blank path from the dialog means it was cancelled and is returned unchanged. A
        /// failed creation or an exception returns an empty string, and an exception is also passed
        /// to HandleError. The cursor is restored on every path.
        /// </summary>
        public string NewMergeDocument()
        {
            string z = SharedRoutines.getFileToSave(new string[]
                            { "Word files|*.doc;*.rtf;*.docx;*.txt" },
                            SharedRoutines.MailMergePath,
                            "Create new mail-merge file...");

            if (z.Trim() != "")
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    bool created = false;
                    if (cboSource.Value.ToString() == "SQL")
                    {
                        created = CreateMergeFile(MailDataSourceTypes.SQL_PASS_THROUGH, z);
                    }
                    else if (cboSource.Value.ToString() == "CSV")
                    {
                        created = CreateMergeFile(MailDataSourceTypes.CSV, z);
                    }
                    // The newly created document becomes the current template; none made, no path is returned.
                    if (created)
                        txtOldfile.Value = z;
                    else
                        z = "";
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    z = "";
                    Cursor = Cursors.Default;
                    ex.HandleError();
                }
            }
            return z;
        }

        public void SaveRecord()
        {

        }

        /// <summary>
        /// Skipped when the accounts came from SetupData(srcTable, dsAccts), so the caller's list
        /// and its checks are not queried again.
        /// </summary>
        public void ReLoadRecord()
        {
            if (!ignorePreLoad)
                prepareDataset();
        }

        /// <summary>
        /// DeletionEnabled and BrowsingEnabled report false; this member and the navigation members
        /// below throw if they are called anyway.
        /// </summary>
        public void DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public event EventHandler<Tupple> AccountAccessed;

        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        public bool SavingEnabled
        {
            get { return false; }
        }

        public bool CreatingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Refresh is offered only when the caller did not supply the list.
        /// </summary>
        public bool RefreshingEnabled
        {
            get { return !ignorePreLoad; }
        }

        public string AccountCode
        {
            get
            {
                return "";
            }
            set
            {

            }
        }
        #endregion

        private void txtNewfile_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// RunMailMerge reports no outcome, so the template path is remembered after any attempt,
        /// including one stopped by a validation prompt or declined by the user.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            RunMailMerge();
            StoreMailFile(txtOldfile.Value);
        }

        /// <summary>
        /// Opens the template file; the link is enabled only while a path is entered.
        /// </summary>
        private void lnkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SharedRoutines.OpenFile(txtOldfile.Value);
        }


        /// <summary>
        /// Rows most recently read through SelectStatement by the GDPR check, the CSV merge or
        /// direct mail.
        /// </summary>
        DataSet srcDataset;
        FileTransfer ft;
        #region RecordBrowser Members


        public void Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// PrintingEnabled and PreviewEnabled follow this value, so both report false.
        /// </summary>
        public bool ContainsDataList
        {
            get { return false; }
        }

        #endregion

        private void panelEx2_Click(object sender, EventArgs e)
        {

        }

        private void ultraProgressBar1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs every 30 seconds and removes at most one finished bar per tick, oldest first,
        /// disposing it. Any exception is swallowed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_FinishedSessions.Count > 0)
            {
                try
                {
                    string key = _FinishedSessions[0];
                    Infragistics.Win.UltraWinProgressBar.UltraProgressBar p =
                        (Infragistics.Win.UltraWinProgressBar.UltraProgressBar)this.pnlStatus.Controls[key];
                    this.pnlStatus.Controls.Remove(p);
                    p.Dispose();
                    _FinishedSessions.RemoveAt(0);
                }
                catch { }
            }
        }

        public void Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public event EventHandler PropertyValueChanged;

        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }

        /// <summary>
        /// Changes only the text; btnPlainEmail_Click passes the checkbox value itself to the email
        /// form.
        /// </summary>
        private void chkPrivacy_CheckedChanged(object sender, EventArgs e)
        {
            lblRemark.Text = chkPrivacy.Checked ?
                "You have selected to enforce privacy of email addresses. This means that email recipients will not see other participating email addresses."
                : "You have selected NOT to enforce privacy of email addresses. This means that email recipients will see other participating email addresses.";
        }

        /// <summary>
        /// Sends one plain email to the distinct valid addresses of the checked accounts. It needs
        /// at least one checked account, rows from SelectStatement, and an e-mail column, which is
        /// Dealers_Email for joined sources and Email otherwise; each failure stops with a prompt.
        /// The accounts are then looked up again by address in Dealers for the marketing-reason
        /// dialog, and the form opens only if that dialog agrees.
        /// </summary>
        private void btnPlainEmail_Click(object sender, EventArgs e)
        {
            if (grdAccts.CheckedItems.Count == 0)
            {
                ErrorLogger.Prompt("No selected account record.");
                return;
            }

            srcDataset = db.GetRecordset(SelectStatement);
            // Retrieve email field name and emailrecipients
            string emailField = "Email";
            if (srcDataset != null && srcDataset.Tables.Count > 0)
            {
                if (srcDataset.Tables[0].Columns.Cast<DataColumn>().Any(x => x.ColumnName.ToLowerInvariant() == "dealers_email"))
                {
                    emailField = "Dealers_Email";
                }
            }
            if (srcDataset == null || srcDataset.Tables.Count == 0 ||
                srcDataset.Tables[0].Rows.Count == 0 ||
                srcDataset.Tables[0].Columns.Cast<DataColumn>().All(x => x.ColumnName.ToLowerInvariant() != emailField.ToLowerInvariant()))
            {
                ErrorLogger.Prompt("Failed to find any recipient address for the mail shot.");
                return;
            }

            // Invalid and repeated addresses are dropped, so two accounts that share one address
            // produce a single entry.
            var emails = (from DataRow x in srcDataset.Tables[0].Rows
                          where x.Field<string>(emailField).isValidEmail()
                          select x.Field<string>(emailField)).Distinct();

            if (emails.Count() == 0)
            {
                ErrorLogger.Prompt("Failed to find any valid recipient address for the mail shot.");
                return;
            }

            // The addresses form a quoted IN list with quotes doubled, in the same way as the
            // account codes elsewhere.
            var ds = db.GetRecordset("Select Code from Dealers where Email IN ('" + String.Join("', '", emails.Select(x => x.Replace("'", "''"))) + "')");
            if (SharedDialogs.TrackMarketReason(ds, "Mail-merge window: Mail Directly"))
            {
                // Addresses are joined with semicolons, and chkPrivacy's value is passed as the
                // privacy flag. The callback records a "Direct mailing" letter for each looked-up
                // account, but only when a campaign is chosen in cboCampaign3.
                SharedDialogs.ShowEmailForm(
                    string.Join(";", emails),
                    "",
                    null,
                    "",
                    false,
                    true,
                    chkPrivacy.Checked,
                    null,
                    () =>
                    {
                        var mCampaign = cboCampaign3.Text;
                        var mFileName = "Direct mailing";
                        if (string.IsNullOrWhiteSpace(mCampaign))
                            return;
                        SaveMarketingLetters(ds, mCampaign, mFileName);

                    });
            }
        }

        /// <summary>
        /// Records one marketing letter for each row's Code under the campaign, with the given file
        /// name. Null or empty data does nothing, and the result of each save is ignored.
        /// </summary>
        private void SaveMarketingLetters(DataSet ds, string attachCampaign, string fileName)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            var mMarket = new Utilities.Market();
            foreach(var mAccount in ds.Tables[0].Rows.Cast<DataRow>().Select(row => row["Code"].ToString()))
            {
                var isSaved = mMarket.SaveMarketLetter(attachCampaign, mAccount, fileName);
            }
        }

        /// <summary>
        /// Both radio handlers run on a switch, once for the box losing its check and once for the
        /// one gaining it. This one moves Fax to Printer whenever Word is not the engine. On
        /// selecting Word it disables, greys and clears the body, shows the new and edit links,
        /// limits the picker to Word files, selects HTML and reloads the Word file list.
        /// </summary>
        private void radMsWord_CheckedChanged(object sender, EventArgs e)
        {
            if (!radMsWord.Checked && cboDest.SelectedIndex == 1)
                cboDest.SelectedIndex = 3;
            if (radMsWord.Checked)
            {
                txtBody.Enabled = false;
                lnkEdit.Visible = true;
                lnkNew.Visible = true;
                txtBody.BackColor = Color.LightGray;
                txtBody.Text = string.Empty;

                mbFile.SelectedIndex = 0;
                txtOldfile.FileFilter = "Word files|*.doc;*.rtf;*.docx;*.txt";
                cboFormat.SelectedIndex = 0;
                LoadMailFiles();
            }
        }

        /// <summary>
        /// Selecting Crystal enables the body for typed text, hides the Word-only links, limits the
        /// picker to .rpt files, selects plain text and reloads the Crystal file list. Both
        /// handlers return the file menu to its browse entry.
        /// </summary>
        private void radCrystalEngine_CheckedChanged(object sender, EventArgs e)
        {
            if (radCrystalEngine.Checked)
            {
                txtBody.Enabled = true;
                lnkEdit.Visible = false;
                lnkNew.Visible = false;
                txtBody.BackColor = Color.White;
                mbFile.SelectedIndex = 0;
                txtOldfile.FileFilter = "Crystal Report|*.rpt";
                cboFormat.SelectedIndex = 1;
                LoadMailFiles();
            }
        }

        /// <summary>
        /// A null or empty result means the dialog was cancelled. The new files are added after the
        /// existing ones once the selection has been cleared.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            string[] infiles = SharedRoutines.getFilesToOpen(null, null, "Attach files...");

            if (infiles != null)
            {
                if (infiles.Length != 0)
                {
                    editorAttachmentList1.ClearSelection();
                    foreach (string filename in infiles)
                    {
                        editorAttachmentList1.AttachFile(filename);
                    }
                    editorAttachmentList1.Visible = editorAttachmentList1.FileCount > 0;
                }
            }
        }


        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }

        /// <summary>
        /// Exports the rows from SelectStatement to the CSV path, with quotes, once the
        /// marketing-reason dialog agrees. On success it opens the file if asked, records a
        /// marketing letter for each row's Code under cboCampaign4 with the export path as file
        /// name, and notes the export in the remarks pane.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (txtExportFile.Text.Trim() == "")
            {
                ErrorLogger.Prompt("No specified export file.");
                return;
            }

            var ds = db.GetRecordset(SelectStatement);
            var proceed = SharedDialogs.TrackMarketReason(ds, "Mail-Merge window: Exporting");
            if (!proceed)
                return;

            FileTransfer ft = new FileTransfer(FT_Modes.Export);
            ft.TransferFile = txtExportFile.Text;
            ft.QuotesIncluded = true;
            ft.DataSource = ds;
            bool success = ft.ExecuteExport();
            if (success)
            {
                if (chkOpenExport.BooleanValue)
                {
                    SharedRoutines.OpenFile(txtExportFile.Text);
                }
            }
            if (success)
            {
                if (!string.IsNullOrWhiteSpace(cboCampaign4.Text))
                    SaveMarketingLetters(ds, cboCampaign4.Text, txtExportFile.Text);
                writeRemark("\r\nData list was exported to " + txtExportFile.Text);
            }
        }

        /// <summary>
        /// Same path as the browser's New command.
        /// </summary>
        private void lnkNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NewRecord();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: three tabs (Third-Party Mailing, Mail Directly, Export List Only) above the
        /// checked account list and the exclusion campaign, the remarks pane and the disabled
        /// source selector on the right, and the progress-bar status strip at the bottom; timer1
        /// ticks every 30 seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Library.MenuButtonItem menuButtonItem1 = new Library.MenuButtonItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailMerger));
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 1");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.rcpExisting = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblRemark = new DevComponents.DotNetBar.LabelX();
            this.chkPrivacy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnPlainEmail = new DevComponents.DotNetBar.ButtonX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.cboCampaign3 = new DevComponents.DotNetBar.ComboBoxItem();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.editorAttachmentList1 = new Library.EditorAttachmentList();
            this.panel4 = new System.Windows.Forms.Panel();
            this.emailPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboEvery = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboBatch = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cboFormat = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cboEmail = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtBody = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtSubject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gpPrinter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.printerBox1 = new Library.PrinterBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.mbFile = new Library.MenuButton();
            this.radCrystalEngine = new System.Windows.Forms.RadioButton();
            this.radMsWord = new System.Windows.Forms.RadioButton();
            this.lnkNew = new System.Windows.Forms.LinkLabel();
            this.lnkEdit = new System.Windows.Forms.LinkLabel();
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOldfile = new Library.EntryPack();
            this.cboDest = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAttach = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.cboCampaign = new DevComponents.DotNetBar.ComboBoxItem();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.cboCampaign4 = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.chkOpenExport = new Library.EntryPack();
            this.txtExportFile = new Library.EntryPack();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdAccts = new Infragistics.Win.UltraWinListView.UltraListView();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cboCampaign2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.rtfRemarks = new System.Windows.Forms.RichTextBox();
            this.cboSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnlStatus = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.rcpExisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrivacy)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.emailPanel.SuspendLayout();
            this.gpPrinter.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccts)).BeginInit();
            this.expandablePanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rcpExisting
            // 
            this.rcpExisting.CanvasColor = System.Drawing.SystemColors.Control;
            this.rcpExisting.Controls.Add(this.tabControl1);
            this.rcpExisting.Controls.Add(this.panel1);
            this.rcpExisting.Controls.Add(this.labelX1);
            this.rcpExisting.Controls.Add(this.cboCampaign2);
            this.rcpExisting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rcpExisting.Location = new System.Drawing.Point(0, 0);
            this.rcpExisting.Name = "rcpExisting";
            this.rcpExisting.Size = new System.Drawing.Size(463, 519);
            this.rcpExisting.Style.Class = "RibbonClientPanel";
            this.rcpExisting.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rcpExisting.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rcpExisting.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rcpExisting.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(239, 239, 242);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Location = new System.Drawing.Point(0, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(466, 345);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 24;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.ThemeAware = true;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panel6);
            this.tabControlPanel3.Controls.Add(this.panel5);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(466, 319);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.lblRemark);
            this.panel6.Controls.Add(this.chkPrivacy);
            this.panel6.Controls.Add(this.btnPlainEmail);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(1, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(464, 99);
            this.panel6.TabIndex = 26;
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRemark.Location = new System.Drawing.Point(5, 49);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(375, 47);
            this.lblRemark.TabIndex = 20;
            this.lblRemark.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblRemark.WordWrap = true;
            // 
            // chkPrivacy
            // 
            this.chkPrivacy.Enabled = false;
            this.chkPrivacy.Location = new System.Drawing.Point(5, 14);
            this.chkPrivacy.Name = "chkPrivacy";
            this.chkPrivacy.Size = new System.Drawing.Size(179, 24);
            this.chkPrivacy.TabIndex = 19;
            this.chkPrivacy.Text = "Enforce email privacy";
            this.chkPrivacy.CheckedChanged += new System.EventHandler(this.chkPrivacy_CheckedChanged);
            // 
            // btnPlainEmail
            // 
            this.btnPlainEmail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlainEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPlainEmail.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPlainEmail.Image = global::NortaLor.Properties.Resources.document;
            this.btnPlainEmail.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPlainEmail.Location = new System.Drawing.Point(386, 49);
            this.btnPlainEmail.Name = "btnPlainEmail";
            this.btnPlainEmail.Size = new System.Drawing.Size(75, 47);
            this.btnPlainEmail.TabIndex = 18;
            this.btnPlainEmail.Text = "Edit && Send";
            this.btnPlainEmail.Click += new System.EventHandler(this.btnPlainEmail_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.bar2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(1, 293);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(464, 25);
            this.panel5.TabIndex = 24;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.labelItem3,
            this.labelItem4,
            this.cboCampaign3});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(464, 28);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Enabled = false;
            this.buttonItem1.Image = global::NortaLor.Properties.Resources.Attach;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "Attach files";
            // 
            // labelItem3
            // 
            this.labelItem3.BeginGroup = true;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "   ";
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "Attach Campaign:";
            // 
            // cboCampaign3
            // 
            this.cboCampaign3.DropDownHeight = 106;
            this.cboCampaign3.ItemHeight = 17;
            this.cboCampaign3.Name = "cboCampaign3";
            this.cboCampaign3.Stretch = true;
            this.cboCampaign3.WatermarkText = "Select the Marketing Campaign.";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "Mail Directly";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.editorAttachmentList1);
            this.tabControlPanel1.Controls.Add(this.panel4);
            this.tabControlPanel1.Controls.Add(this.panel3);
            this.tabControlPanel1.Controls.Add(this.panel2);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(466, 319);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // editorAttachmentList1
            // 
            this.editorAttachmentList1.BackColor = System.Drawing.Color.Transparent;
            this.editorAttachmentList1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editorAttachmentList1.FileNames = new string[0];
            this.editorAttachmentList1.Location = new System.Drawing.Point(1, 268);
            this.editorAttachmentList1.Name = "editorAttachmentList1";
            this.editorAttachmentList1.Size = new System.Drawing.Size(464, 25);
            this.editorAttachmentList1.TabIndex = 22;
            this.editorAttachmentList1.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.emailPanel);
            this.panel4.Controls.Add(this.gpPrinter);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(1, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(464, 193);
            this.panel4.TabIndex = 25;
            // 
            // emailPanel
            // 
            this.emailPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.emailPanel.BackColor = System.Drawing.Color.Transparent;
            this.emailPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.emailPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.emailPanel.Controls.Add(this.cboEvery);
            this.emailPanel.Controls.Add(this.cboBatch);
            this.emailPanel.Controls.Add(this.labelX4);
            this.emailPanel.Controls.Add(this.cboFormat);
            this.emailPanel.Controls.Add(this.labelX3);
            this.emailPanel.Controls.Add(this.cboEmail);
            this.emailPanel.Controls.Add(this.labelX5);
            this.emailPanel.Controls.Add(this.txtBody);
            this.emailPanel.Controls.Add(this.labelX2);
            this.emailPanel.Controls.Add(this.txtSubject);
            this.emailPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.emailPanel.IsShadowEnabled = true;
            this.emailPanel.Location = new System.Drawing.Point(4, 0);
            this.emailPanel.Name = "emailPanel";
            this.emailPanel.Size = new System.Drawing.Size(448, 162);
            this.emailPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.emailPanel.Style.BackColorGradientAngle = 90;
            this.emailPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.emailPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.emailPanel.Style.BorderBottomWidth = 1;
            this.emailPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.emailPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.emailPanel.Style.BorderLeftWidth = 1;
            this.emailPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.emailPanel.Style.BorderRightWidth = 1;
            this.emailPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.emailPanel.Style.BorderTopWidth = 1;
            this.emailPanel.Style.CornerDiameter = 4;
            this.emailPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.emailPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.emailPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.emailPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.emailPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.emailPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.emailPanel.TabIndex = 5;
            this.emailPanel.Text = "Email settings ...";
            // 
            // cboEvery
            // 
            this.cboEvery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboEvery.DisplayMember = "Text";
            this.cboEvery.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEvery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEvery.FormattingEnabled = true;
            this.cboEvery.ItemHeight = 13;
            this.cboEvery.Location = new System.Drawing.Point(319, 56);
            this.cboEvery.Name = "cboEvery";
            this.cboEvery.Size = new System.Drawing.Size(119, 19);
            this.cboEvery.TabIndex = 13;
            // 
            // cboBatch
            // 
            this.cboBatch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboBatch.DisplayMember = "Text";
            this.cboBatch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBatch.FormattingEnabled = true;
            this.cboBatch.ItemHeight = 13;
            this.cboBatch.Location = new System.Drawing.Point(194, 57);
            this.cboBatch.Name = "cboBatch";
            this.cboBatch.Size = new System.Drawing.Size(119, 19);
            this.cboBatch.TabIndex = 10;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(5, 56);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(40, 13);
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = "Format:";
            // 
            // cboFormat
            // 
            this.cboFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboFormat.DisplayMember = "Text";
            this.cboFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormat.Enabled = false;
            this.cboFormat.FormattingEnabled = true;
            this.cboFormat.ItemHeight = 13;
            this.cboFormat.Items.AddRange(new object[] {
            this.comboItem13,
            this.comboItem14});
            this.cboFormat.Location = new System.Drawing.Point(55, 56);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(133, 19);
            this.cboFormat.TabIndex = 8;
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "HTML";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "PLAIN TEXT";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(5, 32);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(49, 13);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "Email To:";
            // 
            // cboEmail
            // 
            this.cboEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboEmail.DisplayMember = "Text";
            this.cboEmail.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmail.FormattingEnabled = true;
            this.cboEmail.ItemHeight = 13;
            this.cboEmail.Location = new System.Drawing.Point(55, 32);
            this.cboEmail.Name = "cboEmail";
            this.cboEmail.Size = new System.Drawing.Size(383, 19);
            this.cboEmail.Sorted = true;
            this.cboEmail.TabIndex = 6;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(5, 85);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(42, 13);
            this.labelX5.TabIndex = 5;
            this.labelX5.Text = "Body:";
            // 
            // txtBody
            // 
            this.txtBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBody.BackColor = System.Drawing.Color.White;
            this.txtBody.Border.Class = "TextBoxBorder";
            this.txtBody.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBody.DisabledBackColor = System.Drawing.Color.White;
            this.txtBody.Enabled = false;
            this.txtBody.ForeColor = System.Drawing.Color.Black;
            this.txtBody.Location = new System.Drawing.Point(55, 83);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(383, 55);
            this.txtBody.TabIndex = 1;
            this.txtBody.WatermarkText = "Enter the email body ...";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(5, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(42, 13);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "Subject:";
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSubject.BackColor = System.Drawing.Color.White;
            this.txtSubject.Border.Class = "TextBoxBorder";
            this.txtSubject.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubject.DisabledBackColor = System.Drawing.Color.White;
            this.txtSubject.ForeColor = System.Drawing.Color.Black;
            this.txtSubject.Location = new System.Drawing.Point(55, 5);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(383, 20);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.WatermarkText = "Enter the email subject ...";
            // 
            // gpPrinter
            // 
            this.gpPrinter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gpPrinter.BackColor = System.Drawing.Color.Transparent;
            this.gpPrinter.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpPrinter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpPrinter.Controls.Add(this.printerBox1);
            this.gpPrinter.Controls.Add(this.labelX6);
            this.gpPrinter.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpPrinter.IsShadowEnabled = true;
            this.gpPrinter.Location = new System.Drawing.Point(4, 0);
            this.gpPrinter.Name = "gpPrinter";
            this.gpPrinter.Size = new System.Drawing.Size(448, 115);
            this.gpPrinter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpPrinter.Style.BackColorGradientAngle = 90;
            this.gpPrinter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpPrinter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPrinter.Style.BorderBottomWidth = 1;
            this.gpPrinter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpPrinter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPrinter.Style.BorderLeftWidth = 1;
            this.gpPrinter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPrinter.Style.BorderRightWidth = 1;
            this.gpPrinter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPrinter.Style.BorderTopWidth = 1;
            this.gpPrinter.Style.CornerDiameter = 4;
            this.gpPrinter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpPrinter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpPrinter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpPrinter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpPrinter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpPrinter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpPrinter.TabIndex = 15;
            this.gpPrinter.Text = "Printer settings ...";
            this.gpPrinter.Visible = false;
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Location = new System.Drawing.Point(56, 15);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(371, 20);
            this.printerBox1.TabIndex = 6;
            this.printerBox1.VisibleButton = false;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(5, 15);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(38, 13);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "Printer:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.mbFile);
            this.panel3.Controls.Add(this.radCrystalEngine);
            this.panel3.Controls.Add(this.radMsWord);
            this.panel3.Controls.Add(this.lnkNew);
            this.panel3.Controls.Add(this.lnkEdit);
            this.panel3.Controls.Add(this.btnSend);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Controls.Add(this.txtOldfile);
            this.panel3.Controls.Add(this.cboDest);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(464, 99);
            this.panel3.TabIndex = 25;
            // 
            // mbFile
            // 
            this.mbFile.AllowEditFromIndex = 0;
            this.mbFile.AllowUserEdit = false;
            this.mbFile.BackColor = System.Drawing.Color.Transparent;
            this.mbFile.Caption = "Select file";
            this.mbFile.ControlContainer = null;
            this.mbFile.Location = new System.Drawing.Point(4, 44);
            menuButtonItem1.MainControl = null;
            menuButtonItem1.MenuName = "browse";
            menuButtonItem1.MenuTitle = "Select file";
            this.mbFile.MenuItems = new Library.MenuButtonItem[] {
            menuButtonItem1};
            this.mbFile.Name = "mbFile";
            this.mbFile.SelectedIndex = 0;
            this.mbFile.SelectedName = "browse";
            this.mbFile.Size = new System.Drawing.Size(92, 18);
            this.mbFile.TabIndex = 21;
            // 
            // radCrystalEngine
            // 
            this.radCrystalEngine.AutoSize = true;
            this.radCrystalEngine.Location = new System.Drawing.Point(155, 3);
            this.radCrystalEngine.Name = "radCrystalEngine";
            this.radCrystalEngine.Size = new System.Drawing.Size(148, 17);
            this.radCrystalEngine.TabIndex = 20;
            this.radCrystalEngine.Text = "Use Crystal Report engine";
            this.radCrystalEngine.UseVisualStyleBackColor = true;
            this.radCrystalEngine.CheckedChanged += new System.EventHandler(this.radCrystalEngine_CheckedChanged);
            // 
            // radMsWord
            // 
            this.radMsWord.AutoSize = true;
            this.radMsWord.Checked = true;
            this.radMsWord.Location = new System.Drawing.Point(4, 3);
            this.radMsWord.Name = "radMsWord";
            this.radMsWord.Size = new System.Drawing.Size(145, 17);
            this.radMsWord.TabIndex = 20;
            this.radMsWord.TabStop = true;
            this.radMsWord.Text = "Use Ms Word Mail-Merge";
            this.radMsWord.UseVisualStyleBackColor = true;
            this.radMsWord.CheckedChanged += new System.EventHandler(this.radMsWord_CheckedChanged);
            // 
            // lnkNew
            // 
            this.lnkNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lnkNew.AutoSize = true;
            this.lnkNew.BackColor = System.Drawing.Color.Transparent;
            this.lnkNew.Location = new System.Drawing.Point(285, 27);
            this.lnkNew.Name = "lnkNew";
            this.lnkNew.Size = new System.Drawing.Size(48, 13);
            this.lnkNew.TabIndex = 19;
            this.lnkNew.TabStop = true;
            this.lnkNew.Text = "New File";
            this.lnkNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNew_LinkClicked);
            // 
            // lnkEdit
            // 
            this.lnkEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lnkEdit.AutoSize = true;
            this.lnkEdit.BackColor = System.Drawing.Color.Transparent;
            this.lnkEdit.Enabled = false;
            this.lnkEdit.Location = new System.Drawing.Point(336, 27);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.Size = new System.Drawing.Size(44, 13);
            this.lnkEdit.TabIndex = 19;
            this.lnkEdit.TabStop = true;
            this.lnkEdit.Text = "Edit File";
            this.lnkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEdit_LinkClicked);
            // 
            // btnSend
            // 
            this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSend.Image = global::NortaLor.Properties.Resources.document;
            this.btnSend.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSend.Location = new System.Drawing.Point(386, 43);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(70, 44);
            this.btnSend.TabIndex = 18;
            this.btnSend.Text = "Send Now";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(4, 70);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(92, 13);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "Destination:";
            // 
            // txtOldfile
            // 
            this.txtOldfile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOldfile.AutoSizeBox = true;
            this.txtOldfile.AutoSort = true;
            this.txtOldfile.BackColor = System.Drawing.Color.Transparent;
            this.txtOldfile.Canceled = false;
            this.txtOldfile.CheckList = false;
            this.txtOldfile.ContentOrientation = Library.Orientation.Horizontal;
            this.txtOldfile.Customizable = false;
            this.txtOldfile.DataFieldName = "";
            this.txtOldfile.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtOldfile.DataTableName = "";
            this.txtOldfile.DecimalPlaces = 2;
            this.txtOldfile.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtOldfile.DropdownItems")));
            this.txtOldfile.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtOldfile.DropDownWidth = 0;
            this.txtOldfile.EditorLeftMargin = 80;
            this.txtOldfile.EditorTopMargin = 15;
            this.txtOldfile.FieldType = InputPrompt.EntryType.FilePath;
            this.txtOldfile.FileFilter = "Word files|*.doc;*.rtf;*.docx;*.txt";
            this.txtOldfile.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtOldfile.FinderCriteriaFieldNames = null;
            this.txtOldfile.FinderType = EventClasses.FinderPadType.None;
            this.txtOldfile.InitialFolder = "C:\\";
            this.txtOldfile.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtOldfile.Items = new EventClasses.Tupple[0];
            this.txtOldfile.Key = null;
            this.txtOldfile.LabelText = "Select file";
            this.txtOldfile.LabelVisible = false;
            this.txtOldfile.ListColumnSortable = false;
            this.txtOldfile.ListColumnTitle = "";
            this.txtOldfile.ListColumnWidth = 0;
            this.txtOldfile.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtOldfile.ListItemImage")));
            this.txtOldfile.ListMultiSelection = true;
            this.txtOldfile.ListOnlyView = false;
            this.txtOldfile.Location = new System.Drawing.Point(102, 43);
            this.txtOldfile.LookupAsPopupList = false;
            this.txtOldfile.LookupAutoSearchFields = new string[0];
            this.txtOldfile.LookupCanCreate = false;
            this.txtOldfile.LookupField1 = "";
            this.txtOldfile.LookupField2 = "";
            this.txtOldfile.LookupFilter = "";
            this.txtOldfile.LookupOtherFields = null;
            this.txtOldfile.LookupTable = "";
            this.txtOldfile.MaximumLength = 999999999;
            this.txtOldfile.MultiLineText = false;
            this.txtOldfile.Name = "txtOldfile";
            this.txtOldfile.NumericMask = "";
            this.txtOldfile.NumericMaximum = ((long)(2147483647));
            this.txtOldfile.NumericMinimum = ((long)(-2147483647));
            this.txtOldfile.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtOldfile.Orientation = Library.Orientation.Horizontal;
            this.txtOldfile.ReadOnly = false;
            this.txtOldfile.RestrictedChars = "";
            this.txtOldfile.SelectedIndex = -1;
            this.txtOldfile.Size = new System.Drawing.Size(278, 19);
            this.txtOldfile.TabIndex = 0;
            this.txtOldfile.TooltipText = "";
            this.txtOldfile.TreeItems = null;
            this.txtOldfile.Value = "";
            this.txtOldfile.Visible_FileBox_AddButton = false;
            // 
            // cboDest
            // 
            this.cboDest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboDest.DisplayMember = "Text";
            this.cboDest.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDest.FormattingEnabled = true;
            this.cboDest.ItemHeight = 13;
            this.cboDest.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.cboDest.Location = new System.Drawing.Point(102, 68);
            this.cboDest.Name = "cboDest";
            this.cboDest.Size = new System.Drawing.Size(278, 19);
            this.cboDest.TabIndex = 1;
            // 
            // comboItem1
            // 
            this.comboItem1.Image = global::NortaLor.Properties.Resources.email1;
            this.comboItem1.Text = "Send to Email";
            // 
            // comboItem2
            // 
            this.comboItem2.Image = global::NortaLor.Properties.Resources.printer_file;
            this.comboItem2.Text = "Send to Fax";
            // 
            // comboItem3
            // 
            this.comboItem3.Image = global::NortaLor.Properties.Resources.document;
            this.comboItem3.Text = "Send to New Document";
            // 
            // comboItem4
            // 
            this.comboItem4.Image = global::NortaLor.Properties.Resources.printer;
            this.comboItem4.Text = "Send to Printer";
            // 
            // comboItem5
            // 
            this.comboItem5.Image = global::NortaLor.Properties.Resources.Save_16;
            this.comboItem5.Text = "Auto-Save";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.bar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 293);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(464, 25);
            this.panel2.TabIndex = 23;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAttach,
            this.labelItem2,
            this.labelItem1,
            this.cboCampaign});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(464, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAttach
            // 
            this.btnAttach.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAttach.Image = global::NortaLor.Properties.Resources.Attach;
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Text = "Attach files";
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // labelItem2
            // 
            this.labelItem2.BeginGroup = true;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "   ";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Attach Campaign:";
            // 
            // cboCampaign
            // 
            this.cboCampaign.DropDownHeight = 106;
            this.cboCampaign.ItemHeight = 17;
            this.cboCampaign.Name = "cboCampaign";
            this.cboCampaign.Stretch = true;
            this.cboCampaign.WatermarkText = "Select the Marketing Campaign.";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Third-Party Mailing";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panel7);
            this.tabControlPanel2.Controls.Add(this.btnExport);
            this.tabControlPanel2.Controls.Add(this.chkOpenExport);
            this.tabControlPanel2.Controls.Add(this.txtExportFile);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(466, 319);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.bar3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(1, 293);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(464, 25);
            this.panel7.TabIndex = 25;
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.labelItem5,
            this.labelItem6,
            this.cboCampaign4});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.RoundCorners = false;
            this.bar3.Size = new System.Drawing.Size(464, 28);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 0;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Enabled = false;
            this.buttonItem2.Image = global::NortaLor.Properties.Resources.Attach;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Attach files";
            // 
            // labelItem5
            // 
            this.labelItem5.BeginGroup = true;
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "   ";
            // 
            // labelItem6
            // 
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "Attach Campaign:";
            // 
            // cboCampaign4
            // 
            this.cboCampaign4.DropDownHeight = 106;
            this.cboCampaign4.ItemHeight = 17;
            this.cboCampaign4.Name = "cboCampaign4";
            this.cboCampaign4.Stretch = true;
            this.cboCampaign4.WatermarkText = "Select the Marketing Campaign.";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(362, 259);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(98, 31);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export list";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkOpenExport
            // 
            this.chkOpenExport.AutoSizeBox = true;
            this.chkOpenExport.AutoSort = true;
            this.chkOpenExport.BackColor = System.Drawing.Color.Transparent;
            this.chkOpenExport.Canceled = false;
            this.chkOpenExport.CheckList = false;
            this.chkOpenExport.ContentOrientation = Library.Orientation.Horizontal;
            this.chkOpenExport.Customizable = false;
            this.chkOpenExport.DataFieldName = "";
            this.chkOpenExport.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.chkOpenExport.DataTableName = "";
            this.chkOpenExport.DecimalPlaces = 2;
            this.chkOpenExport.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkOpenExport.DropdownItems")));
            this.chkOpenExport.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkOpenExport.DropDownWidth = 0;
            this.chkOpenExport.EditorLeftMargin = 91;
            this.chkOpenExport.EditorTopMargin = 15;
            this.chkOpenExport.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkOpenExport.FileFilter = "All File (*.*)|*.*";
            this.chkOpenExport.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkOpenExport.FinderCriteriaFieldNames = null;
            this.chkOpenExport.FinderType = EventClasses.FinderPadType.None;
            this.chkOpenExport.InitialFolder = "C:\\";
            this.chkOpenExport.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkOpenExport.Items = new EventClasses.Tupple[0];
            this.chkOpenExport.Key = null;
            this.chkOpenExport.LabelText = "Open file immediately after exporting.";
            this.chkOpenExport.LabelVisible = false;
            this.chkOpenExport.ListColumnSortable = false;
            this.chkOpenExport.ListColumnTitle = "";
            this.chkOpenExport.ListColumnWidth = 0;
            this.chkOpenExport.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkOpenExport.ListItemImage")));
            this.chkOpenExport.ListMultiSelection = true;
            this.chkOpenExport.ListOnlyView = false;
            this.chkOpenExport.Location = new System.Drawing.Point(6, 45);
            this.chkOpenExport.LookupAsPopupList = false;
            this.chkOpenExport.LookupAutoSearchFields = new string[0];
            this.chkOpenExport.LookupCanCreate = false;
            this.chkOpenExport.LookupField1 = "";
            this.chkOpenExport.LookupField2 = "";
            this.chkOpenExport.LookupFilter = "";
            this.chkOpenExport.LookupOtherFields = null;
            this.chkOpenExport.LookupTable = "";
            this.chkOpenExport.MaximumLength = 50;
            this.chkOpenExport.MultiLineText = false;
            this.chkOpenExport.Name = "chkOpenExport";
            this.chkOpenExport.NumericMask = "";
            this.chkOpenExport.NumericMaximum = ((long)(2147483647));
            this.chkOpenExport.NumericMinimum = ((long)(-2147483647));
            this.chkOpenExport.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkOpenExport.Orientation = Library.Orientation.Horizontal;
            this.chkOpenExport.ReadOnly = false;
            this.chkOpenExport.RestrictedChars = "";
            this.chkOpenExport.SelectedIndex = -1;
            this.chkOpenExport.Size = new System.Drawing.Size(258, 18);
            this.chkOpenExport.TabIndex = 2;
            this.chkOpenExport.TooltipText = "";
            this.chkOpenExport.TreeItems = null;
            this.chkOpenExport.Value = "True";
            this.chkOpenExport.Visible_FileBox_AddButton = false;
            // 
            // txtExportFile
            // 
            this.txtExportFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtExportFile.AutoSizeBox = true;
            this.txtExportFile.AutoSort = true;
            this.txtExportFile.BackColor = System.Drawing.Color.Transparent;
            this.txtExportFile.Canceled = false;
            this.txtExportFile.CheckList = false;
            this.txtExportFile.ContentOrientation = Library.Orientation.Horizontal;
            this.txtExportFile.Customizable = false;
            this.txtExportFile.DataFieldName = "";
            this.txtExportFile.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtExportFile.DataTableName = "";
            this.txtExportFile.DecimalPlaces = 2;
            this.txtExportFile.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtExportFile.DropdownItems")));
            this.txtExportFile.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtExportFile.DropDownWidth = 0;
            this.txtExportFile.EditorLeftMargin = 91;
            this.txtExportFile.EditorTopMargin = 15;
            this.txtExportFile.FieldType = InputPrompt.EntryType.FilePath;
            this.txtExportFile.FileFilter = "CSV files|*.csv";
            this.txtExportFile.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Save;
            this.txtExportFile.FinderCriteriaFieldNames = null;
            this.txtExportFile.FinderType = EventClasses.FinderPadType.None;
            this.txtExportFile.InitialFolder = "C:\\";
            this.txtExportFile.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtExportFile.Items = new EventClasses.Tupple[0];
            this.txtExportFile.Key = null;
            this.txtExportFile.LabelText = "Save as file:";
            this.txtExportFile.LabelVisible = true;
            this.txtExportFile.ListColumnSortable = false;
            this.txtExportFile.ListColumnTitle = "";
            this.txtExportFile.ListColumnWidth = 0;
            this.txtExportFile.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtExportFile.ListItemImage")));
            this.txtExportFile.ListMultiSelection = true;
            this.txtExportFile.ListOnlyView = false;
            this.txtExportFile.Location = new System.Drawing.Point(6, 4);
            this.txtExportFile.LookupAsPopupList = false;
            this.txtExportFile.LookupAutoSearchFields = new string[0];
            this.txtExportFile.LookupCanCreate = false;
            this.txtExportFile.LookupField1 = "";
            this.txtExportFile.LookupField2 = "";
            this.txtExportFile.LookupFilter = "";
            this.txtExportFile.LookupOtherFields = null;
            this.txtExportFile.LookupTable = "";
            this.txtExportFile.MaximumLength = 50;
            this.txtExportFile.MultiLineText = false;
            this.txtExportFile.Name = "txtExportFile";
            this.txtExportFile.NumericMask = "";
            this.txtExportFile.NumericMaximum = ((long)(2147483647));
            this.txtExportFile.NumericMinimum = ((long)(-2147483647));
            this.txtExportFile.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtExportFile.Orientation = Library.Orientation.Vertical;
            this.txtExportFile.ReadOnly = false;
            this.txtExportFile.RestrictedChars = "";
            this.txtExportFile.SelectedIndex = -1;
            this.txtExportFile.Size = new System.Drawing.Size(456, 35);
            this.txtExportFile.TabIndex = 1;
            this.txtExportFile.TooltipText = "";
            this.txtExportFile.TreeItems = null;
            this.txtExportFile.Value = "";
            this.txtExportFile.Visible_FileBox_AddButton = false;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Export List Only";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.grdAccts);
            this.panel1.Location = new System.Drawing.Point(0, 348);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(466, 142);
            this.panel1.TabIndex = 22;
            // 
            // grdAccts
            // 
            this.grdAccts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccts.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.grdAccts.ItemSettings.DefaultImage = global::NortaLor.Properties.Resources.mail_new;
            this.grdAccts.ItemSettings.HideSelection = false;
            this.grdAccts.Location = new System.Drawing.Point(0, 0);
            this.grdAccts.MainColumn.Text = "Account Code";
            this.grdAccts.MainColumn.Width = 110;
            this.grdAccts.Name = "grdAccts";
            this.grdAccts.Size = new System.Drawing.Size(466, 142);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "Company";
            ultraListViewSubItemColumn1.Width = 150;
            ultraListViewSubItemColumn2.Key = "SubItemColumn 1";
            ultraListViewSubItemColumn2.Text = "Email";
            ultraListViewSubItemColumn2.Width = 150;
            this.grdAccts.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.grdAccts.TabIndex = 20;
            this.grdAccts.Text = "ultraListView1";
            this.grdAccts.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.grdAccts.ViewSettingsDetails.AllowColumnMoving = false;
            this.grdAccts.ViewSettingsDetails.AllowColumnSorting = false;
            this.grdAccts.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.grdAccts.ViewSettingsDetails.FullRowSelect = true;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(22, 494);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(200, 15);
            this.labelX1.TabIndex = 21;
            this.labelX1.Text = "Use only accounts not already mailed in:";
            // 
            // cboCampaign2
            // 
            this.cboCampaign2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboCampaign2.DisplayMember = "Text";
            this.cboCampaign2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCampaign2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampaign2.FormattingEnabled = true;
            this.cboCampaign2.ItemHeight = 13;
            this.cboCampaign2.Location = new System.Drawing.Point(228, 494);
            this.cboCampaign2.Name = "cboCampaign2";
            this.cboCampaign2.Size = new System.Drawing.Size(229, 19);
            this.cboCampaign2.Sorted = true;
            this.cboCampaign2.TabIndex = 17;
            this.toolTip1.SetToolTip(this.cboCampaign2, "Marketing Campaign Title");
            this.cboCampaign2.WatermarkText = "Select the Marketing Campaign.";
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel2.Controls.Add(this.rcpExisting);
            this.expandablePanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(463, 519);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 8;
            this.expandablePanel2.TitleHeight = 0;
            this.expandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Title Bar";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.rtfRemarks);
            this.panelEx1.Controls.Add(this.cboSource);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(466, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(656, 519);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 9;
            // 
            // rtfRemarks
            // 
            this.rtfRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtfRemarks.ForeColor = System.Drawing.Color.Navy;
            this.rtfRemarks.Location = new System.Drawing.Point(0, 26);
            this.rtfRemarks.Name = "rtfRemarks";
            this.rtfRemarks.ReadOnly = true;
            this.rtfRemarks.Size = new System.Drawing.Size(656, 493);
            this.rtfRemarks.TabIndex = 6;
            this.rtfRemarks.Text = "\nMail-merging letters ...\n<--- You can create new letters and ...\n          Mail-merge your records using an existing letter --->\n__________________________________________________\n";
            // 
            // cboSource
            // 
            this.cboSource.AutoSize = false;
            this.cboSource.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSource.Enabled = false;
            valueListItem1.DataValue = "SQL";
            valueListItem1.DisplayText = "Mail-merge using SQL Data Source.";
            valueListItem2.DataValue = "CSV";
            valueListItem2.DisplayText = "Mail-merge using CSV Data Source.";
            this.cboSource.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cboSource.Location = new System.Drawing.Point(0, 0);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(656, 26);
            this.cboSource.TabIndex = 7;
            this.cboSource.Text = "CSV";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "desktopAlert";
            this.notifyIcon1.BalloonTipTitle = "desktopAlert";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            // 
            // pnlStatus
            // 
            this.pnlStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlStatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatus.Location = new System.Drawing.Point(0, 519);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Padding = new System.Windows.Forms.Padding(3);
            this.pnlStatus.Size = new System.Drawing.Size(1122, 24);
            this.pnlStatus.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlStatus.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlStatus.Style.GradientAngle = 90;
            this.pnlStatus.TabIndex = 10;
            this.pnlStatus.Click += new System.EventHandler(this.panelEx2_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(463, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 519);
            this.splitter1.TabIndex = 11;
            this.splitter1.TabStop = false;
            // 
            // MailMerger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.expandablePanel2);
            this.Controls.Add(this.pnlStatus);
            this.Name = "MailMerger";
            this.Size = new System.Drawing.Size(1122, 543);
            this.Load += new System.EventHandler(this.MailMerger_Load);
            this.rcpExisting.ResumeLayout(false);
            this.rcpExisting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrivacy)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.emailPanel.ResumeLayout(false);
            this.gpPrinter.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccts)).EndInit();
            this.expandablePanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel rcpExisting;
        /// <summary>
        /// The item order defines the indices the code uses: 0 Email, 1 Fax, 2 New Document, 3
        /// Printer, 4 Auto-Save.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDest;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.GroupPanel emailPanel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubject;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEmail;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboFormat;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboBatch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEvery;
        private System.Windows.Forms.ToolTip toolTip1;
        private Library.EntryPack txtOldfile;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.RichTextBox rtfRemarks;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Holds SQL or CSV as its data value; StartMerging and NewMergeDocument branch on it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSource;
        private DevComponents.DotNetBar.Controls.GroupPanel gpPrinter;
        private Library.PrinterBox printerBox1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// Campaign whose earlier mailings SelectStatement excludes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboCampaign2;
        private DevComponents.DotNetBar.ButtonX btnSend;
        private System.Windows.Forms.LinkLabel lnkEdit;
        /// <summary>
        /// Checked account list; each item's main text is the value matched against field1 in every
        /// selection query.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView grdAccts;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx pnlStatus;
        /// <summary>
        /// Drains _FinishedSessions, removing one bar per tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevComponents.Editors.ComboItem comboItem5;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        /// <summary>
        /// Campaign passed to the Word and Crystal merges.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cboCampaign;
        private DevComponents.DotNetBar.ButtonItem btnAttach;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private Library.EditorAttachmentList editorAttachmentList1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Library.EntryPack txtExportFile;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private Library.EntryPack chkOpenExport;
        private System.Windows.Forms.LinkLabel lnkNew;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        /// <summary>
        /// Campaign under which direct mailings are recorded.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cboCampaign3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.ButtonX btnPlainEmail;
        private DevComponents.DotNetBar.LabelX lblRemark;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrivacy;
        private System.Windows.Forms.RadioButton radCrystalEngine;
        private System.Windows.Forms.RadioButton radMsWord;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBody;
        private Library.MenuButton mbFile;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        /// <summary>
        /// Campaign under which exports are recorded.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cboCampaign4;

        #endregion
    }
}
