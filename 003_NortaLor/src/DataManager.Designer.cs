namespace NortaLor
{
    internal sealed partial class DataManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataManager));
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnTypes = new DevComponents.DotNetBar.ButtonItem();
            this.btnToSEL = new DevComponents.DotNetBar.ButtonItem();
            this.btnToUPD = new DevComponents.DotNetBar.ButtonItem();
            this.btnToDEL = new DevComponents.DotNetBar.ButtonItem();
            this.btnRun = new DevComponents.DotNetBar.ButtonItem();
            this.tabDataMgr = new DevComponents.DotNetBar.TabControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.navigationPane1 = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.tvStore = new Library.TreeViewEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnFolder = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.btnImport = new DevComponents.DotNetBar.ButtonItem();
            this.btnQueries = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmail = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDataMgr)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.navigationPanePanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTypes,
            this.btnRun});
            this.bar1.Location = new System.Drawing.Point(228, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(546, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnTypes
            // 
            this.btnTypes.AutoExpandOnClick = true;
            this.btnTypes.Enabled = false;
            this.btnTypes.Name = "btnTypes";
            this.btnTypes.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnToSEL,
            this.btnToUPD,
            this.btnToDEL});
            this.btnTypes.Text = "Change Type";
            // 
            // btnToSEL
            // 
            this.btnToSEL.AutoCheckOnClick = true;
            this.btnToSEL.Checked = true;
            this.btnToSEL.Name = "btnToSEL";
            this.btnToSEL.OptionGroup = "Q";
            this.btnToSEL.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlQ);
            this.btnToSEL.Text = "To SELECT query";
            this.btnToSEL.Click += new System.EventHandler(this.btnToSEL_Click);
            // 
            // btnToUPD
            // 
            this.btnToUPD.AutoCheckOnClick = true;
            this.btnToUPD.Name = "btnToUPD";
            this.btnToUPD.OptionGroup = "Q";
            this.btnToUPD.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlU);
            this.btnToUPD.Text = "To UPDATE query";
            this.btnToUPD.Click += new System.EventHandler(this.btnToUPD_Click);
            // 
            // btnToDEL
            // 
            this.btnToDEL.AutoCheckOnClick = true;
            this.btnToDEL.Name = "btnToDEL";
            this.btnToDEL.OptionGroup = "Q";
            this.btnToDEL.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.btnToDEL.Text = "To DELETE query";
            this.btnToDEL.Click += new System.EventHandler(this.btnToDEL_Click);
            // 
            // btnRun
            // 
            this.btnRun.BeginGroup = true;
            this.btnRun.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRun.Enabled = false;
            this.btnRun.Image = global::NortaLor.Properties.Resources.data_run;
            this.btnRun.Name = "btnRun";
            this.btnRun.Text = "Run Query";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // tabDataMgr
            // 
            this.tabDataMgr.AutoCloseTabs = true;
            this.tabDataMgr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
            this.tabDataMgr.CanReorderTabs = true;
            this.tabDataMgr.CloseButtonOnTabsVisible = true;
            this.tabDataMgr.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabDataMgr.CloseButtonVisible = true;
            this.tabDataMgr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDataMgr.ImageList = this.imageList1;
            this.tabDataMgr.Location = new System.Drawing.Point(228, 25);
            this.tabDataMgr.Name = "tabDataMgr";
            this.tabDataMgr.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabDataMgr.SelectedTabIndex = 2;
            this.tabDataMgr.Size = new System.Drawing.Size(546, 561);
            this.tabDataMgr.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabDataMgr.TabCloseButtonHot = global::NortaLor.Properties.Resources.cancel21;
            this.tabDataMgr.TabCloseButtonNormal = global::NortaLor.Properties.Resources.cancel1;
            this.tabDataMgr.TabIndex = 3;
            this.tabDataMgr.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabDataMgr.Text = "tabControl1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.png");
            this.imageList1.Images.SetKeyName(1, "data search.png");
            this.imageList1.Images.SetKeyName(2, "data edit.png");
            this.imageList1.Images.SetKeyName(3, "data delete.png");
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(225, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 586);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 14;
            this.expandableSplitter1.TabStop = false;
            // 
            // navigationPane1
            // 
            this.navigationPane1.CanCollapse = true;
            this.navigationPane1.ConfigureItemVisible = false;
            this.navigationPane1.Controls.Add(this.navigationPanePanel1);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationPane1.ItemPaddingBottom = 2;
            this.navigationPane1.ItemPaddingTop = 2;
            this.navigationPane1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQueries});
            this.navigationPane1.Location = new System.Drawing.Point(0, 0);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPane1.Size = new System.Drawing.Size(225, 586);
            this.navigationPane1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane1.TabIndex = 13;
            // 
            // 
            // 
            this.navigationPane1.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane1.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPane1.TitlePanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPane1.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPane1.TitlePanel.Name = "panelTitle";
            this.navigationPane1.TitlePanel.Size = new System.Drawing.Size(223, 24);
            this.navigationPane1.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPane1.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPane1.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.navigationPane1.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPane1.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPane1.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPane1.TitlePanel.Style.GradientAngle = 90;
            this.navigationPane1.TitlePanel.Style.MarginLeft = 4;
            this.navigationPane1.TitlePanel.TabIndex = 0;
            this.navigationPane1.TitlePanel.Text = "Query Library";
            // 
            // navigationPanePanel1
            // 
            this.navigationPanePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel1.Controls.Add(this.tvStore);
            this.navigationPanePanel1.Controls.Add(this.panel1);
            this.navigationPanePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel1.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.ParentItem = this.btnQueries;
            this.navigationPanePanel1.Size = new System.Drawing.Size(223, 528);
            this.navigationPanePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel1.Style.GradientAngle = 90;
            this.navigationPanePanel1.TabIndex = 2;
            // 
            // tvStore
            // 
            this.tvStore.AllowNodeDrop = false;
            this.tvStore.BackColor = System.Drawing.Color.Transparent;
            this.tvStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStore.Location = new System.Drawing.Point(0, 25);
            this.tvStore.Name = "tvStore";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.None;
            treeExNode1.Image_Left = global::NortaLor.Properties.Resources.folder_file;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "STORE";
            treeExNode1.Nodes = new Library.TreeExNode[0];
            treeExNode1.NodeType = InputPrompt.EntryType.Folder;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Query Library";
            this.tvStore.NodesEx = new Library.TreeExNode[] {
            treeExNode1};
            this.tvStore.Size = new System.Drawing.Size(223, 503);
            this.tvStore.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bar2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 25);
            this.panel1.TabIndex = 0;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFolder,
            this.btnDel,
            this.btnSave,
            this.btnExport,
            this.btnImport,
            this.btnEmail});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(223, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnFolder
            // 
            this.btnFolder.Image = global::NortaLor.Properties.Resources.folder_add_16;
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Text = "Add Folder";
            this.btnFolder.Tooltip = "Add new folder to the library.";
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "Delete";
            this.btnDel.Tooltip = "Delete from the library.";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::NortaLor.Properties.Resources.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Save Query";
            this.btnSave.Tooltip = "Save to query library.";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExport
            // 
            this.btnExport.BeginGroup = true;
            this.btnExport.Image = global::NortaLor.Properties.Resources.export1;
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Export";
            this.btnExport.Tooltip = "Export to disk file.";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::NortaLor.Properties.Resources.import1;
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "Import";
            this.btnImport.Tooltip = "Import from disk file.";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnQueries
            // 
            this.btnQueries.Checked = true;
            this.btnQueries.Image = global::NortaLor.Properties.Resources.task;
            this.btnQueries.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnQueries.Name = "btnQueries";
            this.btnQueries.OptionGroup = "navBar";
            this.btnQueries.Text = "Query Library";
            // 
            // btnEmail
            // 
            this.btnEmail.Image = global::NortaLor.Properties.Resources.mail_user;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Text = "Email";
            this.btnEmail.Tooltip = "Send as email attachment.";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // DataManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabDataMgr);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.navigationPane1);
            this.Name = "DataManager";
            this.Size = new System.Drawing.Size(774, 586);
            this.Load += new System.EventHandler(this.DataManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDataMgr)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.navigationPanePanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.TabControl tabDataMgr;
        private DevComponents.DotNetBar.ButtonItem btnRun;
        private DevComponents.DotNetBar.ButtonItem btnTypes;
        private DevComponents.DotNetBar.ButtonItem btnToSEL;
        private DevComponents.DotNetBar.ButtonItem btnToUPD;
        private DevComponents.DotNetBar.ButtonItem btnToDEL;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.NavigationPane navigationPane1;
        private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel1;
        private DevComponents.DotNetBar.ButtonItem btnQueries;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnFolder;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private Library.TreeViewEx tvStore;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem btnExport;
        private DevComponents.DotNetBar.ButtonItem btnImport;
        private DevComponents.DotNetBar.ButtonItem btnEmail;
    }
}
