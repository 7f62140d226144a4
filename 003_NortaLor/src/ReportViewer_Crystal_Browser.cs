/*
 * Browses a root folder's subfolders and .rpt files in an UltraTree, loading each folder's
 * contents only when it is first expanded. Setting ReportFolder fills the top level. Every folder
 * node gets an empty placeholder child so it shows an expand box, and BeforeExpand replaces that
 * placeholder with the real contents. Selection changes go out through SelectionChanged, while
 * double-click or Enter raises ReportLoadRequested for an existing file, and subscribers then read
 * SelectedFullFileName. In checkbox mode a check travels up to the ancestors and down to the
 * children, and CheckedItems reads or restores the checked files as a DataSet keyed by full path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using Infragistics.Win.UltraWinTree;

using EventClasses;

namespace NortaLor
{
	/// <summary>
	/// Summary description for ReportViewer_Crystal_Browser.
	/// </summary>
	public class ReportViewer_Crystal_Browser : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Read only by LoadFolderContents, so changing ApplySecurity affects only folders loaded
        /// afterwards; nodes already in the tree stay as they are.
        /// </summary>
        private bool applySecurity = false;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
        private UltraTree tvFiles;
		/// <summary>
		/// Root folder of the tree. C:\ (trimmed, any case) acts as a no-folder marker:
		/// LoadFolderContents and the CheckedItems setter do nothing while the field holds it.
		/// </summary>
		string repFolder = @"C:\";
		public ReportViewer_Crystal_Browser()
		{
			InitializeComponent();
            tvFiles.BeforeExpand += new BeforeNodeChangedEventHandler(tvFiles_BeforeExpand);
            this.Load += new EventHandler(ReportViewer_Crystal_Browser_Load);
            this.tvFiles.KeyDown += new KeyEventHandler(tvFiles_KeyDown);
            this.tvFiles.DoubleClick += new EventHandler(tvFiles_DoubleClick);
            tvFiles.AfterCheck += new AfterNodeChangedEventHandler(tvFiles_AfterCheck);
        }

        public event EventHandler ReportLoadRequested;

        public event EventHandler<Tupple> SelectionChanged;

        /// <summary>
        /// ExpandAll runs before the state is copied, so folders loaded through BeforeExpand
        /// already hold their real children when RepeatCheckDown visits them.
        /// </summary>
        private void tvFiles_AfterCheck(object sender, NodeEventArgs e)
        {
            e.TreeNode.ExpandAll();
            RepeatCheckUp(e.TreeNode, e.TreeNode.CheckedState); // bottom up from last node
            RepeatCheckDown(e.TreeNode, e.TreeNode.CheckedState);//top (parent) down to last child
        }

        /// <summary>
        /// Only a Checked state travels upward, so unchecking a node leaves its ancestors checked.
        /// Example: checking C:\R\A\x.rpt under root C:\R checks folder A and every node above it.
        /// </summary>
        private void RepeatCheckUp(UltraTreeNode tvNode, System.Windows.Forms.CheckState checkState)
        {
            // repeat checking all parent nodes until root is reached
            // checkState should be Checked and the resulting checkState always 'Checked'
            // i.e. when a node is checked all its parents is checked
            if (checkState == System.Windows.Forms.CheckState.Checked)
            {
                // Without this, each parent's change would run tvFiles_AfterCheck again, expanding
                // that parent and pushing Checked down onto all its siblings.
                this.tvFiles.AfterCheck -= new AfterNodeChangedEventHandler(tvFiles_AfterCheck); // prevent event loop
                for (UltraTreeNode myNode = tvNode.Parent; myNode != null; myNode = myNode.Parent)
                {
                    myNode.CheckedState = checkState;
                }
                this.tvFiles.AfterCheck += new AfterNodeChangedEventHandler(tvFiles_AfterCheck);
            }
        }

        /// <summary>
        /// Visits only direct children; there is no recursive call here.
        /// </summary>
        private void RepeatCheckDown(UltraTreeNode tvNode, System.Windows.Forms.CheckState checkState)
        {
            // do the same to all children nodes, BUT set the state to checked regardless of the CheckState
            // if the node is a child of a node which is being checked.
            foreach (UltraTreeNode myNode in tvNode.Nodes)
            {
                if (myNode.Enabled)
                {
                    myNode.CheckedState = checkState;
                }
                else
                {
                    // Disabled children are always forced to Checked, and their ancestors are
                    // checked again. Example: unchecking a folder that holds a disabled file
                    // leaves the file checked and checks the folder again.
                    myNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                    RepeatCheckUp(myNode, System.Windows.Forms.CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Outside checkbox mode the root comes from the shared sales document root at load time;
        /// in checkbox mode the host must set ReportFolder itself.
        /// </summary>
        private void ReportViewer_Crystal_Browser_Load(object sender, EventArgs e)
        {
            if (!this.AllowCheckBox)
            {
                ReportFolder = Utilities.SharedRoutines.SalesDocumentRoot;
            }
        }

        private void tvFiles_DoubleClick(object sender, EventArgs e)
        {
            if (tvFiles.SelectedNodes.Count > 0)
            {
                RaiseReportLoad();
            }
        }

        private void tvFiles_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            // Only folders still holding their placeholder child are loaded. Folders get one placeholder
            // child and report files get none, so expanding a file does nothing.
            if (e.TreeNode.Nodes.Count == 1 && e.TreeNode.Nodes[0].Tag == null)
            {
                // Tag holds the folder's full path, set in LoadFolderContents.
                LoadFolderContents(e.TreeNode.Tag.ToString(), e.TreeNode.Nodes);
            }
        }

        /// <summary>
        /// Raised only when the selected path is non-empty and exists as a file, so selecting a
        /// folder does nothing. The event carries no data; subscribers read SelectedFullFileName.
        /// </summary>
        private void RaiseReportLoad()
        {
            if (SelectedFullFileName.Trim() == "") return;
            if (File.Exists(SelectedFullFileName))
            {
                if (ReportLoadRequested != null)            // if there are one or more event subscribers
                {
                    this.ReportLoadRequested(this, EventArgs.Empty);               // raise an event
                }               
            }
        }

        private void tvFiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tvFiles.SelectedNodes.Count > 0)
                {
                    RaiseReportLoad();
                }
            }
        }

        /// <summary>
        /// Replaces the nodes in tnc with the subfolders of ParFolder, followed by its .rpt files.
        /// Each node's key and Tag are its full path and its text is the last path segment; folders
        /// use image 2 and files image 3.
        /// </summary>
        private void LoadFolderContents(string ParFolder, TreeNodesCollection tnc)
        {
            try
            {
                // Tests the root field, not ParFolder, so while the root is C:\ nothing is loaded
                // at any level and the existing nodes stay in place.
                if (repFolder.Trim().ToLowerInvariant() == @"c:\") return;
                // Clearing also removes the placeholder child that made the folder expandable.
                tnc.Clear();
                string[] Folders = Directory.GetDirectories(ParFolder);


                for (int i = 0; i < Folders.Length; i++)
                {
                    // Example: C:\R\Sales splits into C, R and Sales, and Sales becomes the node
                    // text.
                    string[] bits = Folders[i].Split(new char[] { '\\' });
                    UltraTreeNode tn = tnc.Add(Folders[i], bits[bits.Length - 1]);
                    tn.Tag = Folders[i];
                    int ki = tn.LeftImages.Add(this.imageList1.Images[2]);
                    // add a dummy node making an expand box
                    // added so i can check .Nodes.Count before loading folder 
                    // This makes an additional step in loading, it is quicker 
                    // to check a folder exists and load its contents rather than 
                    // load its contents and check for the folders presence.
                    tn.Nodes.Add();
                }

                string[] Files = Directory.GetFiles(ParFolder, "*.rpt");
                for (int i = 0; i < Files.Length; i++)
                {
                    if(applySecurity == true)
                    {
                        // With security on, files rejected by the shared permission check are left
                        // out; folders are never filtered.
                        if(!Utilities.SharedRoutines.FilePermitted(Files[i])) continue;
                    }
                    string[] bits = Files[i].Split(new char[] { '\\' });
                    UltraTreeNode tn = tnc.Add(Files[i], bits[bits.Length - 1]);
                    tn.Tag = Files[i];
                    int ki = tn.LeftImages.Add(this.imageList1.Images[3]);
                }

            }
            catch (Exception err)
            {
                // Any exception, such as a missing or unreadable folder, goes to the shared error
                // handler, and nodes added before the failure stay in the tree.
                Commons.CommonRoutines.HandleError(err,false);
            }
        }

        public string ReportFolder
        {
            get { return repFolder; }
            // Null, blank or non-existent paths fall back to C:\, which LoadFolderContents treats
            // as no folder. Example: setting "" leaves the previous nodes showing.
            set
            {
                repFolder = value;
                if (repFolder == null || repFolder.Trim() == "" || !Directory.Exists(repFolder))
                {
                    repFolder =  @"C:\";
                }
                LoadFolderContents(repFolder, this.tvFiles.Nodes);
            }
        }

        public string SelectedFileName
        {
            get
            {
                if (this.tvFiles.SelectedNodes.Count > 0)
                {
                    // Only the last path segment, e.g. x.rpt; SelectedFullFileName gives the full
                    // path.
                    return this.tvFiles.SelectedNodes[0].Text;
                }
                else return "";
            }
        }

        public string SelectedFullFileName
        {
            get
            {
                if (this.tvFiles.SelectedNodes.Count > 0)
                {
                    // The placeholder child has no Tag, so selecting it yields an empty string.
                    if (this.tvFiles.SelectedNodes[0].Tag != null)
                    {
                        return this.tvFiles.SelectedNodes[0].Tag.ToString();
                    }
                }
                return "";
            }
        }

        public bool AllowCheckBox
        {
            // No backing field; the mode is read from and written to the tree's NodeStyle.
            get { return this.tvFiles.Override.NodeStyle == NodeStyle.CheckBox; }
            set 
            { 
                if (value == true)
                {
                    this.tvFiles.Override.NodeStyle = NodeStyle.CheckBox; 
                }
                else
                {
                    this.tvFiles.Override.NodeStyle = NodeStyle.Default;
                }
            }
        }

        public bool ApplySecurity
        {
            get { return this.applySecurity; }
            set { this.applySecurity = value; }
        }

        /// <summary>
        /// Builds a new DataSet with one table, Files, holding one FileName row for each checked
        /// leaf path.
        /// </summary>
        public DataSet CheckedItems
        {
            get
            {
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add("Files");
                dt.Columns.Add("FileName", typeof(string));
                getCheckedNodes(dt, this.tvFiles.Nodes);
                return ds;
            }
            set
            {
                DataSet ds = value;
                if (ds == null) return;
                if (ds.Tables.Count < 1) return;
                // ExpandAll runs first so that nodes inside unexpanded folders exist and
                // GetNodeByKey can find them by their full-path key.
                if (repFolder.Trim().ToLowerInvariant() != @"c:\")
                {
                    this.tvFiles.ExpandAll();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Rows whose first-column path matches no node are skipped.
                        UltraTreeNode utn = this.tvFiles.GetNodeByKey(dr[0].ToString());
                        if (utn != null)
                        {
                            utn.CheckedState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Descends only into checked nodes, so a checked file under an unchecked folder is not
        /// reported. Any checked node without children becomes a row, including a folder that
        /// turned out empty.
        /// </summary>
        private void getCheckedNodes(DataTable dt, TreeNodesCollection tnc)
        {
 
            foreach (UltraTreeNode myNode in tnc)
            {
                if (myNode.CheckedState == System.Windows.Forms.CheckState.Checked)
                {
                    if (myNode.Nodes.Count == 0)
                    {
                        DataRow dr = dt.Rows.Add(new object[]{myNode.Tag.ToString()});
                    }
                    else
                    {
                        getCheckedNodes(dt, myNode.Nodes);
                    }
                }
            }
            
        }

        private void tvFiles_AfterSelect(object sender, SelectEventArgs e)
        {
            // Only paths ending in .rpt, compared in lower case, are passed on; other nodes give
            // null. Example: C:\R\A.RPT ends in .rpt after lowering and is sent as both values of
            // the Tupple.
            string rptFileFound = (e.NewSelections.Count > 0) ? e.NewSelections[0].Tag.ToString() : null;
            rptFileFound = string.IsNullOrEmpty(rptFileFound) ? null : (Utilities.SharedRoutines.Right(rptFileFound.ToLowerInvariant(),4) == ".rpt") ? rptFileFound : null;
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new Tupple( rptFileFound, rptFileFound));
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the image list; the tree is a child control and is released by
			// base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewer_Crystal_Browser));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tvFiles = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.tvFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "closeolder.ico");
            this.imageList1.Images.SetKeyName(1, "Default Document.ico");
            this.imageList1.Images.SetKeyName(2, "P_FileBrowse_Lg_N.gif");
            this.imageList1.Images.SetKeyName(3, "P_Annotate_Lg_N.gif");
            this.imageList1.Images.SetKeyName(4, "P_Folder_Md_N.gif");
            this.imageList1.Images.SetKeyName(5, "P_LayerCompsActivate_N.gif");
            // 
            // tvFiles
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvFiles.Appearance = appearance1;
            this.tvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFiles.HideSelection = false;
            this.tvFiles.ImageList = this.imageList1;
            this.tvFiles.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tvFiles.Location = new System.Drawing.Point(0, 0);
            this.tvFiles.Name = "tvFiles";
            this.tvFiles.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            _override1.SelectedNodeAppearance = appearance2;
            this.tvFiles.Override = _override1;
            this.tvFiles.Size = new System.Drawing.Size(388, 524);
            this.tvFiles.TabIndex = 2;
            this.tvFiles.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvFiles_AfterSelect);
            // 
            // ReportViewer_Crystal_Browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tvFiles);
            this.Name = "ReportViewer_Crystal_Browser";
            this.Size = new System.Drawing.Size(388, 524);
            ((System.ComponentModel.ISupportInitialize)(this.tvFiles)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
