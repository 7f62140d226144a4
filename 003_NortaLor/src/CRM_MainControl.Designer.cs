namespace NortaLor
{
    partial class CRM_Main
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Library.TreeViewEx tvCRM;
        private System.Windows.Forms.Panel pnlBack;
        private Dashboard crm_Dashboard1;
        private System.Windows.Forms.ImageList imageList1;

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
            Library.TreeExNode treeExNode27 = new Library.TreeExNode();
            Library.TreeExNode treeExNode28 = new Library.TreeExNode();
            Library.TreeExNode treeExNode29 = new Library.TreeExNode();
            Library.TreeExNode treeExNode30 = new Library.TreeExNode();
            Library.TreeExNode treeExNode31 = new Library.TreeExNode();
            Library.TreeExNode treeExNode32 = new Library.TreeExNode();
            Library.TreeExNode treeExNode33 = new Library.TreeExNode();
            Utilities.CRM_Handler crM_Handler1 = new Utilities.CRM_Handler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_Main));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvCRM = new Library.TreeViewEx();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.crm_Dashboard1 = new NortaLor.Dashboard();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvCRM);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlBack);
            this.splitContainer1.Size = new System.Drawing.Size(1399, 657);
            this.splitContainer1.SplitterDistance = 209;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvCRM
            // 
            this.tvCRM.AllowNodeDrop = false;
            this.tvCRM.AutoBringNodeIntoView = false;
            this.tvCRM.AutoCheckChildNodes = false;
            this.tvCRM.BackColor = System.Drawing.Color.Transparent;
            this.tvCRM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCRM.Location = new System.Drawing.Point(0, 0);
            this.tvCRM.Name = "tvCRM";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.None;
            treeExNode1.Image_Left = global::NortaLor.Properties.Resources.network_tool;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "CRM";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.None;
            treeExNode2.Image_Left = global::NortaLor.Properties.Resources.users;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "CONT";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.None;
            treeExNode3.Image_Left = null;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "CONT_CRE";
            treeExNode3.Nodes = new Library.TreeExNode[0];
            treeExNode3.NodeType = InputPrompt.EntryType.AsText;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "Contacts Created Today";
            treeExNode4.Enabled = true;
            treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode4.FileType = "*";
            treeExNode4.FinderType = EventClasses.FinderPadType.None;
            treeExNode4.Image_Left = null;
            treeExNode4.Image_Right = null;
            treeExNode4.Items = new EventClasses.Tupple[0];
            treeExNode4.Key = "CONT_UPD";
            treeExNode4.Nodes = new Library.TreeExNode[0];
            treeExNode4.NodeType = InputPrompt.EntryType.AsText;
            treeExNode4.SourceFields = null;
            treeExNode4.SourceFilter = null;
            treeExNode4.SourceTable = null;
            treeExNode4.Text = "Contacts Updated Today";
            treeExNode5.Enabled = true;
            treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode5.FileType = "*";
            treeExNode5.FinderType = EventClasses.FinderPadType.None;
            treeExNode5.Image_Left = null;
            treeExNode5.Image_Right = null;
            treeExNode5.Items = new EventClasses.Tupple[0];
            treeExNode5.Key = "CONT_SHA";
            treeExNode5.Nodes = new Library.TreeExNode[0];
            treeExNode5.NodeType = InputPrompt.EntryType.AsText;
            treeExNode5.SourceFields = null;
            treeExNode5.SourceFilter = null;
            treeExNode5.SourceTable = null;
            treeExNode5.Text = "Shared Contacts";
            treeExNode2.Nodes = new Library.TreeExNode[] {
        treeExNode3,
        treeExNode4,
        treeExNode5};
            treeExNode2.NodeType = InputPrompt.EntryType.AsText;
            treeExNode2.SourceFields = null;
            treeExNode2.SourceFilter = null;
            treeExNode2.SourceTable = null;
            treeExNode2.Text = "Contacts";
            treeExNode6.Enabled = true;
            treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode6.FileType = "*";
            treeExNode6.FinderType = EventClasses.FinderPadType.None;
            treeExNode6.Image_Left = global::NortaLor.Properties.Resources.user4;
            treeExNode6.Image_Right = null;
            treeExNode6.Items = new EventClasses.Tupple[0];
            treeExNode6.Key = "LEAD";
            treeExNode6.Nodes = new Library.TreeExNode[0];
            treeExNode6.NodeType = InputPrompt.EntryType.AsText;
            treeExNode6.SourceFields = null;
            treeExNode6.SourceFilter = null;
            treeExNode6.SourceTable = null;
            treeExNode6.Text = "Leads";
            treeExNode7.Enabled = true;
            treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode7.FileType = "*";
            treeExNode7.FinderType = EventClasses.FinderPadType.None;
            treeExNode7.Image_Left = global::NortaLor.Properties.Resources.user_card2;
            treeExNode7.Image_Right = null;
            treeExNode7.Items = new EventClasses.Tupple[0];
            treeExNode7.Key = "PROP";
            treeExNode8.Enabled = true;
            treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode8.FileType = "*";
            treeExNode8.FinderType = EventClasses.FinderPadType.None;
            treeExNode8.Image_Left = null;
            treeExNode8.Image_Right = null;
            treeExNode8.Items = new EventClasses.Tupple[0];
            treeExNode8.Key = "DELEG_ATT";
            treeExNode8.Nodes = new Library.TreeExNode[0];
            treeExNode8.NodeType = InputPrompt.EntryType.AsText;
            treeExNode8.SourceFields = null;
            treeExNode8.SourceFilter = null;
            treeExNode8.SourceTable = null;
            treeExNode8.Text = "Delegates Attendance";
            treeExNode7.Nodes = new Library.TreeExNode[] {
        treeExNode8};
            treeExNode7.NodeType = InputPrompt.EntryType.AsText;
            treeExNode7.SourceFields = null;
            treeExNode7.SourceFilter = null;
            treeExNode7.SourceTable = null;
            treeExNode7.Text = "Opportunities";
            treeExNode9.Enabled = true;
            treeExNode9.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode9.FileType = "*";
            treeExNode9.FinderType = EventClasses.FinderPadType.None;
            treeExNode9.Image_Left = global::NortaLor.Properties.Resources.medical2;
            treeExNode9.Image_Right = null;
            treeExNode9.Items = new EventClasses.Tupple[0];
            treeExNode9.Key = "CASE";
            treeExNode9.Nodes = new Library.TreeExNode[0];
            treeExNode9.NodeType = InputPrompt.EntryType.AsText;
            treeExNode9.SourceFields = null;
            treeExNode9.SourceFilter = null;
            treeExNode9.SourceTable = null;
            treeExNode9.Text = "Support Cases";
            treeExNode10.Enabled = true;
            treeExNode10.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode10.FileType = "*";
            treeExNode10.FinderType = EventClasses.FinderPadType.None;
            treeExNode10.Image_Left = global::NortaLor.Properties.Resources.calendar5;
            treeExNode10.Image_Right = null;
            treeExNode10.Items = new EventClasses.Tupple[0];
            treeExNode10.Key = "ActiveCal";
            treeExNode11.Enabled = true;
            treeExNode11.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode11.FileType = "*";
            treeExNode11.FinderType = EventClasses.FinderPadType.None;
            treeExNode11.Image_Left = null;
            treeExNode11.Image_Right = null;
            treeExNode11.Items = new EventClasses.Tupple[0];
            treeExNode11.Key = "ACTIVECAL1";
            treeExNode11.Nodes = new Library.TreeExNode[0];
            treeExNode11.NodeType = InputPrompt.EntryType.AsText;
            treeExNode11.SourceFields = null;
            treeExNode11.SourceFilter = null;
            treeExNode11.SourceTable = null;
            treeExNode11.Text = "Active projects";
            treeExNode12.Enabled = true;
            treeExNode12.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode12.FileType = "*";
            treeExNode12.FinderType = EventClasses.FinderPadType.None;
            treeExNode12.Image_Left = null;
            treeExNode12.Image_Right = null;
            treeExNode12.Items = new EventClasses.Tupple[0];
            treeExNode12.Key = "CAL";
            treeExNode12.Nodes = new Library.TreeExNode[0];
            treeExNode12.NodeType = InputPrompt.EntryType.AsText;
            treeExNode12.SourceFields = null;
            treeExNode12.SourceFilter = null;
            treeExNode12.SourceTable = null;
            treeExNode12.Text = "Events, tasks, campaigns etc.";
            treeExNode10.Nodes = new Library.TreeExNode[] {
        treeExNode11,
        treeExNode12};
            treeExNode10.NodeType = InputPrompt.EntryType.AsText;
            treeExNode10.SourceFields = null;
            treeExNode10.SourceFilter = null;
            treeExNode10.SourceTable = null;
            treeExNode10.Text = "Calendar (Active projects)";
            treeExNode13.Enabled = true;
            treeExNode13.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode13.FileType = "*";
            treeExNode13.FinderType = EventClasses.FinderPadType.None;
            treeExNode13.Image_Left = global::NortaLor.Properties.Resources.Time;
            treeExNode13.Image_Right = null;
            treeExNode13.Items = new EventClasses.Tupple[0];
            treeExNode13.Key = "EVEN";
            treeExNode13.Nodes = new Library.TreeExNode[0];
            treeExNode13.NodeType = InputPrompt.EntryType.AsText;
            treeExNode13.SourceFields = null;
            treeExNode13.SourceFilter = null;
            treeExNode13.SourceTable = null;
            treeExNode13.Text = "Events";
            treeExNode14.Enabled = true;
            treeExNode14.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode14.FileType = "*";
            treeExNode14.FinderType = EventClasses.FinderPadType.None;
            treeExNode14.Image_Left = global::NortaLor.Properties.Resources.task;
            treeExNode14.Image_Right = null;
            treeExNode14.Items = new EventClasses.Tupple[0];
            treeExNode14.Key = "TASK";
            treeExNode15.Enabled = true;
            treeExNode15.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode15.FileType = "*";
            treeExNode15.FinderType = EventClasses.FinderPadType.None;
            treeExNode15.Image_Left = null;
            treeExNode15.Image_Right = null;
            treeExNode15.Items = new EventClasses.Tupple[0];
            treeExNode15.Key = "TASK_STATUS";
            treeExNode15.Nodes = new Library.TreeExNode[0];
            treeExNode15.NodeType = InputPrompt.EntryType.AsLinkLabel;
            treeExNode15.SourceFields = null;
            treeExNode15.SourceFilter = null;
            treeExNode15.SourceTable = null;
            treeExNode15.Text = "By Status";
            treeExNode16.Enabled = true;
            treeExNode16.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode16.FileType = "*";
            treeExNode16.FinderType = EventClasses.FinderPadType.None;
            treeExNode16.Image_Left = null;
            treeExNode16.Image_Right = null;
            treeExNode16.Items = new EventClasses.Tupple[0];
            treeExNode16.Key = "TASK_DUE";
            treeExNode17.Enabled = true;
            treeExNode17.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode17.FileType = "*";
            treeExNode17.FinderType = EventClasses.FinderPadType.None;
            treeExNode17.Image_Left = null;
            treeExNode17.Image_Right = null;
            treeExNode17.Items = new EventClasses.Tupple[0];
            treeExNode17.Key = "TASK_DUE_T";
            treeExNode17.Nodes = new Library.TreeExNode[0];
            treeExNode17.NodeType = InputPrompt.EntryType.AsText;
            treeExNode17.SourceFields = null;
            treeExNode17.SourceFilter = null;
            treeExNode17.SourceTable = null;
            treeExNode17.Text = "Today";
            treeExNode18.Enabled = true;
            treeExNode18.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode18.FileType = "*";
            treeExNode18.FinderType = EventClasses.FinderPadType.None;
            treeExNode18.Image_Left = null;
            treeExNode18.Image_Right = null;
            treeExNode18.Items = new EventClasses.Tupple[0];
            treeExNode18.Key = "TASK_DUE_Y";
            treeExNode18.Nodes = new Library.TreeExNode[0];
            treeExNode18.NodeType = InputPrompt.EntryType.AsText;
            treeExNode18.SourceFields = null;
            treeExNode18.SourceFilter = null;
            treeExNode18.SourceTable = null;
            treeExNode18.Text = "Yesterday";
            treeExNode19.Enabled = true;
            treeExNode19.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode19.FileType = "*";
            treeExNode19.FinderType = EventClasses.FinderPadType.None;
            treeExNode19.Image_Left = null;
            treeExNode19.Image_Right = null;
            treeExNode19.Items = new EventClasses.Tupple[0];
            treeExNode19.Key = "TASK_DUE_TW";
            treeExNode19.Nodes = new Library.TreeExNode[0];
            treeExNode19.NodeType = InputPrompt.EntryType.AsText;
            treeExNode19.SourceFields = null;
            treeExNode19.SourceFilter = null;
            treeExNode19.SourceTable = null;
            treeExNode19.Text = "This Week";
            treeExNode20.Enabled = true;
            treeExNode20.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode20.FileType = "*";
            treeExNode20.FinderType = EventClasses.FinderPadType.None;
            treeExNode20.Image_Left = null;
            treeExNode20.Image_Right = null;
            treeExNode20.Items = new EventClasses.Tupple[0];
            treeExNode20.Key = "TASK_DUE_LW";
            treeExNode20.Nodes = new Library.TreeExNode[0];
            treeExNode20.NodeType = InputPrompt.EntryType.AsText;
            treeExNode20.SourceFields = null;
            treeExNode20.SourceFilter = null;
            treeExNode20.SourceTable = null;
            treeExNode20.Text = "Last Week";
            treeExNode21.Enabled = true;
            treeExNode21.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode21.FileType = "*";
            treeExNode21.FinderType = EventClasses.FinderPadType.None;
            treeExNode21.Image_Left = null;
            treeExNode21.Image_Right = null;
            treeExNode21.Items = new EventClasses.Tupple[0];
            treeExNode21.Key = "TASK_DUE_TM";
            treeExNode21.Nodes = new Library.TreeExNode[0];
            treeExNode21.NodeType = InputPrompt.EntryType.AsText;
            treeExNode21.SourceFields = null;
            treeExNode21.SourceFilter = null;
            treeExNode21.SourceTable = null;
            treeExNode21.Text = "This Month";
            treeExNode22.Enabled = true;
            treeExNode22.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode22.FileType = "*";
            treeExNode22.FinderType = EventClasses.FinderPadType.None;
            treeExNode22.Image_Left = null;
            treeExNode22.Image_Right = null;
            treeExNode22.Items = new EventClasses.Tupple[0];
            treeExNode22.Key = "TASK_DUE_LM";
            treeExNode22.Nodes = new Library.TreeExNode[0];
            treeExNode22.NodeType = InputPrompt.EntryType.AsText;
            treeExNode22.SourceFields = null;
            treeExNode22.SourceFilter = null;
            treeExNode22.SourceTable = null;
            treeExNode22.Text = "Last Month";
            treeExNode23.Enabled = true;
            treeExNode23.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode23.FileType = "*";
            treeExNode23.FinderType = EventClasses.FinderPadType.None;
            treeExNode23.Image_Left = null;
            treeExNode23.Image_Right = null;
            treeExNode23.Items = new EventClasses.Tupple[0];
            treeExNode23.Key = "TASK_DUE_TY";
            treeExNode23.Nodes = new Library.TreeExNode[0];
            treeExNode23.NodeType = InputPrompt.EntryType.AsText;
            treeExNode23.SourceFields = null;
            treeExNode23.SourceFilter = null;
            treeExNode23.SourceTable = null;
            treeExNode23.Text = "This Year";
            treeExNode24.Enabled = true;
            treeExNode24.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode24.FileType = "*";
            treeExNode24.FinderType = EventClasses.FinderPadType.None;
            treeExNode24.Image_Left = null;
            treeExNode24.Image_Right = null;
            treeExNode24.Items = new EventClasses.Tupple[0];
            treeExNode24.Key = "TASK_DUE_LY";
            treeExNode24.Nodes = new Library.TreeExNode[0];
            treeExNode24.NodeType = InputPrompt.EntryType.AsText;
            treeExNode24.SourceFields = null;
            treeExNode24.SourceFilter = null;
            treeExNode24.SourceTable = null;
            treeExNode24.Text = "Last Year";
            treeExNode16.Nodes = new Library.TreeExNode[] {
        treeExNode17,
        treeExNode18,
        treeExNode19,
        treeExNode20,
        treeExNode21,
        treeExNode22,
        treeExNode23,
        treeExNode24};
            treeExNode16.NodeType = InputPrompt.EntryType.AsLinkLabel;
            treeExNode16.SourceFields = null;
            treeExNode16.SourceFilter = null;
            treeExNode16.SourceTable = null;
            treeExNode16.Text = "By Due Date";
            treeExNode14.Nodes = new Library.TreeExNode[] {
        treeExNode15,
        treeExNode16};
            treeExNode14.NodeType = InputPrompt.EntryType.AsText;
            treeExNode14.SourceFields = null;
            treeExNode14.SourceFilter = null;
            treeExNode14.SourceTable = null;
            treeExNode14.Text = "Tasks";
            treeExNode25.Enabled = true;
            treeExNode25.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode25.FileType = "*";
            treeExNode25.FinderType = EventClasses.FinderPadType.None;
            treeExNode25.Image_Left = global::NortaLor.Properties.Resources.briefcase2;
            treeExNode25.Image_Right = null;
            treeExNode25.Items = new EventClasses.Tupple[0];
            treeExNode25.Key = "MARK";
            treeExNode25.Nodes = new Library.TreeExNode[0];
            treeExNode25.NodeType = InputPrompt.EntryType.AsText;
            treeExNode25.SourceFields = null;
            treeExNode25.SourceFilter = null;
            treeExNode25.SourceTable = null;
            treeExNode25.Text = "Campaigns";
            treeExNode26.Enabled = true;
            treeExNode26.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode26.FileType = "*";
            treeExNode26.FinderType = EventClasses.FinderPadType.None;
            treeExNode26.Image_Left = global::NortaLor.Properties.Resources.Note;
            treeExNode26.Image_Right = null;
            treeExNode26.Items = new EventClasses.Tupple[0];
            treeExNode26.Key = "NOTE";
            treeExNode26.Nodes = new Library.TreeExNode[0];
            treeExNode26.NodeType = InputPrompt.EntryType.AsText;
            treeExNode26.SourceFields = null;
            treeExNode26.SourceFilter = null;
            treeExNode26.SourceTable = null;
            treeExNode26.Text = "Notes";
            treeExNode27.Enabled = true;
            treeExNode27.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode27.FileType = "*";
            treeExNode27.FinderType = EventClasses.FinderPadType.None;
            treeExNode27.Image_Left = global::NortaLor.Properties.Resources.money4;
            treeExNode27.Image_Right = null;
            treeExNode27.Items = new EventClasses.Tupple[0];
            treeExNode27.Key = "TRAN";
            treeExNode27.Nodes = new Library.TreeExNode[0];
            treeExNode27.NodeType = InputPrompt.EntryType.AsText;
            treeExNode27.SourceFields = null;
            treeExNode27.SourceFilter = null;
            treeExNode27.SourceTable = null;
            treeExNode27.Text = "Transactions";
            treeExNode28.Enabled = true;
            treeExNode28.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode28.FileType = "*";
            treeExNode28.FinderType = EventClasses.FinderPadType.None;
            treeExNode28.Image_Left = null;
            treeExNode28.Image_Right = null;
            treeExNode28.Items = new EventClasses.Tupple[0];
            treeExNode28.Key = "LAYD";
            treeExNode29.Enabled = true;
            treeExNode29.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode29.FileType = "*";
            treeExNode29.FinderType = EventClasses.FinderPadType.None;
            treeExNode29.Image_Left = null;
            treeExNode29.Image_Right = null;
            treeExNode29.Items = new EventClasses.Tupple[0];
            treeExNode29.Key = "LAY_CONT";
            treeExNode29.Nodes = new Library.TreeExNode[0];
            treeExNode29.NodeType = InputPrompt.EntryType.AsText;
            treeExNode29.SourceFields = null;
            treeExNode29.SourceFilter = null;
            treeExNode29.SourceTable = null;
            treeExNode29.Text = "Contact Detail";
            treeExNode28.Nodes = new Library.TreeExNode[] {
        treeExNode29};
            treeExNode28.NodeType = InputPrompt.EntryType.AsLinkLabel;
            treeExNode28.SourceFields = null;
            treeExNode28.SourceFilter = null;
            treeExNode28.SourceTable = null;
            treeExNode28.Text = "Layout Designs";
            treeExNode30.Enabled = true;
            treeExNode30.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode30.FileType = "*";
            treeExNode30.FinderType = EventClasses.FinderPadType.None;
            treeExNode30.Image_Left = null;
            treeExNode30.Image_Right = null;
            treeExNode30.Items = new EventClasses.Tupple[0];
            treeExNode30.Key = "WRKF";
            treeExNode31.Enabled = true;
            treeExNode31.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode31.FileType = "*";
            treeExNode31.FinderType = EventClasses.FinderPadType.None;
            treeExNode31.Image_Left = null;
            treeExNode31.Image_Right = null;
            treeExNode31.Items = new EventClasses.Tupple[0];
            treeExNode31.Key = "FLO_LEA";
            treeExNode31.Nodes = new Library.TreeExNode[0];
            treeExNode31.NodeType = InputPrompt.EntryType.AsText;
            treeExNode31.SourceFields = null;
            treeExNode31.SourceFilter = null;
            treeExNode31.SourceTable = null;
            treeExNode31.Text = "Leads workflow";
            treeExNode32.Enabled = true;
            treeExNode32.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode32.FileType = "*";
            treeExNode32.FinderType = EventClasses.FinderPadType.None;
            treeExNode32.Image_Left = null;
            treeExNode32.Image_Right = null;
            treeExNode32.Items = new EventClasses.Tupple[0];
            treeExNode32.Key = "FLO_OPP";
            treeExNode32.Nodes = new Library.TreeExNode[0];
            treeExNode32.NodeType = InputPrompt.EntryType.AsText;
            treeExNode32.SourceFields = null;
            treeExNode32.SourceFilter = null;
            treeExNode32.SourceTable = null;
            treeExNode32.Text = "Opportunity workflow";
            treeExNode33.Enabled = true;
            treeExNode33.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Directory;
            treeExNode33.FileType = "*";
            treeExNode33.FinderType = EventClasses.FinderPadType.None;
            treeExNode33.Image_Left = null;
            treeExNode33.Image_Right = null;
            treeExNode33.Items = new EventClasses.Tupple[0];
            treeExNode33.Key = "FLO_SUP";
            treeExNode33.Nodes = new Library.TreeExNode[0];
            treeExNode33.NodeType = InputPrompt.EntryType.AsText;
            treeExNode33.SourceFields = null;
            treeExNode33.SourceFilter = null;
            treeExNode33.SourceTable = null;
            treeExNode33.Text = "Support workflow";
            treeExNode30.Nodes = new Library.TreeExNode[] {
        treeExNode31,
        treeExNode32,
        treeExNode33};
            treeExNode30.NodeType = InputPrompt.EntryType.AsLinkLabel;
            treeExNode30.SourceFields = null;
            treeExNode30.SourceFilter = null;
            treeExNode30.SourceTable = null;
            treeExNode30.Text = "Workflow Setup";
            treeExNode1.Nodes = new Library.TreeExNode[] {
        treeExNode2,
        treeExNode6,
        treeExNode7,
        treeExNode9,
        treeExNode10,
        treeExNode13,
        treeExNode14,
        treeExNode25,
        treeExNode26,
        treeExNode27,
        treeExNode28,
        treeExNode30};
            treeExNode1.NodeType = InputPrompt.EntryType.AsText;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "CRM Dashboard";
            this.tvCRM.NodesEx = new Library.TreeExNode[] {
        treeExNode1};
            this.tvCRM.Size = new System.Drawing.Size(209, 657);
            this.tvCRM.TabIndex = 0;
            // 
            // pnlBack
            // 
            this.pnlBack.BackColor = System.Drawing.Color.White;
            this.pnlBack.Controls.Add(this.crm_Dashboard1);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 0);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(1186, 657);
            this.pnlBack.TabIndex = 0;
            // 
            // crm_Dashboard1
            // 
            this.crm_Dashboard1.BackColor = System.Drawing.Color.Transparent;
            crM_Handler1.CaseReferencePrefix = "";
            this.crm_Dashboard1.DataController = crM_Handler1;
            this.crm_Dashboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crm_Dashboard1.Location = new System.Drawing.Point(0, 0);
            this.crm_Dashboard1.Name = "crm_Dashboard1";
            this.crm_Dashboard1.Size = new System.Drawing.Size(1186, 657);
            this.crm_Dashboard1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Pen.png");
            this.imageList1.Images.SetKeyName(1, "Pen2.png");
            // 
            // CRM_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "CRM_Main";
            this.Size = new System.Drawing.Size(1399, 657);
            this.Load += new System.EventHandler(this.CRM_Main_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
