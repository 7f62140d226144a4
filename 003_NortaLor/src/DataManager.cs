/*
 * Hosts a query library tree beside a tab strip of query editors. Loading rebuilds the tree from
 * fixed "NEW" and "RO" nodes under "STORE", then folder rows, then query rows from db; clicking a
 * link node opens a DataManager_Query in a new tab, or selects the tab already named with that
 * query ID. The number of open tabs drives the enabled state of the save, run, type, export and
 * email buttons, and ReflectQueryType keeps each tab's icon and the Change Type check in step with
 * the selected editor's query type. Editor events fill in a missing folder before saving and
 * rebuild the tree afterwards, while export, import and email move the editor's AccountCode text
 * to and from disk files.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Commons;
using DevComponents.DotNetBar;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// Form class whose instances represent the ability to manage data on this software.
    /// </summary>
    internal sealed partial class DataManager : UserControl, RecordBrowser
    {
        internal DataManager()
        {
            InitializeComponent();
            // These handlers are attached here rather than in InitializeComponent, so they take
            // effect only after the designer has finished building the controls.
            this.tabDataMgr.TabRemoved += new System.EventHandler(this.tabDataMgr_TabRemoved);
            this.tabDataMgr.TabItemOpen += new System.EventHandler(this.tabDataMgr_TabItemOpen);
            this.tabDataMgr.TabItemClose += new DevComponents.DotNetBar.TabStrip.UserActionEventHandler(this.tabSubscr_TabItemClose);
            this.tabDataMgr.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabDataMgr_SelectedTabChanged);

            this.btnToUPD.CheckedChanged += new System.EventHandler(this.btnToUPD_CheckedChanged);
            this.btnToDEL.CheckedChanged += new System.EventHandler(this.btnToDEL_CheckedChanged);

            this.tvStore.NodeLinkClicked += new System.EventHandler<EventClasses.Tupple>(this.tvStore_NodeLinkClicked);
            this.tvStore.NodeSelected += new System.EventHandler<EventClasses.Tupple>(this.tvStore_NodeSelected);

            navigationPane1.ExpandedChanged += new ExpandChangeEventHandler(navigationPane1_ExpandedChanged);

            // No editor tab exists yet, so the tab-dependent buttons start off; the TabItemOpen
            // and TabRemoved handlers keep them in step from then on.
            this.ButtonsEnabled = false;
        }

        #region Event Initializers
        private void navigationPane1_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            // The splitter can only be dragged while the navigation pane is expanded; collapsing
            // the pane disables it.
            this.expandableSplitter1.Enabled = e.NewExpandedValue;
        }

        private void tvStore_NodeSelected(object sender, EventClasses.Tupple e)
        {
            // Keys of the root and of the fixed nodes built in LoadQueryFolders; selecting any of
            // these never enables Delete.
            string[] specNodes = new string[] { "STORE", "NEW", "RO", "SEL", "UPD", "DEL" };
            if (specNodes.Contains(e.Key))
                this.btnDel.Enabled = false;
            else
            {
                string parKey = this.tvStore.getParentNodeKey(e.Key);
                // Any other node is deletable unless its parent is "RO", where AddQueryNode puts
                // every read-only query. A query under a user folder enables Delete, while one
                // under "Readonly..." keeps it disabled.
                this.btnDel.Enabled = parKey != "RO";
            }
        }

        private void tabDataMgr_TabRemoved(object sender, System.EventArgs e)
        {
            // Runs after a tab is closed; when the last tab goes, the count is 0 and all editor
            // buttons switch off.
            this.ButtonsEnabled = this.tabDataMgr.Tabs.Count > 0;
        }

        private void tabDataMgr_TabItemOpen(object sender, System.EventArgs e)
        {
            this.ButtonsEnabled = this.tabDataMgr.Tabs.Count > 0;
        }

        /// <summary>
        /// Write-only switch for the five buttons that need an open editor. btnDel is left out
        /// because it follows the tree selection instead of the tabs.
        /// </summary>
        private bool ButtonsEnabled { set {
            this.btnSave.Enabled = value;
            this.btnTypes.Enabled = value;
            this.btnRun.Enabled = value;
            this.btnExport.Enabled = value;
            this.btnEmail.Enabled = value;
        } }

        private void tvStore_NodeLinkClicked(object sender, EventClasses.Tupple e)
        {
            // Delete starts disabled here; only the default branch below can turn it back on.
            this.btnDel.Enabled = false;
            // "SEL", "UPD" and "DEL" are the fixed link nodes under "New Query...", and each opens
            // a blank editor with an empty ID. Any other key is taken as a stored query ID.
            switch (e.Key)
            {
                case "SEL": AddDataSelector("", DM_QueryTypes.Select, "[Untitled]"); break;
                case "UPD": AddDataSelector("", DM_QueryTypes.Update, "[Untitled]"); break;
                case "DEL": AddDataSelector("", DM_QueryTypes.Delete, "[Untitled]"); break;
                default:
                    this.AddDataSelector(e.Key, e.Text); 
                    // Only the default branch re-enables Delete, and only for queries outside the
                    // read-only folder.
                    this.btnDel.Enabled = this.tvStore.getParentNodeKey(e.Key) != "RO"; 
                    break;
            }
        }

        private void btnToDEL_CheckedChanged(object sender, System.EventArgs e)
        {
            // The check can come from ReflectQueryType as well as from a click. When update and
            // delete are not permitted, LoadQueryFolders disables this item, so a check here shows
            // the message and raises btnToSEL's click, which switches the selected editor back to
            // Select. Because the items share option group "Q", btnToSEL's check also clears this
            // one.
            if(this.btnToDEL.Checked)
                if (!this.btnToDEL.Enabled)
                {
                    ErrorLogger.Prompt("Sorry, you are not permitted to run this type of query.");
                    this.btnToSEL.RaiseClick();
                }
        }

        private void btnToUPD_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same guard as btnToDEL_CheckedChanged, applied to the Update type.
            if (this.btnToUPD.Checked)
                if (!this.btnToUPD.Enabled)
                {
                    ErrorLogger.Prompt("Sorry, you are not permitted to run this type of query.");
                    this.btnToSEL.RaiseClick();
                }
        }

        private void tabDataMgr_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Exceptions from the cast in ReflectQueryType or from the focus call are caught and
            // dropped, so switching tabs never shows an error.
            try
            {
                if (e.NewTab != null)
                {
                    // Syncs the tab icon and the Change Type check with the editor that has just
                    // become active.
                    ReflectQueryType(e.NewTab);

                    //Active the tree node...
                    if (!string.IsNullOrEmpty(e.NewTab.Name))
                        this.tvStore.ActivateNodeByKey(e.NewTab.Name);

                    // Gives keyboard focus to the editor in the tab that was just selected.
                    bool did = e.NewTab.AttachedControl.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Relies on the integer value of the query type doing two jobs. Slot 0 of imageList1 is
        /// the folder icon and slots 1 to 3 are the select, edit and delete icons, so the image
        /// index is the type plus one. The type also indexes btnTypes.SubItems directly, whose
        /// order is btnToSEL, btnToUPD, btnToDEL. If Update is 1, for example, the tab gets image 2
        /// ("data edit.png") and btnToUPD is checked.
        /// </summary>
        private void ReflectQueryType(DevComponents.DotNetBar.TabItem tabItem)
        {
            if (tabItem != null)
            {
                DM_QueryTypes qType = ((DataManager_Query)tabItem.AttachedControl).Query_Type;
                tabItem.ImageIndex = (int)qType + 1;
                ((DevComponents.DotNetBar.ButtonItem)this.btnTypes.SubItems[(int)qType]).Checked = true;
            }
        }

        private void tabSubscr_TabItemClose(object sender, DevComponents.DotNetBar.TabStripActionEventArgs e)
        {
            // Declining the prompt sets Cancel, which keeps the tab open.
            e.Cancel = !ErrorLogger.ConfirmTrue("This section will be closed. Proceed?");
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region RecordBrowser Members
        
        /// <summary>
        /// Builds an editor of the given type and caption, subscribes to its four events, and hosts
        /// it in a newly selected tab whose Name is queryID. It does not set the editor's ID;
        /// callers that load a stored query set ID and settings on the returned editor.
        /// </summary>
        private DataManager_Query AddDataSelector(string queryID, DM_QueryTypes dmType, string title)
        {
            DataManager_Query c = new DataManager_Query();
            c.Query_Type = dmType;
            c.Caption = title;

            c.QueryTypeChanged += new System.EventHandler(this.d_QueryTypeChanged);
            c.QuerySaving += new System.ComponentModel.CancelEventHandler(this.d_QuerySaving);
            c.QuerySaved += new System.EventHandler(this.d_QuerySaved);
            c.QueryIDChanged += new System.EventHandler(this.d_QueryIDChanged);
            
            // AddToTabWin selects the new tab, which raises SelectedTabChanged and runs
            // ReflectQueryType for this editor.
            int index = AddToTabWin(title, queryID, c);

            return c;
        }


        /// <summary>
        /// Keeps the selected tab's Name equal to the editor's ID, for example after an untitled
        /// query is first saved. The lookup in AddDataSelector and the tree activation in
        /// tabDataMgr_SelectedTabChanged both depend on that name.
        /// </summary>
        private void d_QueryIDChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.tabDataMgr.SelectedTab != null)
                {
                    DataManager_Query qry = (DataManager_Query)sender;
                    this.tabDataMgr.SelectedTab.Name = qry.ID;
                }
            }
            catch { }
        }


        /// <summary>
        /// Opens a stored query, or selects its tab if one with that name is already open. A
        /// read-only query opens as a copy under a new GUID, titled with the first 43 characters
        /// plus " (Copy)", so a 60-character title becomes 50 characters. Its type, folder and
        /// settings are still read from the original ID. The copy's tab is named after the new
        /// GUID, so opening the same read-only query again creates another copy.
        /// </summary>
        private void AddDataSelector(string queryID, string queryTitle)
        {
            // Tabs indexed by a string finds a tab by its Name, which AddToTabWin sets to the
            // query ID.
            if (this.tabDataMgr.Tabs[queryID] == null)
            {
                string newQueryID = System.Guid.NewGuid().ToString();
                string title = SharedRoutines.Left(queryTitle, 43) + " (Copy)";
                if (!this.db.IsReadonlyQuery(queryID))
                {
                    newQueryID = queryID;
                    title = queryTitle;
                }

                DataManager_Query d = this.AddDataSelector(newQueryID, this.db.getQueryType(queryID), title);
                // The ID is set after the tab exists, so any QueryIDChanged raised here renames
                // the selected tab, which is this new one, to the same ID.
                d.ID = newQueryID;
                d.FolderID = this.db.getQueryFolder(queryID);
                d.QuerySettings = this.db.getQuerySettings(queryID);
            }
            else
                this.tabDataMgr.SelectedTab = this.tabDataMgr.Tabs[queryID];
        }

        private void d_QuerySaved(object sender, System.EventArgs e)
        {
            // Rebuilds the whole tree so that new or renamed queries appear, then copies the
            // editor's Caption onto the selected tab.
            this.LoadQueryFolders();
            DevComponents.DotNetBar.TabItem selectedTab = this.tabDataMgr.SelectedTab;
            if (selectedTab != null)
                selectedTab.Text = ((DataManager_Query)selectedTab.AttachedControl).Caption;
        }

        private void d_QuerySaving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataManager_Query qry = (DataManager_Query)sender;
            // A query with a blank folder is filed under OperationalFolder, which falls back to
            // "STORE" when no usable folder is selected.
            if(qry.FolderID.Trim() == "")
                qry.FolderID = this.OperationalFolder;
        }

        private void d_QueryTypeChanged(object sender, System.EventArgs e)
        {
            // Re-syncs the icon and submenu check using the selected tab, which is taken to be the
            // editor that raised the event.
            this.ReflectQueryType(this.tabDataMgr.SelectedTab);
        }

        /// <summary>
        /// Fills the tab control with the editor, builds a tab for it, selects that tab and returns
        /// its index.
        /// </summary>
        private int AddToTabWin(string title, string code, DataManager_Query ctrl)
        {
            ctrl.Dock = DockStyle.Fill;
            this.tabDataMgr.Controls.Add(ctrl);

            DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
            tabItem.ImageIndex = (int)ctrl.Query_Type + 1;
            // "&" is doubled so it shows as a literal ampersand instead of a mnemonic, and line
            // breaks become spaces; "A&B\r\nC" shows as "A&B C". The result is capped at 50
            // characters.
            tabItem.Text = SharedRoutines.Left(title.Replace("&","&&").Replace("\r\n"," "), 50);
            // The tab Name holds the query ID, which is empty for new untitled queries.
            tabItem.Name = code;
            tabItem.AttachedControl = ctrl;
            
            int index = this.tabDataMgr.Tabs.Add(tabItem);
            // Selecting the tab raises SelectedTabChanged, which sets the type check and focuses
            // the editor.
            this.tabDataMgr.SelectedTab = this.tabDataMgr.Tabs[index];
            return index;
        }

        public void NewRecord()
        {
            // The browser's New command opens a blank Select query, the same as the "SEL" link
            // node.
            DataManager_Query d = this.AddDataSelector("", DM_QueryTypes.Select, "[Untitled]");
        }

        public void SaveRecord()
        {
            this.SaveQuery();
        }

        public void ReLoadRecord()
        {
            // The browser's Refresh command maps to running the selected query, including its
            // confirmation prompt.
            this.RunQuery();
        }

        public void DeleteRecord()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public void FirstRecord()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public void PreviousRecord()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public void NextRecord()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public void LastRecord()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public event System.EventHandler<EventClasses.Tupple> AccountAccessed;

        /// <summary>
        /// Capability flags for the RecordBrowser host: browsing, deletion and saving report false,
        /// while creating and refreshing report true.
        /// </summary>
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

        public bool RefreshingEnabled
        {
            get { return true; }
        }

        public string AccountCode
        {
            get { throw new System.Exception("The method or operation is not implemented."); }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }
        #endregion

        #region Menu Events
        #region Run menu...
        private void btnRun_Click(object sender, EventArgs e)
        {
            this.RunQuery();
        }

        private void RunQuery()
        {
            // Clearing ActiveControl moves focus off the current control, so its Leave and
            // validation events run before the query runs.
            this.ActiveControl = null;
            if (this.tabDataMgr.SelectedTab != null)
            {
                // Running means calling Reset on the selected editor through the Uniformity
                // interface, and only after the user confirms.
                if (ErrorLogger.ConfirmTrue("About to run the query... Proceed?"))
                    ((Uniformity)this.tabDataMgr.SelectedTab.AttachedControl).Reset();
            }
        }

        private void SaveQuery()
        {
            if (this.tabDataMgr.SelectedTab != null)
            {
                // Saving is delegated to the selected editor's SaveRecord; the folder fill-in and
                // the tree rebuild are handled by the QuerySaving and QuerySaved handlers above.
                bool didSave = ((Uniformity)this.tabDataMgr.SelectedTab.AttachedControl).SaveRecord();
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Print, Preview and Export...
        /// <summary>
        /// Returns the editor in the selected tab, or null when no tab is open; each forwarder
        /// below does nothing in that case.
        /// </summary>
        private DataManager_Query SelectedControl {
            get
            {
                if (this.tabDataMgr.SelectedTab != null)
                    return (DataManager_Query)this.tabDataMgr.SelectedTab.AttachedControl;
                else return null;
            }
        }
        public void Print_DataList() { if(this.SelectedControl != null) SelectedControl.Print_DataList(); }
        public void Preview_DataList() { if (this.SelectedControl != null) SelectedControl.Preview_DataList(); }
        public void PDF_DataList() { if (this.SelectedControl != null) SelectedControl.PDF_DataList(); }
        public void Excel_DataList() { if (this.SelectedControl != null) SelectedControl.Excel_DataList(); }
        public void CSV_DataList() { if (this.SelectedControl != null) SelectedControl.CSV_DataList(); }
        /// <summary>
        /// Always true, so PrintingEnabled and PreviewEnabled below always report true as well.
        /// </summary>
        public bool ContainsDataList { get { return true; } }

        public void Share_DataList() { if (this.SelectedControl != null) SelectedControl.Share_DataList(); }
        #endregion
        #endregion

        #region Button Events

        private void btnNewSEL_Click(object sender, EventArgs e)
        {
            DataManager_Query d = this.AddDataSelector("", DM_QueryTypes.Select, "[Untitled]");
        }

        private void btnNewUPD_Click(object sender, EventArgs e)
        {
            DataManager_Query d = this.AddDataSelector("", DM_QueryTypes.Update, "[Untitled]");
        }

        private void btnNewDEL_Click(object sender, EventArgs e)
        {
            DataManager_Query d = this.AddDataSelector("", DM_QueryTypes.Delete, "[Untitled]");
        }

        private void btnToSEL_Click(object sender, EventArgs e)
        {
            this.ChangeSelected(DM_QueryTypes.Select);
        }

        private void btnToUPD_Click(object sender, EventArgs e)
        {
            this.ChangeSelected(DM_QueryTypes.Update);
        }

        private void btnToDEL_Click(object sender, EventArgs e)
        {
            this.ChangeSelected(DM_QueryTypes.Delete);
        }

        /// <summary>
        /// Sets the new type on the selected tab's editor. If the editor raises QueryTypeChanged,
        /// d_QueryTypeChanged then updates the tab icon.
        /// </summary>
        private void ChangeSelected(DM_QueryTypes dM_QueryTypes)
        {
            DevComponents.DotNetBar.TabItem tab = this.tabDataMgr.SelectedTab;
            if (tab != null)
            {
                DataManager_Query data_query = (DataManager_Query)tab.AttachedControl;
                if(data_query != null)
                    data_query.Query_Type = dM_QueryTypes;
            }
        }
        #endregion

        #region Form Events
        private void DataManager_Load(object sender, EventArgs e)
        {
            // Builds the tree once the control loads, because it needs db and the permission
            // setting.
            this.LoadQueryFolders();
        }

        /// <summary>
        /// Rebuilds the tree in a fixed order. It clears everything under "STORE", adds "New
        /// Query..." with its three link nodes and then "Readonly...", applies the update and
        /// delete permission, adds the folders and finally the queries. Folders come before queries
        /// so that each query's parent node already exists, and rows are added in the order the
        /// DataSets return them.
        /// </summary>
        private void LoadQueryFolders()
        {
            this.tvStore.ClearNodeByKey("STORE");
            TreeExNode t0 = new TreeExNode();
            TreeExNode t1 = new TreeExNode();
            TreeExNode t2 = new TreeExNode();
            TreeExNode t3 = new TreeExNode();
            TreeExNode t4 = new TreeExNode();

            t0.Enabled = true;
            t0.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            t0.FileType = "*";
            t0.FinderType = EventClasses.FinderPadType.None;
            t0.Image_Right = null;
            t0.Items = new EventClasses.Tupple[0];
            t0.Key = "NEW";
            t1.Enabled = true;
            t1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            t1.FileType = "*";
            t1.FinderType = EventClasses.FinderPadType.None;
            t1.Image_Left = global::NortaLor.Properties.Resources.data_search;
            t1.Image_Right = null;
            t1.Items = new EventClasses.Tupple[0];
            t1.Key = "SEL";
            t1.Nodes = new TreeExNode[0];
            t1.NodeType = EntryType.Link;
            t1.SourceFields = null;
            t1.SourceFilter = null;
            t1.SourceTable = null;
            t1.Text = "SELECT";
            t2.Enabled = true;
            t2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            t2.FileType = "*";
            t2.FinderType = EventClasses.FinderPadType.None;
            t2.Image_Left = global::NortaLor.Properties.Resources.data_edit;
            t2.Image_Right = null;
            t2.Items = new EventClasses.Tupple[0];
            t2.Key = "UPD";
            t2.Nodes = new TreeExNode[0];
            t2.NodeType = EntryType.Link;
            t2.SourceFields = null;
            t2.SourceFilter = null;
            t2.SourceTable = null;
            t2.Text = "UPDATE";
            t3.Enabled = true;
            t3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            t3.FileType = "*";
            t3.FinderType = EventClasses.FinderPadType.None;
            t3.Image_Left = global::NortaLor.Properties.Resources.data_delete;
            t3.Image_Right = null;
            t3.Items = new EventClasses.Tupple[0];
            t3.Key = "DEL";
            t3.Nodes = new TreeExNode[0];
            t3.NodeType = EntryType.Link;
            t3.SourceFields = null;
            t3.SourceFilter = null;
            t3.SourceTable = null;
            t3.Text = "DELETE";
            t0.Nodes = new TreeExNode[] {
            t1,
            t2,
            t3};
            t0.NodeType = EntryType.Folder;
            t0.SourceFields = null;
            t0.SourceFilter = null;
            t0.SourceTable = null;
            t0.Text = "New Query...";
            t4.Enabled = true;
            t4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            t4.FileType = "*";
            t4.FinderType = EventClasses.FinderPadType.None;
            t4.Image_Left = global::NortaLor.Properties.Resources.folder_lock;
            t4.Image_Right = null;
            t4.Items = new EventClasses.Tupple[0];
            t4.Key = "RO";
            t4.Nodes = new TreeExNode[0];
            t4.NodeType = EntryType.Folder;
            t4.SourceFields = null;
            t4.SourceFilter = null;
            t4.SourceTable = null;
            t4.Text = "Readonly...";


            this.tvStore.AddTreeNode("STORE", t0);
            this.tvStore.AddTreeNode("STORE", t4);

            // Without permission, the UPDATE and DELETE link nodes and the matching Change Type
            // items are disabled; the CheckedChanged handlers then revert any check on those items
            // to Select.
            bool canUpdateAndDelete = SharedRoutines.CanUpdateAndDeleteInDataMgr;
            this.tvStore.EnableNodeByKey("UPD", canUpdateAndDelete);
            this.tvStore.EnableNodeByKey("DEL", canUpdateAndDelete);
            this.btnToDEL.Enabled = canUpdateAndDelete;
            this.btnToUPD.Enabled = canUpdateAndDelete;

            System.Data.DataSet folderDs = this.db.getQueryFolders();
            // A null DataSet or one with no tables adds nothing, and the fixed nodes stay in
            // place.
            if (folderDs != null)
                if (folderDs.Tables.Count > 0)
                    foreach (System.Data.DataRow d in folderDs.Tables[0].Rows)
                        AddFolderNode(d["FolderID"].ToString(), d["FolderTitle"].ToString(), d["ParentFolderID"].ToString());

            folderDs = this.db.getQueryStore();
            if (folderDs != null)
                if (folderDs.Tables.Count > 0)
                    foreach (System.Data.DataRow d in folderDs.Tables[0].Rows)
                        AddQueryNode(d["QueryID"].ToString(), d["QueryTitle"].ToString(), d["FolderID"].ToString(), SharedRoutines.ToBoolean(d["IsReadOnly"].ToString()), (DM_QueryTypes)SharedRoutines.ToInteger(d["QueryType"]));

            // Expands everything under "STORE" so the whole rebuilt library is visible at once.
            this.tvStore.ExpandAllNodeByKey("STORE");
        }

        private void AddQueryNode(string queryID, string queryTitle, string folderID, bool IsReadOnly, DM_QueryTypes queryType)
        {
            TreeExNode node = new TreeExNode(queryID, queryTitle, EntryType.Link);
            // Uses the same type-plus-one offset as ReflectQueryType; if that index fails, the
            // exception is swallowed and the node has no left image.
            try { node.Image_Left = this.imageList1.Images[1 + (int)queryType]; } catch { }
            this.tvStore.AddTreeNode((IsReadOnly ? "RO" : folderID), node);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveQuery();
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            string folderName = InputPrompt.InputPrompts.InputText(new Library.InputPrompter(), "Please enter the name of the new folder below.");
            // A null or blank name adds nothing.
            if (folderName != null)
            {
                if (folderName.Trim() != "")
                {
                    // The new folder gets a GUID and is placed under OperationalFolder. The tree
                    // node is only added when the database insert returns true, so the tree and
                    // the store stay in line without a full reload.
                    string folderID = System.Guid.NewGuid().ToString(), parID = this.OperationalFolder;
                    if (this.db.InsertQueryFolder(folderID, folderName, parID))
                        this.AddFolderNode(folderID, folderName, parID);
                }
            }
        }

        /// <summary>
        /// Works out which folder new items belong in from the previously selected node. A link
        /// node resolves to its parent, and an empty key, "RO" or "NEW" resolves to "STORE". A
        /// query inside folder F gives F, while the "SEL" link gives its parent "NEW" and so
        /// "STORE".
        /// </summary>
        private string OperationalFolder
        {
            get
            {
                string fkey = this.tvStore.SelectedPreviousNode == null ? "" : this.tvStore.SelectedPreviousNode.Key;
                if (!string.IsNullOrEmpty(fkey))
                    if (this.tvStore.SelectedEntryType == EntryType.Link)
                         fkey = this.tvStore.getParentNodeKey(fkey);

                if (string.IsNullOrEmpty(fkey)) fkey = "STORE";
                else
                {
                    if (fkey == "RO" || fkey == "NEW") 
                        fkey = "STORE";
                }

                return fkey;
            }
        }

        private void AddFolderNode(string id, string folderName, string parID)
        {
            try
            {
                TreeExNode treenode = new TreeExNode(id, folderName, EntryType.Folder);
                // Folder nodes use slot 0 of imageList1; any exception while adding is passed to
                // HandleError and no node is added.
                treenode.Image_Left = this.imageList1.Images[0];
                this.tvStore.AddTreeNode(parID, treenode);
            }
            catch (System.Exception ex)
            {
                CommonRoutines.HandleError(ex); 
            }
        }

        /// <summary>
        /// Deletes the previously selected node after confirmation, treating its key as a folder
        /// when FolderIDExists says so and as a stored query otherwise. The tree is rebuilt only if
        /// the delete succeeds; with no selection the button just disables itself.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.tvStore.SelectedPreviousNode != null)
            {
                string key = this.tvStore.SelectedPreviousNode.Key;
                if (ErrorLogger.ConfirmTrue("About to permanently delete...\r\n\r\n '" + this.tvStore.SelectedPreviousNode.Text + "'. \r\n\r\nProceed?"))
                {
                    bool dDeleted = false;
                    if (this.db.FolderIDExists(key))
                        dDeleted = this.db.DeleteQueryFolder(key);
                    else
                        dDeleted = this.db.DeleteQueryStore(key);

                    if (dDeleted)
                        this.LoadQueryFolders();
                }
            }
            else this.btnDel.Enabled = false;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tabDataMgr.SelectedTab != null)
                {
                    string f = ""; 
                    // Offers the tab text as the default file name unless the tab is untitled; a
                    // blank path from the dialog means nothing is written.
                    string s = SharedRoutines.getFileToSave(new string[] { SharedRoutines.DefaultFileExtension }, SharedRoutines.DataManagerPath, "Export query...", this.tabDataMgr.SelectedTab.Text.ToLowerInvariant() == "[untitled]" ? "" : this.tabDataMgr.SelectedTab.Text, out f);
                    if (s.Trim() != "")
                    {
                        // The exported content is the editor's AccountCode text, written unchanged
                        // to the chosen file.
                        string text = ((Uniformity)this.tabDataMgr.SelectedTab.AttachedControl).AccountCode;
                        CommonRoutines.WriteToFile(s, text);
                    }
                }
            }
            catch (System.Exception ex) { CommonRoutines.HandleError(ex); }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                string s = SharedRoutines.getFileToOpen(new string[] { SharedRoutines.DefaultFileExtension }, SharedRoutines.DataManagerPath);
                if (s.Trim() != "")
                {
                    // Opens a new Select editor titled after the file name without its extension,
                    // then loads the file's text into the selected editor, which is the one just
                    // added.
                    AddDataSelector("", DM_QueryTypes.Select, System.IO.Path.GetFileNameWithoutExtension(s));
                    if(this.tabDataMgr.SelectedTab != null)
                        ((Uniformity)this.tabDataMgr.SelectedTab.AttachedControl).AccountCode = SharedRoutines.ReadFile(s);
                }
            }
            catch (System.Exception ex) { CommonRoutines.HandleError(ex); }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tabDataMgr.SelectedTab != null)
                {
                    // The file name is the tab text, or a new GUID for an untitled tab, with the
                    // extension "fap". The format puts no separator between the folder and the
                    // name, so the file lands inside DataManagerPath only if that path ends with
                    // one.
                    string t = "{0}{1}.{2}", d = SharedRoutines.DataManagerPath, n;
                    if (this.tabDataMgr.SelectedTab.Text.ToLowerInvariant() == "[untitled]") 
                        n = System.Guid.NewGuid().ToString(); 
                    else n = this.tabDataMgr.SelectedTab.Text;
                    string s = string.Format(t, d, n, "fap");

                    if (s.Trim() != "")
                    {
                        // WriteToFile replaces any existing file of that name, so the attachment
                        // always holds the current query text.
                        string text = ((Uniformity)this.tabDataMgr.SelectedTab.AttachedControl).AccountCode;
                        CommonRoutines.WriteToFile(s, text);
                        // Opens the email form with the written file as its single attachment.
                        SharedDialogs.ShowEmailForm("", "Advanced Data Manager", new string[] { s }, "Please see attached file.");
                    }
                }
            }
            catch (System.Exception ex) { CommonRoutines.HandleError(ex); }
        }
        #endregion

        #region Unimplemented...
        public new event System.EventHandler PropertyValueChanged;

        public bool PrintingEnabled
        {
            // Reads ContainsDataList through the interface, so printing and preview both report
            // enabled.
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }
        #endregion
        /// <summary>
        /// Data access object for query folders and stored queries, created with the control and
        /// used by every handler above.
        /// </summary>
        private DataMgr_Handler db = new DataMgr_Handler();
    }
}
