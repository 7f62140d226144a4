/*
 * Hosts a digital asset browser that links a category tree, a crumb bar and an asset panel, with
 * ribbon commands that feed view, paging, filter and search state into that panel. AreaID must be
 * set before the control loads: it creates the dam interface, wires its sync events and hands the
 * area and interface to both the panel and the tree. Most user actions change panel state and then
 * call LoadAssets, which settles unsaved edits, builds the format filter and starts an
 * asynchronous load. When loading finishes the panel's event only raises a flag, and a timer later
 * refreshes the counters and page list. ViewSettings saves and restores the view choices as a
 * single XML element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinListView;
using Library;
using Microsoft.VisualBasic;
using DraraNo;
using Utilities;
using Commons;
using EventClasses;


namespace NortaLor
{
    public partial class DigitalAsset_Site : UserControl
    {
        #region ======= GLOBALS =======

        /// <summary>
        /// Last parent folder chosen for a folder import. It is passed back as the starting folder
        /// of the next picker and stays empty until the first import.
        /// </summary>
        string _importFolder = "";
        /// <summary>
        /// Last target folder chosen for a folder export, reused the same way as _importFolder.
        /// </summary>
        string _exportFolder = "";

        /// <summary>
        /// Assigned only in the AreaID setter. LoadAssets, FillImageFormats, form closing and most
        /// commands dereference it, so AreaID must be set before the control's Load event.
        /// </summary>
        IDAM_Interface dam;
        /// <summary>
        /// Created on first use in ShowScanWizard and shared by the WIA image editor and every
        /// saved device image. props_ValueChanged replaces it wholesale.
        /// </summary>
        MultipleAssetsProperty _commonProps = null;

        public event EventHandler PropertyChanged;
        /// <summary>
        /// Handlers may set Cancel, and RaiseBeforeLoadingAssets returns that flag to callers that
        /// choose to honour it.
        /// </summary>
        public event CancelEventHandler BeforeLoadingAssets;

        #endregion

        #region ======= INSTANTIATION =========
        
        public DigitalAsset_Site()
        {
            InitializeComponent();

            // Runs btnMedium_Click so the panel starts with medium thumbnails instead of the NIL
            // size given in InitializeComponent.
            btnMedium.RaiseClick();

            this.cboFormats.SelectedIndexChanged += new EventHandler(cboFormats_SelectedIndexChanged);
            this.txtAssetFind.QuerySearch += new EventHandler<EventClasses.Tupple>(searchBox1_QuerySearch);
            this.txtCatgFind.QuerySearch += new EventHandler<EventClasses.Tupple>(txtCatgFind_QuerySearch);
            this.txtFilter.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtFilter_QueryDatabase);

            this.btnAssets.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(btnAssets_PopupOpen);
            this.txtAssetFind.CanceledSearch += new EventHandler(searchBox1_CanceledSearch);
            this.txtCatgFind.CanceledSearch += new EventHandler(txtCatgFind_CanceledSearch);

            // The root crumb is matched by Name in FindCrumb, so its Name must carry the area id.
            // The AreaID setter repeats this once the real id is known.
            crumbBar1.Items[0].Name = lvAssets.AreaID;
            crumbBar1.SelectedItemChanged += new CrumBarSelectionEventHandler(crumbBar1_SelectedItemChanged);

            this.chkSearchAllCatg.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkSearchAllCatg_CheckedChanged);

            this.cboPages.SelectedIndexChanged += new EventHandler(sliderItem1_ValueChanged);

            // Every page-count sub-item goes to btn_Click, which reads the page count from the
            // item's Tag. The 1, 2 and 10 page items also keep the handlers attached in
            // InitializeComponent, so they run both.
            foreach (DevComponents.DotNetBar.ButtonItem btn in this.btnPages.SubItems)
            {
                btn.Click += new EventHandler(btn_Click);
            }

            // The Delete key in the panel follows the same path as the context menu's Delete item,
            // so the confirmation prompt in DeleteRecordsNow always applies.
            this.lvAssets.DeletionKeyPressed += new EventHandler(delegate(object s, EventArgs e)
            {
                this.btnDelete.RaiseClick();
            });
            this.lvAssets.FilesDragDropped += new EventHandler<AssetDropEvent>(lvAssets_FilesDragDropped);
            this.lvAssets.FolderChanging += new EventHandler<Tupple>(lvAssets_FolderChanging);
            this.lvAssets.SelectionChanged += new EventHandler(lvAssets_SelectionChanged);
            this.lvAssets.LoadingFinished += new EventHandler(lvAssets_LoadingFinished);
            this.lvAssets.FolderImportFinished += new EventHandler(lvAssets_FolderImportFinished);

            this.tvCatg.CategorySelected += new EventHandler<DAM_CategoryEvent>(tvCatg_CategorySelected);
            this.tvCatg.CategoryDeleted += new EventHandler<DAM_CategoryEvent>(tvCatg_CategoryDeleted);
            this.tvCatg.CategoryAdded += new EventHandler<DAM_CategoryEvent>(tvCatg_CategoryAdded);
        }

        /// <summary>
        /// Finds the crumb of the new category's parent and appends a child crumb for it. When the
        /// parent has no crumb, nothing is added.
        /// </summary>
        private void tvCatg_CategoryAdded(object sender, DAM_CategoryEvent e)
        {
            DevComponents.DotNetBar.CrumbBarItem it = FindCrumb(crumbBar1.Items[0], e.ParentFolderID);
            if (it != null)
            {
                DevComponents.DotNetBar.CrumbBarItem it1 = AddToCrumb(it, e.SelectedFolderID, e.SelectedFolderName);
            }
        }

        /// <summary>
        /// Removes the deleted category's crumb from its parent's list. Nothing happens when no
        /// crumb with that id exists.
        /// </summary>
        private void tvCatg_CategoryDeleted(object sender, DAM_CategoryEvent e)
        {
            DevComponents.DotNetBar.CrumbBarItem it = FindCrumb(crumbBar1.Items[0], e.SelectedFolderID);
            if (it != null)
            {
                it.Parent.SubItems.Remove(it);
            }
        }

        /// <summary>
        /// Acts only when the category has a crumb. Selecting the crumb fires
        /// crumbBar1_SelectedItemChanged, which writes the id back to the tree. The tree's full id
        /// selection is then copied into the panel before the reload.
        /// </summary>
        private void tvCatg_CategorySelected(object sender, DAM_CategoryEvent e)
        {
            DevComponents.DotNetBar.CrumbBarItem it = FindCrumb(crumbBar1.Items[0], e.SelectedFolderID);
            if (it != null)
            {
                this.crumbBar1.SelectedItem = it;

                lvAssets.SelectedCategoryIDs = tvCatg.SelectedCategoryIDs;
                LoadAssets();
            }
        }

        #endregion

        #region ======== FOLDER BROWSING =======

        /// <summary>
        /// A folder import creates categories, so the crumbs and the tree are rebuilt.
        /// </summary>
        void lvAssets_FolderImportFinished(object sender, EventArgs e)
        {
            LoadCategories();
        }

        void LoadCategories()
        {
            // Drops every crumb below the root so that no crumb keeps the id of a removed
            // category. The root crumb itself is kept.
            crumbBar1.Items[0].SubItems.Clear();
            this.tvCatg.LoadCategories();
        }

        /// <summary>
        /// Opens the tree down to the given depth. The Layer 1 to Layer 5 buttons pass 1 to 5.
        /// </summary>
        void ExpandLevel(int level)
        {
            tvCatg.ExpandLevel(level);
        }

        /// <summary>
        /// Delegates to the tree. Crumb selection and panel folder navigation both set it, so the
        /// tree is the single holder of the current category.
        /// </summary>
        string SelectedCategoryID
        {
            get
            {
                return this.tvCatg.SelectedCategoryID;
            }
            set
            {
                tvCatg.SelectedCategoryID = value;
            }
        }

        /// <summary>
        /// Name path of the tree's selection. Imports, scans, routines, folder deletion and
        /// dam.SelectedCategory use it, while loading uses the id.
        /// </summary>
        string SelectedCategoryNames
        {
            get
            {
                return this.tvCatg.SelectedCategoryNames;
            }
        }

        #endregion

        #region ======= FILE PERFORMANCE =======


        /// <summary>
        /// Only sets a flag. The label and page-list refresh is deferred to timer1_Tick, which runs
        /// on the UI thread.
        /// </summary>
        void lvAssets_LoadingFinished(object sender, EventArgs e)
        {
            _UIsetupRequest = true;
        }

        delegate void SetUIdefaults_Callback();

        /// <summary>
        /// Set by LoadingFinished and cleared by timer1_Tick after SetUIdefaults has run.
        /// </summary>
        bool _UIsetupRequest = false;
        /// <summary>
        /// Both branches end in SetUIdefaults_Called, which does the actual refresh.
        /// </summary>
        void SetUIdefaults()
        {
            if (this.lblScreen.InvokeRequired)
            {
                SetUIdefaults_Callback dd = new SetUIdefaults_Callback(SetUIdefaults_Called);
                dd.Invoke();

                return;
            }

            SetUIdefaults_Called();
        }

        /// <summary>
        /// With chkReset checked, the search filter is cleared and the crumb tab is shown again,
        /// but the cleared filter only takes effect on the next load. Any exception from the
        /// refresh is swallowed.
        /// </summary>
        void SetUIdefaults_Called()
        {
            try
            {
                if (chkReset.Checked)
                {
                    this.lvAssets.SearchFilter = "";
                    this.tabCrumb.Tabs[0].Selected=true;
                }

                this.lblItems.Text = this.lvAssets.ItemCount.ToString();
                // Shows the current display and the total number of displays, for example "2/5".
                this.lblScreen.Text = string.Format("{0}/{1}",
                    this.lvAssets.DisplayIndex,
                    this.lvAssets.DisplayCount);

                setSliderParams();

            }
            catch { }
        }

        /// <summary>
        /// The context menu never opens on an empty selection. With three assets selected, the
        /// caption reads "3 Selected Asset(s).".
        /// </summary>
        void btnAssets_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            e.Cancel = lvAssets.SelectedAssets.Count == 0;
            if (!e.Cancel)
            {
                this.lblCaption.Text = string.Format("{0} Selected Asset(s).", lvAssets.SelectedAssets.Count);
            }
        }

        void lvAssets_PropertyChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Asset commands need at least one selected asset and folder commands need at least one
        /// selected folder. For example, two assets and no folders enable display, move, delete,
        /// upload, export and share, but leave folder delete and folder export disabled. All of
        /// these items start disabled in InitializeComponent.
        /// </summary>
        void lvAssets_SelectionChanged(object sender, EventArgs e)
        {
            int cnt = lvAssets.SelectedAssets.Count;
            int catCnt = lvAssets.SelectedFolders.Count;

            lblSel.Text = cnt.ToString();

            this.mnuDelete.Enabled = cnt > 0;
            this.mnuDisplay.Enabled = cnt > 0;
            this.mnuMove.Enabled = cnt > 0;

            this.btnUpload.Enabled = cnt > 0;
            this.btnExport.Enabled = cnt > 0;
            this.btnShare.Enabled = cnt > 0;

            this.mnuDeleteFolder.Enabled = catCnt > 0;
            this.btnExportFolders.Enabled = catCnt > 0;
        }

        /// <summary>
        /// Navigating into a folder inside the panel moves the tree selection to that folder's id,
        /// carried in e.Key.
        /// </summary>
        void lvAssets_FolderChanging(object sender, Tupple e)
        {
            SelectedCategoryID = e.Key;
        }

        void lvAssets_FilesDragDropped(object sender, AssetDropEvent e)
        {
            // DoWork only copies the event into Result. The real import runs in
            // RunWorkerCompleted, which BackgroundWorker raises on the thread that started it,
            // here the UI thread.
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync(e);
        }

        /// <summary>
        /// Imports into the selected category's name path. Categories are reloaded only when the
        /// drop contained a folder, and assets are always reloaded.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            AssetDropEvent ev = (AssetDropEvent)e.Result;
            ImportDiskFiles(ev.DroppedFiles);

            if (ev.ContainsFolder)
            {
                LoadCategories();
            }

            LoadAssets();
        }

        void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = e.Argument;
        }

        /// <summary>
        /// The reload is skipped when a BeforeLoadingAssets handler cancels.
        /// </summary>
        void digitalAsset_Panel1_AssetMoved(object sender, EventArgs e)
        {
            if (!RaiseBeforeLoadingAssets())
                LoadAssets();
        }

        void digitalAsset_Panel1_PropertyChanged(object sender, EventArgs e)
        {
            RaisePropertyChanged();
        }

        void RaisePropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The finder supplies a query string and dam returns the matching records for its
        /// drop-down.
        /// </summary>
        void txtFilter_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = dam.GetRecordset(e.QueryString);
        }

        #endregion

        #region ======== INITIALIZATION =======

        void cboFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        void digitalAsset_Panel1_PerformRoutine(object sender, AssetRoutineEvent e)
        {
            PerformRoutine(e.Routine);
        }

        /// <summary>
        /// A crumb's Name holds its category id: AddToCrumb sets it for child crumbs, and the root
        /// crumb holds the area id. Setting the tree selection from it keeps the tree and crumbs
        /// aligned, and failures are ignored.
        /// </summary>
        void crumbBar1_SelectedItemChanged(object sender, CrumbBarSelectionEventArgs e)
        {
            try
            {
                if (e.NewSelectedItem != null)
                {
                    string id=e.NewSelectedItem.Name;

                    this.SelectedCategoryID = id;
                }
            }
            catch { }
        }

        void sliderItem1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo index is zero-based and DisplayIndex is one-based, so picking the
                // third entry (index 2) sets DisplayIndex 3. Reloading only on a real change means
                // setSliderParams' re-selection after a load does not start another load.
                if (lvAssets.DisplayIndex != cboPages.SelectedIndex + 1)
                {
                    lvAssets.DisplayIndex = cboPages.SelectedIndex + 1;

                    this.LoadAssets();
                }
            }
            catch { }
        }

        /// <summary>
        /// Tags are "1", "2", "3", "10" or "0" (Unlimited). The chosen item's image is copied onto
        /// btnPages so the ribbon shows the current page count before the reload.
        /// </summary>
        void btn_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonItem itm = (ButtonItem)sender;
                btnPages.Image = itm.Image;

                lvAssets.PageCountPerDisplay = SharedRoutines.ToInteger(itm.Tag);
                this.LoadAssets();

            }
            catch { }
        }

        /// <summary>
        /// Builds one entry per display from DisplayLimit. With DisplayLimit 100 and DisplayCount 3
        /// the entries are "Page 1 [1-100]", "Page 2 [101-200]" and "Page 3 [201-300]". The upper
        /// bound is always i × DisplayLimit, whatever ItemCount is.
        /// </summary>
        void setSliderParams()
        {
            try
            {
                cboPages.Items.Clear();

                for (int i = 1; i <= lvAssets.DisplayCount; i++)
                {
                    string txt = string.Format("Page {0} [{1}-{2}]", i,
                        (i - 1) * lvAssets.DisplayLimit + 1,
                        i * lvAssets.DisplayLimit);


                    cboPages.Items.Add(txt);
                }



                // The selection is restored only when DisplayIndex lies within the rebuilt
                // entries. Otherwise the combo is left with no selection and shows its watermark.
                if (lvAssets.DisplayIndex <= cboPages.Items.Count) cboPages.SelectedIndex = lvAssets.DisplayIndex - 1;

            }
            catch { }
            
        }

        /// <summary>
        /// The parent form may not exist yet, so the closing hook is added only when FindForm
        /// returns one. The tree is aligned to the panel's area before the first load.
        /// </summary>
        void DigitalAsset_Site_Load(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                this.FindForm().FormClosing += new FormClosingEventHandler(DigitalAsset_Site_FormClosing);
            }
            
            if (lvAssets.AreaID != tvCatg.AreaID)
                tvCatg.AreaID = lvAssets.AreaID;

            this.LoadAssets();
        }

        /// <summary>
        /// Stops dam's background threads when the hosting form closes.
        /// </summary>
        void DigitalAsset_Site_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dam.AbortAllThreads();
        }

        #endregion

        #region ============== EVENTS ===============

        private delegate void LoadAssets_Callback(string categoryID);

        /// <summary>
        /// Unsaved property edits are offered for saving first. Modified is cleared whether the
        /// user saves, declines or the save fails, so the prompt appears only once. The format
        /// filter and dam's selected category name path are then refreshed, and the load itself is
        /// done by category id.
        /// </summary>
        internal void LoadAssets()
        {
            try
            {
                if (this.lvAssets.Modified)
                {
                    if (ErrorLogger.ConfirmTrue("<b>Asset property was modified.</b><br/><br/>Would you like to save entries?"))
                        if (!SaveRecords())
                            ErrorLogger.Prompt("Failed to update database. <br/>Please see error log for details.");

                    this.lvAssets.Modified = false;
                }

                lvAssets.FormatFilter = getFormatFilter();

                string categNameID = SelectedCategoryID;

                dam.SelectedCategory = SelectedCategoryNames;
                DisplayAssets(categNameID);
            }
            catch (Exception ex)
            {
                ex.HandleError();
            }
        }

        void DisplayAssets(string categoryID)
        {
            try
            {

                // Any load still running is cancelled before the next asynchronous load starts, so
                // a new request replaces it.
                lvAssets.CancelLoading();
                lvAssets.LoadAssets_Async(categoryID);
            }
            catch (Exception ex)
            {
                ex.HandleError();
            }
        }

        void props_TitleChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region ========== SEARCH FUNCTIONS =========

        /// <summary>
        /// Returns true only when a handler set Cancel. With no handlers it returns false.
        /// </summary>
        bool RaiseBeforeLoadingAssets()
        {
            CancelEventArgs cev = new CancelEventArgs();

            if (this.BeforeLoadingAssets != null)
                this.BeforeLoadingAssets(this, cev);

            return cev.Cancel;
        }

        /// <summary>
        /// Joins the checked type lists with ';' and turns them into a SQL IN clause. For example,
        /// type lists "jpg;png" and "pdf" give "Format IN ('jpg','png','pdf')". Multimedia adds
        /// both video and music types. The result is an empty string when no box is checked.
        /// </summary>
        string getFormatFilter()
        {
            string x = "";

            if (this.chkUseImage.Checked)
            {
                x = DAM_Controller.IMAGE_FILE_TYPES;
            }

            if (chkUsePDF.Checked)
            {
                if (!string.IsNullOrEmpty(x)) x += ";";
                x += DAM_Controller.PDF_FILE_TYPES;
            }

            if (this.chkUseMultiMedia.Checked)
            {
                if (!string.IsNullOrEmpty(x)) x += ";";
                x += DAM_Controller.VIDEO_FILE_TYPES + ";" + DAM_Controller.MUSIC_FILE_TYPES;
            }

            if (!string.IsNullOrEmpty(x))
            {
                x = string.Format("'{0}'", x.Replace(";", "','"));
                x = string.Format("Format IN ({0})", x);
            }

            return x;
        }

        /// <summary>
        /// Every enabled field adds an OR term with the same {0} placeholder, so one Format call
        /// fills them all, and the title is always searched. For example, "sun" with only keywords
        /// enabled gives "AssetTitle LIKE '%sun%' OR Keywords LIKE '%sun%'". Empty input returns an
        /// empty string even when txtFilter has text.
        /// </summary>
        string getAssetFilter(string item)
        {
            if (string.IsNullOrEmpty(item)) return "";

            string x = "AssetTitle LIKE '%{0}%'";

            if (chkUseKwd.Checked)
            {
                x += " OR Keywords LIKE '%{0}%'";
            }

            if (chkUseRate.Checked)
            {
                x += " OR Rating LIKE '%{0}%'";
            }

            if (chkUseDesc.Checked)
            {
                x += " OR Description LIKE '%{0}%'";
            }

            if (chkUseCatg.Checked)
            {
                x += " OR Asset_ID IN (Select Asset_ID from DAM_CategoryAssets where Category_NamePath LIKE '%{0}%')";
            }

            if (chkUseAcct.Checked)
            {
                x += " OR AccountCode LIKE '%{0}%'";
            }

            if (chkUseStk.Checked)
            {
                x += " OR StockCode LIKE '%{0}%'";
            }

            // Avoid SQL Injection with the item.replace...
            x = string.Format(x, item.Replace("'", "''")); 

            // The record-finder text is ANDed onto the whole OR group, giving "(terms) and
            // (filter)".
            if (txtFilter.Text.Trim() != "")
            {
                x = string.Format("({0}) and ({1})", x, this.txtFilter.Text);
            }

            return x;
        }

        /// <summary>
        /// The id goes into both Tag and Name; FindCrumb searches on Name. Each child reuses its
        /// parent's image.
        /// </summary>
        DevComponents.DotNetBar.CrumbBarItem AddToCrumb(DevComponents.DotNetBar.CrumbBarItem parentItem, string id, string title)
        {
            DevComponents.DotNetBar.CrumbBarItem itm = new DevComponents.DotNetBar.CrumbBarItem();
            itm.Tag = id;
            itm.Name = id;
            itm.Text = title;
            itm.Image = parentItem.Image;

            parentItem.SubItems.Add(itm);
            return itm;
        }

        /// <summary>
        /// Remembers the current choice, repopulates the list from dam, drops the first entry and
        /// restores the choice. If the previous item is gone, the last entry is selected. An empty
        /// list leaves SelectedIndex at -1.
        /// </summary>
        internal void FillImageFormats()
        {
            object desValue = this.cboFormats.SelectedItem;

            SharedRoutines.PopulateCombo(dam.getImageFormats(),this.cboFormats);

            if (cboFormats.Items.Count > 0)
            {
                cboFormats.Items.RemoveAt(0);
            }

            cboFormats.SelectedItem = desValue;

            if (cboFormats.SelectedItem == null)
            {
                cboFormats.SelectedIndex = cboFormats.Items.Count - 1;
            }
        }

        /// <summary>
        /// Checking "search all categories" forces sub-categories on and locks that box. Unchecking
        /// it makes the box editable again.
        /// </summary>
        void chkSearchAllCatg_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            this.chkIncSub.Checked = true;
            this.chkIncSub.Enabled = !this.chkSearchAllCatg.Checked;
        }

        /// <summary>
        /// Leaves search mode by returning to the crumb tab, clearing the search filter and
        /// reloading.
        /// </summary>
        void searchBox1_CanceledSearch(object sender, EventArgs e)
        {
           this.tabCrumb.Tabs[0].Selected=true;
           this.lvAssets.SearchFilter = "";
           LoadAssets();
        }

        void searchBox1_QuerySearch(object sender, Tupple e)
        {
            // Selecting tab 0 and then tab 1 guarantees a tab change, so
            // tabCrumb_SelectedTabChanged rewrites the search banner even when tab 1 was already
            // showing.
            this.tabCrumb.Tabs[0].Selected = true;
            this.tabCrumb.Tabs[1].Selected = true;   

            this.lvAssets.SearchFilter = getAssetFilter(e.Text);
            LoadAssets();
        }

        void txtCatgFind_CanceledSearch(object sender, EventArgs e)
        {
            tvCatg.CategoryFilter = "";
            this.lvAssets.CategoryFilter = "";
            this.LoadCategories();
        }

        /// <summary>
        /// The category filter is set on both the panel and the tree and the tree is rebuilt.
        /// Assets are not reloaded here.
        /// </summary>
        void txtCatgFind_QuerySearch(object sender, Tupple e)
        {
            this.lvAssets.CategoryFilter = e.Text;
            tvCatg.CategoryFilter = e.Text;
            this.LoadCategories();
        }

        #endregion

        private void thumbnail2_Load(object sender, EventArgs e)
        {

        }

        private void thumbnail4_Load(object sender, EventArgs e)
        {

        }

        private void OnlineAssets_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void splitContainer2_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {

        }

        private void navigationPanePanel1_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Fill_Panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
        }

        private void treeViewEx1_Load(object sender, EventArgs e)
        {

        }

        private void thumbnail1_Load(object sender, EventArgs e)
        {

        }

        private void thumbnail5_Load(object sender, EventArgs e)
        {

        }

        private void labelItem2_Click(object sender, EventArgs e)
        {

        }

        private void propertyGrid1_Click(object sender, EventArgs e)
        {

        }

        private void ribbonBar1_ItemClick(object sender, EventArgs e)
        {

        }

        private void buttonItem10_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem10_Click_1(object sender, EventArgs e)
        {

        }

        private void checkBoxItem1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonItem19_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem28_Click(object sender, EventArgs e)
        {

        }


        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtFilter_ValueChanged(object sender, EventArgs e)
        {
        }

        private void searchBox1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The yellow banner on the second crumb tab is the click target for leaving a search. The
        /// work is handed to the asset search box's CancelSearch.
        /// </summary>
        private void lblSearch_Click(object sender, EventArgs e)
        {
            this.txtAssetFind.CancelSearch();
        }

        #region ============= RIBBONBAR EVENTS ========
        
        private void btnSmall_Click(object sender, EventArgs e)
        {
            lvAssets.ThumbnailSize = ThumbnailSizes.SMALL;
        }

        /// <summary>
        /// Values are 1 spreadsheet, 2 small, 3 medium and 4 large; the getter returns 0 when none
        /// is checked. The setter ignores other values. It clears Checked before raising the click
        /// so that the click's auto-check leaves the button checked and its handler applies the
        /// size.
        /// </summary>
        internal int IconSizeIndex
        {
            set
            {
                ButtonItem theButton = null;

                switch (value)
                {
                    case 1: theButton = btnSpread; break;
                    case 2: theButton = btnSmall; break;
                    case 3: theButton = btnMedium; break;
                    case 4: theButton = btnLarge; break;
                }

                if (theButton != null)
                {
                    theButton.Checked = false;
                    theButton.RaiseClick();
                }
            }
            get
            {
                if (btnSpread.Checked) return 1;
                if (btnSmall.Checked) return 2;
                if (btnMedium.Checked) return 3;
                if (btnLarge.Checked) return 4;

                return 0;
            }
        }

        /// <summary>
        /// The value maps to a sub-item index: 1 gives index 0 and 3 gives index 2, while 0 or less
        /// gives the last item (Unlimited). A value of 10 gives index 9, which is out of range. The
        /// page count is still applied, but the ribbon image is left unchanged.
        /// </summary>
        internal int PageSizeIndex
        {
            set
            {
                lvAssets.PageCountPerDisplay = value;

               int index=value <= 0 ? this.btnPages.SubItems.Count - 1 : value - 1;

               if (index >= 0 && index < btnPages.SubItems.Count)
               {
                   ButtonItem btn = (ButtonItem)btnPages.SubItems[index];
                   btnPages.Image = btn.Image;
               }
            }
            get
            {
                return lvAssets.PageCountPerDisplay;
            }
        }

        /// <summary>
        /// A bit mask with images = 1, PDF = 2 and multimedia = 4. For example, 5 checks images and
        /// multimedia and clears PDF. The getter rebuilds the mask by adding 2^i for each checked
        /// box.
        /// </summary>
        internal int FileFilterIndex
        {
            set
            {
                int n = value;

                foreach (CheckBoxItem chk in new CheckBoxItem[] { chkUseImage, chkUsePDF, chkUseMultiMedia })
                {
                    chk.Checked = n % 2 == 1;

                    n /= 2;
                }
            }
            get
            {
                int n = 0;

                CheckBoxItem[] chks = new CheckBoxItem[] { chkUseImage, chkUsePDF, chkUseMultiMedia };
                for (int i = 0; i < chks.Length; i++)
                {
                    n += (int)(Math.Pow(2, i) * Convert.ToInt16(chks[i].Checked));
                }

                return n;
            }
        }

        internal string ViewSettings
        {
            // If an attribute is missing, the NullReferenceException is swallowed and the
            // remaining settings are skipped. IgnoreFolders follows the show-all button's current
            // state. The property and preview handlers are called directly because setting Checked
            // alone does not toggle the panels.
            set
            {
                try
                {

                    string source = value;

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(source);

                    XmlElement node = doc.DocumentElement;

                    IconSizeIndex = SharedRoutines.ToInteger(node.Attributes["iconsize"].Value);
                    PageSizeIndex = SharedRoutines.ToInteger(node.Attributes["pagesize"].Value);
                    FileFilterIndex = SharedRoutines.ToInteger(node.Attributes["filefilter"].Value);
                    lvAssets.IgnoreFolders = btnshowAll.Checked;

                    cboFormats.SelectedItem = node.Attributes["formattype"].Value;

                    this.btnShowProp.Checked = SharedRoutines.ToBoolean(node.Attributes["property"].Value);
                    this.btnShowProp_Click(this.btnShowProp, EventArgs.Empty);

                    this.btnShowPrev.Checked = SharedRoutines.ToBoolean(node.Attributes["preview"].Value);
                    this.btnShowPrev_Click(this.btnShowPrev, EventArgs.Empty);
                }
                catch { }
            }
            // Produces a single element such as <SITE id='…' iconsize='3' pagesize='1'
            // filefilter='5' showthru='False' formattype='…' preview='True' property='True'/>.
            get
            {
                return string.Format("<SITE id='{0}' iconsize='{1}' pagesize='{2}' filefilter='{3}' showthru='{4}' formattype='{5}' preview='{6}' property='{7}'/>",
                    this.lvAssets.AreaID,
                    this.IconSizeIndex,
                    this.PageSizeIndex,
                    this.FileFilterIndex,
                    this.btnshowAll.Checked.ToString(),
                    this.cboFormats.SelectedItem,
                    this.btnShowPrev.Checked,
                    this.btnShowProp.Checked
                    );
            }
        }

        /// <summary>
        /// Used for the root crumb text and the search banner, and it needs dam to be assigned.
        /// </summary>
        string AreaName
        {
            get
            {
                return dam.getCategoryName(lvAssets.AreaID);
            }
        }

        internal string AreaID
        {
            // The order matters. dam is created and starts syncing before the panel and tree
            // receive it, and the root crumb is renamed once the panel holds the id.
            // FillImageFormats sits outside the try, so it runs even when panel or tree setup
            // fails.
            set
            {
                dam = SharedDialogs.getDAM_Interface(value);

                this.dam.Sync_FileDeleted += new EventHandler<DAM_Event>(dam_Sync_FileDeleted);
                this.dam.Sync_FileDownloaded += new EventHandler<SyncDownloadEvent>(dam_Sync_FileDownloaded);
                this.dam.Sync_FolderAdded += new EventHandler<DAM_FolderEvent>(dam_Sync_FolderAdded);
                this.dam.Sync_FolderDeleted += new EventHandler<DAM_Event>(dam_Sync_FolderDeleted);

                dam.StartSynchronization();
               
                try
                {
                    lvAssets.AreaID = value;
                    lvAssets.DAMInterface = this.dam;

                    this.crumbBar1.Items[0].Name = this.lvAssets.AreaID;
                    this.crumbBar1.Items[0].Text = this.AreaName;

                    this.tvCatg.AreaID = value;
                    this.tvCatg.DAMInterface = this.dam;
                }
                catch (Exception e)
                {
                   e.HandleError();
                }
                this.FillImageFormats();
            }
            get
            {
                return lvAssets.AreaID;
            }
        }

        void dam_Sync_FolderDeleted(object sender, DAM_Event e)
        {
        }

        /// <summary>
        /// A synced folder is shown in the panel only when it belongs to the category currently
        /// displayed. It is always added to the tree.
        /// </summary>
        void dam_Sync_FolderAdded(object sender, DAM_FolderEvent e)
        {
            if (SelectedCategoryID == e.ParentFolderID)
            {
                this.lvAssets.AddFolder(e.FolderID, e.FolderTitle);
            }

            tvCatg.AddCategory(e.ParentFolderID, e.FolderID, e.FolderTitle);
        }

        void dam_Sync_FileDownloaded(object sender, SyncDownloadEvent e)
        {
        }

        void dam_Sync_FileDeleted(object sender, DAM_Event e)
        {
        }

        #endregion

        private void btnMedium_Click(object sender, EventArgs e)
        {
            lvAssets.ThumbnailSize = ThumbnailSizes.MEDIUM;
        }

        private void btnLarge_Click(object sender, EventArgs e)
        {
            lvAssets.ThumbnailSize = ThumbnailSizes.LARGE;
        }

        private void btnSpread_Click(object sender, EventArgs e)
        {
            // NIL is the spreadsheet view, meaning no thumbnails.
            lvAssets.ThumbnailSize = ThumbnailSizes.NIL;
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {

        }


        internal void CSV_DataList()
        {
        }

        internal void Excel_DataList()
        {
        }

        internal void PDF_DataList()
        {
        }

        internal void Preview_DataList()
        {
        }

        internal void Print_DataList()
        {
        }

        /// <summary>
        /// Toggles whether the panel shows assets from every sub-folder, then reloads.
        /// </summary>
        private void btnshowAll_Click(object sender, EventArgs e)
        {
            lvAssets.IgnoreFolders = btnshowAll.Checked;

            RaiseBeforeLoadingAssets();
            LoadAssets();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Focus goes to the panel after selecting all so that following keystrokes, such as
            // Delete, reach it.
            lvAssets.SelectAll();
           bool ff= lvAssets.Focus();
        }

                // Level functions

                void btnLayer1_Click(object sender, EventArgs e)
        {
            ExpandLevel(1);
        }

        void btnLayer2_Click(object sender, EventArgs e)
        {
            ExpandLevel(2);
        }

        void btnLayer3_Click(object sender, EventArgs e)
        {
            ExpandLevel(3);
        }

        void btnLayer4_Click(object sender, EventArgs e)
        {
            ExpandLevel(4);
        }

        void btnLayer5_Click(object sender, EventArgs e)
        {
            ExpandLevel(5);
        }

        /// <summary>
        /// Depth-first search by Name that returns the first match, or null when none is found. For
        /// a tree All → A → A1, searching for A1's id checks All, then A, then A1.
        /// </summary>
        private DevComponents.DotNetBar.CrumbBarItem FindCrumb(DevComponents.DotNetBar.CrumbBarItem parentItem, string key)
        {
            DevComponents.DotNetBar.CrumbBarItem itm = null;

            if (parentItem.Name == key)
            {
                itm = parentItem;
            }
            else
            {
                foreach (DevComponents.DotNetBar.CrumbBarItem it in parentItem.SubItems)
                {
                    itm = FindCrumb(it, key);
                    if (itm != null) break;
                }
            }

            return itm;
        }
        #region ========= CONTENT FUNCTIONS =======

        private void btnConsume2_Click(object sender, EventArgs e)
        {
            ConsumeFolders();
        }


        /// <summary>
        /// The picker starts at the last import folder or the desktop, and a cancelled picker
        /// returns empty so nothing happens. The chosen folder's tree is imported under the
        /// selected category path and categories are rebuilt.
        /// </summary>
        void ConsumeFolders()
        {
            string parentFolder = SharedRoutines.getFolderSelected(_importFolder,
                "Please select the parent folder whose files and sub-folders will be imported.",
                Environment.SpecialFolder.Desktop);

            if (!string.IsNullOrEmpty(parentFolder))
            {
                _importFolder = parentFolder;
                this.ImportFolderFiles(parentFolder);

                LoadCategories();
            }
        }

        void ImportFolderFiles(string parFolder)
        {
            lvAssets.ImportFolderFiles(parFolder,SelectedCategoryNames);
        }

        private void btnConsume_Click(object sender, EventArgs e)
        {
            ConsumeFiles();
        }

        /// <summary>
        /// The open dialog is limited to dam's supported file types.
        /// </summary>
        internal void ConsumeFiles()
        {
            string[] files = SharedRoutines.getFilesToOpen(dam.SupportedFileTypes, "", "Open");
            
            ImportDiskFiles(files);
        }

        void ImportDiskFiles(string[] files)
        {
            lvAssets.ImportDiskFiles(files,SelectedCategoryNames);
        }

        /// <summary>
        /// Refuses to run without a selection. The routine, selected assets, category path and
        /// format text ("" when none is chosen) are handed to a DigitalAsset_Functions dialog. The
        /// cursor is reset before the modal opens. The share dialog is 900×600 and the others
        /// 900×550.
        /// </summary>
        void PerformRoutine(AssetRoutines assetRoutine)
        {
            if (lvAssets.SelectedAssets.Count == 0)
            {
                ErrorLogger.Prompt("Sorry, you must select assets inorder to run this routine.");
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;

            DigitalAsset_Functions daf = new DigitalAsset_Functions();

            daf.SelectedRoutine = assetRoutine;
            daf.SelectedAssets = lvAssets.SelectedAssets;
            daf.SelectedCategoryNames = SelectedCategoryNames;
            daf.SelectedImageFormat = cboFormats.SelectedItem == null ? "" : cboFormats.SelectedItem.ToString();

            daf.AfterConsumingFiles += daf_AfterConsumingFiles;
            this.Cursor = Cursors.Default;
            DialogResult ds=SharedDialogs.displayPopupModal(
                string.Format("About to {0} files...",assetRoutine.ToString().ToLowerInvariant()),
                daf, null, new Size(900, assetRoutine==AssetRoutines.ROTUTINE_SHARE? 600:550), false, true, false,true);

        }

        /// <summary>
        /// Returns "" for no selection, an empty item or "Original Format". Otherwise it returns
        /// dam's id for the chosen format.
        /// </summary>
        private string SelectedImageFormat
        {
            get
            {
                return cboFormats.SelectedItem == null || cboFormats.SelectedItem.ToString() == "" || cboFormats.SelectedItem.ToString() == "Original Format" ?
                    "" :
                    dam.getImageFormatID(cboFormats.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Routines can add or change assets, so the list is reloaded when they report completion.
        /// </summary>
        void daf_AfterConsumingFiles(object sender, EventArgs e)
        {
            this.LoadAssets();
        }

        private void btnShare_Click(object sender, EventArgs e)
        {
            PerformRoutine(AssetRoutines.ROTUTINE_SHARE);
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            PerformRoutine(AssetRoutines.ROUTINE_UPLOAD);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            PerformRoutine(AssetRoutines.ROUTINE_EXPORT);
        }

        #endregion

        private void btnFolder_Click(object sender, EventArgs e)
        {
        }

        private void btnPage1_Click(object sender, EventArgs e)
        {
        }

        private void btnPage2_Click(object sender, EventArgs e)
        {
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            lvAssets.ShowFullPreview();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            ShowScanWizard(SelectedCategoryNames);
        }

        /// <summary>
        /// The shared property set is stamped with the target category before the editor opens. The
        /// editor's DeviceSelected event starts the camera read in WIA_DeviceSelected.
        /// </summary>
        internal void ShowScanWizard(string selCategory)
        {
            if (_commonProps==null)
                _commonProps = new MultipleAssetsProperty();

            _commonProps.Categories = selCategory;
            
            DAM_ImageEditor cte=new DAM_ImageEditor(_commonProps);

            cte.DeviceSelected += new EventHandler<Tupple>(WIA_DeviceSelected);
            DialogResult ds = SharedDialogs.displayPopupModal("WIA Support...", cte, null, new Size(550, 430), true, false, false,false);
        }

        /// <summary>
        /// Each image retrieved from the device is saved through _imgHandler_AfterImageRetrieved
        /// with the shared properties. The progress bar is cleared in finally whether the read
        /// succeeds or fails.
        /// </summary>
        void WIA_DeviceSelected(object sender, Tupple e)
        {
            try
            {
                ImagingHandler imgHandler = new ImagingHandler();
                imgHandler.WIADeviceID = e.Key;

                imgHandler.AfterImageRetrieved += new EventHandler<PicturedEvent>(_imgHandler_AfterImageRetrieved);
                imgHandler.ReadCameraImages(imgHandler.WIADeviceID);
            }
            catch (Exception y)
            {
                y.HandleError();
            }
            finally
            {
                lvAssets.ClearProgressBar();
            }
        }
        void _imgHandler_AfterImageRetrieved(object sender, PicturedEvent e)
        {
            lvAssets.SaveDeviceItem(e, _commonProps);
        }

        /// <summary>
        /// The device property editor replaces the shared property set used by the scan wizard.
        /// </summary>
        private void props_ValueChanged(object sender, EventArgs e)
        {
            DAM_DeviceProperty prop = (DAM_DeviceProperty)sender;

            _commonProps = prop.Property;
        }

        private void lvAssets_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteRecordsNow();
        }

        /// <summary>
        /// The category picker is prefilled with the categories computed from all selected assets.
        /// das_OkButtonClicked applies the choice.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            if (lvAssets.SelectedAssets.Count > 0)
            {
                MultipleAssetsProperty prop = new MultipleAssetsProperty(lvAssets.SelectedAssets.ToArray());

                DigitalAssetSingles das = new DigitalAssetSingles();
                das.Singles_Type = ASSET_SINGLES.SELECT_CATEGORIES;
                das.Values = prop.Categories;

                das.OkButtonClicked += new EventHandler(das_OkButtonClicked);
                SharedDialogs.displayPopupModal("Move to Categories...", das, null, new Size(294, 317));
            }
        }

        /// <summary>
        /// Each selected asset takes the chosen categories and adds its update commands to one
        /// list. When there are commands, the selected ids are first passed to
        /// dam.Sync_DeleteAssets. If the transaction succeeds, Modified is cleared so LoadAssets
        /// does not prompt, and the list reloads.
        /// </summary>
        void das_OkButtonClicked(object sender, EventArgs e)
        {
            if (lvAssets.SelectedAssets.Count > 0)
            {

            string values=((DigitalAssetSingles)sender).Values;

            List<Database.QueryHandler> commands = new List<Database.QueryHandler>();

            foreach (DigitalAssetProperty asset in lvAssets.SelectedAssets)
            {
                asset.SetCategories(values);
                asset.FillCategoryHandlers(commands);
            }

            if (commands.Count > 0)
            {
                List<string> ids = lvAssets.SelectedAssetIDs;
                dam.Sync_DeleteAssets(ids);
            }
            
            if (dam.ExecuteTransaction(commands))
            {
                lvAssets.Modified = false;
                LoadAssets();
            }
            }
        }

        /// <summary>
        /// The context-menu items forward to the ribbon buttons, so both routes share one code
        /// path.
        /// </summary>
        private void btnExport2_Click(object sender, EventArgs e)
        {
            this.btnExport.RaiseClick();
        }

        private void btnShare2_Click(object sender, EventArgs e)
        {
            this.btnShare.RaiseClick();
        }

        private void btnUpload2_Click(object sender, EventArgs e)
        {
            this.btnUpload.RaiseClick();
        }

                private void crumbBar1_SelectedItemChanged_1(object sender, CrumbBarSelectionEventArgs e)
        {

        }

        /// <summary>
        /// On the search tab the banner reads, for example, "Search for 'sun' in Photos", using the
        /// search box value and the area name.
        /// </summary>
        private void tabCrumb_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Index == 1)
            {
                this.lblSearch.Text = string.Format("Search for '{0}' in {1}", this.txtAssetFind.Value, this.AreaName);
                
            }
        }

        private void bar4_ItemClick(object sender, EventArgs e)
        {

        }

        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        private void lvAssets_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// LoadAssets prompts about a failed update when this returns false.
        /// </summary>
        internal bool SaveRecords()
        {
            return lvAssets.SaveRecords();
        }

        internal void DeleteRecords()
        {
            this.btnDelete.RaiseClick();
        }

        /// <summary>
        /// Does nothing without selected ids. After confirmation, the panel removes the items only
        /// when dam reports the deletion succeeded. The item count is refreshed here because no
        /// reload follows.
        /// </summary>
        internal void DeleteRecordsNow()
        {
            List<string> ids = lvAssets.SelectedAssetIDs;

            if (ids.Count > 0)
                if (ErrorLogger.ConfirmTrue(
                    string.Format("About to permanently delete {0} item(s). Proceed?", ids.Count)))
            {
                if (dam.Sync_DeleteAssets(ids))
                {
                    lvAssets.DeleteSelected(); 
                    this.lblItems.Text = this.lvAssets.ItemCount.ToString();
                }
            }
        }

        /// <summary>
        /// Runs after auto-check has flipped the button, so the panel follows the new checked
        /// state. ViewSettings sets Checked and then calls this directly.
        /// </summary>
        private void btnShowProp_Click(object sender, EventArgs e)
        {
            this.lvAssets.ToggleProperty(this.btnShowProp.Checked);
        }

        private void btnShowPrev_Click(object sender, EventArgs e)
        {
            this.lvAssets.TogglePreview(this.btnShowPrev.Checked);
        }

        /// <summary>
        /// The timer is enabled in InitializeComponent with a 1 ms interval. The flag is cleared
        /// only after SetUIdefaults returns, so one finished load triggers one refresh.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_UIsetupRequest)
            {
                SetUIdefaults();
                _UIsetupRequest = false;
            }
        }

        private void mnuDisplay_Click(object sender, EventArgs e)
        {
            this.lvAssets.ShowFullPreview();
        }

        private void mnuMove_Click(object sender, EventArgs e)
        {
            this.btnMove_Click(sender, EventArgs.Empty);
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            this.btnDelete_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// An empty answer means the prompt was cancelled; otherwise the answer says whether assets
        /// inside the categories are deleted too. Each category is deleted in the database only
        /// after its directory is removed through dam's sync. Categories and assets are reloaded
        /// once at the end.
        /// </summary>
        private void mnuDeleteFolder_Click(object sender, EventArgs e)
        {
            List<DigitalAssetProperty> folders = lvAssets.SelectedFolders;

            if (folders.Count > 0)
            {
                string opt = InputPrompt.InputPrompts.InputBoolean(new InputPrompter(),
                   string.Format("About to permanently delete selected {0} category(ies) \r\nand any contained sub-categories. \r\n\r\nProceed?", folders.Count),
                   "0", "Also delete all assets in the affected categories.");

                if (!string.IsNullOrEmpty(opt))
                {
                    
                    foreach (DigitalAssetProperty asset in folders)
                    {
                        if (this.dam.Sync_RemoveDirectory(SelectedCategoryNames, asset.Asset_Title))
                        {
                            dam.DeleteCategory(asset.AssetID, SharedRoutines.ToBoolean(opt));
                        }
                    }
                    LoadCategories();
                    LoadAssets();
                }

            }


        }

        /// <summary>
        /// The picker starts at the last export folder or the desktop. The chosen folder is
        /// remembered before the panel exports the selected folders and files into it.
        /// </summary>
        private void btnExportFolders_Click(object sender, EventArgs e)
        {
            string exportFolder = SharedRoutines.getFolderSelected(_exportFolder, "Please select the folder where the selected files and folders will be exported.",
                Environment.SpecialFolder.Desktop);

            if (!string.IsNullOrEmpty(exportFolder))
            {
                _exportFolder = exportFolder;
                this.lvAssets.ExportFolderFiles(exportFolder);
            }
        }

        /// <summary>
        /// Opens a non-modal downloader bound to this control's dam and the selected category path,
        /// so the control stays usable while it is open.
        /// </summary>
        private void btnOnline_Click(object sender, EventArgs e)
        {
            DAM_Downloader onlineDown = new DAM_Downloader();
            onlineDown.DAM = this.dam;
            onlineDown.setCategory(SelectedCategoryNames);
            SharedDialogs.displayPopupNonModal("Download online resources... to DAM database.", onlineDown, null, new Size(516,450), false, true, false, null);
        }

        private void chkUseImage_Click(object sender, EventArgs e)
        {

        }
    }
}
