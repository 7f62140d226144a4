namespace NortaLor
{
    partial class ProductionProfile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            Library.TreeExNode treeExNode2 = new Library.TreeExNode();
            Library.TreeExNode treeExNode3 = new Library.TreeExNode();
            Library.TreeExNode treeExNode4 = new Library.TreeExNode();
            Library.TreeExNode treeExNode5 = new Library.TreeExNode();
            Library.TreeExNode treeExNode6 = new Library.TreeExNode();
            Library.TreeExNode treeExNode7 = new Library.TreeExNode();
            Library.TreeExNode treeExNode8 = new Library.TreeExNode();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.tabSections = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboProfile = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnBlank = new DevComponents.DotNetBar.ButtonItem();
            this.btnDuplicate = new DevComponents.DotNetBar.ButtonItem();
            this.btnSet = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnInstruction = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrder = new DevComponents.DotNetBar.ButtonItem();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.treeViewEx1 = new Library.TreeViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).BeginInit();
            this.tabSections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1089, 596);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.splitContainer1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1273, 641);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 17;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.bar1);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(1273, 641);
            this.splitContainer1.SplitterDistance = 788;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.expandablePanel1);
            this.panel1.Controls.Add(this.expandableSplitter1);
            this.panel1.Controls.Add(this.treeViewEx1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1273, 613);
            this.panel1.TabIndex = 4;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.tabSections);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(184, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(1089, 613);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 903;
            this.expandablePanel1.TitleHeight = 17;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "General";
            // 
            // tabSections
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabSections.Appearance = appearance1;
            this.tabSections.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSections.Controls.Add(this.ultraTabPageControl1);
            this.tabSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSections.Location = new System.Drawing.Point(0, 17);
            this.tabSections.Name = "tabSections";
            this.tabSections.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSections.Size = new System.Drawing.Size(1089, 596);
            this.tabSections.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSections.TabIndex = 3;
            ultraTab1.Key = "GEN";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            this.tabSections.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabSections.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1089, 596);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(180, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 613);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboProfile,
            this.btnNew,
            this.btnSet,
            this.btnDel,
            this.btnInstruction,
            this.btnOrder});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(1273, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            // 
            // cboProfile
            // 
            this.cboProfile.ComboWidth = 200;
            this.cboProfile.DropDownHeight = 106;
            this.cboProfile.ItemHeight = 17;
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.WatermarkText = "Select a profile";
            this.cboProfile.Click += new System.EventHandler(this.cboProfile_Click);
            // 
            // btnNew
            // 
            this.btnNew.AutoExpandOnClick = true;
            this.btnNew.Image = global::NortaLor.Properties.Resources.add2;
            this.btnNew.Name = "btnNew";
            this.btnNew.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBlank,
            this.btnDuplicate});
            this.btnNew.Tooltip = "Create new profile";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnBlank
            // 
            this.btnBlank.Image = global::NortaLor.Properties.Resources.document;
            this.btnBlank.Name = "btnBlank";
            this.btnBlank.Text = "Blank Profile";
            this.btnBlank.Click += new System.EventHandler(this.btnBlank_Click);
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.Image = global::NortaLor.Properties.Resources.document_copy;
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.Text = "Duplicate Profile";
            this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
            // 
            // btnSet
            // 
            this.btnSet.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSet.Image = global::NortaLor.Properties.Resources.Select;
            this.btnSet.Name = "btnSet";
            this.btnSet.Tooltip = "Set as the default production profile.";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::NortaLor.Properties.Resources.delete2;
            this.btnDel.Name = "btnDel";
            this.btnDel.Tooltip = "Delete selected profile";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnInstruction
            // 
            this.btnInstruction.BeginGroup = true;
            this.btnInstruction.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInstruction.Image = global::NortaLor.Properties.Resources.printer_file;
            this.btnInstruction.Name = "btnInstruction";
            this.btnInstruction.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnInstruction.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.btnInstruction.Text = "Print Instruction";
            this.btnInstruction.Tooltip = "Print Instruction";
            this.btnInstruction.Click += new System.EventHandler(this.PrintInstruction_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOrder.Image = global::NortaLor.Properties.Resources.bill11;
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.PopupSide = DevComponents.DotNetBar.ePopupSide.Right;
            this.btnOrder.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.btnOrder.Text = "Purchase Order";
            this.btnOrder.Tooltip = "Purchase order";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Size = new System.Drawing.Size(221, 641);
            this.dockableWindow1.TabIndex = 28;
            // 
            // buttonItem1
            // 
            this.buttonItem1.Enabled = false;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "<< NONE >>";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Enabled = false;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "<< NONE >>";
            // 
            // treeViewEx1
            // 
            this.treeViewEx1.AllowNodeDrop = false;
            this.treeViewEx1.AutoBringNodeIntoView = false;
            this.treeViewEx1.AutoCheckChildNodes = false;
            this.treeViewEx1.BackColor = System.Drawing.Color.Transparent;
            this.treeViewEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewEx1.Location = new System.Drawing.Point(0, 0);
            this.treeViewEx1.Name = "treeViewEx1";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.None;
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.None;
            treeExNode2.Image_Left = global::NortaLor.Properties.Resources.calendar1;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "DATE";
            treeExNode2.Nodes = new Library.TreeExNode[0];
            treeExNode2.NodeType = InputPrompt.EntryType.LinkLabel;
            treeExNode2.SourceFields = null;
            treeExNode2.SourceFilter = null;
            treeExNode2.SourceTable = null;
            treeExNode2.Text = "Dates";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.None;
            treeExNode3.Image_Left = global::NortaLor.Properties.Resources.book_16;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "SPEC";
            treeExNode3.Nodes = new Library.TreeExNode[0];
            treeExNode3.NodeType = InputPrompt.EntryType.LinkLabel;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "Specifications";
            treeExNode4.Enabled = true;
            treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode4.FileType = "*";
            treeExNode4.FinderType = EventClasses.FinderPadType.None;
            treeExNode4.Image_Left = global::NortaLor.Properties.Resources.books12;
            treeExNode4.Image_Right = null;
            treeExNode4.Items = new EventClasses.Tupple[0];
            treeExNode4.Key = "PRUN";
            treeExNode4.Nodes = new Library.TreeExNode[0];
            treeExNode4.NodeType = InputPrompt.EntryType.LinkLabel;
            treeExNode4.SourceFields = null;
            treeExNode4.SourceFilter = null;
            treeExNode4.SourceTable = null;
            treeExNode4.Text = "Print Run";
            treeExNode5.Enabled = true;
            treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode5.FileType = "*";
            treeExNode5.FinderType = EventClasses.FinderPadType.None;
            treeExNode5.Image_Left = global::NortaLor.Properties.Resources.document_new;
            treeExNode5.Image_Right = null;
            treeExNode5.Items = new EventClasses.Tupple[0];
            treeExNode5.Key = "ADDN";
            treeExNode5.Nodes = new Library.TreeExNode[0];
            treeExNode5.NodeType = InputPrompt.EntryType.LinkLabel;
            treeExNode5.SourceFields = null;
            treeExNode5.SourceFilter = null;
            treeExNode5.SourceTable = null;
            treeExNode5.Text = "Additional";
            treeExNode6.Enabled = true;
            treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode6.FileType = "*";
            treeExNode6.FinderType = EventClasses.FinderPadType.None;
            treeExNode6.Image_Left = global::NortaLor.Properties.Resources.document_write;
            treeExNode6.Image_Right = null;
            treeExNode6.Items = new EventClasses.Tupple[0];
            treeExNode6.Key = "NOTE";
            treeExNode6.Nodes = new Library.TreeExNode[0];
            treeExNode6.NodeType = InputPrompt.EntryType.LinkLabel;
            treeExNode6.SourceFields = null;
            treeExNode6.SourceFilter = null;
            treeExNode6.SourceTable = null;
            treeExNode6.Text = "Notes";
            treeExNode7.Enabled = true;
            treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode7.FileType = "*";
            treeExNode7.FinderType = EventClasses.FinderPadType.None;
            treeExNode7.Image_Left = global::NortaLor.Properties.Resources.payment;
            treeExNode7.Image_Right = null;
            treeExNode7.Items = new EventClasses.Tupple[0];
            treeExNode7.Key = "COST";
            treeExNode7.Nodes = new Library.TreeExNode[0];
            treeExNode7.NodeType = InputPrompt.EntryType.LinkLabel;
            treeExNode7.SourceFields = null;
            treeExNode7.SourceFilter = null;
            treeExNode7.SourceTable = null;
            treeExNode7.Text = "Costs";
            treeExNode8.Enabled = true;
            treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.File;
            treeExNode8.FileType = "*";
            treeExNode8.FinderType = EventClasses.FinderPadType.None;
            treeExNode8.Image_Left = global::NortaLor.Properties.Resources.report_view;
            treeExNode8.Image_Right = null;
            treeExNode8.Items = new EventClasses.Tupple[0];
            treeExNode8.Key = "PNL";
            treeExNode8.Nodes = new Library.TreeExNode[0];
            treeExNode8.NodeType = InputPrompt.EntryType.LinkLabel;
            treeExNode8.SourceFields = null;
            treeExNode8.SourceFilter = null;
            treeExNode8.SourceTable = null;
            treeExNode8.Text = "Budget Profit & Loss";
            treeExNode1.Nodes = new Library.TreeExNode[] {
            treeExNode2,
            treeExNode3,
            treeExNode4,
            treeExNode5,
            treeExNode6,
            treeExNode7,
            treeExNode8};
            treeExNode1.NodeType = InputPrompt.EntryType.Header;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Production Profile";
            this.treeViewEx1.NodesEx = new Library.TreeExNode[] {
            treeExNode1};
            this.treeViewEx1.Size = new System.Drawing.Size(180, 613);
            this.treeViewEx1.TabIndex = 0;
            // 
            // ProductionProfile
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dockableWindow1);
            this.Name = "ProductionProfile";
            this.Size = new System.Drawing.Size(1273, 641);
            this.Load += new System.EventHandler(this.ProductionProfile_Load);
            this.panelEx1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSections)).EndInit();
            this.tabSections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ComboBoxItem cboProfile;
        private DevComponents.DotNetBar.ButtonItem btnSet;
        private DevComponents.DotNetBar.ButtonItem btnInstruction;
        private DevComponents.DotNetBar.ButtonItem btnOrder;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.ButtonItem btnBlank;
        private DevComponents.DotNetBar.ButtonItem btnDuplicate;
        private System.Windows.Forms.Panel panel1;
        private Library.TreeViewEx treeViewEx1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSections;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
    }
}
