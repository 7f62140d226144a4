namespace NortaLor
{
    partial class ProductionTrigger
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeViewEx1 = new Library.TreeViewEx();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // treeViewEx1
            // 
            this.treeViewEx1.AllowNodeDrop = false;
            this.treeViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewEx1.AutoBringNodeIntoView = false;
            this.treeViewEx1.AutoCheckChildNodes = false;
            this.treeViewEx1.BackColor = System.Drawing.Color.Transparent;
            this.treeViewEx1.Location = new System.Drawing.Point(0, 0);
            this.treeViewEx1.Name = "treeViewEx1";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.none;
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.none;
            treeExNode2.Image_Left = null;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "stkTitle";
            treeExNode2.Nodes = new Library.TreeExNode[0];
            treeExNode2.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode2.SourceFields = null;
            treeExNode2.SourceFilter = null;
            treeExNode2.SourceTable = null;
            treeExNode2.Text = "<Untitled>";
            treeExNode1.Nodes = new Library.TreeExNode[] {
        treeExNode2};
            treeExNode1.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Stock Title";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.none;
            treeExNode3.Image_Left = null;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "";
            treeExNode4.Enabled = true;
            treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode4.FileType = "*";
            treeExNode4.FinderType = EventClasses.FinderPadType.none;
            treeExNode4.Image_Left = null;
            treeExNode4.Image_Right = null;
            treeExNode4.Items = new EventClasses.Tupple[0];
            treeExNode4.Key = "lblhandover";
            treeExNode5.Enabled = true;
            treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode5.FileType = "*";
            treeExNode5.FinderType = EventClasses.FinderPadType.none;
            treeExNode5.Image_Left = null;
            treeExNode5.Image_Right = null;
            treeExNode5.Items = new EventClasses.Tupple[0];
            treeExNode5.Key = "handover";
            treeExNode5.Nodes = new Library.TreeExNode[0];
            treeExNode5.NodeType = InputPrompt.EntryType.Date;
            treeExNode5.SourceFields = null;
            treeExNode5.SourceFilter = null;
            treeExNode5.SourceTable = null;
            treeExNode5.Text = "";
            treeExNode4.Nodes = new Library.TreeExNode[] {
        treeExNode5};
            treeExNode4.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode4.SourceFields = null;
            treeExNode4.SourceFilter = null;
            treeExNode4.SourceTable = null;
            treeExNode4.Text = "Date to Typesetter";
            treeExNode6.Enabled = true;
            treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode6.FileType = "*";
            treeExNode6.FinderType = EventClasses.FinderPadType.none;
            treeExNode6.Image_Left = null;
            treeExNode6.Image_Right = null;
            treeExNode6.Items = new EventClasses.Tupple[0];
            treeExNode6.Key = "lblrevisedms";
            treeExNode7.Enabled = true;
            treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode7.FileType = "*";
            treeExNode7.FinderType = EventClasses.FinderPadType.none;
            treeExNode7.Image_Left = null;
            treeExNode7.Image_Right = null;
            treeExNode7.Items = new EventClasses.Tupple[0];
            treeExNode7.Key = "revisedms";
            treeExNode7.Nodes = new Library.TreeExNode[0];
            treeExNode7.NodeType = InputPrompt.EntryType.Date;
            treeExNode7.SourceFields = null;
            treeExNode7.SourceFilter = null;
            treeExNode7.SourceTable = null;
            treeExNode7.Text = "";
            treeExNode6.Nodes = new Library.TreeExNode[] {
        treeExNode7};
            treeExNode6.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode6.SourceFields = null;
            treeExNode6.SourceFilter = null;
            treeExNode6.SourceTable = null;
            treeExNode6.Text = "Revised MS date";
            treeExNode8.Enabled = true;
            treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode8.FileType = "*";
            treeExNode8.FinderType = EventClasses.FinderPadType.none;
            treeExNode8.Image_Left = null;
            treeExNode8.Image_Right = null;
            treeExNode8.Items = new EventClasses.Tupple[0];
            treeExNode8.Key = "lbltargetpub";
            treeExNode9.Enabled = true;
            treeExNode9.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode9.FileType = "*";
            treeExNode9.FinderType = EventClasses.FinderPadType.none;
            treeExNode9.Image_Left = null;
            treeExNode9.Image_Right = null;
            treeExNode9.Items = new EventClasses.Tupple[0];
            treeExNode9.Key = "targetpub";
            treeExNode9.Nodes = new Library.TreeExNode[0];
            treeExNode9.NodeType = InputPrompt.EntryType.Date;
            treeExNode9.SourceFields = null;
            treeExNode9.SourceFilter = null;
            treeExNode9.SourceTable = null;
            treeExNode9.Text = "";
            treeExNode8.Nodes = new Library.TreeExNode[] {
        treeExNode9};
            treeExNode8.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode8.SourceFields = null;
            treeExNode8.SourceFilter = null;
            treeExNode8.SourceTable = null;
            treeExNode8.Text = "Target publication date";
            treeExNode3.Nodes = new Library.TreeExNode[] {
        treeExNode4,
        treeExNode6,
        treeExNode8};
            treeExNode3.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "Please Verify & Confirm Dates";
            treeExNode10.Enabled = true;
            treeExNode10.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode10.FileType = "*";
            treeExNode10.FinderType = EventClasses.FinderPadType.none;
            treeExNode10.Image_Left = null;
            treeExNode10.Image_Right = null;
            treeExNode10.Items = new EventClasses.Tupple[0];
            treeExNode10.Key = "";
            treeExNode11.Enabled = true;
            treeExNode11.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode11.FileType = "*";
            treeExNode11.FinderType = EventClasses.FinderPadType.none;
            treeExNode11.Image_Left = null;
            treeExNode11.Image_Right = null;
            treeExNode11.Items = new EventClasses.Tupple[0];
            treeExNode11.Key = "byhandover";
            treeExNode11.Nodes = new Library.TreeExNode[0];
            treeExNode11.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode11.SourceFields = null;
            treeExNode11.SourceFilter = null;
            treeExNode11.SourceTable = null;
            treeExNode11.Text = "By the Typesetter date";
            treeExNode12.Enabled = true;
            treeExNode12.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode12.FileType = "*";
            treeExNode12.FinderType = EventClasses.FinderPadType.none;
            treeExNode12.Image_Left = null;
            treeExNode12.Image_Right = null;
            treeExNode12.Items = new EventClasses.Tupple[0];
            treeExNode12.Key = "byrevised";
            treeExNode12.Nodes = new Library.TreeExNode[0];
            treeExNode12.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode12.SourceFields = null;
            treeExNode12.SourceFilter = null;
            treeExNode12.SourceTable = null;
            treeExNode12.Text = "By the Revised MD date";
            treeExNode13.Enabled = true;
            treeExNode13.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.none;
            treeExNode13.FileType = "*";
            treeExNode13.FinderType = EventClasses.FinderPadType.none;
            treeExNode13.Image_Left = null;
            treeExNode13.Image_Right = null;
            treeExNode13.Items = new EventClasses.Tupple[0];
            treeExNode13.Key = "bytarget";
            treeExNode13.Nodes = new Library.TreeExNode[0];
            treeExNode13.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode13.SourceFields = null;
            treeExNode13.SourceFilter = null;
            treeExNode13.SourceTable = null;
            treeExNode13.Text = "By the Target publication date";
            treeExNode10.Nodes = new Library.TreeExNode[] {
        treeExNode11,
        treeExNode12,
        treeExNode13};
            treeExNode10.NodeType = InputPrompt.EntryType.READONLY;
            treeExNode10.SourceFields = null;
            treeExNode10.SourceFilter = null;
            treeExNode10.SourceTable = null;
            treeExNode10.Text = "Schedules to be affected";
            this.treeViewEx1.NodesEx = new Library.TreeExNode[] {
        treeExNode1,
        treeExNode3,
        treeExNode10};
            this.treeViewEx1.Size = new System.Drawing.Size(346, 300);
            this.treeViewEx1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOk.Location = new System.Drawing.Point(111, 309);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(121, 22);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Create Tasks Now";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ProductionTrigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.treeViewEx1);
            this.Controls.Add(this.btnOk);
            this.Name = "ProductionTrigger";
            this.Size = new System.Drawing.Size(346, 334);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private Library.TreeViewEx treeViewEx1;
        private Infragistics.Win.Misc.UltraButton btnOk;

    }
}
