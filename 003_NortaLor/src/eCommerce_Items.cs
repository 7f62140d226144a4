/*
 * Shows a tree of sections, each holding built-in mail folders and user folders, and lets the user
 * pick a folder, move dragged tasks into it, and add, rename or delete user folders through the
 * data controller. SetupItems builds the tree from the controller, so eDataController must be set
 * before it runs. Selection changes raise FolderChanged with the section and folder. A background
 * thread started at load polls mailbox counts once a second and marshals label updates back to the
 * tree's thread. Drag handlers take a Library.TaskSchedule payload and hand each selected task
 * code to the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using System.Threading;

using Utilities;

namespace NortaLor
{
    public class eCommerce_Items : UserControl
    {
        /// <summary>
        /// Raised just before an Inbox or Outbox label of the selected node changes, so listeners
        /// can refresh text they show for it.
        /// </summary>
        internal event EventHandler SelectedTextChanged;
        private void RaiseSelectedTextChanged()
        {
            if (SelectedTextChanged != null)
            {
                SelectedTextChanged(this, EventArgs.Empty);
            }
        }



        /// <summary>
        /// Raised on every tree selection change with the section and folder of the newly selected
        /// node.
        /// </summary>
        internal event EventHandler<eItemEvent> FolderChanged;

        /// <summary>
        /// Shared by the UI handlers and the polling thread; it is read on both threads.
        /// </summary>
        Utilities.IeController dataController = null;

        /// <summary>
        /// Only right-clicks on folder nodes whose tag value is at or above UserAdded open the
        /// Edit/Delete menu; section nodes (no parent) and built-in folders never do.
        /// </summary>
        private void eTree_NodeMouseUp(object sender, TreeNodeMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.Node.Parent != null)
                {
                    if ((e_Folders)e.Node.Tag >= e_Folders.UserAdded)
                    {
                        contextMenuStrip1.Show(eTree, e.X, e.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Also called directly after a drop and on a rejected drag-over, so the tooltip and its
        /// remembered node name are cleared in every case.
        /// </summary>
        private void eTree_DragLeave(object sender, EventArgs e)
        {
            toolTip1.RemoveAll();
            // The Tag holds the text of the node the tooltip was last shown for; clearing it lets
            // the next drag-over show it again.
            toolTip1.Tag = null;
        }

        private void eTree_SelectionChanged(object sender, EventArgs e)
        {
            if (eTree.SelectedNode != null)
            {
                RaiseFolderChanged(eTree.SelectedNode);
            }
        }

        private void RaiseFolderChanged(Node node)
        {
            if (FolderChanged != null)
            {
                // For a section node the tag is the e_Section and the folder is None; for a folder
                // node the section comes from the parent's tag and the folder from the node's own
                // tag.
                eItemEvent arg = new eItemEvent(( node.Parent == null) ? (e_Section)node.Tag : (e_Section)node.Parent.Tag, (node.Parent == null) ? e_Folders.None : (e_Folders)node.Tag);
                FolderChanged(this, arg);
            }
        }

        internal Utilities.IeController eDataController
        {
            get
            {
                return dataController;
            }
            // A null assignment is ignored, so once a controller is set it stays set.
            set
            {
                if (value != null)
                { dataController = value; }
            }
        }

        private void treeViewEx1_DragOver(object sender, DragEventArgs e)
        {
            // Only drops carrying a Library.TaskSchedule over a folder node (one with a parent)
            // are accepted; everything else gets DragDropEffects.None.
            if (e.Data.GetData(typeof(Library.TaskSchedule)) != null )
            {

                // PointToClient is the control's, not the tree's; the tree is docked to fill the
                // control from (0,0), so both give the same coordinates.
                Point point = PointToClient(new Point(e.X, e.Y));
                Node node = eTree.GetNodeAt(point);
                if (node != null && node.Parent != null)
                {
                    // DragOver fires repeatedly while the mouse moves; the tooltip is only
                    // re-shown when the pointer reaches a node with a different name.
                    if (toolTip1.Tag == null || toolTip1.Tag.ToString() != node.Text)
                    {
                        toolTip1.Tag = node.Text;
                        e_Folders eFolder = (e_Folders)node.Tag;
                        toolTip1.Show(eFolder.ToString(), eTree, PointToClient(new Point(e.X, e.Y)));
                    }

                    e.Effect = e.AllowedEffect;
                    return ;
                }
            }
            e.Effect = DragDropEffects.None;
            eTree_DragLeave(eTree, EventArgs.Empty);
        }

        /// <summary>
        /// Each selected task is moved separately; a task is removed from the source schedule only
        /// when the controller reports that its move succeeded, so failed moves stay where they
        /// were.
        /// </summary>
        private void treeViewEx1_DragDrop(object sender, DragEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                object item = e.Data.GetData(typeof(Library.TaskSchedule));

                if (item != null)
                {
                    Point point = PointToClient(new Point(e.X, e.Y));
                    Node node = eTree.GetNodeAt(point);
                    if (node != null)
                    {
                        // A drop on a section node does nothing.
                        if (node.Parent != null)
                        {
                            Library.TaskSchedule sourceItem = (Library.TaskSchedule)item;

                           var _codes = sourceItem.SelectedTasks ;
                            if (_codes.Length>0)
                            {
                                // The tag is a boxed e_Folders; Convert.ToInt32 reads its
                                // underlying number before it is cast back.
                                e_Folders eFolder = (e_Folders)Convert.ToInt32(node.Tag);
                                for (int i=0; i< _codes.Length; i++)
                                {
                                    if (eDataController.MoveToFolder(_codes[i].Code, eFolder))
                                    {
                                        sourceItem.RemoveTask(_codes[i].Code);
                                    }
                                }
                                SetStatistics();
                            }
                        }
                    }
                }
                eTree_DragLeave(eTree, EventArgs.Empty);
            }
            catch
            {
            }
            this.Cursor = Cursors.Default;
        }

        private void treeViewEx1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetData(typeof(Library.TaskSchedule)) != null)
            {
                e.Effect = e.AllowedEffect;
            }
        }

        private void treeViewEx1_NodeEditEnding(object sender, Infragistics.Win.UltraWinTree.ValidateLabelEditEventArgs e)
        {
            try
            {
                // Reserved folder names are matched case-insensitively; throwing jumps to the
                // catch, which cancels the edit.
                if (e.LabelEditText.ToLowerInvariant() == "inbox"
                          || e.LabelEditText.ToLowerInvariant() == "outbox"
                           || e.LabelEditText.ToLowerInvariant() == "junk"
                           || e.LabelEditText.ToLowerInvariant() == "sent"
                           || e.LabelEditText.ToLowerInvariant() == "deleted items"
                    )
                { throw new Exception(); }

                // A node key that is not an integer also fails here and cancels the edit.
                int ID = System.Convert.ToInt32(e.Node.Key);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private void btn_DragDrop(object sender, DragEventArgs e)
        {
        }
        
        #region "Change Sections ..."
        internal e_Folders SelectedFolder
        {
            get
            {
                // Stays None when nothing is selected or when reading the tag fails.
                e_Folders eFolder = e_Folders.None;
                try
                {
                    if (eTree.SelectedNode != null)
                    {
                        // With a section selected, the section's first child stands in for it; a
                        // section with no children throws on Nodes[0] and yields None.
                        eFolder = (e_Folders)((eTree.SelectedNode.Parent == null) ? eTree.SelectedNode.Nodes[0]
                                                                                   : eTree.SelectedNode).Tag;
                    }
                }
                catch { }
                return eFolder;
            }
            set
            {
                if (eTree.SelectedNode != null)
                {
                    // Searches the folders of the current section only, comparing enum names via
                    // ToString; if none match, the selection is left as it is.
                    foreach (Node node in ((eTree.SelectedNode.Parent == null) ? eTree.SelectedNode
                                                                               : eTree.SelectedNode.Parent).Nodes)
                    {
                        if (node.Tag != null)
                        {
                            if (node.Tag.ToString() == value.ToString())
                            {
                                eTree.SelectedNode = node;
                                break;
                            }
                        }
                    }
                }
                else if (eTree.Nodes.Count > 0)
                {
                    // With nothing selected the value is ignored and the first section node is
                    // selected instead.
                    eTree.SelectedNode = eTree.Nodes[0];
                }
                
            }
        }        
        #endregion

        private void eDataController_ReCount(object sender, EventArgs e)
        {
            SetStatistics();
        }

        internal void SetStatistics()
        {
            return ; 
        }

        /// <summary>
        /// Works on the selected node or its section; the controller supplies the next free user
        /// folder value, and None means no folder can be added.
        /// </summary>
        internal void AddNewFolder()
        {
            Node node = eTree.SelectedNode;
            if (node != null)
            {
                e_Section eSection = (node.Parent == null) ? (e_Section)node.Tag : (e_Section)node.Parent.Tag;

                e_Folders folder = eDataController.getNextUserFolder(eSection.SectionName);

                if (folder != e_Folders.None)
                {
                    string folderName = InputPrompt.InputPrompts.InputText(new Library.InputPrompter(), string.Format("You are about to add a new folder to <b>{0}</b> section.<br/><br/>Please enter the folder name below:", eSection.SectionName), "New Folder", 50);

                    // Null or blank input adds nothing; the node is added only after the
                    // controller stores the folder.
                    if (folderName != null)
                    {
                        if (folderName.Trim() != "")
                        {
                            if (eDataController.InsertUserFolder(eSection.SectionName, folder, folderName))
                            {
                                // New folders always go under the section node, even when a folder
                                // was selected.
                                AddNewFolder((node.Parent == null) ? node : node.Parent, folder, folderName);
                            }
                        }
                    }
                }
            }
        }

        private Infragistics.Win.UltraWinTree.UltraTreeNode AddNewFolder(e_Folders folder, string folderName)
        {
            try
            {

            }
            catch
            {
            }
            return null;
        }

        private void NodeControl_LostFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the whole tree, dropping the placeholder nodes made in InitializeComponent.
        /// </summary>
        internal void SetupItems(List<e_Section> sections)
        {
            eTree.Nodes.Clear();

            foreach (e_Section section in sections)
            {
                Node sectionNode = new Node(section.SectionName);
                // DataKey holds the section name so SetMailBoxCount_Called can find this node by
                // FindNodeByDataKey.
                sectionNode.DataKey = section.SectionName;
                sectionNode.Tag = section;
                eTree.Nodes.Add(sectionNode);

                // Inbox and Junk Items depend on InBoxEnabled, Sent Items and Outbox on
                // OutBoxEnabled; Deleted Items is always added. The resulting order is Inbox, Sent
                // Items, Deleted Items, Junk Items, Outbox, then user folders.
                if (section.InBoxEnabled)
                {
                    Node inbox = new Node("Inbox");
                    inbox.Image = NortaLor.Properties.Resources.Icon_3;
                    inbox.Tag = e_Folders.Inbox;
                    sectionNode.Nodes.Add(inbox);
                }
                if (section.OutBoxEnabled)
                {
                    Node sentItems = new Node("Sent Items");
                    sentItems.Image = NortaLor.Properties.Resources.Icon_6;
                    sentItems.Tag = e_Folders.SentItems;
                    sectionNode.Nodes.Add(sentItems);
                }

                Node deletedItems = new Node("Deleted Items");
                deletedItems.Image = NortaLor.Properties.Resources.Icon_2;
                deletedItems.Tag = e_Folders.DeletedItems;
                sectionNode.Nodes.Add(deletedItems);
                if (section.InBoxEnabled)
                {
                    Node junkItems = new Node("Junk Items");
                    junkItems.Image = NortaLor.Properties.Resources.Icon_4;
                    junkItems.Tag = e_Folders.JunkItems;
                    sectionNode.Nodes.Add(junkItems);
                }
                if (section.OutBoxEnabled)
                {
                    Node outbox = new Node("Outbox");
                    outbox.Image = NortaLor.Properties.Resources.Icon_5;
                    outbox.Tag = e_Folders.Outbox;
                    sectionNode.Nodes.Add(outbox);
                }

                // Column 0 of each row is read as the folder's enum number and column 1 as its
                // display name.
                DataSet ds = eDataController.getUserFolders(section.SectionName);

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            AddNewFolder(sectionNode, (e_Folders)Convert.ToInt32(row[0]), row[1].ToString());
                        }
                    }
                }
                sectionNode.Expand();
            }
        }

        /// <summary>
        /// The node's tag is the folder value, which later drives the context menu, drops, renames
        /// and deletes.
        /// </summary>
        private void AddNewFolder(Node parNode, e_Folders folderType, string folderName)
        {
            Node sentItems = new Node(folderName);
            sentItems.Image = NortaLor.Properties.Resources.Icon_8;

            sentItems.Tag = folderType;
            parNode.Nodes.Add(sentItems);
        }
  
        private void eCommerce_Items_Load(object sender, EventArgs e)
        {
            // The counter starts only if a controller was already assigned when the control
            // loaded.
            if (dataController != null)
            {
                StartAutoCounter(); 
            }
        }

        private void StartAutoCounter()
        {
            // A background thread does not keep the process alive after the UI closes.
            Thread counter = new Thread(new ThreadStart(CountMailBoxes));
            counter.IsBackground = true;
            counter.Start();
        }

        /// <summary>
        /// Loops for the life of the process; each row must have SectionName, Inbox and Outbox
        /// columns.
        /// </summary>
        private void CountMailBoxes()
        {
            while (true )
            {
                DataSet ds = dataController.getMailBoxCounts();

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            SetMailBoxCount(row["SectionName"].ToString(),
                                  System.Convert.ToInt32(row["Inbox"]),
                                  System.Convert.ToInt32(row["Outbox"]));
                        }
                    }
                }
                // One poll per second.
                Thread.Sleep(1000);
            }

        }

        private delegate void SetMailBoxCount_Callback(string sectionName, int Inbox, int Outbox);
        /// <summary>
        /// Called from the polling thread; Invoke runs the update on the tree's thread and blocks
        /// this thread until it finishes.
        /// </summary>
        private void SetMailBoxCount(string sectionName, int Inbox, int Outbox)
        {
            if (this.eTree.InvokeRequired)
            {
  
                SetMailBoxCount_Callback d = new SetMailBoxCount_Callback(SetMailBoxCount_Called);
                // An exception from Invoke, for example once the tree's handle is gone, is
                // swallowed so the polling loop keeps running.
                try
                {
                    this.eTree.Invoke(d, new object[] { sectionName, Inbox, Outbox });
                }
                catch
                {
                }
 
            }
            else
            {
                   SetMailBoxCount_Called(sectionName, Inbox, Outbox);
            }
        }
        /// <summary>
        /// Only the Inbox and Outbox nodes of the named section are touched; an unknown section
        /// name finds no node and nothing happens.
        /// </summary>
        private void SetMailBoxCount_Called(string sectionName, int Inbox, int Outbox)
        {
            try
            {
                Node section = eTree.FindNodeByDataKey(sectionName);
                if (section != null)
                {
                    foreach (Node node in section.Nodes)
                    {
                        if (node.Tag != null)
                        {
                            if (node.Tag.ToString() == e_Folders.Inbox.ToString())
                            {
                                // A count of 3 gives "Inbox <b>(3)</b>"; a count of 0 gives plain
                                // "Inbox".
                                string text = (Inbox > 0) ? string.Format("Inbox <b>({0})</b>", Inbox) : "Inbox";
                                // Text is only set when it changes, so the event fires only on
                                // real changes, not on every poll.
                                if (node.Text != text)
                                {
                                    try
                                    {
                                        if (node.IsSelected)
                                        {
                                            // Raised before the text is assigned, so a handler
                                            // that reads the node's text synchronously still sees
                                            // the old label.
                                            RaiseSelectedTextChanged();
                                        }
                                        node.Text = text;
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        if (node.Tag != null)
                        {
                            if (node.Tag.ToString() == e_Folders.Outbox.ToString())
                            {
                                // Same rule as the Inbox: a count of 2 gives "Outbox <b>(2)</b>",
                                // zero gives plain "Outbox".
                                string text = (Outbox > 0) ? string.Format("Outbox <b>({0})</b>", Outbox) : "Outbox";

                                if (node.Text != text)
                                {
                                    try
                                    {
                                        if (node.IsSelected)
                                        {
                                            RaiseSelectedTextChanged();
                                        }
                                        node.Text = text;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void editFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditFolderName();
        }

        /// <summary>
        /// Works on the tree's selected node; sections and folders tagged None are skipped, and the
        /// current label is offered as the default text.
        /// </summary>
        private void EditFolderName()
        {
            Node node = eTree.SelectedNode;
            if (node != null)
            {
                if (node.Parent != null)
                {
                    e_Section eSection = (e_Section)node.Parent.Tag;
                    e_Folders eFolder = (e_Folders)node.Tag;
                    if (eFolder != e_Folders.None)
                    {
                        string folderName = InputPrompt.InputPrompts.InputText(new Library.InputPrompter(), string.Format("You are about to update the folder name.<br/><br/>Please enter the new name below:"), node.Text, 50);

                        if (folderName != null)
                        {
                            if (folderName.Trim() != "")
                            {
                                // The label changes only after the controller accepts the new
                                // name.
                                if (eDataController.UpdateUserFolder(eSection.SectionName, eFolder, folderName))
                                {
                                    node.Text = folderName;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void deleteFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on the selected node; section nodes are skipped.
            Node node = eTree.SelectedNode;
            if (node != null)
            {
                if (node.Parent != null)
                {
                    e_Folders eFolder = (e_Folders)node.Tag;

                    if (ErrorLogger.Confirm(string.Format("Are you sure you want to delete the folder \"{0}\" <br/>and move all of its contents into the Deleted Items folder?", node.Text)) == DialogResult.OK)
                    {
                        // The parent's display text is passed as the section name, which matches
                        // because SetupItems labels each section node with its SectionName.
                        if (eDataController.DeleteUserFolder(node.Parent.Text, eFolder))
                        {
                            // The node is removed only after the controller reports the delete
                            // succeeded.
                            node.Parent.Nodes.Remove(node);
                        }
                    }
                }
            }
        }
        #region "COMPONENT DESIGNER SECTION"

        private IContainer components;
        private ImageList imageList1;
        /// <summary>
        /// The only visible control; it fills the user control and carries all drag, selection and
        /// mouse handlers.
        /// </summary>
        private AdvTree eTree;
        private Node node1;
        private Node node2;
        private NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private Node node3;
        private Node node4;
        private Node node5;
        private Node node6;
        /// <summary>
        /// Its Tag doubles as the name of the node the tooltip currently describes.
        /// </summary>
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem editFolderToolStripMenuItem;
        private ToolStripMenuItem deleteFolderToolStripMenuItem;


        /// <summary>
        /// Disposing the container also disposes the image list, tooltip and context menu created
        /// with it.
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
        /// Builds a design-time sample tree under "Personal Folders"; SetupItems clears it at
        /// runtime. AllowDrop is on for external drops while DragDropEnabled is off, so nodes can't
        /// be dragged within the tree.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(eCommerce_Items));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.eTree = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            this.node3 = new DevComponents.AdvTree.Node();
            this.node4 = new DevComponents.AdvTree.Node();
            this.node5 = new DevComponents.AdvTree.Node();
            this.node6 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.eTree)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Icon 8.jpg");
            // 
            // eTree
            // 
            this.eTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.eTree.AllowDrop = true;
            this.eTree.BackColor = System.Drawing.SystemColors.Window;
            this.eTree.BackgroundStyle.Class = "TreeBorderKey";
            this.eTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTree.DragDropEnabled = false;
            this.eTree.DragDropNodeCopyEnabled = false;
            this.eTree.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.eTree.Location = new System.Drawing.Point(0, 0);
            this.eTree.Name = "eTree";
            this.eTree.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.eTree.NodesConnector = this.nodeConnector1;
            this.eTree.NodeStyle = this.elementStyle1;
            this.eTree.PathSeparator = ";";
            this.eTree.Size = new System.Drawing.Size(272, 383);
            this.eTree.Styles.Add(this.elementStyle1);
            this.eTree.TabIndex = 2;
            this.eTree.Text = "advTree1";
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node2,
            this.node3,
            this.node4,
            this.node5,
            this.node6});
            this.node1.Text = "Personal Folders";
            // 
            // node2
            // 
            this.node2.Image = global::NortaLor.Properties.Resources.Icon_3;
            this.node2.Name = "node2";
            this.node2.Text = "Inbox";
            // 
            // node3
            // 
            this.node3.Image = global::NortaLor.Properties.Resources.Icon_6;
            this.node3.Name = "node3";
            this.node3.Text = "Sent Items";
            // 
            // node4
            // 
            this.node4.Image = global::NortaLor.Properties.Resources.Icon_2;
            this.node4.Name = "node4";
            this.node4.Text = "Deleted Items";
            // 
            // node5
            // 
            this.node5.Image = global::NortaLor.Properties.Resources.Icon_4;
            this.node5.Name = "node5";
            this.node5.Text = "Junk Items";
            // 
            // node6
            // 
            this.node6.Image = global::NortaLor.Properties.Resources.Icon_5;
            this.node6.Name = "node6";
            this.node6.Text = "Outbox";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editFolderToolStripMenuItem,
            this.deleteFolderToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // editFolderToolStripMenuItem
            // 
            this.editFolderToolStripMenuItem.Name = "editFolderToolStripMenuItem";
            this.editFolderToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editFolderToolStripMenuItem.Text = "Edit Folder";
            this.editFolderToolStripMenuItem.Click += new System.EventHandler(this.editFolderToolStripMenuItem_Click);
            // 
            // deleteFolderToolStripMenuItem
            // 
            this.deleteFolderToolStripMenuItem.Name = "deleteFolderToolStripMenuItem";
            this.deleteFolderToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteFolderToolStripMenuItem.Text = "Delete Folder";
            this.deleteFolderToolStripMenuItem.Click += new System.EventHandler(this.deleteFolderToolStripMenuItem_Click);
            // 
            // eCommerce_Items
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.eTree);
            this.Name = "eCommerce_Items";
            this.Size = new System.Drawing.Size(272, 383);
            this.Load += new System.EventHandler(this.eCommerce_Items_Load);
            ((System.ComponentModel.ISupportInitialize)(this.eTree)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Drag, selection and mouse handlers are attached to the tree here after
        /// InitializeComponent has created it.
        /// </summary>
        public eCommerce_Items()
        {
            this.InitializeComponent();
            this.eTree.DragEnter += new DragEventHandler(this.treeViewEx1_DragEnter);
            this.eTree.DragDrop += new DragEventHandler(this.treeViewEx1_DragDrop);
            this.eTree.DragOver += new DragEventHandler(this.treeViewEx1_DragOver);
            this.eTree.DragLeave += new EventHandler(this.eTree_DragLeave);
            this.eTree.SelectionChanged += new EventHandler(this.eTree_SelectionChanged);
            this.eTree.NodeMouseUp += new TreeNodeMouseEventHandler(this.eTree_NodeMouseUp);
        }
    }

    /// <summary>
    /// Carries the section and folder of a selected node; Folder is None when a section node itself
    /// was selected.
    /// </summary>
    public class eItemEvent : EventArgs
    {
        private e_Section _eSection;
        private e_Folders _eFolder = e_Folders.None;

        public eItemEvent(e_Section sect, e_Folders folder)
        {
            _eSection = sect;
            _eFolder = folder;
        }

        public e_Section Section
        {
            get
            {
                return _eSection;
            }
        }

        public e_Folders Folder
        {
            get
            {
                return _eFolder;
            }
        }
    }
}
