/*
 * Shows one area's category hierarchy as a tree and keeps it in sync with the category store
 * behind an IDAM_Interface. Setting AreaID fetches that interface, relabels the root node and
 * starts a background load of the top level. Deeper levels are fetched on demand each time a node
 * expands. Add, delete and rename, started from the right-click menu, call dam first to sync a
 * directory and update the store, and only then change the tree. Static events carry additions and
 * deletions to every live instance, so dam must be set through AreaID or DAMInterface before
 * anything loads or edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using Utilities;
using Commons;
using Library;

using InputPrompt;
using DevComponents.DotNetBar;

namespace NortaLor
{
    public partial class DAM_CategoryTree : UserControl
    {
        /// <summary>
        /// Hooks up the handlers the designer does not wire. Subscribing to the static events makes
        /// every instance reachable from them until the Disposed handler removes it.
        /// </summary>
        public DAM_CategoryTree()
        {
            InitializeComponent();
            this.tvCatg.AfterLabelEdit +=new AfterNodeChangedEventHandler(tvCatg_AfterLabelEdit);
            this.tvCatg.MouseDown +=new MouseEventHandler(tvCatg_MouseDown);
            this.tvCatg.BeforeExpand +=new BeforeNodeChangedEventHandler(tvCatg_BeforeExpand);
            this.btnFolders.PopupOpen +=new DotNetBarManager.PopupOpenEventHandler(btnFolders_PopupOpen);
            
            Static_CategoryAdded += new System.EventHandler<DAM_CategoryEvent>(DAM_CategoryTree_Static_CategoryAdded);
            Static_CategoryDeleted += new System.EventHandler<DAM_CategoryEvent>(DAM_CategoryTree_Static_CategoryDeleted);
            this.Disposed += new EventHandler(DAM_CategoryTree_Disposed);
        }
        /// <summary>
        /// Removing with a new delegate works because delegates with the same target and method
        /// compare equal. Without this, a disposed control would stay referenced and keep receiving
        /// broadcasts.
        /// </summary>
        private void DAM_CategoryTree_Disposed(object sender, EventArgs e)
        {
            Static_CategoryAdded -= new System.EventHandler<DAM_CategoryEvent>(DAM_CategoryTree_Static_CategoryAdded);
            Static_CategoryDeleted -= new System.EventHandler<DAM_CategoryEvent>(DAM_CategoryTree_Static_CategoryDeleted);
        }
        /// <summary>
        /// Set on each right mouse press and read by the menu actions; it is null when the press
        /// landed on empty space.
        /// </summary>
        private UltraTreeNode _rightClickedNode;
        private IDAM_Interface dam;
        private void tvCatg_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Children are loaded when a node expands, using the node key as the parent ID, or the
            // shared category for the root when one is used. A null
            // dataset makes FillCategories query dam synchronously here.
            e.TreeNode.Nodes.Clear();
            string parentID = (e.TreeNode.Parent == null && dam.UseSameCategory) ? "[ASSETS]" : e.TreeNode.Key;
            FillCategories(parentID, e.TreeNode.Nodes,null);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs in every instance, including the one that did the delete. A node is removed only if
        /// that key is present, that is, only if the branch has already been loaded here.
        /// </summary>
        void DAM_CategoryTree_Static_CategoryDeleted(object sender, DAM_CategoryEvent e)
        {
            UltraTreeNode node =this.tvCatg.GetNodeByKey(e.SelectedFolderID);
            if (node !=null) node.Remove();
        }

        void DAM_CategoryTree_Static_CategoryAdded(object sender, DAM_CategoryEvent e)
        {
            try
            {
                // The sending instance has already added the node itself, so skipping it avoids a
                // second child. Any exception while adding is swallowed, so CategoryAdded below is
                // still raised.
                if (this != sender)
                {
                    UltraTreeNode node = this.tvCatg.GetNodeByKey(e.ParentFolderID);
                    if (node != null)
                    {
                        UltraTreeNode newNode = node.Nodes.Add(e.SelectedFolderID, e.SelectedFolderName);
                        int idx = newNode.LeftImages.Add(imageList1.Images[0]);
                        newNode.Override.HotTracking = Infragistics.Win.DefaultableBoolean.True;
                        newNode.BringIntoView();
                    }
                }
            }
            catch { }
            // Each instance, including the sender, re-raises the addition to its own host with
            // itself as sender.
            if (CategoryAdded != null)
                CategoryAdded(this, new DAM_CategoryEvent(e.ParentFolderID, e.SelectedFolderID, e.SelectedFolderName));
        }

        public event EventHandler<DAM_CategoryEvent> CategoryAdded;
        public event EventHandler<DAM_CategoryEvent> CategoryDeleted;
        public event EventHandler<DAM_CategoryEvent> CategorySelected;

        /// <summary>
        /// Static, so one invocation list is shared by all instances.
        /// </summary>
        private static event EventHandler<DAM_CategoryEvent> Static_CategoryAdded;
        private static event EventHandler<DAM_CategoryEvent> Static_CategoryDeleted;

        private void DAM_CategoryTree_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Passed to every getCategories call; changing it does not reload the tree by itself.
        /// </summary>
        private string _categoryFilter;
        internal string CategoryFilter
        {
            get { return _categoryFilter; }
            set { _categoryFilter = value; }
        }


        /// <summary>
        /// The root node's key is set to this value, which lets the path builders recognise the
        /// root and SelectedCategoryID fall back to it.
        /// </summary>
        private string _AreaID = "";
        internal string AreaID { 
            get { return _AreaID; } 
            set {
                try
                {
                    _AreaID = value;
                    // The order matters: dam must be replaced before AreaName and LoadCategories
                    // use it. If a later step throws, the error is reported, but _AreaID already
                    // holds the new value.
                    dam = SharedDialogs.getDAM_Interface(value);

                    this.tvCatg.Nodes[0].Key = _AreaID;
                    this.tvCatg.Nodes[0].Text = string.Format("{0} (Desktop)", AreaName);

                    LoadCategories();
                }
                catch (Exception ex)
                {
                     CommonRoutines.HandleError(ex);                    
                }
            }
        }
        private string AreaName
        {
            get {
            return dam.getCategoryName(_AreaID); }
        }
        /// <summary>
        /// Name path of the first selected node, or just the area name when nothing is selected.
        /// </summary>
        internal string SelectedCategoryNames
        {
            get
            {
                return getNodeNamePath((this.tvCatg.SelectedNodes.Count > 0 ? this.tvCatg.SelectedNodes[0] : null));
            }
        }

        /// <summary>
        /// Walks up from the node but never appends the root, because the loop ends once the
        /// current node has no parent. Nodes with an empty key or the area's key are skipped.
        /// Example: root with key A, child "Photos", grandchild "Trips" gives
        /// "AreaName/Photos/Trips"; passing the root or null gives just AreaName.
        /// </summary>
        private string getNodeNamePath(UltraTreeNode ultraTreeNode)
        {
            string path = "";
            if (ultraTreeNode!= null)
            {
                UltraTreeNode node = ultraTreeNode;
                do
                {
                    if (!string.IsNullOrEmpty(node.Key))
                    {
                        if (node.Key != _AreaID)
                        {
                            if (path.Trim() != "") path = @"/" + path;
                            path = node.Text + path;
                        }
                    }
                    node = node.Parent;
                    if (node == null) break;
                } while (node.Parent != null);

            }
            if (path.Trim() != "") path = @"/" + path;
            path = AreaName + path;

            return path;
        }
        /// <summary>
        /// Builds the key path the same way but does not skip the area key. Example: child "c1"
        /// under grandchild... rather, grandchild "g2" under child "c1" gives "A/c1/g2". Selecting
        /// the root yields "A", which equals AreaID and so is not prefixed again; with no selection
        /// the result is AreaID alone.
        /// </summary>
        internal string SelectedCategoryIDs
        {
            get
            {
                string ids = "";
                if (this.tvCatg.SelectedNodes.Count > 0)
                {
                    UltraTreeNode node = this.tvCatg.SelectedNodes[0];
                    do
                    {
                        if (!string.IsNullOrEmpty(node.Key))
                        { 
                            if (ids.Trim() != "") ids = "/" + ids;
                            ids = node.Key + ids;
                        }
                        node = node.Parent;
                    } while (node != null && node.Parent != null);
                }
                if (ids != AreaID)
                {
                    if (ids.Trim() != "") ids = @"/" + ids;
                    ids = AreaID + ids;
                }
                return ids;
            }
        }

        internal string SelectedCategoryID
        {
            // Falls back to the area ID when nothing is selected or the selected node has an empty
            // key.
            get
            {
                string key = "";
                if (this.tvCatg.SelectedNodes.Count > 0)
                    key = this.tvCatg.SelectedNodes[0].Key;
                if (string.IsNullOrEmpty(key)) key = _AreaID;
                return key;
            }
            set
            {
                // Re-asserts the root key so that passing the area ID selects the root. Only nodes
                // already loaded can be found; an unknown key is ignored.
                this.tvCatg.Nodes[0].Key = _AreaID;
                UltraTreeNode node = this.tvCatg.GetNodeByKey(value);
                if (node == null) return;
                node.Selected = true;
                this.tvCatg.ActiveNode = node;
            }
        }
        /// <summary>
        /// Each call starts a new worker that fetches only the top level. When started from the UI
        /// thread, completion runs back on that thread. Overlapping calls each rebuild the tree, in
        /// the order they finish.
        /// </summary>
        internal void LoadCategories()
        {
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it reads only dam and fields and touches no control.
            e.Result = dam.getCategories(dam.UseSameCategory ? "[ASSETS]" : this._AreaID, _categoryFilter, true);
        }

        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the tree is left as it was and the error is reported.
            if (e.Error != null)
            {
                CommonRoutines.HandleError(e.Error);
                return;
            }
            LoadCategories_Called((System.Data.DataSet)e.Result);
        }

        private void LoadCategories_Called(DataSet useDS)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The selected key is remembered so the selection can be restored after the
                // rebuild. Any exception from these steps is swallowed, and the cursor is still
                // reset afterwards.
                string selKey = this.tvCatg.SelectedNodes.Count > 0 ? this.tvCatg.SelectedNodes[0].Key : "";
                this.tvCatg.Nodes[0].Nodes.Clear();
                FillCategories(dam.UseSameCategory ? "[ASSETS]" : _AreaID , this.tvCatg.Nodes[0].Nodes, useDS);
                ExpandLevel(1, this.tvCatg.Nodes);
                this.tvCatg.Nodes[selKey].Selected = true;
            }
            catch { }
            this.Cursor = Cursors.Default;
        }
        internal void ExpandLevel(int level)
        {
            ExpandLevel(level, this.tvCatg.Nodes);
        }
        /// <summary>
        /// Recursive. Level 1 expands only the given nodes. Each node first collapses all its
        /// descendants and then expands itself, so anything deeper stays closed. Example: level 2
        /// expands the root and its children and collapses the grandchildren; a level of 0 or less
        /// does nothing.
        /// </summary>
        private void ExpandLevel(int level, TreeNodesCollection nodes)
        {
            if (level < 1) return;
            foreach (UltraTreeNode node in nodes)
            {
                node.CollapseAll();
                node.Expanded = true;
                ExpandLevel(level-1, node.Nodes);
            }
        }

        /// <summary>
        /// Builds a slash path from the root down to the renamed node. The " (Desktop)" suffix
        /// added by the AreaID setter is stripped from the root's text. Example: "Area (Desktop)"
        /// &gt; "Photos" &gt; renamed "Trips" gives "Area/Photos/Trips", which is passed along with
        /// the node key and new text.
        /// </summary>
        private void tvCatg_AfterLabelEdit(object sender, NodeEventArgs e)
        {
            string path = e.TreeNode.Text;
            UltraTreeNode nd = e.TreeNode;
            while (nd.Parent != null)
            {
                nd = nd.Parent;
                path = (nd.Parent == null ? nd.Text.Replace(" (Desktop)", ""): nd.Text) + "/" + path;
            }

            bool renameResult = dam.UpdateCategoryTitle(e.TreeNode.Key, e.TreeNode.Text, path);
            
        }
        

        /// <summary>
        /// Add stays enabled, since AddCategory falls back to the root when no node was
        /// right-clicked.
        /// </summary>
        void btnFolders_PopupOpen(object sender, PopupOpenEventArgs e)
        {

            ////// if a node is right-clicked, enable these menu choices...
            btnFolderDel.Enabled = (_rightClickedNode != null && _rightClickedNode.Key != this.tvCatg.Nodes[0].Key);
            // Move and rename share delete's rule: a node must have been right-clicked and it must
            // not be the root.
            btnFolderMov.Enabled = btnFolderDel.Enabled;
            btnFolderRen.Enabled = btnFolderDel.Enabled;
        }
        void tvCatg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Cleared first so that a right-click on empty space shows no menu and leaves no
                // stale target.
                _rightClickedNode = null;
                UltraTreeNode node = this.tvCatg.GetNodeFromPoint(e.Location);
                if (node != null)
                {
                    _rightClickedNode = node;
                    this.lblFolderName.Text = _rightClickedNode.Text;

                    // Offsets the tree-relative point by the tree's location and its parent's Y
                    // before converting to screen coordinates. Example: a click at (10,20), a tree
                    // at (0,0) and a parent at Y 30 give (10,50).
                    Point pos = e.Location;
                    pos.X += this.tvCatg.Location.X;
                    pos.Y += this.tvCatg.Location.Y;
                    if (this.tvCatg.Parent != null) pos.Y += this.tvCatg.Parent.Location.Y;

                    this.btnFolders.Popup(this.PointToScreen(pos));
                }
            }
        }

        internal IDAM_Interface DAMInterface
        {
            get
            {
                return dam;
            }
            // Replaces dam without relabelling the root or reloading, and the AreaID setter
            // overwrites it.
            set
            {
                dam = value;
            }
        }
        void btnFolderAdd_Click(object sender, EventArgs e)
        {
            AddCategory();
        }
        /// <summary>
        /// Runs the steps in order: prompt, create a directory under the parent's name path, insert
        /// the record under a new GUID key, then add the node locally. A cancelled or blank name,
        /// or either dam call returning false, leaves the tree unchanged.
        /// </summary>
        private void AddCategory()
        {
            UltraTreeNode newFolderParent = (_rightClickedNode != null ? _rightClickedNode : this.tvCatg.Nodes[0]);
            string parentKey = newFolderParent.Key;
            string newFolderID =  Guid.NewGuid().ToString();
            string newFolderName = InputPrompts.InputText(
                                      new Library.InputPrompter(), string.Format("About to add new sub-category of \"{0}\"\r\n... Proceed?\r\n \r\nYou may modify the category name below:", newFolderParent.Text), "New Category", 50);
            if (!string.IsNullOrEmpty(newFolderName) && newFolderName.Trim() != "")
            {
                if (dam.Sync_MakeDirectory(getNodeNamePath(newFolderParent), newFolderName))
                {
                    if (dam.InsertCategory(parentKey, newFolderID, newFolderName))
                    {
                        UltraTreeNode newNode = newFolderParent.Nodes.Add(newFolderID, newFolderName);
                        newNode.LeftImages.Add(imageList1.Images[0]);
                        newNode.Override.HotTracking = Infragistics.Win.DefaultableBoolean.True;
                        newNode.BringIntoView();

                        // The broadcast adds the node in other instances that have the parent
                        // loaded. This instance skips itself there but still notifies its host.
                        RaiseCategoryAdded(newFolderParent.Key, newFolderID, newFolderName);

                        // Selecting the new node triggers AfterSelect, which expands it and raises
                        // CategorySelected.
                        this.tvCatg.SelectedNodes.Clear();
                        newNode.Selected = true;
                        this.tvCatg.ActiveNode = newNode;

                }
            }
        }
        }
        /// <summary>
        /// Can be called from any thread. Off the UI thread it blocks on Invoke until the node has
        /// been added.
        /// </summary>
        internal void AddCategory(string parCatgID, string catgID, string catgTitle)
        {
            if (this.tvCatg.InvokeRequired)
            {
                this.Invoke(new AddCategory_callback(this.AddCategory_called), new object[] { parCatgID, catgID, catgTitle });
            }
            else
            {
                AddCategory_called(parCatgID, catgID, catgTitle);
            }
        }

        private delegate void AddCategory_callback(string parCatgID, string catgID, string catgTitle);
        /// <summary>
        /// Does nothing, not even a broadcast, when the parent node is not loaded in this tree.
        /// </summary>
        private void AddCategory_called(string parCatgID, string catgID, string catgTitle)
        {
            UltraTreeNode nd = this.tvCatg.GetNodeByKey(parCatgID);
            if (nd != null)
            {
                UltraTreeNode newNode = nd.Nodes.Add(catgID, catgTitle);
                int index = newNode.LeftImages.Add(imageList1.Images[0]);
                newNode.Override.HotTracking = Infragistics.Win.DefaultableBoolean.True;
                RaiseCategoryAdded(parCatgID, catgID, catgTitle);
            }
        }
        /// <summary>
        /// Uses the dataset it is given or queries dam synchronously. Each row of the first table
        /// must supply Item_ID and Item_Name, which become the node key and text. If an error
        /// occurs, rows already added stay and the error is reported.
        /// </summary>
        private void FillCategories(string parentID, TreeNodesCollection treeNodesCollection, DataSet useThisDataset)
        {
            try
            {
                DataSet results = useThisDataset == null ? dam.getCategories(parentID, _categoryFilter, true) : useThisDataset;
                if (results != null)
                {
                    if (results.Tables.Count > 0)
                    { foreach (System.Data.DataRow row in results.Tables[0].Rows)
                        {
                            UltraTreeNode newNode = treeNodesCollection.Add(row["Item_ID"].ToString(), row["Item_Name"].ToString());
                            int index = newNode.LeftImages.Add(imageList1.Images[0]);
                            newNode.Override.HotTracking = Infragistics.Win.DefaultableBoolean.True;
                            newNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;

                            // Raised for every loaded row, so hosts receive CategoryAdded for
                            // existing categories as well as newly created ones.
                            if (CategoryAdded!=null) CategoryAdded(this, new DAM_CategoryEvent(parentID, row["Item_ID"].ToString(), row["Item_Name"].ToString()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }
        /// <summary>
        /// This instance is passed as sender so the static handler can recognise where the
        /// broadcast came from.
        /// </summary>
        private void RaiseCategoryAdded(string parentID, string folderID, string folderName)
        {
            if (Static_CategoryAdded != null)
                Static_CategoryAdded(this, new DAM_CategoryEvent(parentID, folderID, folderName));
        }
        void btnFolderDel_Click(object sender, EventArgs e)
        {
            DeleteFolder();
        }
        private void DeleteFolder()
        {
            // An empty result means the prompt was cancelled. Otherwise the value is converted to
            // the delete-assets flag.
            string resultStr = InputPrompts.InputBoolean(
                                  new Library.InputPrompter()
                                , string.Format("Selected category: {0}\r\nAbout to delete the selected category (and its sub-categories). \r\n\r\nProceed?", _rightClickedNode.Text)
                                , "0", "Also delete all assets in the affected categories.");
            if (!string.IsNullOrEmpty(resultStr))
            {
                // The parent's name path and the node's text together identify the directory to
                // remove.
                string nodeNamePath = getNodeNamePath(_rightClickedNode.Parent);
                if (dam.Sync_RemoveDirectory(nodeNamePath, _rightClickedNode.Text))
                {
                    bool deleteAssets = Utilities.SharedRoutines.ToBoolean(resultStr);
                    if (dam.DeleteCategory(_rightClickedNode.Key, deleteAssets))
                    {
                        // The tree node is removed only through the broadcast, and that broadcast
                        // also reaches this instance.
                        RaiseCategoryDeleted(_rightClickedNode.Key);
                    }
                }
            }
        }
        /// <summary>
        /// The folder ID fills both event fields. If a static handler throws, the exception is
        /// swallowed and hosts never receive CategoryDeleted.
        /// </summary>
        private void RaiseCategoryDeleted(string folderID)
        {
            try
            {
                if (Static_CategoryDeleted != null)
                    Static_CategoryDeleted(this, new DAM_CategoryEvent(folderID, folderID));

                if (CategoryDeleted != null)
                    CategoryDeleted(this, new DAM_CategoryEvent(folderID, folderID));
            }
            catch (Exception) { }
        }


        void btnFolderMov_Click(object sender, EventArgs e)
        {
            
        }
        void btnFolderRen_Click(object sender, EventArgs e)
        {
            // Starts in-place editing; tvCatg_AfterLabelEdit sends the new title to dam.
            _rightClickedNode.BeginEdit();
        }


        /// <summary>
        /// Expanding the newly selected node loads its children. CategorySelected receives the
        /// parent's key, or the node's own key for the root; exceptions are swallowed.
        /// </summary>
        private void tvCatg_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                if (e.NewSelections.Count > 0)
                {
                    e.NewSelections[0].Expanded = true;
                    this.RaiseCategorySelected(e.NewSelections[0].Key, 
                        (e.NewSelections[0].Parent != null ? e.NewSelections[0].Parent.Key : e.NewSelections[0].Key)
                        );
                }
            }
            catch { }
        }
        private void RaiseCategorySelected(string folderID, string parentID)
        {
            // The event is built with the parent ID first and the folder ID second.
            if (CategorySelected != null)   this.CategorySelected(this, new DAM_CategoryEvent(parentID, folderID));
        }
    }
}
