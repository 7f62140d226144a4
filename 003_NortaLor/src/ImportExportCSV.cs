/*
 * Manages import and export routines ("processes") in three modes, one per tab: a tree of
 * checkable processes run one after another, a grid of processes run in parallel with a progress
 * bar per row, and a workflow panel. The current mode is worked out from whichever tab is
 * selected. All process data is read and written through one CSV_Transfer instance, while runs are
 * started and stopped through the static CSV_Handler. CSV_Handler's progress, remark, abort and
 * finish events update the grid row whose ID matches, or else that process's BAR_ label node in
 * the tree. Selection changes in either view are routed to HandleSelectionChanged, which refreshes
 * the buttons, the XML content editor and the history grid. A host drives the control through the
 * RecordBrowser interface: new, save, delete, reload, and printing or exporting the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using Utilities;
using Library;
using EventClasses;

using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;

using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

using System.Windows.Forms.Integration;

namespace NortaLor
{
    public partial class ImportExportCSV : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Single data-access object used by every handler for reading processes, their content,
        /// status and remarks, and for saving changes back.
        /// </summary>
        private Utilities.CSV_Transfer csvMain = new Utilities.CSV_Transfer();

        /// <summary>
        /// Wires the grid, tree, editor, workflow and CSV_Handler events, then forces the
        /// Sequential tab and fills the tree, so the control starts in sequential mode.
        /// </summary>
        public ImportExportCSV()
        {
            // Must run first, because every control subscribed below is created here.
            InitializeComponent();

            grHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(grHistory_InitializeLayout);
            gridReport1.DoubleClickRow += new EventHandler(gridReport1_DoubleClickRow);
            gridReport1.RowSelectionChanged += new EventHandler(gridReport1_RowSelectionChanged);
            gridReport1.InitializeRow += new InitializeRowEventHandler(gridReport1_InitializeRow);
            gridReport1.InitializeLayout += new InitializeLayoutEventHandler(gridReport1_InitializeLayout);
            gridReport1.DragEnter += new DragEventHandler(gridReport1_DragEnter);
            // The tree and the grid share the same drag handlers, so dropping files on either view
            // loads them the same way.
            tvSEQ.DragEnter += new DragEventHandler(gridReport1_DragEnter);
            gridReport1.DragDrop += new DragEventHandler(gridReport1_DragDrop);
            tvSEQ.DragDrop += new DragEventHandler(gridReport1_DragDrop);

            // CSV_Handler events are static, so they report runs from any process, whichever view
            // owns that process.
            CSV_Handler.TransferProgressed += new EventHandler<CSV_Progress>(CSV_Handler_TransferProgressed);
            CSV_Handler.RemarksChanged += new EventHandler<Tupple>(CSV_Handler_RemarksChanged);
            CSV_Handler.TransferAborted += new EventHandler<Tupple>(CSV_Handler_TransferAborted);
            CSV_Handler.TransferFinished += new EventHandler<Tupple>(CSV_Handler_TransferFinished);
            CSV_Handler.SequenceRunFinished += new EventHandler(CSV_Handler_SequenceRunFinished);
            CSV_Handler.SequenceRunStarted += new EventHandler(CSV_Handler_SequenceRunStarted);

            tabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(tabControl1_SelectedTabChanged);
            tvSEQ.NodeSelected += new EventHandler<Tupple>(tvSEQ_NodeSelected);
            ContentPanel.ValueSaved += new EventHandler<Tupple>(ContentPanel_ValueSaved);

            importExport_Workflow1.WorkflowStarted += new EventHandler(importExport_Workflow1_WorkflowStarted);
            importExport_Workflow1.WorkflowStopped += new EventHandler(importExport_Workflow1_WorkflowStopped);

            // Both add-combos share one dropdown handler, which refills the list each time it
            // opens.
            cboAdd.ComboBoxEx.DropDown += new EventHandler(ComboBoxEx_DropDown);
            cboAdd2.ComboBoxEx.DropDown += new EventHandler(ComboBoxEx_DropDown);

            cboAdd.SelectedIndexChanged += new EventHandler(cboAdd_SelectedIndexChanged);
            cboAdd2.SelectedIndexChanged += new EventHandler(cboAdd2_SelectedIndexChanged);
            // Raising the click selects tab 0, which FileProcessMode treats as sequential, before
            // the tree is loaded.
            btnSequential.RaiseClick();
            LoadSequenceFiles();
        }

        /// <summary>
        /// The matching add button starts disabled in the designer and becomes usable only while an
        /// item is selected here.
        /// </summary>
        void cboAdd2_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnAdd2.Enabled = cboAdd2.SelectedItem != null;
        }

        void cboAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnAdd.Enabled = cboAdd.SelectedItem != null;
        }

        /// <summary>
        /// Repopulates the combo that raised the event from the current process list, so newly
        /// created routines appear without a reload.
        /// </summary>
        void ComboBoxEx_DropDown(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.ComboBoxEx c = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            if (c != null)
                SharedRoutines.PopulateCombo(csvMain.getCSVProcesses(), c, false, true);
        }



        /// <summary>
        /// Locks the start and mode buttons while the workflow runs, and enables stop; the stopped
        /// handler below reverses this.
        /// </summary>
        void importExport_Workflow1_WorkflowStarted(object sender, EventArgs e)
        {
            EnabledControls = false;
        }

        void importExport_Workflow1_WorkflowStopped(object sender, EventArgs e)
        {
            EnabledControls = true;
        }
        /// <summary>
        /// Shared by the grid and the tree; the dropped paths go through the same loader as the
        /// Load file(s) menu item.
        /// </summary>
        void gridReport1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            LoadSystemFiles(files);
        }
 

        /// <summary>
        /// Accepts only Explorer-style file drops, so other drag data shows the no-drop cursor.
        /// </summary>
        void gridReport1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                // allow them to continue
                // (without this, the cursor stays a "NO" symbol
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// The editor reports the process ID in Key and the edited XML in Text; a failed write only
        /// prompts the user, and the editor keeps its text.
        /// </summary>
        void ContentPanel_ValueSaved(object sender, Tupple e)
        {
            if (!csvMain.SetProcessContent(e.Key, e.Text))
                ErrorLogger.Prompt("Failed to save... see error log.");
        }
        #region Thread Settting

        /// <summary>
        /// A sequence run disables Start and enables Stop, and SequenceRunFinished flips them back.
        /// </summary>
        void CSV_Handler_SequenceRunStarted(object sender, EventArgs e)
        {
            SetButtonsEnabled_Thread(false);
        }
        /// <summary>
        /// CSV_Handler can raise its events off the UI thread, so the button update is marshalled
        /// through Invoke when required.
        /// </summary>
        private void SetButtonsEnabled_Thread(bool flag)
        {
            if (this.InvokeRequired)
            {
                SetButtonsEnabled_Callback d = new SetButtonsEnabled_Callback(SetButtonsEnabled_Called);
                this.Invoke(d, new object[] { flag });
            }
            else
            {
                SetButtonsEnabled_Called(flag);
            }
        }
        private delegate void SetButtonsEnabled_Callback(bool flag);
        /// <summary>
        /// Start and Stop are always set to opposite states, and the bar is refreshed so the change
        /// shows at once.
        /// </summary>
        private void SetButtonsEnabled_Called(bool flag)
        {
            btnStart.Enabled = flag;
            btnStop.Enabled = !flag;
            bar1.Refresh();
        }

        void CSV_Handler_SequenceRunFinished(object sender, EventArgs e)
        {
            SetButtonsEnabled_Thread(true);
        }

        void tabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            HandleSelectionChanged();
        }

        /// <summary>
        /// Exceptions from refreshing the selection are swallowed so a failed lookup does not break
        /// tree navigation.
        /// </summary>
        void tvSEQ_NodeSelected(object sender, Tupple e)
        {
            try
            {
                HandleSelectionChanged();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets fixed widths for the first and third history columns; the catch covers a data
        /// source with fewer than three columns.
        /// </summary>
        void grHistory_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
				e.Layout.Bands[0].Columns[0].Width = 120;
				e.Layout.Bands[0].Columns[2].Width = 500;
			}
            catch
            {
            }
        }

        /// <summary>
        /// Aborts are shown only in parallel mode, and only when the process has a row in the grid.
        /// </summary>
        void CSV_Handler_TransferAborted(object sender, Tupple e)
        {
            if (FileProcessMode == CSVProcessModes.Parallel)
            {
                int rowIndex = getRowIndex(e.Key);
                if (rowIndex >= 0)
                    gridReport1.setRowValue(rowIndex, "Status", "Aborted");
            }
        }

        /// <summary>
        /// A process without a grid row is assumed to be in the tree, so its progress label is set
        /// to 100.
        /// </summary>
        void CSV_Handler_TransferFinished(object sender, Tupple e)
        {
            try
            {
                int rowIndex = getRowIndex(e.Key);
                if (rowIndex >= 0)
                   gridReport1.setRowValue(rowIndex, "Status", "Finished");
                else
                {
                    SetTreeProgress(e.Key, 100);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every remark goes to the All Remarks log, and it is also copied into the Remarks cell
        /// when the process has a grid row.
        /// </summary>
        void CSV_Handler_RemarksChanged(object sender, Tupple e)
        {
            AppendRemarksLog(e.Text);
            int rowIndex = getRowIndex(e.Key);
            if (rowIndex >= 0)
               gridReport1.setRowValue(rowIndex, "Remarks", e.Text);
        }

        /// <summary>
        /// Line breaks are replaced by spaces so each remark becomes a single log entry.
        /// </summary>
        private void AppendRemarksLog(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
                text = text.Replace("\r\n", " ");

            logAggregator1.LogMessage(text);
        }

        private delegate void AppendRemarksLog_Callback(string text);
        private void AppendRemarksLog_Called(string text)
        {

        }

        /// <summary>
        /// Turns raw counts into a percentage, e.g. Value 25 of Maximum 200 gives 12.5. A grid row
        /// gets the progress value, an optional label as its remark, and a status of "Started"
        /// below 100 or "Finished" at 100. A process with no row has its percentage written to its
        /// tree label instead.
        /// </summary>
        void CSV_Handler_TransferProgressed(object sender, CSV_Progress e)
        {
            try
            {
                double percent = (double)e.Value / (double)e.Maximum * 100;
                int rowIndex = getRowIndex(e.ProcessID);
                if (rowIndex >= 0)
                {
                    gridReport1.setRowValue(rowIndex, "Progress", percent);
                    if (!string.IsNullOrEmpty(e.Label))
                        gridReport1.setRowValue(rowIndex, "Remarks", e.Label);

                    gridReport1.setRowValue(rowIndex, "Status", percent < 100 ? "Started" : "Finished");
                }
                else
                {
                    SetTreeProgress(e.ProcessID, percent);
                }
            }
            catch
            {
            }
        }


        private delegate void SetTreeProgress_Callback(string id, double progress);
        /// <summary>
        /// Writes to the tree, so the call is marshalled to the UI thread when raised from a worker
        /// thread.
        /// </summary>
        void SetTreeProgress(string id, double progress)
        {
            if (this.tvSEQ.InvokeRequired)
            {
                SetTreeProgress_Callback d = new SetTreeProgress_Callback(SetTreeProgress_Called);
                this.Invoke(d, new object[] { id, progress });
            }
            else
            {
                SetTreeProgress_Called(id, progress);
            }
        }
        private void SetTreeProgress_Called(string id, double progress)
        {
            // Each process node has one label child keyed "BAR_" plus its ID, created in
            // LoadSequenceFiles; its text becomes the number, e.g. "12.5".
            tvSEQ.setNodeText("BAR_" + id, progress.ToString());
        }

        /// <summary>
        /// Linear scan of the grid's ID column that returns the first matching row index, or -1
        /// when the process is not listed, for instance in sequential mode.
        /// </summary>
        private int getRowIndex(string processID)
        {
            for (int j = 0; j < gridReport1.RowCount; j++)
            {
                if (gridReport1.getRowValue(j, "ID").ToString() == processID)
                    return j;
            }

            return -1;
        }
        #endregion
        #region Grid Settings and Actions
        /// <summary>
        /// ID of the first selected grid row, captured at the start of each reload.
        /// </summary>
        string _LastSelID = "";
		void gridReport1_DoubleClickRow(object sender, EventArgs e)
		{
            if (gridReport1.SelectedRow != null)
            {
                string id = gridReport1.SelectedRow.Cells["ID"].Text;
                OpenProcessFiles(id);
            }
		}

        /// <summary>
        /// In parallel mode, refuses to open the files while either the stored status or the grid's
        /// Status cell says "started", presumably so files are not opened while still being
        /// written. Otherwise opens every file name recorded for the process.
        /// </summary>
        private void OpenProcessFiles(string id)
        {
            string status = csvMain.getStatus(id);
            if (FileProcessMode == CSVProcessModes.Parallel)
            {
                if (status.ToLowerInvariant() == "started" ||
                    (gridReport1.SelectedRow != null && gridReport1.SelectedRow.Cells["Status"].Text.ToLowerInvariant() == "started"))
                {
                    ErrorLogger.Prompt("Sorry, you can not view the associated files\r\nbecause the process is still in progress.");
                    return;
                }
            }
            
            Utilities.CSV_Transfer transfer = new Utilities.CSV_Transfer();
            SharedRoutines.OpenFiles(transfer.getFileNames(id));

        }

        /// <summary>
        /// Gives columns 1 to 6 fixed widths and renders the Progress column with a 0 to 100 bar,
        /// matching the percentage written by TransferProgressed.
        /// </summary>
        void gridReport1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[1].Width = 72;
            e.Layout.Bands[0].Columns[2].Width = 24;
            e.Layout.Bands[0].Columns[3].Width = 141;
            e.Layout.Bands[0].Columns[4].Width = 60;
            e.Layout.Bands[0].Columns[5].Width = 186;
            e.Layout.Bands[0].Columns[6].Width = 400;

			UltraProgressBar up = getProgressBar();
          
            up.FillAppearance.BackColor = Color.Maroon;
            e.Layout.Bands[0].Columns["Progress"].EditorControl = up;
        }


        /// <summary>
        /// Builds the shared editor control for the Progress column: a continuous bar from 0 to 100
        /// with centred text and no OS theme or border.
        /// </summary>
        private UltraProgressBar getProgressBar()
        {
			UltraProgressBar up = new UltraProgressBar
			{
				Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous,
				Minimum = 0,
				Maximum = 100,
				PercentFormat = "P0",
			};

			up.Text = "[Completed]%";
			up.Appearance.TextHAlign = HAlign.Center;
			up.UseOsThemes = DefaultableBoolean.False;
			up.BorderStyle = UIElementBorderStyle.None;

			return up;
        }
        /// <summary>
        /// Replaces the Type text with an icon and keeps the original text in the tooltip. When the
        /// cell is initialized again its text is empty, so the type is read back from the tooltip.
        /// Unknown types get the generic document icon.
        /// </summary>
        void gridReport1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                string type = e.Row.Cells["Type"].Text;
                if (string.IsNullOrEmpty(type))
                    type = e.Row.Cells["Type"].ToolTipText;
                else
                    e.Row.Cells["Type"].ToolTipText = e.Row.Cells["Type"].Text;

                switch (type)
                {
                    case "CUSTOM":
                        e.Row.Cells["Type"].Appearance.Image = img14_16_custom.Images[0];
                        break;
                    case "BLURBS":
                        e.Row.Cells["Type"].Appearance.Image = img15_12_blurb.Images[0];
                        break;
                    case "SAGE50":
                        e.Row.Cells["Type"].Appearance.Image = img37_16_Sage.Images[0];
                        break;
                    case "CIT_JKP":
                        e.Row.Cells["Type"].Appearance.Image = img16_16_jkp_mac_doc.Images[0];
                        break;
                    case "MACMILLIAN":
                        e.Row.Cells["Type"].Appearance.Image = img16_16_jkp_mac_doc.Images[1];
                        break;
                    case "DTF":
                        e.Row.Cells["Type"].Appearance.Image = img16_16_jkp_mac_doc.Images[3];
                        break;
                    default:
                        e.Row.Cells["Type"].Appearance.Image = img16_16_jkp_mac_doc.Images[2];
                        break;
                }
                e.Row.Cells["Type"].Value = "";
                // Captures the raw transfer code ("0" or "1") before the cell value is replaced by
                // IMPORT or EXPORT; that raw code then chooses the direction icon.
                string transfer = e.Row.Cells["Transfer"].Text;

                if (e.Row.Cells["Transfer"].Text == "0")
                    e.Row.Cells["Transfer"].Value = "IMPORT";
                else if (e.Row.Cells["Transfer"].Text == "1")
                    e.Row.Cells["Transfer"].Value = "EXPORT";


                if (string.IsNullOrEmpty(transfer))
                    transfer = e.Row.Cells["Transfer"].ToolTipText;
                else
                    e.Row.Cells["Transfer"].ToolTipText = e.Row.Cells["Transfer"].Text;

                switch (transfer)
                {
                    case "0":
                        e.Row.Cells["Transfer"].Appearance.Image = imageList1.Images[0];
                        break;
                    case "1":
                        e.Row.Cells["Transfer"].Appearance.Image = imageList1.Images[1];
                        break;
                }

                // Rows that are running or initializing are highlighted in navy with white text;
                // all other rows get a fully transparent background and black text.
                if (e.Row.Cells["Status"].Text == "Started" ||
            e.Row.Cells["Status"].Text == "Initializing")
                {
                    e.Row.Appearance.BackColor = Color.Navy;
                    e.Row.Appearance.BackColor2 = Color.Navy;
                    e.Row.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Row.Appearance.BackColor = Color.FromArgb(0, 0, 0, 0);
                    e.Row.Appearance.BackColor2 = Color.FromArgb(0, 0, 0, 0);
                    e.Row.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }

        void gridReport1_RowSelectionChanged(object sender, EventArgs e)
        {
            HandleSelectionChanged();
        }

        /// <summary>
        /// Order of every selection refresh: button states, then the content editor, then the
        /// history grid.
        /// </summary>
        private void HandleSelectionChanged()
        {
            setupButtons();
            showProperty();
            showHistory();
        }

        /// <summary>
        /// Clears the history grid first. With no selection, ids[0] throws, the catch ends the
        /// method, and the grid stays empty; otherwise it shows the remarks and title of the first
        /// selected process.
        /// </summary>
        private void showHistory()
        {
            try
            {
                string[] ids = this.SelectedIDs;
                grHistory.Tag = null;
                grHistory.DataSource = null;
                grHistory.Tag = ids[0];
                grHistory.DataSource = csvMain.getProcessRemarks(ids[0]);
                grHistory.DocumentTitle = csvMain.getProcessTitle(ids[0]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// With no selection, null is passed for both ID and content, which leaves the editor with
        /// nothing loaded.
        /// </summary>
        private void showProperty()
        {
            try
            {
                string[] ids = this.SelectedIDs;
                ContentPanel.SetContent(ids == null || ids.Length == 0 ? null : ids[0], ids == null || ids.Length == 0 ? null : csvMain.getProcessContent(ids[0]));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recursively copies an XML node into a tree node. A text node appends ": value" to its
        /// parent's caption, each attribute becomes a "name: value" child, each non-text child
        /// becomes a captioned child node, and text children are merged into the current node.
        /// </summary>
        private void DisplayNode(UltraTreeNode parNode, XmlNode xmlNode)
        {
            switch (xmlNode.NodeType)
            {
                case XmlNodeType.Text:
                    parNode.Text = parNode.Text + ": " + xmlNode.Value;
                    break;
                default:
                    for (int i = 0; i < xmlNode.Attributes.Count; i++)
                    {
                        UltraTreeNode node = parNode.Nodes.Add("", string.Format("{0}: {1}", ParseNodeName(xmlNode.Attributes[i].Name), xmlNode.Attributes[i].Value));
                    }

                    for (int j = 0; j < xmlNode.ChildNodes.Count; j++)
                    {
                        UltraTreeNode node;
                        if (xmlNode.ChildNodes[j].NodeType != XmlNodeType.Text)
                            node = parNode.Nodes.Add("", ParseNodeName(xmlNode.ChildNodes[j].Name));
                        else
                            node = parNode;

                        DisplayNode(node, xmlNode.ChildNodes[j]);
                    }
                    break;
            }
        }

        private string ParseNodeName(string nodeName)
        {
            return nodeName;
        }

        /// <summary>
        /// Defaults: Copy, Open and Start follow whether anything is selected, and Stop is off. In
        /// parallel mode, Start and Stop then follow the first selected row's status; if no row is
        /// selected, that lookup throws and the catch keeps the defaults. Otherwise they follow
        /// whether a sequence is running.
        /// </summary>
        private void setupButtons()
        {
            try
            {
                    bool flag = this.SelectedIDs != null;
                    btnCopy.Enabled = flag;
                    btnOpen.Enabled = flag;
                    btnStart.Enabled = flag;
                    btnStop.Enabled = false;
                    if (FileProcessMode == CSVProcessModes.Parallel)
                    {
                        string status = gridReport1.SelectedRows[0].Cells["Status"].Text;
                        // A process can be started again once it is active, stopped, aborted or
                        // finished; only a "started" one can be stopped.
                        btnStart.Enabled = status.ToLowerInvariant() == "active" ||
                            status.ToLowerInvariant() == "stopped" ||
                            status.ToLowerInvariant() == "aborted" ||
                            status.ToLowerInvariant() == "finished";
                        btnStop.Enabled = status.ToLowerInvariant() == "started";
                    }
                    else
                    {
                        btnStart.Enabled = !CSV_Handler.IsSequenceRunning;
                        btnStop.Enabled = CSV_Handler.IsSequenceRunning;
                    }
            }
            catch
            {
            }
        }


        #endregion

        #region RecordBrowser Interface Members

        /// <summary>
        /// Record navigation is not offered, which matches the empty First, Previous, Next and Last
        /// methods below.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }
        bool RecordBrowser.DeletionEnabled
        {
            get { return true; }
        }
        bool RecordBrowser.SavingEnabled
        {
            get { return true; }
        }
        bool RecordBrowser.CreatingEnabled
        {
            get { return true; }
        }
        bool RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// This browser has no account: reads give null and writes are ignored.
        /// </summary>
        string RecordBrowser.AccountCode
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        bool RecordBrowser.ContainsDataList
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The host's New command always opens the new Import routine dialog, not scheduling.
        /// </summary>
        void RecordBrowser.NewRecord()
        {
            DoNewImport(true,false);
        }

        /// <summary>
        /// In workflow mode, delegates to the workflow panel. Otherwise it needs at least one
        /// selected or checked process, asks for a folder starting from the CSV export path, saves
        /// each process there and then opens the folder. Any exception is swallowed.
        /// </summary>
        void RecordBrowser.SaveRecord()
        {
            try
            {
                if (FileProcessMode == CSVProcessModes.Workflow)
                  importExport_Workflow1.Save();
                else
                {
                    string[] ids = this.SelectedOrCheckedIDs;
                    if (ids == null || ids.Length == 0)
                    {
                        ErrorLogger.Prompt("Sorry, there is no selected record.");
                        return;
                    }

                    string path = SharedRoutines.getFolderSelected(SharedRoutines.CSVExportPath);
                    if (!string.IsNullOrEmpty(path))
                    {
                        foreach (string id in ids)
                        {
                            csvMain.SaveToFolder(id, path);
                        }

                        SharedRoutines.OpenFile(path);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Notes the current grid selection, reloads only the view for the current mode, and then
        /// refreshes history and buttons. The catch covers reloading with no grid row selected.
        /// </summary>
        public void ReLoadRecord()
        {
            try
            {
                _LastSelID = gridReport1.SelectedRows[0].Cells["ID"].Text;
            }
            catch{}
            switch (FileProcessMode)
            {
                case CSVProcessModes.Sequential:
                    LoadSequenceFiles();
                    break;
                case CSVProcessModes.Parallel:
                    // Parallel processes are fetched with false and sequential ones with true, so
                    // each view lists only its own kind.
                    gridReport1.DataSource = csvMain.getCSVProcesses(false);
                    break;
                case CSVProcessModes.Workflow:
                    importExport_Workflow1.Reload();
                    break;
            }


            showHistory();
            setupButtons();
        }
        /// <summary>
        /// Rebuilds the children of the "SEQ" root: one checkbox node per process, keyed by ID and
        /// captioned "Title [IMPORT]" or "Title [EXPORT]". For example, Title "Orders" with
        /// Transfer 1 becomes "Orders [EXPORT]"; any Transfer other than 0 counts as EXPORT.
        /// </summary>
        private void LoadSequenceFiles()
        {
            tvSEQ.ClearNodeByKey("SEQ");
            DataSet ds = csvMain.getCSVProcesses(true);

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        TreeExNode tn = new TreeExNode(dr["ID"].ToString(),
                            string.Format("{1} [{0}]",
                              dr["Transfer"].ToInteger() == 0 ? "IMPORT" : "EXPORT",
                              dr["Title"]),
                             InputPrompt.EntryType.CheckBox);

                        // Empty label child that SetTreeProgress later fills with the run
                        // percentage.
                        tn.Nodes = new TreeExNode[] { new TreeExNode("BAR_" + dr["ID"].ToString(), "", InputPrompt.EntryType.Label) };

                        tvSEQ.AddTreeNode("SEQ", tn);
                    }
                }
            }

            tvSEQ.ExpandAllNodeByKey("SEQ");
        }

        /// <summary>
        /// Works on selected grid rows or checked tree nodes. After confirmation, each process is
        /// asked to stop asynchronously and then all are marked Deleted; the view reloads only if
        /// the status update succeeds.
        /// </summary>
        public void DeleteRecord()
        {
            string[] ids = this.SelectedOrCheckedIDs;
            if (ids == null || ids.Length == 0)
                return;


            if (ErrorLogger.ConfirmTrue(string.Format("About to delete selected {0} process(es). \r\nAny running process will also be aborted.\r\nProceed?", ids.Length)))
            {
                foreach (string id in ids)
                    CSV_Handler.Stop_Async(id);
                if (csvMain.SetProcessStatus(ids, ProcessStatus.Deleted))
                   ((RecordBrowser)this).ReLoadRecord();
            }
        }            


        void RecordBrowser.FirstRecord()
        {
        }

        void RecordBrowser.PreviousRecord()
        {
        }

        void RecordBrowser.NextRecord()
        {
        }

        void RecordBrowser.LastRecord()
        {
        }

        /// <summary>
        /// Subscribers are not stored, so this event never notifies anyone.
        /// </summary>
        event EventHandler<Tupple> RecordBrowser.AccountAccessed
        {
            add
            {
            }
            remove
            {
            }
        }
     
		/// <summary>
		/// Printing and exporting act on the parallel grid whatever tab is showing.
		/// </summary>
		void RecordBrowser.Print_DataList()
		{
			this.gridReport1.PrintList();
		}

        void RecordBrowser.Preview_DataList()
        {
			this.gridReport1.PreviewList();
        }

		void RecordBrowser.PDF_DataList()
		{
			gridReport1.SaveDataToPDF();
		}

		void RecordBrowser.Excel_DataList()
		{
			gridReport1.SaveDataToExcel();
		}

		void RecordBrowser.CSV_DataList()
		{
			gridReport1.SaveDataToCSV();
		}

		#endregion
		#region BUTTON ACTIONS

		private void btnImport_Click(object sender, EventArgs e)
        {
            DoNewImport(true, false);
        }

        /// <summary>
        /// Opens the routine wizard as a modal popup. Its title is built from the two flags, e.g.
        /// asImport true and forScheduling true gives "Schedule new Import routine.", and false,
        /// false gives "Set up new Export routine.". The current mode is passed on so the routine
        /// is created for the active view.
        /// </summary>
        private void DoNewImport(bool asImport, bool forScheduling)
        {
            ImportExport_New ie = new ImportExport_New { ForScheduling = forScheduling, FileProcessMode = FileProcessMode };
            ie.SetupInterface(asImport);
            ie.FinishedRoutineSetup += new EventHandler<Tupple>(d_FinishedRoutineSetup);
            SharedDialogs.displayPopupModal(string.Format(asImport ? "{0} new Import routine." : "{0} new Export routine.", forScheduling ? "Schedule" : "Set up"), ie, null, new Size(750, 420), false, true, false, true);
        }
        /// <summary>
        /// e.Code carries the new routine's ID. The view is reloaded before any start so the new
        /// process already has its grid row or tree node when progress events arrive.
        /// </summary>
        void d_FinishedRoutineSetup(object sender, Tupple e)
        {
            string id = e.Code.ToString();
            ((RecordBrowser)this).ReLoadRecord();
            if (((ImportExport_New)sender).RunRoutineNow)
            {
                StartProcess(new string[] { id });
                gridReport1.ClearSelections();
            }
        }
        

        private void btnExport_Click(object sender, EventArgs e)
        {
            DoNewImport(false, false);
        }

        /// <summary>
        /// Registers which XML elements and attributes of a process's content the editor handles,
        /// then does the first full reload once the control is loaded.
        /// </summary>
        private void ImportExportCSV_Load(object sender, EventArgs e)
        {
            ContentPanel.AddEditController(new XmlEditController("TABLE", "name", true, false, false, true));
            ContentPanel.AddEditController(new XmlEditController("TABLE", "add", true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("*", "mode", true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("*", "type", true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("*", "overwrite", true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("CUSTOM", null, true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("TABLE", null, true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("CRITERIA", null, true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("*", "index", true, false, false, false));
            ContentPanel.AddEditController(new XmlEditController("FIELD", "name", false, false, false, true));

            ((RecordBrowser)this).ReLoadRecord();
        }

        private void btnDEL_Click(object sender, EventArgs e)
        {
            ((RecordBrowser)this).DeleteRecord();
        }

        /// <summary>
        /// Parallel mode returns the IDs of all selected grid rows. The other modes use the tree's
        /// current node: the root yields nothing, and a "BAR_" label node is mapped to its parent's
        /// ID. Null means nothing is selected.
        /// </summary>
        private string[] SelectedIDs
        {
            get
            {
                string[] ids = null;

                if (FileProcessMode == CSVProcessModes.Parallel)
                {
                    if (gridReport1.SelectedRows.Count > 0)
                    {
                        ids = new string[gridReport1.SelectedRows.Count];
                        for (int i = 0; i < ids.Length; i++)
                        {
                            ids[i] = gridReport1.SelectedRows[i].Cells["ID"].Text;
                        }
                    }
                }
                else  if (tvSEQ.SelectedCurrentNode != null)
                {
                    if (tvSEQ.SelectedCurrentNode.Key != "SEQ")
                        ids = new string[] { tvSEQ.SelectedCurrentNode.Key.Replace("BAR_", "") };
                }

                return ids;
            }
        }
        
        /// <summary>
        /// Parallel mode uses the selected grid rows. Sequential mode uses the checked nodes under
        /// "SEQ", and an empty result becomes null. Workflow mode always returns null.
        /// </summary>
        private string[] SelectedOrCheckedIDs
        {
            get
            {
                string[] ids = null;

                if (FileProcessMode == CSVProcessModes.Parallel)
                {
                    if (gridReport1.SelectedRows.Count > 0)
                    {
                        ids = new string[gridReport1.SelectedRows.Count];
                        for (int i = 0; i < ids.Length; i++)
                        {
                            ids[i] = gridReport1.SelectedRows[i].Cells["ID"].Text;
                        }
                    }
                }
                else if (FileProcessMode == CSVProcessModes.Sequential)
                {
                    ids = tvSEQ.GetCheckedChildrenKeys("SEQ");
                    if (ids != null && ids.Length == 0)
                        ids = null;
                }

                return ids;
            }
        }

        /// <summary>
        /// Non-workflow modes need at least one selected or checked process and a confirmation
        /// before running; workflow mode hands off to the workflow panel. Errors are shown to the
        /// user.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileProcessMode != CSVProcessModes.Workflow)
                {
                    string[] ids = this.SelectedOrCheckedIDs;
                    if (ids == null || ids.Length == 0)
                    {
                        ErrorLogger.Prompt("Sorry, no selected process to run.");
                        return;
                    }
                    if (!ErrorLogger.ConfirmTrue("About to run any unstarted processes that are selected.\r\nProceed?"))
                        return;

                    StartProcess(ids);
                }
                else
                {
                    importExport_Workflow1.Start();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
        }

        /// <summary>
        /// Parallel runs clear the grid selection afterwards. Every other mode, including a
        /// workflow-mode call from the routine wizard, goes to RunInSequence. The finally block
        /// always restores the cursor.
        /// </summary>
        private void StartProcess(string[] IDs)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (FileProcessMode == CSVProcessModes.Parallel)
                {
                    CSV_Handler.RunInParallel(IDs);
                    gridReport1.ClearSelections();
                }
                else
                    CSV_Handler.RunInSequence(IDs);
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Each tick reloads the current view; the designer sets the interval to 10 seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ((RecordBrowser)this).ReLoadRecord();
        }

        /// <summary>
        /// Parallel stops only the selected processes and sequential stops the running sequence,
        /// each followed by a reload; workflow mode stops the workflow panel without a reload.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (FileProcessMode == CSVProcessModes.Parallel)
            {
                StopSelected();
                ((RecordBrowser)this).ReLoadRecord();
            }
            else if (FileProcessMode == CSVProcessModes.Sequential)
            {
                CSV_Handler.Stop();
                ((RecordBrowser)this).ReLoadRecord();
            }
            else if (FileProcessMode == CSVProcessModes.Workflow)
            {
                this.importExport_Workflow1.Stop();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses SelectedIDs, so checked tree nodes are not stopped; each stop is requested
        /// asynchronously.
        /// </summary>
        private void StopSelected()
        {
            string[] IDs = this.SelectedIDs;
            if (IDs != null)
            {
                foreach (string id in IDs)
                {
                    CSV_Handler.Stop_Async(id);
                }
            }
        }
        /// <summary>
        /// Opens the files of every selected or checked process; per-process refusals come from
        /// OpenProcessFiles, and exceptions are swallowed.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                string[] ids = this.SelectedOrCheckedIDs;
                if (ids != null)
                {
                    foreach (string id in ids)
                    {
                        OpenProcessFiles(id);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one ID/Title/Remarks block per process, and touches the clipboard only when there
        /// is text, since Clipboard.SetText rejects empty strings.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            string copyText = "";
            string[] ids = this.SelectedOrCheckedIDs;
            if (ids != null)
            {
                foreach (string id in ids)
                {
                    copyText += getClipboardText(id);
                }
            }

            if (!string.IsNullOrEmpty(copyText))
                Clipboard.SetText(copyText); 
        }

        /// <summary>
        /// Reads the first row of the process record; a missing data set, table or row contributes
        /// an empty string.
        /// </summary>
        private string getClipboardText(string id)
        {
            DataSet ds = csvMain.getCSVProcess(id);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        return string.Format("ID: {0}\r\nTitle: {1}\r\nRemarks: {2}\r\n\r\n", id, row["Title"], row["Remarks"]);
                    }
                }
            }

            return "";
        }

        private void btnSaveF_Click(object sender, EventArgs e)
        {
            ((RecordBrowser)this).SaveRecord();
        }

        /// <summary>
        /// Lets the user pick XML files, starting in the CSV import folder, and loads them as
        /// processes for the current mode.
        /// </summary>
        private void btnOpenF_Click(object sender, EventArgs e)
        {
            string[] files = SharedRoutines.getFilesToOpen(new string[] { "xml" }, SharedRoutines.CSVImportPath, "Open");
            LoadSystemFiles(files);
        }

        /// <summary>
        /// Only files ending in .xml, in any letter case, are loaded. For example, a.xml, b.csv and
        /// C.XML load two processes. The view is reloaded only when at least one load returns an
        /// ID.
        /// </summary>
        private void LoadSystemFiles(string[] files)
        {
            if (files != null)
            {
                if (files.Length > 0)
                {
                    List<string> idCollection = new List<string>();
                    foreach (string file in files)
                    {
                        if (System.IO.Path.GetExtension(file).ToLower() ==".xml")
                        {
                            string id = csvMain.LoadExternalFile(file, FileProcessMode);
                            if (!string.IsNullOrEmpty(id))
                                idCollection.Add(id);
                        }
                    }

                    if (idCollection.Count > 0)
                    {
                        ((RecordBrowser)this).ReLoadRecord();
                        gridReport1.ClearSelections();
                    }
                }
            }
        }

        /// <summary>
        /// Scheduling uses the same wizard as New, with forScheduling set.
        /// </summary>
        private void btnSchedImp_Click(object sender, EventArgs e)
        {
           DoNewImport(true, true);
        }


        private void btnSchedExp_Click(object sender, EventArgs e)
        {
            DoNewImport(false, true);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }
        
        #region Membership of the Share_DataList
        /// <summary>Occurs upon setting a value to the property of this account</summary>
        public event System.EventHandler PropertyValueChanged;
        /// <summary>Shares the documentation to other applicable program.</summary>
        public void Share_DataList()
        {
            SharedDialogs.ShareGridData(gridReport1);
        }
        /// <summary>Defines if printing function is supported.</summary>
        public bool PrintingEnabled
        {
            // Printing and previewing are available exactly when a data list is present, which
            // this control always reports as true.
            get { return ((RecordBrowser)this).ContainsDataList; }
        }
        /// <summary>Defines if print previewing function is supported.</summary>
        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }
        #endregion
        /// <summary>
        /// Selects the parallel tab and fills the grid on first use, since the constructor loads
        /// only the sequential tree.
        /// </summary>
        private void btnParallel_Click(object sender, EventArgs e)
        {
            tabControl1.Tabs[1].Selected = true;
            if (gridReport1.DataSource == null)
                ((RecordBrowser)this).ReLoadRecord();
        }

        private void btnSequential_Click(object sender, EventArgs e)
        {
            tabControl1.Tabs[0].Selected = true;
        }

        /// <summary>
        /// The mode is the selected tab's index plus one: tab 0 (Sequential), tab 1 (Parallel) and
        /// tab 2 (Workflow), as selected by the three mode buttons. Reordering the tabs changes
        /// which mode every handler sees.
        /// </summary>
        private CSVProcessModes FileProcessMode
        {
            get { return (CSVProcessModes)tabControl1.SelectedTab.Index + 1; }
        }


        #endregion


        #region Properties

        /// <summary>
        /// Reading returns whether Start is enabled. Writing false disables Start and all three
        /// mode buttons and enables Stop, so the user cannot switch modes mid-run; writing true
        /// reverses this.
        /// </summary>
        public bool EnabledControls
        {
            get { return btnStart.Enabled; }
            set { btnStop.Enabled = !value; btnStart.Enabled = value;
            btnSequential.Enabled = value;
            btnParallel.Enabled = value;
            btnWorkflow.Enabled = value;
            }
        }

        #endregion

        private void btnWorkflow_Click(object sender, EventArgs e)
        {
            tabControl1.Tabs[2].Selected = true;
        }

        /// <summary>
        /// Takes the process ID from the selected item's DataValue and attaches that process to
        /// parallel processing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ValueListItem selItem = cboAdd.SelectedItem as ValueListItem;
            if (selItem != null)
            {
                if (selItem.DataValue != null)
                    AttachItemToList(CSVProcessModes.Parallel, selItem.DataValue as string);
            }
        }

        /// <summary>
        /// The confirmation names the mode in lower case, e.g. "parallel". The view reloads only if
        /// the process type update succeeds.
        /// </summary>
        private void AttachItemToList(CSVProcessModes processMode, string itemId)
        {

            if (ErrorLogger.ConfirmTrue(string.Format("About to attach the selected item for {0} processing. Proceed?", processMode.ToString().ToLower())))
            {
                if (csvMain.UpdateProcessType(itemId, processMode))
                    ReLoadRecord();
            }
        }

        /// <summary>
        /// Same as btnAdd_Click but attaches the item to sequential processing.
        /// </summary>
        private void btnAdd2_Click(object sender, EventArgs e)
        {
            ValueListItem selItem = cboAdd2.SelectedItem as ValueListItem;
            if (selItem != null)
            {
                if (selItem.DataValue != null)
                    AttachItemToList(CSVProcessModes.Sequential, selItem.DataValue as string);
            }
        }

        private void cboAdd_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the type dialog set up for importing DTF files; completion is handled by
        /// C_FinishedRoutineSetup.
        /// </summary>
        private void btnImportDTF_Click(object sender, EventArgs e)
        {
            ImportExport_Type ieType = new ImportExport_Type
            {
                ForImport = true,
                RoutineName = "DTF files (Data Transfer File)",
                TransferType = CSVTransferType.DTF_FILE,
                ForScheduling = false
            };
            ieType.FinishedRoutineSetup += new EventHandler<Tupple>(C_FinishedRoutineSetup);
            DialogResult res = SharedDialogs.displayPopupModal("Import DTF.", ieType, null, new Size(750, 420));
        }
        /// <summary>
        /// Same flow as d_FinishedRoutineSetup, for routines created through the DTF dialog: reload
        /// first, then start at once if requested.
        /// </summary>
        void C_FinishedRoutineSetup(object sender, Tupple e)
        {
            string id = e.Code.ToString();
            ((RecordBrowser)this).ReLoadRecord();
            if (((ImportExport_Type)sender).RunRoutineNow)
            {
                StartProcess(new string[] { id });
                gridReport1.ClearSelections();
            }
        }

        /// <summary>
        /// Export counterpart of btnImportDTF_Click, with ForImport set to false.
        /// </summary>
        private void btnExportDTF_Click(object sender, EventArgs e)
        {
            ImportExport_Type ieType = new ImportExport_Type
            {
                ForImport = false,
                RoutineName = "DTF files (Data Transfer File)",
                TransferType = CSVTransferType.DTF_FILE,
                ForScheduling = false
            };
            ieType.FinishedRoutineSetup += new EventHandler<Tupple>(C_FinishedRoutineSetup);
            SharedDialogs.displayPopupModal("Export DTF.", ieType, null, new Size(750, 420));
        }
	}
}
