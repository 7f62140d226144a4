namespace NortaLor
{
    partial class EDI_FileSpec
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDI_FileSpec));
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.txtName = new DevComponents.DotNetBar.TextBoxItem();
            this.btnSet = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.entryPack3 = new Library.EntryPack();
            this.entryPack2 = new Library.EntryPack();
            this.entryPack1 = new Library.EntryPack();
            this.tvSpec = new Library.TreeViewEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd,
            this.btnDel});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(265, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bar1.TabIndex = 18;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAdd
            // 
            this.btnAdd.AutoExpandOnClick = true;
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.Image = global::NortaLor.Properties.Resources.document_add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.btnAdd.Text = "Add File Definition";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtName,
            this.btnSet});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // txtName
            // 
            this.txtName.AlwaysShowCaption = true;
            this.txtName.Caption = "Name:";
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Tooltip = "Name of the new file definition.";
            this.txtName.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // btnSet
            // 
            this.btnSet.Image = global::NortaLor.Properties.Resources.document_add;
            this.btnSet.Name = "btnSet";
            this.btnSet.Tooltip = "Set new file definition.";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnDel
            // 
            this.btnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDel.Enabled = false;
            this.btnDel.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "Delete";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Location = new System.Drawing.Point(6, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 26);
            this.panel1.TabIndex = 0;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.panel1);
            this.expandablePanel1.Controls.Add(this.entryPack3);
            this.expandablePanel1.Controls.Add(this.entryPack2);
            this.expandablePanel1.Controls.Add(this.entryPack1);
            this.expandablePanel1.Controls.Add(this.tvSpec);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(278, 380);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 18;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Title Bar";
            // 
            // entryPack3
            // 
            this.entryPack3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack3.AutoSizeBox = true;
            this.entryPack3.AutoSort = true;
            this.entryPack3.BackColor = System.Drawing.Color.Transparent;
            this.entryPack3.Canceled = false;
            this.entryPack3.CheckList = false;
            this.entryPack3.Customizable = false;
            this.entryPack3.DataFieldName = "";
            this.entryPack3.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack3.DataTableName = "EDI_DOC_Setting";
            this.entryPack3.DecimalPlaces = 2;
            this.entryPack3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack3.DropDownWidth = 0;
            this.entryPack3.EditorLeftMargin = 70;
            this.entryPack3.EditorTopMargin = 20;
            this.entryPack3.FieldType = InputPrompt.EntryType.TEXT;
            this.entryPack3.FileFilter = "All File (*.*)|*.*";
            this.entryPack3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.entryPack3.FinderCriteriaFieldNames = null;
            this.entryPack3.FinderType = EventClasses.FinderPadType.NONE;
            this.entryPack3.InitialFolder = "C:\\";
            this.entryPack3.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack3.Items = new EventClasses.Tupple[0];
            this.entryPack3.Key = null;
            this.entryPack3.LabelText = "File Prefix:";
            this.entryPack3.LabelVisible = true;
            this.entryPack3.ListColumnSortable = false;
            this.entryPack3.ListColumnTitle = "";
            this.entryPack3.ListColumnWidth = 0;
            this.entryPack3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack3.ListItemImage")));
            this.entryPack3.ListMultiSelection = true;
            this.entryPack3.ListOnlyView = false;
            this.entryPack3.Location = new System.Drawing.Point(6, 33);
            this.entryPack3.LookupAsPopupList = false;
            this.entryPack3.LookupAutoSearchFields = new string[0];
            this.entryPack3.LookupCanCreate = false;
            this.entryPack3.LookupField1 = "";
            this.entryPack3.LookupField2 = "";
            this.entryPack3.LookupFilter = "";
            this.entryPack3.LookupOtherFields = null;
            this.entryPack3.LookupTable = "";
            this.entryPack3.MaximumLength = 4;
            this.entryPack3.MultiLineText = false;
            this.entryPack3.Name = "entryPack3";
            this.entryPack3.NumericMask = "";
            this.entryPack3.NumericMaximum = ((long)(2147483647));
            this.entryPack3.NumericMinimum = ((long)(-2147483647));
            this.entryPack3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack3.Orientation = Library.Orientation.Horizontal;
            this.entryPack3.ReadOnly = false;
            this.entryPack3.RestrictedChars = "";
            this.entryPack3.SelectedIndex = -1;
            this.entryPack3.Size = new System.Drawing.Size(265, 21);
            this.entryPack3.TabIndex = 15;
            this.entryPack3.Tag = "_FilePrefix";
            this.entryPack3.TooltipText = "";
            this.entryPack3.TreeItems = null;
            this.entryPack3.Value = "";
            this.entryPack3.Visible_FileBox_AddButton = false;
            // 
            // entryPack2
            // 
            this.entryPack2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack2.AutoSizeBox = true;
            this.entryPack2.AutoSort = true;
            this.entryPack2.BackColor = System.Drawing.Color.Transparent;
            this.entryPack2.Canceled = false;
            this.entryPack2.CheckList = false;
            this.entryPack2.Customizable = false;
            this.entryPack2.DataFieldName = "";
            this.entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack2.DataTableName = "EDI_DOC_Setting";
            this.entryPack2.DecimalPlaces = 2;
            this.entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack2.DropDownWidth = 0;
            this.entryPack2.EditorLeftMargin = 70;
            this.entryPack2.EditorTopMargin = 20;
            this.entryPack2.FieldType = InputPrompt.EntryType.TEXT;
            this.entryPack2.FileFilter = "All File (*.*)|*.*";
            this.entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.entryPack2.FinderCriteriaFieldNames = null;
            this.entryPack2.FinderType = EventClasses.FinderPadType.NONE;
            this.entryPack2.InitialFolder = "C:\\";
            this.entryPack2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack2.Items = new EventClasses.Tupple[0];
            this.entryPack2.Key = null;
            this.entryPack2.LabelText = "Live HDR:";
            this.entryPack2.LabelVisible = true;
            this.entryPack2.ListColumnSortable = false;
            this.entryPack2.ListColumnTitle = "";
            this.entryPack2.ListColumnWidth = 0;
            this.entryPack2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack2.ListItemImage")));
            this.entryPack2.ListMultiSelection = true;
            this.entryPack2.ListOnlyView = false;
            this.entryPack2.Location = new System.Drawing.Point(6, 87);
            this.entryPack2.LookupAsPopupList = false;
            this.entryPack2.LookupAutoSearchFields = new string[0];
            this.entryPack2.LookupCanCreate = false;
            this.entryPack2.LookupField1 = "";
            this.entryPack2.LookupField2 = "";
            this.entryPack2.LookupFilter = "";
            this.entryPack2.LookupOtherFields = null;
            this.entryPack2.LookupTable = "";
            this.entryPack2.MaximumLength = 10;
            this.entryPack2.MultiLineText = false;
            this.entryPack2.Name = "entryPack2";
            this.entryPack2.NumericMask = "";
            this.entryPack2.NumericMaximum = ((long)(2147483647));
            this.entryPack2.NumericMinimum = ((long)(-2147483647));
            this.entryPack2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack2.Orientation = Library.Orientation.Horizontal;
            this.entryPack2.ReadOnly = false;
            this.entryPack2.RestrictedChars = "";
            this.entryPack2.SelectedIndex = -1;
            this.entryPack2.Size = new System.Drawing.Size(265, 21);
            this.entryPack2.TabIndex = 17;
            this.entryPack2.Tag = "_LiveHDR";
            this.entryPack2.TooltipText = "";
            this.entryPack2.TreeItems = null;
            this.entryPack2.Value = "";
            this.entryPack2.Visible_FileBox_AddButton = false;
            // 
            // entryPack1
            // 
            this.entryPack1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack1.AutoSizeBox = true;
            this.entryPack1.AutoSort = true;
            this.entryPack1.BackColor = System.Drawing.Color.Transparent;
            this.entryPack1.Canceled = false;
            this.entryPack1.CheckList = false;
            this.entryPack1.Customizable = false;
            this.entryPack1.DataFieldName = "";
            this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.entryPack1.DataTableName = "EDI_DOC_Setting";
            this.entryPack1.DecimalPlaces = 2;
            this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.entryPack1.DropDownWidth = 0;
            this.entryPack1.EditorLeftMargin = 70;
            this.entryPack1.EditorTopMargin = 20;
            this.entryPack1.FieldType = InputPrompt.EntryType.TEXT;
            this.entryPack1.FileFilter = "All File (*.*)|*.*";
            this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.entryPack1.FinderCriteriaFieldNames = null;
            this.entryPack1.FinderType = EventClasses.FinderPadType.NONE;
            this.entryPack1.InitialFolder = "C:\\";
            this.entryPack1.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack1.Items = new EventClasses.Tupple[0];
            this.entryPack1.Key = null;
            this.entryPack1.LabelText = "Test HDR:";
            this.entryPack1.LabelVisible = true;
            this.entryPack1.ListColumnSortable = false;
            this.entryPack1.ListColumnTitle = "";
            this.entryPack1.ListColumnWidth = 0;
            this.entryPack1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("entryPack1.ListItemImage")));
            this.entryPack1.ListMultiSelection = true;
            this.entryPack1.ListOnlyView = false;
            this.entryPack1.Location = new System.Drawing.Point(6, 60);
            this.entryPack1.LookupAsPopupList = false;
            this.entryPack1.LookupAutoSearchFields = new string[0];
            this.entryPack1.LookupCanCreate = false;
            this.entryPack1.LookupField1 = "";
            this.entryPack1.LookupField2 = "";
            this.entryPack1.LookupFilter = "";
            this.entryPack1.LookupOtherFields = null;
            this.entryPack1.LookupTable = "";
            this.entryPack1.MaximumLength = 10;
            this.entryPack1.MultiLineText = false;
            this.entryPack1.Name = "entryPack1";
            this.entryPack1.NumericMask = "";
            this.entryPack1.NumericMaximum = ((long)(2147483647));
            this.entryPack1.NumericMinimum = ((long)(-2147483647));
            this.entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.entryPack1.Orientation = Library.Orientation.Horizontal;
            this.entryPack1.ReadOnly = false;
            this.entryPack1.RestrictedChars = "";
            this.entryPack1.SelectedIndex = -1;
            this.entryPack1.Size = new System.Drawing.Size(265, 21);
            this.entryPack1.TabIndex = 16;
            this.entryPack1.Tag = "_TestHDR";
            this.entryPack1.TooltipText = "";
            this.entryPack1.TreeItems = null;
            this.entryPack1.Value = "";
            this.entryPack1.Visible_FileBox_AddButton = false;
            // 
            // tvSpec
            // 
            this.tvSpec.AllowNodeDrop = false;
            this.tvSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvSpec.AutoBringNodeIntoView = false;
            this.tvSpec.AutoCheckChildNodes = false;
            this.tvSpec.BackColor = System.Drawing.Color.Transparent;
            this.tvSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvSpec.Location = new System.Drawing.Point(6, 139);
            this.tvSpec.Name = "tvSpec";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.FILE;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.NONE;
            treeExNode1.Image_Left = global::NortaLor.Properties.Resources.files;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "EDI";
            treeExNode1.Nodes = new Library.TreeExNode[0];
            treeExNode1.NodeType = InputPrompt.EntryType.FILES;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "EDI File Definitions";
            this.tvSpec.NodesEx = new Library.TreeExNode[] {
            treeExNode1};
            this.tvSpec.Size = new System.Drawing.Size(265, 232);
            this.tvSpec.TabIndex = 19;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "file.png");
            // 
            // EDI_FileSpec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.expandablePanel1);
            this.Name = "EDI_FileSpec";
            this.Size = new System.Drawing.Size(278, 380);
            this.Load += new System.EventHandler(this.EDI_FileSpec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.EntryPack entryPack3;
        private Library.EntryPack entryPack1;
        private Library.EntryPack entryPack2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private Library.TreeViewEx tvSpec;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.TextBoxItem txtName;
        private DevComponents.DotNetBar.ButtonItem btnSet;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem btnDel;
    }
}
