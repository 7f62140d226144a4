/*
 * Hosts the ONIX workspace: a docked tree of commands and finders on the left, and a tab control
 * on the right that holds record editors, log grids and the validity report. Tree events (link
 * clicks, finder value changes, node expansion, database queries) are routed to handlers. Each
 * handler opens an existing tab by key or creates a section control through AddToTabWin. Builds
 * run on a background thread and report progress back through Invoke-marshalled callbacks that
 * update the BD_Label and BD_Bar nodes. The _runningBuild flag is shared between the UI and those
 * callbacks and decides whether clicking BD starts or cancels a build.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinTree;
using Commons;
using Library;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinStatusBar;
using Utilities;
namespace NortaLor
{
	internal sealed class ONIX_Shell : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Defaults to an Onix_Release_21 release. InitializeComponent must run before the
		/// OnixRelease assignment, because the setter writes the caption of ultraDockManager1's
		/// first pane, which does not exist until then.
		/// </summary>
		internal ONIX_Shell()
		{
			InitializeComponent();
            OnixRelease = new Onix_Release_21();
            InitializeOthers();
        }

        /// <summary>
        /// Same as the default constructor but with a caller-supplied release. A null release is
        /// accepted, and the setter then leaves the dock pane caption unchanged.
        /// </summary>
        internal ONIX_Shell(Onix_Release release)
        {
            this.InitializeComponent();
            OnixRelease = release;
            InitializeOthers();
        }

        /// <summary>
        /// Seeds the log "From date" node with the date one month before today, then attaches the
        /// tree and tab handlers. These run after InitializeComponent, so the tree and tab control
        /// already exist.
        /// </summary>
        private void InitializeOthers()
        {
            this.tvRecs.setNodeText("fromdateLOG", System.DateTime.Today.AddMonths(-1).ToString());
            this.tvRecs.NodeLinkClicked += new System.EventHandler<EventClasses.Tupple>(this.ONIX_NodeLinkClicked);
            this.tvRecs.QueryDatabase += new System.EventHandler<EventClasses.Finder_Event>(this.tvRes_QueryDatabase);
            this.tvRecs.NodeValueChanged += new System.EventHandler<EventClasses.Tupple>(this.tvRes_NodeValueChanged);
            this.tvRecs.NodeExpanding += new System.EventHandler<EventClasses.Tupple>(this.tvRecs_NodeExpanding);
            this.tabSubscr.TabItemClose += new DevComponents.DotNetBar.TabStrip.UserActionEventHandler(this.tabSubscr_TabItemClose);
        }

		/// <summary>
		/// The check uses the currently selected tab, not necessarily the one being closed. Closing
		/// is blocked only when the selected tab is named "validity" and _runningValidity is true.
		/// </summary>
		private void tabSubscr_TabItemClose(object sender, DevComponents.DotNetBar.TabStripActionEventArgs e)
		{
			if (tabSubscr.SelectedTab != null)
			{
				if (tabSubscr.SelectedTab.Name == "validity")
				{
					e.Cancel = this._runningValidity;
				}
			}
		}

	    /// <summary>
	    /// Every section created later gets its own copy through CreateObject, so changing this
	    /// release affects only sections opened afterwards.
	    /// </summary>
	    internal Onix_Release OnixRelease
	    {
	        get
	        {
	            return onixRelease;
	        }
	        set
	        {
	            onixRelease = value;
                if (onixRelease != null)
                {
                    ultraDockManager1.ControlPanes[0].Text = onixRelease.getReleaseName();
                }
	        }
	    }
        
        /// <summary>
        /// Only the two "recent" parent nodes load their children lazily on expansion. Any other
        /// key just toggles the cursor. Matching is case-insensitive because the key is lower-cased
        /// first.
        /// </summary>
        private void tvRecs_NodeExpanding(object sender, EventClasses.Tupple e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string key = e.Code.ToString().ToLowerInvariant();
            switch (key)
            {
                case "recent1":
                    LoadRecentTitles();
                    break;
                case "recent2":
                    LoadRecipients();
                    break;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Collapsing both recent lists at load means the first expand raises NodeExpanding, which
        /// is what fills them.
        /// </summary>
        private void ONIX_21_Load(object sender, System.EventArgs e)
        {
            this.tvRecs.CollapseAllNodeByKey("recent1");
            this.tvRecs.CollapseAllNodeByKey("recent2");
        }

        /// <summary>
        /// Fills "Recent Titles" from the stored "Onix_Titles" recent list, passing 20 to
        /// getRecentList. The node is cleared only when rows came back, so an empty result keeps
        /// the "&lt;unavailable&gt;" placeholder child.
        /// </summary>
        private void LoadRecentTitles()
        {
            System.Data.DataSet ds = SharedRoutines.getRecentList("Onix_Titles", 20, null);
            if (ds != null && ds.Tables.Count > 0)
            { 
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.tvRecs.ClearNodeByKey("recent1");
                var rows = ds.Tables[0].Select();
                foreach (var row in rows)
                {
                    // insertDB is false here so reloading the list does not write the same codes
                    // back to the recent table.
                    AddRecentTitle(row["AccountCode"].ToString(), row["AccountTitle"].ToString(), false);
                }
            }
            }
        }

        /// <summary>
        /// Handles a code chosen in the PR (stock) or RP (dealer) finder node. The "&lt;select&gt;"
        /// marker is stripped, and a blank result does nothing.
        /// </summary>
        private void tvRes_NodeValueChanged(object sender, EventClasses.Tupple e)
        {
            string Code = e.Text.ToString().Replace("<select>", "");
            string name = "";
            if (Code.Trim() != "")
            {
                // When a stock code exists, the product tab is opened and the title is added to
                // the recent list and stored. The finder text is cleared in every case so the node
                // is ready for the next pick.
                if (e.Key == "PR")
                {
                    if (onix.STOCK.CodeExists(Code))
                    {
                        name = onix.STOCK.getStockTitle(Code);
                        displayProductSection(Code, name);
                        AddRecentTitle(Code, name, true);
                    }
                    tvRecs.setNodeText(e.Key, "");
                }
                else if (e.Key == "RP")
                {
                    if (onix.SALES.CodeExists(Code))
                    {
                        name = onix.SALES.getDealerCompanyName(Code);
                        if (onix.RecipientExists(Code))
                        {
                            displayRecipientSection(Code, name);
                        }
                        else
                        {
                            if (ErrorLogger.ConfirmTrue("<b>This account does not exist as an onix recipient.</b><br/>Would you like to register it now?"))
                            {
                                if (onix.AddRecipient(Code, onixRelease.getReleaseType()))
                                {
                                    UltraTreeNode inserted_code = tvRecs.AddLinkNode("recent2", name, "RP_" + Code);
                                    displayRecipientSection(Code, name);
                                }
                            }
                        }
                    }
                    // Cleared whether or not the code was found or registered.
                    tvRecs.setNodeText(e.Key, "");
                }
            }
        }

        /// <summary>
        /// The link key "PR_" + code lets ONIX_NodeLinkClicked route the click to
        /// displayProductSection. Example label: "Atlas [B123] [Paperback]".
        /// </summary>
        private void AddRecentTitle(string StockCode, string title, bool insertDB)
        {
            // Exceptions from the cover-type lookup or the recent-list insert are caught here, so
            // the caller's flow continues. If the lookup fails first, no node is added.
            try
            {
                string label = title + " [" + StockCode + "]" + " [" + onix.STOCK.getCoverTypeName(StockCode) + "]";
                UltraTreeNode new_Code = tvRecs.AddLinkNode("recent1", label, "PR_" + StockCode);
                if (insertDB)
                {
                    bool inserted = Utilities.SharedRoutines.InsertRecentCode("Onix_Titles", StockCode, title);
                }
            }
            catch { }
        }

        /// <summary>
        /// The tree supplies the finder's query text, and the recordset is handed back to it
        /// through e.Records using the shared onix instance.
        /// </summary>
        private void tvRes_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = onix.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Routes by the first two characters of the clicked key, upper-cased; a key shorter than
        /// two characters throws and ends in HandleError. The "Validity" node gives "VA", which
        /// matches no case, so it reaches the default branch where the full key "VALIDITY" matches.
        /// </summary>
        private void ONIX_NodeLinkClicked(object sender, EventClasses.Tupple e)
        {
            try
            {
                string key = e.Key.Substring(0, 2).ToUpperInvariant();
                switch (key)
                {
                    case "MH":
                        displayHeaderSection();
                        break;
                    case "PR":
                        displayProductSection(SharedRoutines.Mid(e.Key, 3, 50), e.Text);
                        break;
                    case "MS":
                        displaySeriesSection();
                        break;
                    case "RP":
                        displayRecipientSection(SharedRoutines.Mid(e.Key, 3, 50), e.Text);
                        break;
                    // BD toggles. While a build runs, the click aborts the worker thread and
                    // restores the labels. Otherwise it opens the build dialog with no preselected
                    // recipient.
                    case "BD":
                        if (_runningBuild)
                        {
                            // The flag is cleared before the abort so that build_ReleaseEnd, if
                            // still raised, does not overwrite "Cancelled Build." with a Finished
                            // message.
                            _runningBuild = false;
                            try
                            {
                                _threadBuild.Abort();
                            }
                            catch
                            { }
                            tvRecs.setNodeText("BD", "Build Onix Files");
                            tvRecs.setNodeText("BD_Label", "Cancelled Build.");
                        }
                        else
                            BuildFiles("");
                        break;
                    case "SD":
                        showUtility(1, "Schedule Onix Build ...");
                        break;
                    case "OT":
                        showUtility(2, "Other Utilities ...");
                        break;
                    case "EL":
                        displayFTP_Log();
                        break;
                    case "FL":
                        displayFile_Log();
                        break;
                    default:
                        switch (e.Key.ToUpperInvariant())
                        {
                            // This path fetches the report on the UI thread using the criteria
                            // typed into the RepCrit node, then shows it in the validity grid.
                            case "VALIDITY":
                                string criteria = tvRecs.getNodeText("RepCrit");
                                System.Data.DataSet ds = onix.getOnixValidityReport(criteria, this.onixRelease.getReleaseType());
                                LoadValidityReport(ds);
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Opens the build dialog modally at 570 by 310. The build itself starts only when the
        /// dialog raises BuildNowClicked. An empty or null account code leaves recipient selection
        /// to the user.
        /// </summary>
        private void BuildFiles(string forAcctCode)
		{
			ONIX_21_Build build = new ONIX_21_Build();
            build.OnixType = this.onixRelease.getReleaseType();
            if (!String.IsNullOrEmpty(forAcctCode))
            {
                build.SelectRecipient(forAcctCode);
            }
            build.BuildNowClicked += new System.EventHandler(this.build_BuildNowClicked);
            DialogResult Result = SharedDialogs.displayPopupModal("Execute Onix Build ...", build, null, new Size(570, 310), false, true);
        }

        /// <summary>
        /// Backing field for ValidityGrid. The tab control may dispose it when its tab is closed.
        /// </summary>
        private Library.GridReport gridValidity;
        /// <summary>
        /// Creates the grid and its "validity" tab on first use, and again whenever the previous
        /// one was disposed. Callers therefore always get a live grid that sits in a tab.
        /// </summary>
        private Library.GridReport ValidityGrid
        {
            get
            {
                if (gridValidity == null || gridValidity.IsDisposed)
                {
                    gridValidity = new Library.GridReport();
                    gridValidity.Visible_ToolBar = true;
                    gridValidity.DoubleClickRow += new System.EventHandler(gridValidity_DoubleClickRow);
                    int inserted = this.AddToTabWin("Onix-Validity Report", "validity", gridValidity);
                }
                return gridValidity;
            }
        }

        /// <summary>
        /// Column 0 is used as the stock code and column 1 as the title for the product tab.
        /// </summary>
        private void gridValidity_DoubleClickRow(object sender, System.EventArgs e)
        {
            try
            {
                displayProductSection(gridValidity.SelectedRow.Cells[0].Text, gridValidity.SelectedRow.Cells[1].Text);
            }
            catch { }
        }


        /// <summary>
        /// The BD text and _runningBuild are set before the thread starts, so a second BD click
        /// during the build is treated as a cancel. The worker is a background thread, so it does
        /// not keep the process alive, and it runs in an STA apartment.
        /// </summary>
        private void build_BuildNowClicked(object sender, System.EventArgs e)
		{
            this.tvRecs.setNodeText("BD", "Cancel Build");
            _runningBuild = true;
			ONIX_21_Build build = (ONIX_21_Build) sender;
			// The dialog's selections are copied into BuildParam so the worker does not read them
			// from the dialog after it closes.
			BuildParam param = new BuildParam(build.SelectedRecipients, build.SelectedStock, build.RecentlyModifiedOnly, build.OnixType);
			_threadBuild = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.BuildOnixNow));
			_threadBuild.IsBackground = true;
			_threadBuild.SetApartmentState(System.Threading.ApartmentState.STA);
			_threadBuild.Start(param);
		}

		/// <summary>
		/// ParameterizedThreadStart passes an object. The cast selects the typed overload below.
		/// </summary>
		private void BuildOnixNow(object param)
		{
			BuildOnixNow((BuildParam) param);
		}

		/// <summary>
		/// Uses its own ONIX2_1 instance rather than the shared onix field. Its events fire on this
		/// worker thread, which is why every handler goes through NotifyOnBuild.
		/// </summary>
		private void BuildOnixNow(BuildParam param)
		{
            NotifyOnBuild("Please wait...", 0);
            Utilities.ONIX2_1 _onix = new Utilities.ONIX2_1();
			_onix.ReleaseStart += new System.EventHandler<EventClasses.Tupple>(this.build_ReleaseStart);
			_onix.ReleaseAlert += new System.EventHandler<EventClasses.Tupple>(this.build_ReleaseAlert);
			_onix.ReleaseInProgress += new System.EventHandler<EventClasses.ProgressEvent>(this.build_ReleaseInProgress);
			_onix.ReleaseEnd += new System.EventHandler(this.build_ReleaseEnd);
			_onix.BuildOnixFiles(param.Recipients, param.StockFilter, param.RecentlyModifiedOnly, param.OnixType);
		}

		private void build_ReleaseStart(object sender, EventClasses.Tupple e)
		{
			NotifyOnBuild(e.Text, 0.0);
		}

		private void build_ReleaseEnd(object sender, System.EventArgs e)
		{
            // Skipped when the build was cancelled, so the "Cancelled Build." label stays visible.
            if (_runningBuild)
                NotifyOnBuild(string.Format("Finished. ({0})", System.DateTime.Now.ToLongTimeString()), 0);
		}

		private void build_ReleaseInProgress(object sender, EventClasses.ProgressEvent e)
		{
			// Percentage of Value over Maximum. For example, 37 of 200 gives 18.5, which
			// NotifyOnBuild2 rounds away from zero to 19.
			double rate = (System.Convert.ToDouble(e.Value) / System.Convert.ToDouble(e.Maximum)) * 100;
			// A null label tells NotifyOnBuild2 to update only the bar.
			NotifyOnBuild(null, rate);
		}

		private delegate void NotifyOnBuildCallback(string label, double rate);
		/// <summary>
		/// Marshals onto the tree's UI thread when called from the build worker, and otherwise
		/// updates directly.
		/// </summary>
		private void NotifyOnBuild(string label, double rate)
		{
			if (tvRecs.InvokeRequired)
			{
				tvRecs.Invoke(new NotifyOnBuildCallback(this.NotifyOnBuild2), new object[] { label, rate });
			}
			else
			{
				this.NotifyOnBuild2(label, rate);
			}
		}

		/// <summary>
		/// The rounded rate is written as text into the BD_Bar meter node. A label starting with
		/// "Finished. ", as produced by build_ReleaseEnd, also resets the BD link and clears
		/// _runningBuild so the next click starts a new build.
		/// </summary>
		private void NotifyOnBuild2(string label, double rate)
		{
			if (label != null)
			{
				tvRecs.setNodeText("BD_Label", label);
			}
            tvRecs.setNodeText("BD_Bar", System.Convert.ToString(System.Math.Round(rate, 0, MidpointRounding.AwayFromZero)));
            if (label != null && label.IndexOf("Finished. ") == 0)
            {
                this.tvRecs.setNodeText("BD", "Build Onix Files");
                this._runningBuild = false;
            }
        }

        /// <summary>
        /// Build alerts are reported by wrapping the message in an Exception and passing it to
        /// HandleError with false, as other errors in this control are.
        /// </summary>
        private void build_ReleaseAlert(object sender, EventClasses.Tupple e)
        {
            CommonRoutines.HandleError(new System.Exception(e.Text), false);
        }

        private void AbortValidityThread()
        {
            try
            {
                if (tvRecs.InvokeRequired)
                {
                    tvRecs.Invoke(new AbortValidityThreadCallback(this.AbortValidityThread2));
                }
                else
                {
                    this.AbortValidityThread2();
                }
            }
            catch { }
        }
        private delegate void AbortValidityThreadCallback();
        private void AbortValidityThread2()
        {
            tvRecs.setNodeText("Validity", "Run Onix-Validity report");
            tvRecs.setNodeText("ValidityBar", "0");
            _runningValidity = false;
        }

        private void StartValidityThread()
        {
            string testerID = onix.getRecipientTester();
            if (testerID == null || testerID.Trim() == "")
            {
                ErrorLogger.Prompt("Unspecified Recipient Tester.");
                return;
            }
            if (gridValidity == null || gridValidity.IsDisposed)
            {
                gridValidity = new Library.GridReport();
                gridValidity.Visible_ToolBar = true;
                int inserted = this.AddToTabWin("Onix-Validity Report", "validity", this.gridValidity);
            }
            this.tvRecs.setNodeText("Validity", "Cancel Onix-Validity report");
            this._runningValidity = true;
            string criteria = tvRecs.getNodeText("RepCrit");
            this._threadValidity = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.RunValidityReport));
            this._threadValidity.IsBackground = true;
            this._threadValidity.Start(criteria);
        }

        private void RunValidityReport(object param)
        {
            RunValidityReport(param.ToString());
        }

        private void RunValidityReport(string criteria)
        {
            Utilities.ONIX2_1 _onix = new Utilities.ONIX2_1();
            _onix.ValidityInProgress += new System.EventHandler<EventClasses.ProgressEvent>(Validity_ReleaseInProgress);
            _onix.ValidityEnd += new System.EventHandler(Validity_ReleaseEnd);
            DataSet ds = _onix.getOnixValidityReport(criteria, this.onixRelease.getReleaseType());
            LoadValidityReport(ds);
        }

        /// <summary>
        /// Tab creation and grid binding must happen on the thread that owns tabSubscr, so a call
        /// from another thread is forwarded through Invoke.
        /// </summary>
        private void LoadValidityReport(DataSet ds)
        {
            if (tabSubscr.InvokeRequired)
            {
                tabSubscr.Invoke(new LoadValidityReportCallback(this.LoadValidityReport2), new object[] { ds });
            }
            else
            {
                this.LoadValidityReport2(ds);
            }
        }
        private delegate void LoadValidityReportCallback(DataSet ds);
        /// <summary>
        /// The local variable shadows the field but refers to the same grid, because ValidityGrid
        /// assigns the field. The document title includes the release name, for example "Onix
        /// Validity Report. (Release X)".
        /// </summary>
        private void LoadValidityReport2(DataSet ds)
        {
            try
            {
                Library.GridReport gridValidity = ValidityGrid;
                gridValidity.Visible_ToolBar = true;
                gridValidity.DataSource = ds;
                string title = String.Format("Onix Validity Report. ({0})", this.onixRelease.getReleaseName());
                gridValidity.DocumentTitle = title;
            }
            catch { }
        }

        private void Validity_ReleaseEnd(object sender, System.EventArgs e)
        {
            AbortValidityThread();
        }

        private void Validity_ReleaseInProgress(object sender, EventClasses.ProgressEvent e)
        {
            double rate = (System.Convert.ToDouble(e.Value) / System.Convert.ToDouble(e.Maximum)) * 100;
            SetValidityProgress(rate);
        }

        private void SetValidityProgress(double rate)
        {
            if (tvRecs.InvokeRequired)
            {
                tvRecs.Invoke(new SetValidityProgressCallback(this.SetValidityProgress2), new object[] { rate });
            }
            else
            {
                this.SetValidityProgress2(rate);
            }
        }
        private delegate void SetValidityProgressCallback(double rate);
        private void SetValidityProgress2(double rate)
        {
            tvRecs.setNodeText("ValidityBar", System.Convert.ToString(System.Math.Round(rate, 0, MidpointRounding.AwayFromZero)));
        }

        /// <summary>
        /// seriesID is a per-instance GUID, so only one series tab exists. A later click reselects
        /// it instead of creating another.
        /// </summary>
        private void displaySeriesSection()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            DevComponents.DotNetBar.TabItem tabWin = ShowTabWin(seriesID);
            if (tabWin == null)
            {
                Onix_21_Series series = new Onix_21_Series();
                series.OnixRelease = this.onixRelease.CreateObject();
                int inserted = this.AddToTabWin("Onix Series", this.seriesID, series);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Same reuse rule as the series tab, keyed by headerID.
        /// </summary>
        private void displayHeaderSection()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            DevComponents.DotNetBar.TabItem tabWin = ShowTabWin(headerID);
            if (tabWin == null)
            {
                ONIX_21_Header header = new ONIX_21_Header();
                header.OnixRelease = this.onixRelease.CreateObject();
                int inserted = this.AddToTabWin("Onix Header", this.headerID, header);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Reuses the FTP log grid when its tab exists, taking it from the tab's AttachedControl.
        /// It then reloads the grid for the date range in the tree.
        /// </summary>
        private void displayFTP_Log()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                DevComponents.DotNetBar.TabItem TabWin = this.ShowTabWin(this.ftpID);
                Library.GridReport gridReport;
                if (TabWin == null)
                {
                    gridReport = new Library.GridReport();
                    gridReport.Visible_ToolBar = true;
                    int insertedat = this.AddToTabWin("Onix FTP Log", this.ftpID, gridReport);
                }
                else
                {
                    gridReport = (Library.GridReport)TabWin.AttachedControl;
                }
                DateTime from = SharedRoutines.ToDateTime(this.tvRecs.getNodeText("fromdateLOG"));
                DateTime to = SharedRoutines.ToDateTime(this.tvRecs.getNodeText("todateLOG"));
                // Extends the end date to 23:59:59 so log entries made any time on that day fall
                // inside the range.
                to = new DateTime(to.Year, to.Month, to.Day, 23, 59, 59);
                System.Data.DataSet ds = onix.getFTPlog(from, to);

                // Setting DataSource to null first forces a full rebind even when the grid already
                // holds a dataset.
                gridReport.DataSource = null;
                gridReport.DataSource = ds;
                gridReport.DocumentTitle = "Onix FTP Log";
            }
            catch
            { }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same pattern as the FTP log. The grid is configured once, on creation, with hidden
        /// columns, child-band styling and a double-click preview.
        /// </summary>
        private void displayFile_Log()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                DevComponents.DotNetBar.TabItem TabWin = ShowTabWin(sentID);
                Library.GridReport gridReport;
                if (TabWin == null)
                {
                    gridReport = new Library.GridReport();
                    gridReport.DoubleClickRow += new System.EventHandler(p_DoubleClickRow);
                    gridReport.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.p_InitializeLayout);
                    gridReport.Visible_ToolBar = true;
                    gridReport.HiddenColumns = new string[]{"FileContent", "RecNo", "FileCreated", "FileName", "Code"};
                    int insertedat = this.AddToTabWin("Onix File Creation Log", sentID, gridReport);
                }
                else
                {
                    gridReport = ((Library.GridReport)TabWin.AttachedControl);
                }
                DateTime from = SharedRoutines.ToDateTime(this.tvRecs.getNodeText("fromdateLOG"));
                DateTime to = SharedRoutines.ToDateTime(this.tvRecs.getNodeText("todateLOG"));
                to = new DateTime(to.Year, to.Month, to.Day, 23, 59, 59);
                System.Data.DataSet ds = onix.getFileLog(from, to);
                gridReport.DataSource = null;
                gridReport.DataSource = ds;
                gridReport.DocumentTitle = "Onix File Creation Log";
            }
            catch
            { }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Styles only band 1, the child rows. If the dataset has a single band, the indexer throws
        /// and the catch leaves the layout unstyled.
        /// </summary>
        private void p_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                const int bandIndex = 1;
                e.Layout.Bands[bandIndex].Override.HeaderAppearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                e.Layout.Bands[bandIndex].Override.HeaderAppearance.BackColor2 = System.Drawing.Color.DarkGoldenrod;
                e.Layout.Bands[bandIndex].Override.HeaderAppearance.ForeColor = System.Drawing.Color.Black;
                e.Layout.Bands[bandIndex].Override.RowAppearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                e.Layout.Bands[bandIndex].Override.RowAppearance.BackColor2 = System.Drawing.Color.LightGoldenrodYellow;
                e.Layout.Bands[bandIndex].Override.RowAppearance.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only top-band rows carry FileContent. Non-blank content is written to a GUID-named .xml
        /// file under OnixPreviewPath and then opened, so repeated previews never overwrite each
        /// other.
        /// </summary>
        private void p_DoubleClickRow(object sender, System.EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow rw = ((Library.GridReport) sender).SelectedRow;
            if (rw != null)
            {
                if (rw.Band.Index == 0)
                {
                    object obj = rw.Cells["FileContent"].Value;
                    if (obj != null)
                    {
                        if (obj.ToString().Trim() != "")
                        {
                            string filename = SharedRoutines.OnixPreviewPath + @"\" + System.Guid.NewGuid().ToString() + ".xml";
                            CommonRoutines.WriteToFile(filename, obj.ToString());
                            SharedRoutines.OpenFile(filename);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The tab is keyed by account code, so reopening the same recipient selects its existing
        /// tab. The tab item is stored in section.Tag so the edit and save handlers below can find
        /// and relabel their own tab.
        /// </summary>
        private void displayRecipientSection(string acctCode, string title)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DevComponents.DotNetBar.TabItem tabItem = this.ShowTabWin(acctCode);
                if (tabItem == null)
                {
                    Onix_21_Section section = new Onix_21_Section();
                    section.OnixRelease = this.onixRelease.CreateObject();
                    section.OnixSection = Utilities.ONIX_Sections.Recipient;
                    section.AccountCode = acctCode;
                    int inserted = this.AddToTabWin(String.Format("[{0}] {1}", acctCode, title), acctCode, section);

                    section.Tag = this.tabSubscr.Tabs[inserted];
                    section.ValueChanged += new System.EventHandler(this.Recipient_ValueChanged);
                    section.RecipientSaved += new System.EventHandler(this.p_RecipientSaved);
                    section.BuildRequested += new System.EventHandler<EventClasses.Tupple>(this.p_BuildRequested);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            /// <summary>
            /// Requests made while a build is running are ignored. Otherwise the account code in
            /// e.Key preselects the recipient in the build dialog.
            /// </summary>
            private void p_BuildRequested(object sender, EventClasses.Tupple e)
            {
                if (!this._runningBuild)
                {
                    this.BuildFiles(e.Key);
                }
            }

            /// <summary>
            /// Saving removes the unsaved-changes asterisk from the tab text.
            /// </summary>
            private void p_RecipientSaved(object sender, System.EventArgs e)
            {
                Onix_21_Section section = (Onix_21_Section)sender;
                DevComponents.DotNetBar.TabItem tabWin = (DevComponents.DotNetBar.TabItem)section.Tag;
                if (tabWin != null)
                {
                    tabWin.Text = tabWin.Text.Replace("*", "");
                }
            }

            /// <summary>
            /// Any existing asterisk is removed before one is appended, so the text carries at most
            /// one. For example, "[C1] Shop" becomes "[C1] Shop*" and stays so on further edits.
            /// </summary>
            private void Recipient_ValueChanged(object sender, System.EventArgs e)
            {
                Onix_21_Section section = (Onix_21_Section)sender;
                DevComponents.DotNetBar.TabItem tabWin = (DevComponents.DotNetBar.TabItem)section.Tag;
                if (tabWin != null)
                {
                    tabWin.Text = tabWin.Text.Replace("*", "") + "*";
                }
            }

        /// <summary>
        /// Like displayRecipientSection but for a Product section, with no change tracking on the
        /// tab.
        /// </summary>
        private void displayProductSection(string acctCode, string title)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (this.ShowTabWin(acctCode) == null)
            {
                Onix_21_Section section = new Onix_21_Section();
                section.OnixRelease = this.onixRelease.CreateObject();
                section.AccountCode = acctCode;
                section.OnixSection = Utilities.ONIX_Sections.Product;
                int inserted = this.AddToTabWin(String.Format("[{0}] {1}", acctCode, title), acctCode, section);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Looks up a tab by its Name and selects it when found. The null return is what tells
        /// callers to create a new section.
        /// </summary>
        private DevComponents.DotNetBar.TabItem ShowTabWin(string key)
        {
            DevComponents.DotNetBar.TabItem tabWin = this.tabSubscr.Tabs[key];
            if (tabWin != null)
            {
                this.tabSubscr.SelectedTab = tabWin;
            }
            return tabWin;
        }

        /// <summary>
        /// The ampersand is doubled so it shows literally instead of marking a mnemonic, line
        /// breaks become spaces, and the text is cut to 50 characters. The tab Name carries the
        /// full key used by ShowTabWin. The returned index lets callers reach the new TabItem.
        /// </summary>
        private int AddToTabWin(string title, string code, System.Windows.Forms.Control ctrl)
        {
            ctrl.Dock = DockStyle.Fill;
            this.tabSubscr.Controls.Add(ctrl);

            DevComponents.DotNetBar.TabItem tabWin = new DevComponents.DotNetBar.TabItem();
            tabWin.Text = SharedRoutines.Left(title.Replace("&", "&&").Replace("\r\n", " "), 50);
            tabWin.Name = code;
            tabWin.AttachedControl = ctrl;
            int insertedat = this.tabSubscr.Tabs.Add(tabWin);
            this.tabSubscr.SelectedTab = this.tabSubscr.Tabs[insertedat];
            return insertedat;
        }

        private void ultraListBar1_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
        {
        }

        /// <summary>
        /// Index picks the page shown in the utilities control: 1 from the SD node, 2 for "OT". The
        /// control receives the current release type before the modal popup opens.
        /// </summary>
        private void showUtility(int Index, string caption)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ONIX_21_Utilities util = new ONIX_21_Utilities();
            util.OnixType = this.onixRelease.getReleaseType();
            util.SelectedIndex = Index;
            
            DialogResult Result = SharedDialogs.displayPopupModal(caption, util, this, new Size(570, 510));
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void frm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            ((frmPopup)sender).Controls.Clear();
        }

        /// <summary>
        /// Column 0 is the recipient code, used in the "RP_" link key, and column 1 is the display
        /// name. As with recent titles, an empty result keeps the placeholder child.
        /// </summary>
        private void LoadRecipients()
        {
            System.Data.DataRow[] ds = onix.getRecipients();
            if (ds != null && ds.Length > 0)
            {
                this.tvRecs.ClearNodeByKey("recent2");
                foreach (DataRow rw in ds)
                {
                    UltraTreeNode inserted_code = this.tvRecs.AddLinkNode("recent2", rw[1].ToString(), "RP_" + rw[0].ToString());
                }
            }
        }

        #region Components designed by user -- DO NOT CHANGE STRUCTURE and ALWAYS keep first line.
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Library.TreeViewEx tvRecs;
        /// <summary>
        /// Shared instance used on the UI thread for lookups, finder queries and logs. Builds
        /// create their own instance.
        /// </summary>
        private Utilities.ONIX2_1 onix = new Utilities.ONIX2_1();
        private DevComponents.DotNetBar.TabControl tabSubscr;
		private PanelEx panelEx1;
		private Onix_Release onixRelease = null;
        /// <summary>
        /// Set and cleared on the UI thread. A running build is identified by _runningBuild, which
        /// the BD link uses to choose between start and cancel.
        /// </summary>
        private bool _runningValidity = false;
        private System.Threading.Thread _threadValidity;
        private bool _runningBuild = false;
        /// <summary>
        /// Held so the BD link can abort the running build.
        /// </summary>
        private System.Threading.Thread _threadBuild;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ONIX_21AutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_21UnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_21UnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_21UnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_21UnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// GUIDs give the fixed section tabs names that cannot collide with account-code tab names
        /// or with another shell instance.
        /// </summary>
        private string seriesID = System.Guid.NewGuid().ToString();
        private string headerID = System.Guid.NewGuid().ToString();
        private string sentID = System.Guid.NewGuid().ToString();
        private string ftpID = System.Guid.NewGuid().ToString();

        /// <summary>
        /// Disposes only the components container, which holds the dock manager. Child controls are
        /// disposed by the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the command tree whose node keys the handlers depend on: MH, PR (finder on
        /// Stock_Rec), recent1, RP (finder on Dealers limited to AcctType SL or CT), recent2, BD
        /// with its BD_Label and BD_Bar children, SD, fromdateLOG, todateLOG, FL, EL, RepCrit and
        /// Validity. It also places the tree in the left dock pane, whose caption the OnixRelease
        /// setter later replaces.
        /// </summary>
        private void InitializeComponent()
        {
        this.components = new System.ComponentModel.Container();
        Library.TreeExNode treeExNode1 = new Library.TreeExNode();
        Library.TreeExNode treeExNode2 = new Library.TreeExNode();
        Library.TreeExNode treeExNode3 = new Library.TreeExNode();
        Library.TreeExNode treeExNode4 = new Library.TreeExNode();
        Library.TreeExNode treeExNode5 = new Library.TreeExNode();
        Library.TreeExNode treeExNode6 = new Library.TreeExNode();
        Library.TreeExNode treeExNode7 = new Library.TreeExNode();
        Library.TreeExNode treeExNode8 = new Library.TreeExNode();
        Library.TreeExNode treeExNode9 = new Library.TreeExNode();
        Library.TreeExNode treeExNode10 = new Library.TreeExNode();
        Library.TreeExNode treeExNode11 = new Library.TreeExNode();
        Library.TreeExNode treeExNode12 = new Library.TreeExNode();
        Library.TreeExNode treeExNode13 = new Library.TreeExNode();
        Library.TreeExNode treeExNode14 = new Library.TreeExNode();
        Library.TreeExNode treeExNode15 = new Library.TreeExNode();
        Library.TreeExNode treeExNode16 = new Library.TreeExNode();
        Library.TreeExNode treeExNode17 = new Library.TreeExNode();
        Library.TreeExNode treeExNode18 = new Library.TreeExNode();
        Library.TreeExNode treeExNode19 = new Library.TreeExNode();
        Library.TreeExNode treeExNode20 = new Library.TreeExNode();
        Library.TreeExNode treeExNode21 = new Library.TreeExNode();
        Library.TreeExNode treeExNode22 = new Library.TreeExNode();
        Library.TreeExNode treeExNode23 = new Library.TreeExNode();
        Library.TreeExNode treeExNode24 = new Library.TreeExNode();
        Library.TreeExNode treeExNode25 = new Library.TreeExNode();
        Library.TreeExNode treeExNode26 = new Library.TreeExNode();
        Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 =  new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("c9daf3b0-d1cc-4157-9d0b-2a89a27e9e7c"));
        Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 =  new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b14cab09-46f3-4b92-bbb2-b40c1d2a6554"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c9daf3b0-d1cc-4157-9d0b-2a89a27e9e7c"), -1);
        this.panelEx1 =  new DevComponents.DotNetBar.PanelEx();
        this.tvRecs = new Library.TreeViewEx();
        this.tabSubscr = new DevComponents.DotNetBar.TabControl();
        this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
        this._ONIX_21UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
        this._ONIX_21UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
        this._ONIX_21UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
        this._ONIX_21UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
        this._ONIX_21AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
        this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
        this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
        this.panelEx1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabSubscr)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
        this.windowDockingArea1.SuspendLayout();
        this.dockableWindow1.SuspendLayout();
        this.SuspendLayout();

        this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.panelEx1.Controls.Add(this.tvRecs);
        this.panelEx1.Location = new System.Drawing.Point(0, 18);
        this.panelEx1.Name = "panelEx1";
        this.panelEx1.Size = new System.Drawing.Size(225, 523);
        this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelEx1.Style.GradientAngle = 90;
        this.panelEx1.TabIndex = 8;
        //
        // tvRecs
        //

        this.tvRecs.BackColor = System.Drawing.Color.Transparent;
        this.tvRecs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tvRecs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tvRecs.Location = new System.Drawing.Point(0, 0);
        this.tvRecs.Name = "tvRecs";
        treeExNode1.Enabled = true;
        treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode1.FileType = "*";
        treeExNode1.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode1.Image_Left = null;
        treeExNode1.Image_Right = null;
        treeExNode1.Items = new EventClasses.Tupple[0];
        treeExNode1.Key = "";
        treeExNode2.Enabled = true;
        treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode2.FileType = "*";
        treeExNode2.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode2.Image_Left = global::NortaLor.Properties.Resources.desktop_file;
        treeExNode2.Image_Right = null;
        treeExNode2.Items = new EventClasses.Tupple[0];
        treeExNode2.Key = "MH";
        treeExNode2.Nodes = new Library.TreeExNode[0];
        treeExNode2.NodeType = InputPrompt.EntryType.Label_Link;
        treeExNode2.SourceFields = null;
        treeExNode2.SourceFilter = null;
        treeExNode2.SourceTable = null;
        treeExNode2.Text = "Message Header (Auto-Save)";
        treeExNode3.Enabled = true;
        treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode3.FileType = "*";
        treeExNode3.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode3.Image_Left = null;
        treeExNode3.Image_Right = null;
        treeExNode3.Items = new EventClasses.Tupple[0];
        treeExNode3.Key = "";
        treeExNode4.Enabled = true;
        treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode4.FileType = "*";
        treeExNode4.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode4.Image_Left = null;
        treeExNode4.Image_Right = null;
        treeExNode4.Items = new EventClasses.Tupple[0];
        treeExNode4.Key = "PR";
        treeExNode4.Nodes = new Library.TreeExNode[0];
        treeExNode4.NodeType = InputPrompt.EntryType.Label_Finder;
        treeExNode4.SourceFields = new string[] {
                        "Code",
                        "BKTitle",
                        "ISBN",
                        "ISBN_10",
                        "Author",
                        "Sell_Price0",
                        "Supplier",
                        "SubTitle",
                        "Editor",
                        "Status",
                        "CoverType",
                        "Alternative",
                        "ProdFormLink",
                        "MainSubject",
                        "Subject",
                        "Series_Title",
                        "Bin_No",
                        "CatalogCode"};
        treeExNode4.SourceFilter = null;
        treeExNode4.SourceTable = "Stock_Rec";
        treeExNode4.Text = "";
        treeExNode5.Enabled = true;
        treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode5.FileType = "*";
        treeExNode5.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode5.Image_Left = global::NortaLor.Properties.Resources.books13;
        treeExNode5.Image_Right = null;
        treeExNode5.Items = new EventClasses.Tupple[0];
        treeExNode5.Key = "recent1";
        treeExNode6.Enabled = false;
        treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode6.FileType = "*";
        treeExNode6.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode6.Image_Left = null;
        treeExNode6.Image_Right = null;
        treeExNode6.Items = new EventClasses.Tupple[0];
        treeExNode6.Key = "";
        treeExNode6.Nodes = new Library.TreeExNode[0];
        treeExNode6.NodeType = InputPrompt.EntryType.Label;
        treeExNode6.SourceFields = null;
        treeExNode6.SourceFilter = null;
        treeExNode6.SourceTable = null;
        treeExNode6.Text = "<unavailable>";
        treeExNode5.Nodes = new Library.TreeExNode[] {
                        treeExNode6};
        treeExNode5.NodeType = InputPrompt.EntryType.Label;
        treeExNode5.SourceFields = null;
        treeExNode5.SourceFilter = null;
        treeExNode5.SourceTable = null;
        treeExNode5.Text = "Recent Titles";
        treeExNode3.Nodes = new Library.TreeExNode[] {
                        treeExNode4,
                        treeExNode5};
        treeExNode3.NodeType = InputPrompt.EntryType.Label;
        treeExNode3.SourceFields = null;
        treeExNode3.SourceFilter = null;
        treeExNode3.SourceTable = null;
        treeExNode3.Text = "Product Records (Auto-Save)";
        treeExNode7.Enabled = true;
        treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode7.FileType = "*";
        treeExNode7.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode7.Image_Left = null;
        treeExNode7.Image_Right = null;
        treeExNode7.Items = new EventClasses.Tupple[0];
        treeExNode7.Key = "";
        treeExNode8.Enabled = true;
        treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode8.FileType = "*";
        treeExNode8.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode8.Image_Left = null;
        treeExNode8.Image_Right = null;
        treeExNode8.Items = new EventClasses.Tupple[0];
        treeExNode8.Key = "RP";
        treeExNode8.Nodes = new Library.TreeExNode[0];
        treeExNode8.NodeType = InputPrompt.EntryType.Label_Finder;
        treeExNode8.SourceFields = new string[] {
                        "Code",
                        "Company",
                        "SurName",
                        "OtherNames",
                        "Address1",
                        "PostCode",
                        "Email",
                        "SponsoredBy",
                        "SAN_No",
                        "Shop_No",
                        "Town",
                        "Type_Code",
                        "AlternativeCode",
                        "Dept",
                        "Country",
                        "EAN_No"};
        treeExNode8.SourceFilter = "(AcctType = \'SL\' OR AcctType = \'CT\')";
        treeExNode8.SourceTable = "Dealers";
        treeExNode8.Text = "";
        treeExNode9.Enabled = true;
        treeExNode9.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode9.FileType = "*";
        treeExNode9.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode9.Image_Left = global::NortaLor.Properties.Resources.users;
        treeExNode9.Image_Right = null;
        treeExNode9.Items = new EventClasses.Tupple[0];
        treeExNode9.Key = "recent2";
        treeExNode10.Enabled = false;
        treeExNode10.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode10.FileType = "*";
        treeExNode10.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode10.Image_Left = null;
        treeExNode10.Image_Right = null;
        treeExNode10.Items = new EventClasses.Tupple[0];
        treeExNode10.Key = "";
        treeExNode10.Nodes = new Library.TreeExNode[0];
        treeExNode10.NodeType = InputPrompt.EntryType.Label;
        treeExNode10.SourceFields = null;
        treeExNode10.SourceFilter = null;
        treeExNode10.SourceTable = null;
        treeExNode10.Text = "<unavailable>";
        treeExNode9.Nodes = new Library.TreeExNode[] {
                        treeExNode10};
        treeExNode9.NodeType = InputPrompt.EntryType.Label;
        treeExNode9.SourceFields = null;
        treeExNode9.SourceFilter = null;
        treeExNode9.SourceTable = null;
        treeExNode9.Text = "Current Recipients";
        treeExNode7.Nodes = new Library.TreeExNode[] {
                        treeExNode8,
                        treeExNode9};
        treeExNode7.NodeType = InputPrompt.EntryType.Label;
        treeExNode7.SourceFields = null;
        treeExNode7.SourceFilter = null;
        treeExNode7.SourceTable = null;
        treeExNode7.Text = "Onix Recipients";
        treeExNode1.Nodes = new Library.TreeExNode[] {
                        treeExNode2,
                        treeExNode3,
                        treeExNode7};
        treeExNode1.NodeType = InputPrompt.EntryType.Label;
        treeExNode1.SourceFields = null;
        treeExNode1.SourceFilter = null;
        treeExNode1.SourceTable = null;
        treeExNode1.Text = "Onix Sections";
        treeExNode11.Enabled = true;
        treeExNode11.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode11.FileType = "*";
        treeExNode11.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode11.Image_Left = null;
        treeExNode11.Image_Right = null;
        treeExNode11.Items = new EventClasses.Tupple[0];
        treeExNode11.Key = "";
        treeExNode12.Enabled = true;
        treeExNode12.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode12.FileType = "*";
        treeExNode12.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode12.Image_Left = global::NortaLor.Properties.Resources.data_run;
        treeExNode12.Image_Right = null;
        treeExNode12.Items = new EventClasses.Tupple[0];
        treeExNode12.Key = "BD";
        treeExNode13.Enabled = true;
        treeExNode13.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode13.FileType = "*";
        treeExNode13.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode13.Image_Left = null;
        treeExNode13.Image_Right = null;
        treeExNode13.Items = new EventClasses.Tupple[0];
        treeExNode13.Key = "BD_Label";
        treeExNode13.Nodes = new Library.TreeExNode[0];
        treeExNode13.NodeType = InputPrompt.EntryType.Label;
        treeExNode13.SourceFields = null;
        treeExNode13.SourceFilter = null;
        treeExNode13.SourceTable = null;
        treeExNode13.Text = "";
        treeExNode14.Enabled = true;
        treeExNode14.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode14.FileType = "*";
        treeExNode14.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode14.Image_Left = null;
        treeExNode14.Image_Right = null;
        treeExNode14.Items = new EventClasses.Tupple[0];
        treeExNode14.Key = "BD_Bar";
        treeExNode14.Nodes = new Library.TreeExNode[0];
        treeExNode14.NodeType = InputPrompt.EntryType.Meter;
        treeExNode14.SourceFields = null;
        treeExNode14.SourceFilter = null;
        treeExNode14.SourceTable = null;
        treeExNode14.Text = "";
        treeExNode12.Nodes = new Library.TreeExNode[] {
                        treeExNode13,
                        treeExNode14};
        treeExNode12.NodeType = InputPrompt.EntryType.Label_Link;
        treeExNode12.SourceFields = null;
        treeExNode12.SourceFilter = null;
        treeExNode12.SourceTable = null;
        treeExNode12.Text = "Build Onix Files";
        treeExNode15.Enabled = true;
        treeExNode15.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode15.FileType = "*";
        treeExNode15.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode15.Image_Left = global::NortaLor.Properties.Resources.calendar2;
        treeExNode15.Image_Right = null;
        treeExNode15.Items = new EventClasses.Tupple[0];
        treeExNode15.Key = "SD";
        treeExNode15.Nodes = new Library.TreeExNode[0];
        treeExNode15.NodeType = InputPrompt.EntryType.Label_Link;
        treeExNode15.SourceFields = null;
        treeExNode15.SourceFilter = null;
        treeExNode15.SourceTable = null;
        treeExNode15.Text = "Schedule Onix";
        treeExNode11.Nodes = new Library.TreeExNode[] {
                        treeExNode12,
                        treeExNode15};
        treeExNode11.NodeType = InputPrompt.EntryType.Label;
        treeExNode11.SourceFields = null;
        treeExNode11.SourceFilter = null;
        treeExNode11.SourceTable = null;
        treeExNode11.Text = "Onix Routines";
        treeExNode16.Enabled = true;
        treeExNode16.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode16.FileType = "*";
        treeExNode16.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode16.Image_Left = null;
        treeExNode16.Image_Right = null;
        treeExNode16.Items = new EventClasses.Tupple[0];
        treeExNode16.Key = "";
        treeExNode17.Enabled = true;
        treeExNode17.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode17.FileType = "*";
        treeExNode17.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode17.Image_Left = null;
        treeExNode17.Image_Right = null;
        treeExNode17.Items = new EventClasses.Tupple[0];
        treeExNode17.Key = "";
        treeExNode18.Enabled = true;
        treeExNode18.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode18.FileType = "*";
        treeExNode18.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode18.Image_Left = null;
        treeExNode18.Image_Right = null;
        treeExNode18.Items = new EventClasses.Tupple[0];
        treeExNode18.Key = "";
        treeExNode19.Enabled = true;
        treeExNode19.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode19.FileType = "*";
        treeExNode19.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode19.Image_Left = null;
        treeExNode19.Image_Right = null;
        treeExNode19.Items = new EventClasses.Tupple[0];
        treeExNode19.Key = "fromdateLOG";
        treeExNode19.Nodes = new Library.TreeExNode[0];
        treeExNode19.NodeType = InputPrompt.EntryType.TextWithDatePicker;
        treeExNode19.SourceFields = null;
        treeExNode19.SourceFilter = null;
        treeExNode19.SourceTable = null;
        treeExNode19.Text = "";
        treeExNode18.Nodes = new Library.TreeExNode[] {
                        treeExNode19};
        treeExNode18.NodeType = InputPrompt.EntryType.Label;
        treeExNode18.SourceFields = null;
        treeExNode18.SourceFilter = null;
        treeExNode18.SourceTable = null;
        treeExNode18.Text = "From date:";
        treeExNode20.Enabled = true;
        treeExNode20.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode20.FileType = "*";
        treeExNode20.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode20.Image_Left = null;
        treeExNode20.Image_Right = null;
        treeExNode20.Items = new EventClasses.Tupple[0];
        treeExNode20.Key = "";
        treeExNode21.Enabled = true;
        treeExNode21.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode21.FileType = "*";
        treeExNode21.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode21.Image_Left = null;
        treeExNode21.Image_Right = null;
        treeExNode21.Items = new EventClasses.Tupple[0];
        treeExNode21.Key = "todateLOG";
        treeExNode21.Nodes = new Library.TreeExNode[0];
        treeExNode21.NodeType = InputPrompt.EntryType.TextWithDatePicker;
        treeExNode21.SourceFields = null;
        treeExNode21.SourceFilter = null;
        treeExNode21.SourceTable = null;
        treeExNode21.Text = "";
        treeExNode20.Nodes = new Library.TreeExNode[] {
                        treeExNode21};
        treeExNode20.NodeType = InputPrompt.EntryType.Label;
        treeExNode20.SourceFields = null;
        treeExNode20.SourceFilter = null;
        treeExNode20.SourceTable = null;
        treeExNode20.Text = "To date:";
        treeExNode17.Nodes = new Library.TreeExNode[] {
                        treeExNode18,
                        treeExNode20};
        treeExNode17.NodeType = InputPrompt.EntryType.Label;
        treeExNode17.SourceFields = null;
        treeExNode17.SourceFilter = null;
        treeExNode17.SourceTable = null;
        treeExNode17.Text = "Criteria";
        treeExNode22.Enabled = true;
        treeExNode22.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode22.FileType = "*";
        treeExNode22.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode22.Image_Left = global::NortaLor.Properties.Resources.file2;
        treeExNode22.Image_Right = null;
        treeExNode22.Items = new EventClasses.Tupple[0];
        treeExNode22.Key = "FL";
        treeExNode22.Nodes = new Library.TreeExNode[0];
        treeExNode22.NodeType = InputPrompt.EntryType.Label_Link;
        treeExNode22.SourceFields = null;
        treeExNode22.SourceFilter = null;
        treeExNode22.SourceTable = null;
        treeExNode22.Text = "File Creation Log";
        treeExNode23.Enabled = true;
        treeExNode23.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode23.FileType = "*";
        treeExNode23.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode23.Image_Left = global::NortaLor.Properties.Resources.file_upload;
        treeExNode23.Image_Right = null;
        treeExNode23.Items = new EventClasses.Tupple[0];
        treeExNode23.Key = "EL";
        treeExNode23.Nodes = new Library.TreeExNode[0];
        treeExNode23.NodeType = InputPrompt.EntryType.Label_Link;
        treeExNode23.SourceFields = null;
        treeExNode23.SourceFilter = null;
        treeExNode23.SourceTable = null;
        treeExNode23.Text = "FTP Sent Log";
        treeExNode16.Nodes = new Library.TreeExNode[] {
                        treeExNode17,
                        treeExNode22,
                        treeExNode23};
        treeExNode16.NodeType = InputPrompt.EntryType.Label;
        treeExNode16.SourceFields = null;
        treeExNode16.SourceFilter = null;
        treeExNode16.SourceTable = null;
        treeExNode16.Text = "Onix Results";
        treeExNode24.Enabled = true;
        treeExNode24.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode24.FileType = "*";
        treeExNode24.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode24.Image_Left = null;
        treeExNode24.Image_Right = null;
        treeExNode24.Items = new EventClasses.Tupple[0];
        treeExNode24.Key = "";
        treeExNode25.Enabled = true;
        treeExNode25.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode25.FileType = "*";
        treeExNode25.FinderType = EventClasses.FinderPadType.List;
        treeExNode25.Image_Left = null;
        treeExNode25.Image_Right = null;
        treeExNode25.Items = new EventClasses.Tupple[0];
        treeExNode25.Key = "RepCrit";
        treeExNode25.Nodes = new Library.TreeExNode[0];
        treeExNode25.NodeType = InputPrompt.EntryType.Label_Finder;
        treeExNode25.SourceFields = null;
        treeExNode25.SourceFilter = null;
        treeExNode25.SourceTable = "Stock_Rec";
        treeExNode25.Text = "";
        treeExNode26.Enabled = true;
        treeExNode26.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        treeExNode26.FileType = "*";
        treeExNode26.FinderType = EventClasses.FinderPadType.AllFinder;
        treeExNode26.Image_Left = null;
        treeExNode26.Image_Right = null;
        treeExNode26.Items = new EventClasses.Tupple[0];
        treeExNode26.Key = "Validity";
        treeExNode26.Nodes = new Library.TreeExNode[0];
        treeExNode26.NodeType = InputPrompt.EntryType.Label_Link;
        treeExNode26.SourceFields = null;
        treeExNode26.SourceFilter = null;
        treeExNode26.SourceTable = null;
        treeExNode26.Text = "Display stock not onix-validated.";
        treeExNode24.Nodes = new Library.TreeExNode[] {
                        treeExNode25,
                        treeExNode26};
        treeExNode24.NodeType = InputPrompt.EntryType.Label;
        treeExNode24.SourceFields = null;
        treeExNode24.SourceFilter = null;
        treeExNode24.SourceTable = null;
        treeExNode24.Text = "Onix Reports";
        this.tvRecs.NodesEx = new Library.TreeExNode[] {
                        treeExNode1,
                        treeExNode11,
                        treeExNode16,
                        treeExNode24};
        this.tvRecs.Size = new System.Drawing.Size(225, 523);
        this.tvRecs.TabIndex = 0;
        //
        // tabSubscr
        //
        this.tabSubscr.AutoCloseTabs = true;
        this.tabSubscr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
        this.tabSubscr.CanReorderTabs = true;
        this.tabSubscr.CloseButtonOnTabsVisible = true;
        this.tabSubscr.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
        this.tabSubscr.CloseButtonVisible = true;
        this.tabSubscr.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabSubscr.Location = new System.Drawing.Point(230, 0);
        this.tabSubscr.Name = "tabSubscr";
        this.tabSubscr.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.tabSubscr.SelectedTabIndex = 2;
        this.tabSubscr.Size = new System.Drawing.Size(503, 541);
        this.tabSubscr.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
        this.tabSubscr.TabCloseButtonHot = global::NortaLor.Properties.Resources.cancel21;
        this.tabSubscr.TabCloseButtonNormal = global::NortaLor.Properties.Resources.cancel1;
        this.tabSubscr.TabIndex = 7;
        this.tabSubscr.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
        this.tabSubscr.Text = "tabControl1";
        //
        // ultraDockManager1
                //
        this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.OutlookGroup;
        dockableControlPane1.Control = this.panelEx1;
        dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(245, 8, 200, 100);
        dockableControlPane1.Size = new System.Drawing.Size(100, 100);
        dockableControlPane1.Text = "Onix Records";
        dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
        dockAreaPane1.Size = new System.Drawing.Size(225, 541);
        this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
        this.ultraDockManager1.HostControl = this;
        this.ultraDockManager1.ShowCloseButton = false;
        this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
        this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
        //
        // _ONIX_21UnpinnedTabAreaLeft
        //
            this._ONIX_21UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this._ONIX_21UnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ONIX_21UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._ONIX_21UnpinnedTabAreaLeft.Name = "_ONIX_21UnpinnedTabAreaLeft";
        this._ONIX_21UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
        this._ONIX_21UnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 541);
            this._ONIX_21UnpinnedTabAreaLeft.TabIndex = 9;
        //
        // _ONIX_21UnpinnedTabAreaRight
        //
            this._ONIX_21UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
        this._ONIX_21UnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ONIX_21UnpinnedTabAreaRight.Location = new System.Drawing.Point(733, 0);
            this._ONIX_21UnpinnedTabAreaRight.Name = "_ONIX_21UnpinnedTabAreaRight";
        this._ONIX_21UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
        this._ONIX_21UnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 541);
            this._ONIX_21UnpinnedTabAreaRight.TabIndex = 10;
        //
        // _ONIX_21UnpinnedTabAreaTop
        //
            this._ONIX_21UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
        this._ONIX_21UnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ONIX_21UnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._ONIX_21UnpinnedTabAreaTop.Name = "_ONIX_21UnpinnedTabAreaTop";
        this._ONIX_21UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
        this._ONIX_21UnpinnedTabAreaTop.Size = new System.Drawing.Size(733, 0);
            this._ONIX_21UnpinnedTabAreaTop.TabIndex = 11;
        //
        // _ONIX_21UnpinnedTabAreaBottom
        //
            this._ONIX_21UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this._ONIX_21UnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ONIX_21UnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 541);
            this._ONIX_21UnpinnedTabAreaBottom.Name = "_ONIX_21UnpinnedTabAreaBottom";
        this._ONIX_21UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
        this._ONIX_21UnpinnedTabAreaBottom.Size = new System.Drawing.Size(733, 0);
            this._ONIX_21UnpinnedTabAreaBottom.TabIndex = 12;
        //
        // _ONIX_21AutoHideControl
        //
        this._ONIX_21AutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._ONIX_21AutoHideControl.Location = new System.Drawing.Point(0, 0);
        this._ONIX_21AutoHideControl.Name = "_ONIX_21AutoHideControl";
        this._ONIX_21AutoHideControl.Owner = this.ultraDockManager1;
        this._ONIX_21AutoHideControl.Size = new System.Drawing.Size(0, 0);
        this._ONIX_21AutoHideControl.TabIndex = 13;
        //
        // windowDockingArea1
        //
        this.windowDockingArea1.Controls.Add(this.dockableWindow1);
        this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
        this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
        this.windowDockingArea1.Name = "windowDockingArea1";
        this.windowDockingArea1.Owner = this.ultraDockManager1;
        this.windowDockingArea1.Size = new System.Drawing.Size(230, 541);
        this.windowDockingArea1.TabIndex = 14;
        //
        // dockableWindow1
        //
        this.dockableWindow1.Controls.Add(this.panelEx1);
        this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
        this.dockableWindow1.Name = "dockableWindow1";
        this.dockableWindow1.Owner = this.ultraDockManager1;
        this.dockableWindow1.Size = new System.Drawing.Size(225, 541);
        this.dockableWindow1.TabIndex = 15;

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this._ONIX_21AutoHideControl);
        this.Controls.Add(this.tabSubscr);
        this.Controls.Add(this.windowDockingArea1);
        this.Controls.Add(this._ONIX_21UnpinnedTabAreaTop);
        this.Controls.Add(this._ONIX_21UnpinnedTabAreaBottom);
        this.Controls.Add(this._ONIX_21UnpinnedTabAreaLeft);
        this.Controls.Add(this._ONIX_21UnpinnedTabAreaRight);
        this.Name = "ONIX_Shell";
        this.Size = new System.Drawing.Size(733, 541);
        this.Load += new System.EventHandler(this.ONIX_21_Load);
        this.panelEx1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tabSubscr)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
        this.windowDockingArea1.ResumeLayout(false);
        this.dockableWindow1.ResumeLayout(false);
        this.ResumeLayout(false);

		}
		#endregion 
	}
}
