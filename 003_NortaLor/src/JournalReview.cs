/*
 * Lets the user set selection criteria in a settings tree, list reviewer accounts in an editable
 * quantity grid, build review documents, and manage recorded review documents in a history grid.
 * Tree nodes are reached by string keys such as ACC, INT, STK, LOC, DAT, HIS and the campaign
 * keys, and the criteria properties turn their text into filter strings for the shared Reviews
 * object. Tab index 0 is the reviewer grid and index 1 is the history grid. ReLoadRecord,
 * ContainsDataList and the status bar count all depend on that order. Settings are read from a
 * file when the control loads and written back when its form closes. Build progress comes back
 * through a static Reviews event and is shown in status bar panels keyed by label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Utilities;
using InputPrompt;
using EventClasses;
using Library;
using FocusFAPInterfaces;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinStatusBar;

namespace NortaLor
{
    internal sealed partial class JournalReview : UserControl, RecordBrowser
    {
        /// <summary>
        /// Shared Reviews instance used for lookups, quantity updates and history updates. BuildNow
        /// creates its own separate instance for each build.
        /// </summary>
        Reviews review = new Reviews();
        /// <summary>
        /// Holds the parameters of the build most recently started by BuildNow. rvw_ReleaseEnd
        /// clears it.
        /// </summary>
        ReviewsParameter LastParam = null;

        /// <summary>
        /// Base account filter, set through AccountCode. AccountCriteria puts it first, before the
        /// tree's account criteria.
        /// </summary>
        private string marketCriteria = "";
        /// <summary>
        /// Set to true while LoadReviewData rebinds mrAccts, so mrAccts_EditorValidated writes no
        /// quantities during the rebind.
        /// </summary>
        private bool ignoreOpn = false;

        internal JournalReview()
        {
            // Must run first, because every following line uses controls that the designer code
            // creates.
            InitializeComponent();

            // Fills the LOC dropdown with stock location names and shows the default location as
            // its label. StockLocation later reads the location back from that label.
            this.treeViewEx1.setDropdownValues("LOC", this.review.STOCK.getLocationNames());
            this.treeViewEx1.setNodeLabel("LOC", SharedRoutines.DefaultLocation);
            this.gridReport1.RowSelectionChanged += new EventHandler(gridReport1_RowSelectionChanged);
            this.chkRecvd.CheckedChanged += new CheckBoxChangeEventHandler(chkRecvd_CheckedChanged);
            this.txtComment.KeyPress += new KeyPressEventHandler(txtComment_KeyPress);
            this.mrAccts.InitializeLayout += new InitializeLayoutEventHandler(mrAccts_InitializeLayout);
            this.mrAccts.EditorValidated += new EventHandler<RecLine_Event>(mrAccts_EditorValidated);
            this.mrAccts.CellDoubleClicked += new EventHandler<RecLine_Event>(mrAccts_CellDoubleClicked);
            this.mrAccts.Grid.PreviewKeyDown += new PreviewKeyDownEventHandler(MrAccts_PreviewKeyDown);
            this.txtComment.TextBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            this.treeViewEx1.QueryDatabase += new EventHandler<Finder_Event>(treeViewEx1_QueryDatabase);
            this.treeViewEx1.NodeLinkClicked += new EventHandler<Tupple>(treeViewEx1_NodeLinkClicked);
            // Subscribed through the type, not an instance, so this handler gets progress from
            // every Reviews build, including those started by other instances.
            Reviews.ReleaseInProgress += new EventHandler<ProgressEvent>(rvw_ReleaseInProgress);
        }

        //Make Account entires accessible to others
        public event EventHandler<Tupple> AccountAccessed;

        /// <summary>
        /// Raised when the account code cell is double-clicked. It carries that cell's value and
        /// text.
        /// </summary>
        internal event EventHandler<Tupple> GoToAccount;

        //
        //Grid Events
        //
        private void MrAccts_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys are handled only when whole rows are selected, or when the selected column is
            // the first one (the quantity column). Any other selection lets keys pass through
            // unchanged.
            if (mrAccts.Selected.Rows.Count > 0 ||
                (mrAccts.Selected.Columns.Count > 0 && mrAccts.Selected.Columns[0].Column.Index == 0))
            {
                // Delete zeroes the quantity, Backspace drops its last digit, and a digit key
                // appends that digit.
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        this.SetSelectedValue(0, false); //Set value to 0
                        break;

                    case Keys.Back:
                        this.SetSelectedValue(0, true); //Remove a digit
                        break;

                    default:
                        if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 ||
                            (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
                        {
                            // The key name is, for example, "D7" or "NumPad7". In both forms the
                            // last character is the digit itself.
                            string val = e.KeyCode.ToString();
                            this.SetSelectedValue(val.Substring(val.Length - 1, 1).ToInteger(), null); //Add to the end of value
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Applies a key edit to the quantity cells and saves each new value at once through
        /// UpdateReviewQuantity, keyed by the account code in cell 1. A null backSpace appends
        /// value, true drops a digit, and false zeroes the quantity.
        /// </summary>
        private void SetSelectedValue(int value, bool? backSpace)
        {
            if (mrAccts.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in mrAccts.Selected.Rows)
                {
                    // Cell 0 holds the quantity and cell 1 the account code. The cell is updated
                    // first, so the saved value is the one just resolved.
                    row.Cells[0].Value = this.ResolveValue(row.Cells[0].Value.ToInteger(), value, backSpace);

                    bool b = review.UpdateReviewQuantity(row.Cells[1].Value.ToString(), Convert.ToInt32(row.Cells[0].Value));
                }
            }
            else
            {
                if (mrAccts.Selected.Columns.Count > 0)
                {
                    if (mrAccts.Selected.Columns[0].Column.Index == 0)
                    {
                        // When the quantity column is selected instead of rows, the edit goes to
                        // every top-level row of the grid.
                        foreach (UltraGridRow row in mrAccts.Grid.Rows)
                        {
                            row.Cells[0].Value = this.ResolveValue(row.Cells[0].Value.ToInteger(), value, backSpace);

                            bool b = review.UpdateReviewQuantity(row.Cells[1].Value.ToString(), Convert.ToInt32(row.Cells[0].Value));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appending joins the digits as text before converting, so current 12 with new value 5
        /// gives the text "125", which is 125. A backspace on 125 keeps the left two characters,
        /// giving 12.
        /// </summary>
        private int ResolveValue(int currentValue, int newValue, bool? backSpace)
        {
            if (backSpace != null)
            {
                if (backSpace.Value)
                {
                    string s = currentValue.ToString();
                    return s.Left(s.Length - 1).ToInteger();
                }
                else
                    return 0;
            }
            else
                return string.Format("{0}{1}", currentValue, newValue).ToInteger();
        }

        /// <summary>
        /// Only column 1, the account code, reacts to a double-click. Nothing is raised if no one
        /// has subscribed to GoToAccount.
        /// </summary>
        private void mrAccts_CellDoubleClicked(object sender, RecLine_Event e)
        {
            if (e.ColumnIndex == 1) //Account Code cell
            {
                if (this.GoToAccount != null)
                    GoToAccount(this, new Tupple(e.ColumnValue, e.ColumnText));
            }
        }

        /// <summary>
        /// Dispatches on the key of the clicked link node: NEW, BUILD, REVIEWERS and HISTORY. Any
        /// other key does nothing.
        /// </summary>
        private void treeViewEx1_NodeLinkClicked(object sender, Tupple e)
        {
            switch (e.Key)
            {
                case "NEW":
                    {
                        //Create new file from the host application
                        string fileName = SharedDialogs.CreateNewMailMergeDoc("Review_Head");
                        // The merge file label changes only when the dialog returned a file name.
                        // Otherwise the previous file stays selected.
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            //Attatch the file to the saved review
                            this.MergeFile = fileName;
                        }
                    }
                    break;

                case "BUILD":
                    this.BuildNow();
                    break;

                case "REVIEWERS":
                    this.LoadReviewData();
                    break;

                case "HISTORY":
                    this.LoadHistory();
                    break;
            }
        }

        /// <summary>
        /// Finder nodes in the tree ask this handler for records. Their query string is run against
        /// the review database, and the result is handed back in e.Records.
        /// </summary>
        private void treeViewEx1_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = this.review.DATABASE.GetRecordset(e.QueryString);
        }

        //Grid Events
        private void mrAccts_EditorValidated(object sender, RecLine_Event e)
        {
            //detect user edit
            string t = e.ColumnText.Replace("_", "");
            // Only edits to column 0, the quantity, are saved. Underscores are removed from the
            // editor text before it is checked.
            if (e.ColumnIndex == 0)
            {
                if (!ignoreOpn)
                {
                    // Blank text is skipped, so Convert.ToInt32 never receives an empty string.
                    // The account code is read from column 1 of the same row.
                    if (t.Trim() != "")
                    {
                        bool ok = review.UpdateReviewQuantity(this.mrAccts.GetCellValue(e.RowIndex, 1).ToString(), Convert.ToInt32(t));
                    }
                }
            }
        }

        /// <summary>
        /// Every column from index 1 up becomes read-only, and clicking it selects the whole row.
        /// Column 0 stays editable for quantities.
        /// </summary>
        private void mrAccts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            for (int i = 1; i < e.Layout.Bands[0].Columns.Count; i++)
            {
                e.Layout.Bands[0].Columns[i].CellActivation = Activation.NoEdit;
                e.Layout.Bands[0].Columns[i].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        //Engine events
        private void rvw_ReleaseAlert(object sender, Tupple e)
        {
            // Shows the alert text raised by a running build.
            ErrorLogger.Prompt(e.Text);
        }

        private void rvw_ReleaseEnd(object sender, EventArgs e)
        {
            // The build has finished, so its saved parameters are dropped.
            LastParam = null;
        }

        internal void RaiseMailMergeEvent(string recordCriteria)
        {

        }

        /// <summary>
        /// Finds the status bar panel whose key equals e.Label, adding it through AddProgressBar if
        /// it is missing, then copies the maximum and value. The minimum is always 0. Any exception
        /// here is ignored.
        /// </summary>
        private void rvw_ReleaseInProgress(object sender, ProgressEvent e)
        {
            try
            {
                // Calls that arrive after the status bar has been disposed are skipped.
                if (!ultraStatusBar1.IsDisposed)
                {
                    UltraStatusPanel p = ultraStatusBar1.Panels.Exists(e.Label) ? ultraStatusBar1.Panels[e.Label] : null;
                    if (p != null)
                    {
                        p.ProgressBarInfo.Maximum = e.Maximum;
                        p.ProgressBarInfo.Minimum = 0;
                        p.ProgressBarInfo.Value = e.Value;
                    }
                    else
                    {
                        ///
                        ///Add a Progress Bar here
                        ///
                        AddProgressBar(e.Label);

                        // Looked up again because AddProgressBar ignores its own failures, so the
                        // panel may still be missing.
                        p = ultraStatusBar1.Panels.Exists(e.Label) ? ultraStatusBar1.Panels[e.Label] : null;
                        if (p != null)
                        {
                            p.ProgressBarInfo.Maximum = e.Maximum;
                            p.ProgressBarInfo.Minimum = 0;
                            p.ProgressBarInfo.Value = e.Value;
                        }
                    }
                }
            }
            catch
            { }
        }

        private void rvw_ReleaseStart(object sender, EventArgs e)
        {

        }

        //Grid History
        private void txtComment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the comment box saves its text to every selected history document,
            // then reloads the history.
            if (e.KeyChar == '\r')
            {
                // Nothing is saved unless a history row is selected.
                if (gridReport1.SelectedRow != null)
                {
                    if (review.UpdateReviewHistory("Comments", txtComment.Text, FieldType.CHAR_TYPE, SelectedDocumentNos))
                    {
                        LoadHistory();
                    }
                }
            }
        }

        private void chkRecvd_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (gridReport1.SelectedRow != null)
            {
                // Saves the checkbox state as a boolean Recvd value for all selected documents. A
                // successful save reloads the grid.
                if (review.UpdateReviewHistory("Recvd", chkRecvd.Checked, FieldType.BOOLEAN_TYPE, SelectedDocumentNos))
                {
                    LoadHistory();
                }
            }
        }

        /// <summary>
        /// Copies the selected row's received flag (cell 1) and comment (cell 2) into the toolbar.
        /// </summary>
        private void gridReport1_RowSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridReport1.SelectedRow != null)
                {
                    // The handler is detached while the checkbox is set from the row, so showing a
                    // row's value never writes it back to the database. It is attached again right
                    // after.
                    chkRecvd.CheckedChanged -= new CheckBoxChangeEventHandler(chkRecvd_CheckedChanged);
                    chkRecvd.Checked = Convert.ToBoolean(gridReport1.SelectedRow.Cells[1].Value);
                    txtComment.Text = gridReport1.SelectedRow.Cells[2].Value.ToString();
                    chkRecvd.CheckedChanged += new CheckBoxChangeEventHandler(chkRecvd_CheckedChanged);
                }
            }
            catch
            { }
        }

        //Document Events
        private void LoadReviewData()
        {
            Cursor = Cursors.WaitCursor;

            ///
            ///Load the Review-able Accts data. List all Book Journalists.
            ///
            ignoreOpn = true;
            // Lists reviewers using the combined account and interest criteria.
            this.mrAccts.DataSource = this.review.getReviewers(this.AccountCriteria, this.InterestCriteria);
            ignoreOpn = false;
            ///
            ///Set focus to the grid tab
            ///
            tabJNRvw.Tabs[1].Selected = true;
            tabJNRvw.Tabs[0].Selected = true;

            Cursor = Cursors.Default;
        }

        private void LoadHistory()
        {
            Cursor = Cursors.WaitCursor;

            ///
            ///Load the Recorded Review Data.
            ///
            bool isCampaignOnly = this.treeViewEx1.getNodeText("chkonlycampaign").ToBoolean();
            // The HIS finder text is the base filter for the history query.
            string filter = this.treeViewEx1.getNodeText("HIS");

            // With "For campaign only" checked, any existing filter is wrapped in parentheses and
            // ANDed with a campaign test, with single quotes doubled. For example, filter X=1 and
            // campaign O'K give "(X=1) and  CampaignCode = 'O''K'".
            if (isCampaignOnly)
            {
                if (!string.IsNullOrWhiteSpace(filter))
                {
                    filter = "(" + filter + ") and ";
                }
                else
                    filter = string.Empty;

                //Append the extra filter
                filter = filter + " CampaignCode = '" + (this.treeViewEx1.getNodeText("cboonlycampaign") ?? "").Replace("'", "''") + "'";
            }

            // The result is bound to the history grid.
            this.gridReport1.DataSource = this.review.getHistoryDataSet(filter);

            ///
            ///Set focus to the grid tab
            ///
            tabJNRvw.Tabs[0].Selected = true;
            tabJNRvw.Tabs[1].Selected = true;

            Cursor = Cursors.Default;
        }

        private void cboLocn_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region Button Controls
        /// <summary>
        /// Builds a group's controls only when the group is expanded and its container is still
        /// empty. The group key decides which controls are added. Later expansions reuse the panel
        /// already built.
        /// </summary>
        private void barSettings_GroupExpanding(object sender, Infragistics.Win.UltraWinExplorerBar.CancelableGroupEventArgs e)
        {
            //Search through the UI and identify the controls that are not yee defined
            if (e.Group.Container.Controls.Count == 0)
            {
                e.Group.Container.AutoSize = true;
                e.Group.Container.AutoSizeMode = AutoSizeMode.GrowOnly;
                PanelEx pnl = new PanelEx();
                pnl.ColorScheme = new ColorScheme(eDotNetBarStyle.Office2007);
                pnl.Dock = DockStyle.Top;
                pnl.AutoSize = true;
                pnl.AutoSizeMode = AutoSizeMode.GrowOnly;
                pnl.Height = 1;
                switch (e.Group.Key)
                {
                    case "GEN":
                        getGENctrl(pnl);
                        break;

                    case "STK":
                        //Stock criteria
                        getCriteria(pnl, CRITERIA_TYPE.STOCK);
                        break;

                    case "ACC":
                        //Accounts criteria
                        getCriteria(pnl, CRITERIA_TYPE.ACCOUNTS);
                        break;

                    case "INT":
                        //Interests criteria
                        getINTctrl(pnl);
                        break;
                }
                e.Group.Container.Controls.Add(pnl);
            }

            // On every expansion the container height is reset to 1 and then copied into the
            // group's ContainerHeight setting.
            e.Group.Container.Height = 1;
            e.Group.Settings.ContainerHeight = e.Group.Container.Height;
        }

        /// <summary>
        /// Adds a labelled multi-finder over Dealer_Interests. Its queries go to ep_QueryDatabase.
        /// </summary>
        void getINTctrl(PanelEx pnl)
        {
            EntryPack k = new EntryPack();
            k.Customizable = false;
            k.FieldType = EntryType.R_MULTIFINDER;
            k.FinderType = FinderPadType.Common;
            k.Orientation = Library.Orientation.LabelLeft_EditorRight;
            k.LabelText = "Other Criteria:";
            k.Height = 36;
            k.Dock = DockStyle.Top;
            k.LookupTable = "Dealer_Interests";
            k.QueryDatabase += new EventHandler<Finder_Event>(ep_QueryDatabase);
            pnl.Controls.Add(k);
            k.BringToFront();
        }

        /// <summary>
        /// Runs the finder's query string against the review database, just as the tree's finder
        /// handler does.
        /// </summary>
        private void ep_QueryDatabase(object sender, Finder_Event e)
        {
            ///
            /// Handle the QueryDatabase event
            ///
            e.Records = this.review.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Adds a criteria unit for the given type, followed by a multi-finder whose lookup table
        /// is Stock_Rec for stock criteria and Dealers for all other types.
        /// </summary>
        void getCriteria(PanelEx pnl, CRITERIA_TYPE criteria)
        {
            SOP_Criteria_Unit sc = new SOP_Criteria_Unit();
            sc.CriteriaType = criteria;
            sc.Selected = true;
            sc.SelectionEnabled = false;
            sc.EnableBrackets = false;
            sc.Dock = DockStyle.Top;
            pnl.Controls.Add(sc);
            // BringToFront after each add sets the z-order, which decides how the Top-docked
            // controls stack inside the panel.
            sc.BringToFront();

            EntryPack k = new EntryPack();
            k.Customizable = false;
            k.FieldType = EntryType.R_MULTIFINDER;
            k.FinderType = FinderPadType.Common;
            k.Orientation = Library.Orientation.LabelLeft_EditorRight;
            k.LabelText = "Other Criteria:";
            k.Height = 36;
            k.Dock = DockStyle.Top;
            if (criteria == CRITERIA_TYPE.STOCK)
                k.LookupTable = "Stock_Rec";
            else
                k.LookupTable = "Dealers";
            k.QueryDatabase += new EventHandler<Finder_Event>(ep_QueryDatabase);
            pnl.Controls.Add(k);
            k.BringToFront();
        }

        /// <summary>
        /// Adds a date picker labelled "Date:" whose initial value is today's date as text.
        /// </summary>
        void getGENctrl(PanelEx pnl)
        {
            EntryPack k = new EntryPack();
            k.Customizable = false;
            k.FieldType = EntryType.R_DATEPICKER;
            k.EditorLeftMargin = 35;
            k.LabelText = "Date:";
            k.Height = 21;
            k.Dock = DockStyle.Top;
            k.Value = DateTime.Today.ToString();
            pnl.Controls.Add(k);
            k.BringToFront();
        }
        #endregion

        ////Tab Event
        private void tabJNRvw_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            try
            {
                // The status text shows the row count of the grid on the current tab: the history
                // grid for tab 1, the reviewer grid for any other tab. Exceptions are ignored.
                if (tabJNRvw.SelectedTab.Index == 1)
                {
                    this.ultraStatusBar1.Panels[0].Text = string.Format("Items: {0}", this.gridReport1.RowCount);
                }
                else
                {
                    this.ultraStatusBar1.Panels[0].Text = string.Format("Items: {0}", this.mrAccts.RowCount);
                }
                // Raised on every tab change, because PrintingEnabled and PreviewEnabled depend on
                // which tab is selected.
                RaisePropertyValueChanged();
            }
            catch
            { }
        }

        //Property Event
        private void RaisePropertyValueChanged()
        {
            if (PropertyValueChanged != null)
                PropertyValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the Enabled state of each direct sub-item of the container to the given flag.
        /// </summary>
        private void EnableButtons(ItemContainer itc, bool flag)
        {
            foreach (BaseItem c in itc.SubItems)
            {
                c.Enabled = flag;
            }
        }

        /// <summary>
        /// Selects the reviewer tab and then reloads it.
        /// </summary>
        private void btnJNRvw_Click(object sender, EventArgs e)
        {
            tabJNRvw.Tabs[0].Selected = true;
            LoadReviewData();
        }

        /// <summary>
        /// Selects the history tab and then reloads it.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            tabJNRvw.Tabs[1].Selected = true;
            LoadHistory();
        }

        private void multipleRecorder1_Load(object sender, EventArgs e)
        {
        }


        #region Public Properties
        private DateTime DocumentDate
        {
            // Parses the DAT node text, which JournalReview_Load sets to today.
            get { return SharedRoutines.ToDateTime(this.treeViewEx1.getNodeText("DAT")); }
        }

        /// <summary>
        /// Joins marketCriteria, the ACC node text in parentheses, and an optional
        /// previous-campaign subquery, with " And " between non-empty parts. For example, base
        /// Region=1, ACC Type=2 and campaign C1 give "Region=1 And (Type=2) And Dealers.Code IN
        /// (Select [JournCode] from [Review_Head] where CampaignCode = 'C1')".
        /// </summary>
        private string AccountCriteria
        {
            get
            {
                // For Journals
                string criteria = marketCriteria.Trim();
                string nodeCriteria = this.treeViewEx1.getNodeText("ACC");
                if (nodeCriteria.Trim() != "")
                {
                    if (criteria != "")
                        criteria += " And ";
                    criteria += "(" + nodeCriteria + ")";
                }

                //Based on camapaign
                if (this.treeViewEx1.getNodeText("chkprevcampaign").ToBoolean())
                {
                    if (criteria != "")
                        criteria += " And ";

                    criteria = criteria + "Dealers.Code IN (Select [JournCode] from [Review_Head] where CampaignCode = '" + (this.treeViewEx1.getNodeText("cboprevcampaign") ?? "").Replace("'", "''") + "')";
                }

                return criteria;
            }
        }

        /// <summary>
        /// Returns the STK node text in parentheses, or an empty string when that text is blank.
        /// BuildNow refuses to build when this is empty.
        /// </summary>
        private string StockCriteria
        {
            get
            {
                // For Journals
                string criteria = "";
                string stockCriteria = this.treeViewEx1.getNodeText("STK");
                if (stockCriteria.Trim() != "")
                {
                    if (criteria != "")
                        criteria += " And ";
                    criteria += "(" + stockCriteria + ")";
                }

                return criteria;
            }
        }

        /// <summary>
        /// Returns the INT node text in parentheses, or an empty string when that text is blank.
        /// </summary>
        private string InterestCriteria
        {
            get
            {
                // For Journals
                string criteria = "";
                string stockCriteria = this.treeViewEx1.getNodeText("INT");
                if (stockCriteria.Trim() != "")
                {
                    if (criteria != "")
                        criteria += " And ";
                    criteria += "(" + stockCriteria + ")";
                }

                return criteria;
            }
        }
        #endregion


        #region RecordBrowser Members
        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void SaveRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reloads whichever grid is on the selected tab: history for index 1, reviewers for any
        /// other index.
        /// </summary>
        public void ReLoadRecord()
        {
            //Determine if the History page is avctive
            if (tabJNRvw.SelectedTab.Index == 1)
            {
                LoadHistory();
            }
            else
            {
                LoadReviewData();
            }
        }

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

        public event EventHandler PropertyValueChanged;

        public bool BrowsingEnabled
        {
            get
            {
                return false;
            }
        }

        public bool DeletionEnabled
        {
            get
            {
                return false;
            }
        }

        public bool SavingEnabled
        {
            get
            {
                return false;
            }
        }

        public bool CreatingEnabled
        {
            get
            {
                return false;
            }
        }

        public bool RefreshingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Printing and preview are offered only while the history tab is selected.
        /// </summary>
        public bool PrintingEnabled
        {
            get
            {
                return this.ContainsDataList;
            }
        }

        public bool PreviewEnabled
        {
            get
            {
                return this.ContainsDataList;
            }
        }

        /// <summary>
        /// Setting the base account filter reloads the current tab straight away. With the history
        /// tab selected, that reload does not use this filter.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return this.marketCriteria;
            }
            set
            {
                this.marketCriteria = value;
                this.ReLoadRecord();
            }
        }

        //External Access properties
        public bool PrintAfterBuild
        {
            // The checkbox state is kept as node text. Writing uses bool.ToString, so the stored
            // text is "True" or "False".
            get { return this.treeViewEx1.getNodeText("PRN").ToBoolean(); }
            set { this.treeViewEx1.setNodeText("PRN", value.ToString()); }
        }

        /// <summary>
        /// Returns an empty string unless "Attach to campaign" is checked. The setter writes only
        /// the combo text and leaves the checkbox as it is.
        /// </summary>
        public string CampaignCode
        {
            get
            {
                if (!this.treeViewEx1.getNodeText("chkcampaign").ToBoolean())
                    return string.Empty;
                else
                    return this.treeViewEx1.getNodeText("cbocampaign");
            }
            set
            {
                this.treeViewEx1.setNodeText("cbocampaign", value.ToString());
            }
        }

        /// <summary>
        /// Mail-merge flag, kept as the MMG node's text.
        /// </summary>
        public bool DoMailMerge
        {
            get { return this.treeViewEx1.getNodeText("MMG").ToBoolean(); }
            set { this.treeViewEx1.setNodeText("MMG", value.ToString()); }
        }

        /// <summary>
        /// Ignore-pre-mailed flag, kept as the IGN node's text.
        /// </summary>
        public bool IgnorePreMailed
        {
            get { return this.treeViewEx1.getNodeText("IGN").ToBoolean(); }
            set { this.treeViewEx1.setNodeText("IGN", value.ToString()); }
        }
        #endregion

        /// <summary>
        /// The tree loads its saved settings, and the string it returns is passed to
        /// ControlSettings, which applies the control's own values. DAT is then set to today
        /// whatever was saved, and one campaign dataset fills all three campaign dropdowns.
        /// </summary>
        private void JournalReview_Load(object sender, EventArgs e)
        {
            this.ControlSettings = this.treeViewEx1.LoadSettings(SettingsFileName);
            this.treeViewEx1.setNodeText("DAT", DateTime.Today.ToString());
            DataSet ds = new Market().getCampaigns();
            this.treeViewEx1.setDropdownValues("cbocampaign", ds);
            this.treeViewEx1.setDropdownValues("cboprevcampaign", ds);
            this.treeViewEx1.setDropdownValues("cboonlycampaign", ds);
            // Settings are saved on close only if the control already sits on a form when it
            // loads. FindForm returning null skips the hook.
            if (this.FindForm() != null)
                this.FindForm().FormClosing += new FormClosingEventHandler(JournalReview_FormClosing);
        }

        //Quick Settings setter
        private string ControlSettings
        {
            get
            {
                // Serializes five values as XML elements. The booleans come out as True or False,
                // and the location and merge file are the node labels.
                return string.Format(@"<SETTINGS><IGNOREMAILED>{0}</IGNOREMAILED><MAILMERGE>{1}</MAILMERGE><PRINTAFTER>{2}</PRINTAFTER><LOCATION>{3}</LOCATION><MERGEFILE>{4}</MERGEFILE></SETTINGS>", IgnorePreMailed, DoMailMerge, PrintAfterBuild, StockLocation, MergeFile);
            }
            set
            {
                string x = value;
                // A null or empty string leaves the current UI values unchanged.
                if (string.IsNullOrEmpty(x))
                    return;
                //Load the setting to the UI
                try
                {
                    XmlDocument xd = new XmlDocument();
                    // With no resolver, the document loads without resolving any external
                    // resources.
                    xd.XmlResolver = null;
                    xd.LoadXml(x);
                    XmlElement xe = xd.DocumentElement;

                    // The values are applied in order. If an element is missing, the exception
                    // stops the remaining assignments, and the catch keeps the values already
                    // applied.
                    IgnorePreMailed = SharedRoutines.ToBoolean(xe.SelectSingleNode("IGNOREMAILED").InnerText);
                    DoMailMerge = SharedRoutines.ToBoolean(xe.SelectSingleNode("MAILMERGE").InnerText);
                    PrintAfterBuild = SharedRoutines.ToBoolean(xe.SelectSingleNode("PRINTAFTER").InnerText);
                    StockLocation = xe.SelectSingleNode("LOCATION").InnerText;
                    MergeFile = xe.SelectSingleNode("MERGEFILE").InnerText;
                }
                catch { }
            }
        }

        /// <summary>
        /// Kept as the LOC node's label, not its text, matching how the constructor sets the
        /// default location.
        /// </summary>
        private string StockLocation
        {
            get { return this.treeViewEx1.getNodeLabel("LOC"); }
            set { this.treeViewEx1.setNodeLabel("LOC", value); }
        }

        /// <summary>
        /// The merge document path is kept as the FIL node's label.
        /// </summary>
        private string MergeFile
        {
            get { return this.treeViewEx1.getNodeLabel("FIL"); }
            set { this.treeViewEx1.setNodeLabel("FIL", value); }
        }

        private void JournalReview_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveSettings();
        }

        private string SettingsFileName
        {
            // DocumentPath and the file name are joined with no separator in between, so any
            // trailing separator has to come from DocumentPath.
            get { return string.Format(@"{0}{1}", SharedRoutines.DocumentPath, "JREVIEW_Settings"); }
        }

        private void SaveSettings()
        {
            // The tree combines its own settings with the control's XML under the key JREVIEW, and
            // the result is written to the settings file.
            string s = this.treeViewEx1.getSettings("JREVIEW", ControlSettings);
            //Save settings to the default path
            Commons.CommonRoutines.WriteToFile(SettingsFileName, s, false);
        }

        private void btnDelRec_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks, in order, that the sales account is set and exists, that stock criteria are
        /// given, and that a stock location is set. The first failed check prompts and returns.
        /// Once the user confirms, all current UI values go into one ReviewsParameter, and a fresh
        /// Reviews instance builds the documents.
        /// </summary>
        private void BuildNow()
        {
            ///
            ///Check Criteria
            ///
            string moderator = review.SalesAccount.Trim();
            // The empty block is the passing case. Only a blank or unknown account takes the else
            // branch.
            if (moderator != "" && review.AccountExists(moderator))
            { }
            else
            {
                ErrorLogger.Prompt("Invalid Reviews Account. See the Preferences window.");
                return;
            }
            if (this.StockCriteria.Trim() == "")
            {
                ErrorLogger.Prompt("You must specify the stock criteria to be used.");
                return;
            }
            if (this.StockLocation.Trim() == "")
            {
                ErrorLogger.Prompt("You must specify the stock location to be used.");
                return;
            }

            if (ErrorLogger.Confirm("About to create journal review documents. Proceed?") == DialogResult.OK)
            {
                string file = this.MergeFile;

                //Call the prosess from here
                ReviewsParameter v = new ReviewsParameter(DoMailMerge, IgnorePreMailed, this.AccountCriteria, this.InterestCriteria, this.StockCriteria, this.StockLocation, this.DocumentDate, file, PrintAfterBuild, printerBox1.PrinterSetting, this.CampaignCode, null);
                LastParam = v;
                // A progress panel keyed by the parameter's SessionID is added before the build
                // starts.
                AddProgressBar(v.SessionID);
                // Start, end and alert events are wired on this per-build instance. Progress
                // arrives through the static subscription made in the constructor.
                Reviews r = new Reviews();
                r.ReleaseStart += new EventHandler(rvw_ReleaseStart);
                r.ReleaseEnd += new EventHandler(rvw_ReleaseEnd);
                r.ReleaseAlert += new EventHandler<Tupple>(rvw_ReleaseAlert);
                r.BuildDocuments(v);
            }
        }

        /// <summary>
        /// Adds a continuous, 100-pixel progress panel with the given key. Any failure to add it is
        /// ignored.
        /// </summary>
        private void AddProgressBar(string key)
        {
            try
            {
                //Add a Progress Bar here
                UltraStatusPanel p = ultraStatusBar1.Panels.Add(key, Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress);
                p.ProgressBarInfo.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
                p.Width = 100;
            }
            catch
            { }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
        }

        private void chkRecvd_Click(object sender, EventArgs e)
        {
        }

        //Button Events
        #region Datalist Processings
        public void Print_DataList()
        {
            // This method and the other data list operations below all act on the history grid
            // only.
            this.gridReport1.PrintList();
        }

        public void Preview_DataList()
        {
            this.gridReport1.PreviewList();
        }

        public void PDF_DataList()
        {
            this.gridReport1.SaveDataToPDF();
        }

        public void Excel_DataList()
        {
            this.gridReport1.SaveDataToExcel();
        }

        public void CSV_DataList()
        {
            this.gridReport1.SaveDataToCSV();
        }

        public bool ContainsDataList
        {
            get
            {
                // True only while the history tab is selected.
                return (this.tabJNRvw.SelectedTab.Index == 1);
            }
        }

        public void Share_DataList()
        {
            SharedDialogs.ShareGridData(this.gridReport1);
        }
        #endregion

        /// <summary>
        /// Does the same as the tree's NEW link: a new mail-merge document becomes the merge file
        /// when a name comes back.
        /// </summary>
        private void lnkNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Create new file from the host application
            string fileName = SharedDialogs.CreateNewMailMergeDoc("Review_Head");
            if (!string.IsNullOrEmpty(fileName))
            {
                //Attatch the file to the saved review
                this.MergeFile = fileName;
            }
        }

        private void btnNewLetter_Click(object sender, EventArgs e)
        {
        }

        //View-related events
        private void btnView_Click(object sender, EventArgs e)
        {
            // Previews the selected review documents. Nothing happens when no rows are selected.
            string[] docs = this.SelectedDocumentNos;
            if (docs.Length > 0)
                SharedDialogs.PreviewDocuments(docs, DocumentTypes.REVIEW_DOCUMENT);
        }

        //Return the selected document numbers
        private string[] SelectedDocumentNos
        {
            // Collects cell 0, the document number, from each selected history row. With no
            // selection it returns an empty array.
            get
            {
                List<string> l = new List<string>();
                for (int i = 0; i < this.gridReport1.SelectedRows.Count; i++)
                {
                    l.Add(this.gridReport1.SelectedRows[i].Cells[0].Value.ToString());
                }
                return l.ToArray();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string[] docs = this.SelectedDocumentNos;
            if (docs.Length > 0)
            {
                // Deletion needs confirmation, and the history is reloaded only when the delete
                // reports success.
                if (ErrorLogger.Confirm("This action will delete the selected review document(s). Proceed?") == DialogResult.OK)
                {
                    if (this.review.DeleteReviewHistory(docs))
                        LoadHistory(); //Reload history data
                }
            }
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            if (this.gridReport1.SelectedRow != null)
            {
                // The chosen file path is stored in Response_Doc for every selected document. A
                // blank path saves nothing.
                string file = SharedRoutines.getFileToOpen(null, "");
                if (file.Trim() != "")
                {
                    if (this.review.UpdateReviewHistory("Response_Doc", file, FieldType.CHAR_TYPE, SelectedDocumentNos))
                    {
                        LoadHistory();
                    }
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.gridReport1.SelectedRow != null)
            {
                if (ErrorLogger.Confirm("This action will remove any attached file to the selected review document. Proceed?") == DialogResult.OK)
                {
                    // Writing an empty Response_Doc detaches the file from every selected
                    // document.
                    if (this.review.UpdateReviewHistory("Response_Doc", "", FieldType.CHAR_TYPE, SelectedDocumentNos))
                    {
                        LoadHistory();
                    }
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            List<string> l = new List<string>();
            for (int i = 0; i < this.gridReport1.SelectedRows.Count; i++)
            {
                // Cell 3 holds the attached file path. Rows with an empty path are skipped, and
                // the remaining files are opened together.
                string file = this.gridReport1.SelectedRows[i].Cells[3].Value.ToString();
                if (!string.IsNullOrEmpty(file))
                    l.Add(file);
            }
            SharedRoutines.OpenFiles(l.ToArray());
        }
    }
}
