/*
 * Lists scheduled jobs from a Scheduler in a grid and shows details of the selected job in a list
 * view beside it, in one of three tab views: record fields, XML parameters, or email addresses.
 * ReLoadRecord fetches the job DataSet and rebinds the grid. Grid events colour rows, tidy cell
 * values, hide trailing columns and save column widths to user settings. A timer reloads the list
 * when the row count differs from the scheduler's job count, and otherwise refreshes each row's
 * completion percentage. File menu items edit, suspend or resume, delete, and run the selected
 * job, each keyed by its "RecNo" cell.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Commons;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Library;
using Utilities;
using Database;
using System.Drawing;
using System.ComponentModel;

#endregion

// ReSharper disable once CheckNamespace
namespace NortaLor
{
    /// <summary>
    /// Makes the Visual Studio designer open this class as code rather than as a design surface.
    /// </summary>
    [DesignerCategory("Code")]
    internal sealed class ScheduledJobs : UserControl, RecordBrowser
    {
        
        bool ignoreSel = false;
        /// <summary>
        /// Holds the DataSet last returned by Scheduler.getJobList; ReLoadRecord replaces it and
        /// binds it to the grid.
        /// </summary>
        private DataSet _data;
        /// <summary>
        /// The one Scheduler instance behind every job query and action in this control: list,
        /// count, completion, suspend, delete and run.
        /// </summary>
        private Scheduler sched = new Scheduler();

        private IContainer components;
        private SplitContainer splitContainer1;
        private GridReport gridReport1;
        private SplitContainer splitContainer2;
        private ListView lvValue;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Timer timer1;
        private Panel itemPanel1;
        private ImageList imageList1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraButton btnBkup;
        private UltraButton btnSchedDB;
        private UltraButton btnSync;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem editJobToolStripMenuItem;
        private ToolStripMenuItem disableJobToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem deleteJobToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem runJobNowToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private UltraTabControl tabSections;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;

        /// <summary>
        /// Grid and tab handlers are attached after InitializeComponent, because the controls do
        /// not exist before it runs.
        /// </summary>
        internal ScheduledJobs()
        {
            InitializeComponent();
            gridReport1.DoubleClickRow += gridReport1_DoubleClickRow;
            gridReport1.RowSelectionChanged += gridReport1_RowSelectionChanged;
            gridReport1.InitializeLayout += gridReport1_InitializeLayout;
            gridReport1.InitializeRow += gridReport1_InitializeRow;
            gridReport1.AfterColPosChanged += GridReport1_AfterColPosChanged;
            tabSections.SelectedTabChanged += TabSections_SelectedTabChanged;

        }

        /// <summary>
        /// Rebuilds the detail list for the current selection whenever the user switches between
        /// Record, Parameters and Emails.
        /// </summary>
        private void TabSections_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            ShowProperties(gridReport1.SelectedRow);
        }

        /// <summary>
        /// Acts only on a resize. It stores the widths of all columns in the band, in column order,
        /// as a comma list such as "120,80,60". gridReport1_InitializeLayout reads that list back
        /// to restore the widths.
        /// </summary>
        private void GridReport1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (e.PosChanged == Infragistics.Win.UltraWinGrid.PosChanged.Sized)
            {
                if(e.ColumnHeaders.Length > 0)
                {
                    UltraGridBand xcg = e.ColumnHeaders[0].Band;
                    string XXX = string.Join(",", ((from UltraGridColumn c in xcg.Columns.All select c.Width).Cast<int>()).ToArray());
                    Properties.Settings.Default.SchedJobColSize = XXX;
                    Properties.Settings.Default.Save();
                }
                
            }
        }

        private void gridReport1_DoubleClickRow(object sender, EventArgs e)
        {
            EditSelectedJob();
        }
        #region utility

        /// <summary>
        /// The toggle menu item is relabelled to match the row, so a suspended job offers "Enable
        /// Job" and an active one "Disable Job". The detail list is then rebuilt.
        /// </summary>
        private void gridReport1_RowSelectionChanged(object sender, EventArgs e)
        {
            try 
	        {
                    if (gridReport1.SelectedRow != null)
                    {
                        if (Convert.ToBoolean(gridReport1.SelectedRow.Cells["Is Suspended"].Value))
                        {
                            disableJobToolStripMenuItem.Text = "Enable Job";
                        }
                        else
                        {
                            disableJobToolStripMenuItem.Text = "Disable Job";
                        }
                    }
                ShowProperties(gridReport1.SelectedRow);
	        }
	        catch (Exception ex)
	        {
		
		        CommonRoutines.HandleError(ex, false);
	        }
        }

        /// <summary>
        /// Clears the list, then fills it according to the selected tab index. A null row or a
        /// malformed value throws inside the try, and the empty catch leaves whatever items were
        /// already added.
        /// </summary>
        void ShowProperties(UltraGridRow gRow)
        {
            try
            {
                DataSet _data0 = gridReport1.DataSource as DataSet;
                ClearValueList();
                if (_data0 != null){
                    if (_data0.Tables.Count > 0)
                    {
                        if (tabSections.SelectedTab.Index == 0)
                        {
                            // Record view starts with the job's RecNo, then lists columns by
                            // caption, using each caption as the grid cell key.
                            lvValue.Items.Add("Job ID:").SubItems.Add(gRow.Cells["RecNo"].Value.ToString());
                            foreach (DataColumn c in _data0.Tables[0].Columns)
                            {
                                // Only columns before the last seven are shown. For example, with
                                // 12 columns, indexes 0 to 4 appear.
                                if (_data0.Tables[0].Columns.IndexOf(c) < (_data0.Tables[0].Columns.Count - 7))
                                    lvValue.Items.Add(c.Caption).SubItems.Add(gRow.Cells[c.Caption].Value.ToString());
                            }

                        }
                        else
                            if (tabSections.SelectedTab.Index == 1)
                            {
                                // Parameters view parses the job's Contents cell as XML. Each
                                // child of the root element becomes one list group.
                                string scontents = gRow.Cells["Contents"].Value.ToString();
                                XmlDocument xDoc = new XmlDocument();
                                xDoc.LoadXml(scontents);
                                foreach (XmlNode node in xDoc.DocumentElement.ChildNodes)
                                {
                                    // The group's header is the element name. Its attributes then
                                    // become Item/Value rows in that group.
                                    ListViewGroup g = lvValue.Groups.Add("", node.Name);
                                    for (int a = 0; a < node.Attributes.Count; a++)
                                    {
                                        ListViewItem yy = lvValue.Items.Add(node.Attributes[a].Name);
                                        ListViewItem.ListViewSubItem z = yy.SubItems.Add(node.Attributes[a].Value);
                                        yy.Group = g;
                                    }

                                    // Whitespace-only inner text is skipped. Any other text adds a
                                    // single "Value" row holding the untrimmed text.
                                    if (node.InnerText.Trim() != "")
                                    {
                                        ListViewItem yy = lvValue.Items.Add("Value");
                                        ListViewItem.ListViewSubItem z = yy.SubItems.Add(node.InnerText);
                                        yy.Group = g;
                                    }

                                }

                            }
                            else
                            {
                                // Emails view splits the cell on ";" and drops empty pieces. Two
                                // addresses followed by a trailing semicolon give rows "Email 1"
                                // and "Email 2".
                                string[] em = gRow.Cells["Emails"].Value.ToString().Split(new string[]{";"},StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < em.Length; i++)
                                {
                                    lvValue.Items.Add(string.Format("Email {0}",i+1)).SubItems.Add(em[i]);
                                }
                                    
                        }
                    }
                }
            }
            catch{
                
            }
        }

        /// <summary>
        /// Groups are cleared along with items, because the Parameters view adds groups that would
        /// otherwise stay in later views.
        /// </summary>
        void ClearValueList()
        {
            lvValue.Items.Clear();
            lvValue.Groups.Clear();
        }

        /// <summary>
        /// Styles each row as the grid binds it. Suspended rows get the inactive-caption colour. A
        /// Last Run on or before 1 January 1900 is shown blank. A Frequency that parses as a date
        /// is rewritten as short day name, two-digit day, short month and four-digit year.
        /// </summary>
        private void gridReport1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(e.Row.Cells["Is Suspended"].Value))
                {
                    e.Row.Appearance.BackColor = Color.FromKnownColor(KnownColor.InactiveCaption);
                }
                if (!Convert.IsDBNull(e.Row.Cells["Last Run"].Value))
                {
                    if (Convert.ToDateTime(e.Row.Cells["Last Run"].Value) <= new DateTime(1900, 1, 1))
                    {
                        e.Row.Cells["Last Run"].Value = DBNull.Value;
                    }
                }
                DateTime dLastRun;
                if (DateTime.TryParse(e.Row.Cells["Frequency"].Value.ToString(), out dLastRun))
                {
                    e.Row.Cells["Frequency"].Value = dLastRun.ToString("ddd dd MMM yyyy"); //Frequency
                }
                

                // The progress bar editor belongs to the Completed% column, not to the row. At 100
                // or more a new navy bar replaces the column's editor; below that, the existing
                // editor's fill is set to maroon.
                if(Convert.ToDouble(e.Row.Cells["Completed%"].Value) >= 100)
                {
                    UltraProgressBar uBar = getProgressBar();
                    uBar.FillAppearance.BackColor = Color.Navy;
                    e.Row.Band.Columns["Completed%"].EditorControl = uBar;
                }
                else
                {
                    (e.Row.Band.Columns["Completed%"].EditorControl as UltraProgressBar).FillAppearance.BackColor = Color.Maroon;
                }
            }
            catch 
            {
                
                
            }
            // Runs outside the try, so it still fires when the styling above fails. A selected row
            // that is reinitialized refreshes the details, but only on the Record tab.
            if (e.Row.Selected)
            {
                if (tabSections.SelectedTab.Index == 0)
                {
                    ShowProperties(e.Row);
                }
            }
        }
        #endregion
        /// <summary>
        /// Hides every column from index 5 onward, so the first five are the only visible ones.
        /// Saved widths are then applied by position until either the columns or the saved values
        /// run out.
        /// </summary>
        private void gridReport1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                for (int i = 5; i < e.Layout.Bands[0].Columns.Count; i++)
			    {
                    e.Layout.Bands[0].Columns[i].Hidden = true;
			    }
                string s = Properties.Settings.Default.SchedJobColSize;
                if (!string.IsNullOrWhiteSpace(s))
                {
                    int[] iNewWidths = s.Split(new char[] { ',' }).Select(x => x.ToInteger()).ToArray();
                    for (int i = 0; (i < e.Layout.Bands[0].Columns.Count) && (i < iNewWidths.Length); i++)
			        {
                        e.Layout.Bands[0].Columns[i].Width = iNewWidths[i];
			        }
                }
                // The column starts with a maroon-filled bar, which gridReport1_InitializeRow may
                // later replace or recolour.
                UltraProgressBar uBar = getProgressBar();
                uBar.FillAppearance.BackColor = Color.Maroon;
                e.Layout.Bands[0].Columns["Completed%"].EditorControl = uBar;
            }
            catch
            {
                
                
            }
        }
        /// <summary>
        /// Each call builds a new bar running from 0 to 100 with centred, whole-percent text and no
        /// OS theming or border.
        /// </summary>
        private UltraProgressBar getProgressBar()
        {
            UltraProgressBar bar = new UltraProgressBar()
            {
                Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous,
                Minimum = 0,
                Maximum = 100,
                PercentFormat = "P0",
                Text = "[Completed]%",
                UseOsThemes = Infragistics.Win.DefaultableBoolean.False,
                BorderStyle = Infragistics.Win.UIElementBorderStyle.None
            };
            bar.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            return bar;
        }
        #region Record Browser

        private void ScheduledJobs_Load(object sender, EventArgs e)
        {
            // Loading the control fills the grid straight away, before the timer's first tick.
            ReLoadRecord();
        }
        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void SaveRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Rebuilds the grid from a fresh job list and clears the detail pane.
        /// </summary>
        public void ReLoadRecord()
        {
            _data = sched.getJobList();
            // Nulling the source first makes the grid bind the new DataSet afresh rather than
            // treating it as an unchanged assignment.
            gridReport1.DataSource = null;
            gridReport1.DataSource = _data;
            FAP_Registry fr = new FAP_Registry();
            // The Sync and Backup buttons depend on module availability from FAP_Registry. This
            // code only disables them and never re-enables them.
            if (!fr.IsAvailableModule(fr.getScheduleID("FAP"), 0))
                btnSync.Enabled = false;
            if (!fr.IsAvailableModule(fr.getScheduleID("FAP"), 8))
                btnBkup.Enabled = false;
            ClearValueList();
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
        public event EventHandler<EventClasses.Tupple> AccountAccessed;

        /// <summary>
        /// Of these capability flags, only DeletionEnabled and RefreshingEnabled return true.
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
            get { return false; }
        }
        public bool RefreshingEnabled
        {
            get { return true; }
        }
        public string AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        #endregion

        /// <summary>
        /// Fires at the timer interval. A changed job count triggers a full reload. Otherwise each
        /// row's completion is re-read by RecNo and capped, so a reported 137.5 is written as 100.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (AnyChanges)
            {
                ReLoadRecord();
            }else
            {
                for (int i = 0; i < gridReport1.RowCount; i++)
                {
                    double d = sched.getJobCompletion(gridReport1.getRowValue(i,"RecNo"));
                    if (d >= 100)
                    {
                        d = 100;
                    }
                    gridReport1.setRowValue(i,"Completed%",d);
                }

            }

        }
        /// <summary>
        /// Detects changes only by comparing the number of grid rows with the scheduler's job
        /// count, so edits that keep the count equal do not trigger a reload.
        /// </summary>
        bool AnyChanges
        {
            get
            {
                if (gridReport1.RowCount != sched.getJobCount())
                {
                    return true;
                }else
                    return false;
            }
        }
        /// <summary>
        /// Returns the selected row's RecNo cell value, or null when no row is selected; the edit,
        /// delete and run actions all start from it.
        /// </summary>
        object SelectedJobID
        {
            get {
                if(gridReport1.SelectedRow != null)
                    return gridReport1.SelectedRow.Cells["RecNo"].Value;
                return null;
            }
        }
        /// <summary>
        /// Opens the ScheduledContents editor modally for the selected job, passing its id. Nothing
        /// happens when no row is selected.
        /// </summary>
        void EditSelectedJob()
        {
            object osjobid = SelectedJobID;
            if (osjobid != null)
            {
                ScheduledContents q = new ScheduledContents();
                q.ScheduledJobID = osjobid;
                q.ExistingJobUpdated += q_ExistingJobUpdated;
                SharedDialogs.displayPopupModal("Update scheduled job...", q, null, new Size(560, 507), false, true);
            }
        }

        void q_ExistingJobUpdated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the backup scheduling dialog modally; its result is not examined here.
        /// </summary>
        private void btnBkup_Click(object sender, EventArgs e)
        {
            ScheduleBackup q = new ScheduleBackup();
            SharedDialogs.displayPopupModal("Schedule a database backup...", q, null, new Size(640, 507), false, true);

        }

        /// <summary>
        /// This method and the export methods below hand off to the grid's own print, preview, PDF,
        /// Excel and CSV routines.
        /// </summary>
        public void Print_DataList()
        {
            gridReport1.PrintList();
        }
        public void Preview_DataList()
        {
            gridReport1.PreviewList();
        }
        public void PDF_DataList()
        {
            gridReport1.SaveDataToPDF();
        }
        public void Excel_DataList()
        {
            gridReport1.SaveDataToExcel();
        }

        public void CSV_DataList()
        {
            gridReport1.SaveDataToCSV();
        }

        public bool ContainsDataList
        {
            get { return true; }
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            ScheduleSynchronization vs = new ScheduleSynchronization();
            DialogResult dr = SharedDialogs.displayPopupModal("Synchronize...", vs, null, new Size(572, 458),
                false, true);


        }

        /// <summary>
        /// Asks the scheduler to start the job with the given integer id.
        /// </summary>
        private void RunScheduledJob_Async(int jobID)
        {
            bool started = sched.RunScheduledJob(jobID);
        }

        /// <summary>
        /// Runs the job directly on the calling thread, with a JobExecutioner built from the
        /// current server, database and login settings. The object parameter carries the job id.
        /// </summary>
        private void RunScheduledJob_Thread(object jobID)
        {

            JobExecutioner exe = new JobExecutioner(jobID, DatabaseHandlers.ServerName, DatabaseHandlers.DatabaseName, DatabaseHandlers.DatabaseUserID, DatabaseHandlers.DatabasePassword, DatabaseHandlers.AuthenticateSQL);
            exe.StartJob();
        }

        public void Share_DataList()
        {
            SharedDialogs.ShareGridData(gridReport1);
        }

        public event EventHandler PropertyValueChanged;


        /// <summary>
        /// Printing and preview both follow ContainsDataList, which returns true.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }

        private void editJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelectedJob();
        }

        /// <summary>
        /// Flips the selected job's suspended state. The reload happens only if the scheduler
        /// reports success, and it refreshes the row colour and the menu label.
        /// </summary>
        private void disableJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridReport1.SelectedRow != null)
            {
                if (sched.ToggleSuspend(gridReport1.SelectedRow.Cells["RecNo"].Value))
                {
                    ReLoadRecord();
                }
            }
        }

        /// <summary>
        /// Deletion checks run in a fixed order. First, a running job needs an extra confirmation.
        /// Next, a non-blank creator must match the current user, ignoring case; a blank creator
        /// lets anyone delete. Finally a last confirmation comes before the scheduler deletes the
        /// job and the grid reloads.
        /// </summary>
        private void deleteJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object osjobid = SelectedJobID;
            if (osjobid != null)
            {
                if (sched.isRunning(osjobid))
                {
                    if (!ErrorLogger.ConfirmTrue("This job has started running.\r\nWould you like to delete anyway?"))
                    {
                        return;
                    }
                }
                string cCreator = sched.getJobCreator(osjobid);
                if (cCreator.Trim() != "")
                {
                    if (cCreator.ToLowerInvariant() != DatabaseHandlers.USERID.ToLowerInvariant())
                    {
                        ErrorLogger.Prompt(string.Format("Sorry, only the job creator '{0}' can delete this job.", cCreator));
                        return;
                    }
                }
                if (ErrorLogger.ConfirmTrue("Selected job will be permanently deleted. Proceed?"))
                {
                    if (sched.deleteJob(osjobid))
                    {
                        ReLoadRecord();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, the selected RecNo is converted to an integer and passed to
        /// RunScheduledJob_Async.
        /// </summary>
        private void runJobNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object osjobid = SelectedJobID;
            if (osjobid != null)
            {
                if (ErrorLogger.ConfirmTrue("About to run the selected job. Proceed?"))
                {
                    RunScheduledJob_Async(osjobid.ToInteger());
                }
            }
        }

        public void DeleteRecord()
        {
        }
        #region IDisposable Support
        /// <summary>
        /// Disposing the components container also releases the image list, the context menu and
        /// the tabbed MDI manager. It disposes the timer too, which stops the polling ticks.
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
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The tab order Record, Parameters, Emails gives the indexes 0, 1 and 2 that
        /// ShowProperties tests. The timer is enabled here with a 6000 ms interval, so polling
        /// begins as soon as the control is built.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScheduledJobs));
            ultraTabPageControl1 = new UltraTabPageControl();
            ultraTabPageControl3 = new UltraTabPageControl();
            ultraTabPageControl4 = new UltraTabPageControl();
            splitContainer1 = new SplitContainer();
            gridReport1 = new GridReport();
            splitContainer2 = new SplitContainer();
            itemPanel1 = new Panel();
            tabSections = new UltraTabControl();
            ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            lvValue = new ListView();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            imageList1 = new ImageList(components);
            btnSchedDB = new UltraButton();
            btnBkup = new UltraButton();
            btnSync = new UltraButton();
            ultraTabPageControl2 = new UltraTabPageControl();
            timer1 = new System.Windows.Forms.Timer(components);
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            editJobToolStripMenuItem = new ToolStripMenuItem();
            disableJobToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            deleteJobToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            runJobNowToolStripMenuItem = new ToolStripMenuItem();
            contextMenuStrip1 = new ContextMenuStrip(components);
            ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(components);
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            itemPanel1.SuspendLayout();
            ((ISupportInitialize)tabSections).BeginInit();
            tabSections.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((ISupportInitialize)ultraTabbedMdiManager1).BeginInit();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Location = new Point(0, 34);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new Size(343, 0);
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Location = new Point(-10000, -10000);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new Size(343, 0);
            // 
            // ultraTabPageControl4
            // 
            ultraTabPageControl4.Location = new Point(-10000, -10000);
            ultraTabPageControl4.Name = "ultraTabPageControl4";
            ultraTabPageControl4.Size = new Size(343, 0);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 24);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(gridReport1);
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new Size(900, 505);
            splitContainer1.SplitterDistance = 553;
            splitContainer1.TabIndex = 0;
            // 
            // gridReport1
            // 
            gridReport1.AllowSelection = true;
            gridReport1.AllowSelectionDrag = false;
            gridReport1.AllowSorting = true;
            gridReport1.BackColor = Color.Transparent;
            gridReport1.CardCaptionFieldName = "";
            gridReport1.CardView = false;
            gridReport1.DataSource = null;
            gridReport1.Dock = DockStyle.Fill;
            gridReport1.DocumentTitle = "";
            gridReport1.HiddenColumns = null;
            gridReport1.HideColors = false;
            gridReport1.Location = new Point(0, 0);
            gridReport1.MultiSelection = false;
            gridReport1.Name = "gridReport1";
            gridReport1.SelectedIndex = -1;
            gridReport1.Size = new Size(553, 505);
            gridReport1.SummaryColumns = null;
            gridReport1.TabIndex = 0;
            gridReport1.Tooltip = "";
            gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            gridReport1.Visible_ToolBar = false;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.IsSplitterFixed = true;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(itemPanel1);
            splitContainer2.Panel1MinSize = 10;
            splitContainer2.Panel2.Controls.Add(lvValue);
            splitContainer2.Size = new Size(343, 505);
            splitContainer2.SplitterDistance = 34;
            splitContainer2.TabIndex = 0;
            // 
            // itemPanel1
            // 
            itemPanel1.Controls.Add(tabSections);
            itemPanel1.Dock = DockStyle.Fill;
            itemPanel1.Location = new Point(0, 0);
            itemPanel1.Name = "itemPanel1";
            itemPanel1.Size = new Size(343, 34);
            itemPanel1.TabIndex = 2;
            itemPanel1.Text = "itemPanel1";
            // 
            // tabSections
            // 
            tabSections.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.None;
            tabSections.Controls.Add(ultraTabSharedControlsPage1);
            tabSections.Controls.Add(ultraTabPageControl1);
            tabSections.Controls.Add(ultraTabPageControl3);
            tabSections.Controls.Add(ultraTabPageControl4);
            tabSections.Dock = DockStyle.Fill;
            tabSections.Location = new Point(0, 0);
            tabSections.Name = "tabSections";
            tabSections.SharedControlsPage = ultraTabSharedControlsPage1;
            tabSections.Size = new Size(343, 34);
            tabSections.Style = UltraTabControlStyle.StateButtons;
            tabSections.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            tabSections.TabIndex = 0;
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "Record";
            ultraTab2.TabPage = ultraTabPageControl3;
            ultraTab2.Text = "Parameters";
            ultraTab3.TabPage = ultraTabPageControl4;
            ultraTab3.Text = "Emails";
            tabSections.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2, ultraTab3 });
            tabSections.TabSize = new Size(0, 34);
            tabSections.TabsPerRow = 10;
            tabSections.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new Size(343, 0);
            // 
            // lvValue
            // 
            lvValue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader2, columnHeader3 });
            lvValue.Dock = DockStyle.Fill;
            lvValue.ForeColor = SystemColors.WindowText;
            lvValue.FullRowSelect = true;
            lvValue.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvValue.HideSelection = false;
            lvValue.Location = new Point(0, 0);
            lvValue.Name = "lvValue";
            lvValue.Size = new Size(343, 467);
            lvValue.TabIndex = 1;
            lvValue.UseCompatibleStateImageBehavior = false;
            lvValue.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Item";
            columnHeader2.Width = 180;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Value";
            columnHeader3.Width = 300;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "Stop.png");
            imageList1.Images.SetKeyName(1, "Select.png");
            imageList1.Images.SetKeyName(2, "delete.png");
            imageList1.Images.SetKeyName(3, "data into.png");
            // 
            // btnSchedDB
            // 
            btnSchedDB.Location = new Point(0, 0);
            btnSchedDB.Name = "btnSchedDB";
            btnSchedDB.Size = new Size(75, 23);
            btnSchedDB.TabIndex = 0;
            btnSchedDB.Text = "Schedule DB tasks";
            // 
            // btnBkup
            // 
            btnBkup.Location = new Point(0, 0);
            btnBkup.Name = "btnBkup";
            btnBkup.Size = new Size(75, 23);
            btnBkup.TabIndex = 0;
            btnBkup.Text = "Database Backup";
            btnBkup.Click += btnBkup_Click;
            // 
            // btnSync
            // 
            btnSync.Location = new Point(0, 0);
            btnSync.Name = "btnSync";
            btnSync.Size = new Size(75, 23);
            btnSync.TabIndex = 0;
            btnSync.Text = "Database Synchronization";
            btnSync.Click += btnSync_Click;
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Location = new Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new Size(898, 506);
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 6000;
            timer1.Tick += timer1_Tick;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(900, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { editJobToolStripMenuItem, disableJobToolStripMenuItem, toolStripMenuItem1, deleteJobToolStripMenuItem, toolStripMenuItem2, runJobNowToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(37, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // editJobToolStripMenuItem
            // 
            editJobToolStripMenuItem.Image = Properties.Resources.data_edit;
            editJobToolStripMenuItem.Name = "editJobToolStripMenuItem";
            editJobToolStripMenuItem.Size = new Size(180, 22);
            editJobToolStripMenuItem.Text = "Edit Job";
            editJobToolStripMenuItem.Click += editJobToolStripMenuItem_Click;
            // 
            // disableJobToolStripMenuItem
            // 
            disableJobToolStripMenuItem.Name = "disableJobToolStripMenuItem";
            disableJobToolStripMenuItem.Size = new Size(180, 22);
            disableJobToolStripMenuItem.Text = "Disable/Enable Job";
            disableJobToolStripMenuItem.Click += disableJobToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(177, 6);
            // 
            // deleteJobToolStripMenuItem
            // 
            deleteJobToolStripMenuItem.Image = Properties.Resources.data_delete;
            deleteJobToolStripMenuItem.Name = "deleteJobToolStripMenuItem";
            deleteJobToolStripMenuItem.Size = new Size(180, 22);
            deleteJobToolStripMenuItem.Text = "Delete Job";
            deleteJobToolStripMenuItem.Click += deleteJobToolStripMenuItem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(177, 6);
            // 
            // runJobNowToolStripMenuItem
            // 
            runJobNowToolStripMenuItem.Image = Properties.Resources.data_run;
            runJobNowToolStripMenuItem.Name = "runJobNowToolStripMenuItem";
            runJobNowToolStripMenuItem.Size = new Size(180, 22);
            runJobNowToolStripMenuItem.Text = "Run Job Now";
            runJobNowToolStripMenuItem.Click += runJobNowToolStripMenuItem_Click;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(61, 4);
            // 
            // ScheduledJobs
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(splitContainer1);
            Controls.Add(menuStrip1);
            Name = "ScheduledJobs";
            Size = new Size(900, 529);
            Load += ScheduledJobs_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            itemPanel1.ResumeLayout(false);
            ((ISupportInitialize)tabSections).EndInit();
            tabSections.ResumeLayout(false);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((ISupportInitialize)ultraTabbedMdiManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
