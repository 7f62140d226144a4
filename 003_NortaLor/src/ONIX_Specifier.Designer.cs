namespace NortaLor
{
   partial class ONIX_Specifier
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
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ONIX_Specifier));
         Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("5c27dd1d-870a-459a-9b2a-b2c6e96399dc"));
         Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a3f67f88-4577-47e2-bc2c-184d7ea38fa5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5c27dd1d-870a-459a-9b2a-b2c6e96399dc"), -1);
         this.epRecipients = new Library.EntryPack();
         this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
         this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
         this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
         this.txtCrit = new Library.EntryPack();
         this.chkCrit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.stock1 = new NortaLor.SOP_Criteria_Unit();
         this.cboNote = new Library.EntryPack();
         this.chkNote = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.chkValidated = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.chkRecent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
         this._ONIX_SpecifierUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
         this._ONIX_SpecifierUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
         this._ONIX_SpecifierUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
         this._ONIX_SpecifierUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
         this._ONIX_SpecifierAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
         this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
         this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
         ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
         this.ultraGroupBox1.SuspendLayout();
         this.panelEx1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
         this.dockableWindow2.SuspendLayout();
         this.windowDockingArea2.SuspendLayout();
         this.SuspendLayout();
         // 
         // epRecipients
         // 
         this.epRecipients.AutoSizeBox = true;
         this.epRecipients.AutoSort = true;
         this.epRecipients.BackColor = System.Drawing.Color.Transparent;
         this.epRecipients.Canceled = false;
         this.epRecipients.CheckList = true;
         this.epRecipients.Customizable = false;
         this.epRecipients.DataFieldName = "";
         this.epRecipients.DataFieldType = FocusFAPInterfaces.FieldType.String;
         this.epRecipients.DataTableName = "";
         this.epRecipients.DecimalPlaces = 2;
         this.epRecipients.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
         this.epRecipients.EditorLeftMargin = 91;
         this.epRecipients.EditorTopMargin = 20;
         this.epRecipients.FieldType = InputPrompt.EntryType.List;
         this.epRecipients.FileFilter = "All File (*.*)|*.*";
         this.epRecipients.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
         this.epRecipients.FinderCriteriaFieldNames = null;
         this.epRecipients.FinderType = EventClasses.FinderPadType.Standard;
         this.epRecipients.InitialFolder = "C:\\";
         this.epRecipients.ISBN_Type = Library.ISBN_Types.ISBN13;
         this.epRecipients.Items = new EventClasses.Tupple[0];
         this.epRecipients.Key = null;
         this.epRecipients.LabelText = "Select Recipients:";
         this.epRecipients.LabelVisible = false;
         this.epRecipients.ListColumnSortable = false;
         this.epRecipients.ListColumnTitle = "Onix Recipients";
         this.epRecipients.ListColumnWidth = 300;
         this.epRecipients.ListItemImage = ((System.Drawing.Image)(resources.GetObject("epRecipients.ListItemImage")));
         this.epRecipients.ListOnlyView = false;
         this.epRecipients.Location = new System.Drawing.Point(0, 18);
         this.epRecipients.LookupAutoSearchFields = new string[0];
         this.epRecipients.LookupCanCreate = false;
         this.epRecipients.LookupField1 = "";
         this.epRecipients.LookupField2 = "";
         this.epRecipients.LookupFilter = "";
         this.epRecipients.LookupOtherFields = null;
         this.epRecipients.LookupTable = "";
         this.epRecipients.MaximumLength = 50;
         this.epRecipients.MultiLineText = false;
         this.epRecipients.Name = "epRecipients";
         this.epRecipients.NumericMask = "";
         this.epRecipients.NumericMaximum = 2147483647L;
         this.epRecipients.NumericMinimum = -2147483647L;
         this.epRecipients.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
         this.epRecipients.Orientation = Library.Orientation.Vertical;
         this.epRecipients.ReadOnly = false;
         this.epRecipients.SelectedIndex = -1;
         this.epRecipients.Size = new System.Drawing.Size(225, 283);
         this.epRecipients.TabIndex = 0;
         this.epRecipients.TooltipText = "";
         this.epRecipients.TreeItems = null;
         this.epRecipients.Value = "";
         // 
         // reflectionLabel1
         // 
         this.reflectionLabel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
         this.reflectionLabel1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
         this.reflectionLabel1.BackgroundStyle.Class = "";
         this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.reflectionLabel1.Location = new System.Drawing.Point(3, 247);
         this.reflectionLabel1.Name = "reflectionLabel1";
         this.reflectionLabel1.Size = new System.Drawing.Size(276, 48);
         this.reflectionLabel1.TabIndex = 7;
         this.reflectionLabel1.Text = "<b><font size=\"+6\"><i>Onix</i></font> <font color=\"#B02B2C\" size=\"+7\">Release</font></b> <b><font size=\"+6\"><i>{0}</i></font></b>";
         // 
         // ultraGroupBox1
         // 
         this.ultraGroupBox1.Controls.Add(this.panelEx1);
         this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ultraGroupBox1.Location = new System.Drawing.Point(230, 0);
         this.ultraGroupBox1.Name = "ultraGroupBox1";
         this.ultraGroupBox1.Size = new System.Drawing.Size(288, 301);
         this.ultraGroupBox1.TabIndex = 2;
         this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
         // 
         // panelEx1
         // 
         this.panelEx1.AutoScroll = true;
         this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
         this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
         this.panelEx1.Controls.Add(this.txtCrit);
         this.panelEx1.Controls.Add(this.chkCrit);
         this.panelEx1.Controls.Add(this.stock1);
         this.panelEx1.Controls.Add(this.cboNote);
         this.panelEx1.Controls.Add(this.chkNote);
         this.panelEx1.Controls.Add(this.reflectionLabel1);
         this.panelEx1.Controls.Add(this.chkValidated);
         this.panelEx1.Controls.Add(this.chkRecent);
         this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelEx1.Location = new System.Drawing.Point(3, 0);
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.Padding = new System.Windows.Forms.Padding(3);
         this.panelEx1.Size = new System.Drawing.Size(282, 298);
         this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
         this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
         this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
         this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
         this.panelEx1.Style.GradientAngle = 90;
         this.panelEx1.TabIndex = 6;
         // 
         // txtCrit
         // 
         this.txtCrit.AutoSizeBox = true;
         this.txtCrit.AutoSort = true;
         this.txtCrit.BackColor = System.Drawing.Color.Transparent;
         this.txtCrit.Canceled = false;
         this.txtCrit.CheckList = false;
         this.txtCrit.Customizable = false;
         this.txtCrit.DataFieldName = "";
         this.txtCrit.DataFieldType = FocusFAPInterfaces.FieldType.String;
         this.txtCrit.DataTableName = "";
         this.txtCrit.DecimalPlaces = 2;
         this.txtCrit.Dock = System.Windows.Forms.DockStyle.Top;
         this.txtCrit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.txtCrit.EditorLeftMargin = 20;
         this.txtCrit.EditorTopMargin = 15;
         this.txtCrit.FieldType = InputPrompt.EntryType.Finder;
         this.txtCrit.FileFilter = "All File (*.*)|*.*";
         this.txtCrit.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
         this.txtCrit.FinderCriteriaFieldNames = null;
         this.txtCrit.FinderType = EventClasses.FinderPadType.Criteria;
         this.txtCrit.InitialFolder = "C:\\";
         this.txtCrit.ISBN_Type = Library.ISBN_Types.ISBN13;
         this.txtCrit.Items = new EventClasses.Tupple[0];
         this.txtCrit.Key = null;
         this.txtCrit.LabelText = "";
         this.txtCrit.LabelVisible = true;
         this.txtCrit.ListColumnSortable = false;
         this.txtCrit.ListColumnTitle = "";
         this.txtCrit.ListColumnWidth = 0;
         this.txtCrit.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCrit.ListItemImage")));
         this.txtCrit.ListOnlyView = false;
         this.txtCrit.Location = new System.Drawing.Point(3, 132);
         this.txtCrit.LookupAutoSearchFields = new string[0];
         this.txtCrit.LookupCanCreate = false;
         this.txtCrit.LookupField1 = "";
         this.txtCrit.LookupField2 = "";
         this.txtCrit.LookupFilter = "";
         this.txtCrit.LookupOtherFields = null;
         this.txtCrit.LookupTable = "Stock_Rec";
         this.txtCrit.MaximumLength = 50;
         this.txtCrit.MultiLineText = false;
         this.txtCrit.Name = "txtCrit";
         this.txtCrit.NumericMask = "";
         this.txtCrit.NumericMaximum = 2147483647L;
         this.txtCrit.NumericMinimum = -2147483647L;
         this.txtCrit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
         this.txtCrit.Orientation = Library.Orientation.Horizontal;
         this.txtCrit.ReadOnly = false;
         this.txtCrit.SelectedIndex = -1;
         this.txtCrit.Size = new System.Drawing.Size(276, 21);
         this.txtCrit.TabIndex = 5;
         this.txtCrit.TooltipText = "";
         this.txtCrit.TreeItems = null;
         this.txtCrit.Value = "";
         this.txtCrit.Visible = false;
         // 
         // chkCrit
         // 
         this.chkCrit.Dock = System.Windows.Forms.DockStyle.Top;
         this.chkCrit.Location = new System.Drawing.Point(3, 117);
         this.chkCrit.Name = "chkCrit";
         this.chkCrit.Size = new System.Drawing.Size(276, 15);
         this.chkCrit.TabIndex = 3;
         this.chkCrit.Text = "For other stock criteria";
         this.chkCrit.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
         // 
         // stock1
         // 
         this.stock1.BackColor = System.Drawing.Color.Transparent;
         this.stock1.ClosingBracket = false;
         this.stock1.CriteriaType = Utilities.CRITERIA_TYPE.Stock;
         this.stock1.Dock = System.Windows.Forms.DockStyle.Top;
         this.stock1.EnableBrackets = false;
         this.stock1.EnableEntry2 = true;
         this.stock1.EnableRelation = false;
         this.stock1.EnableUserTicks = true;
         this.stock1.FromValue = "";
         this.stock1.LeftMargin = 0;
         this.stock1.Location = new System.Drawing.Point(3, 97);
         this.stock1.Name = "stock1";
         this.stock1.OpeningBracket = false;
         this.stock1.Relation = "And";
         this.stock1.Selected = false;
         this.stock1.SelectionEnabled = true;
         this.stock1.SelectionLabel = "For this stock code range";
         this.stock1.SelectionVisible = true;
         this.stock1.Size = new System.Drawing.Size(276, 20);
         this.stock1.TabIndex = 2;
         this.stock1.ToValue = "";
         // 
         // cboNote
         // 
         this.cboNote.AutoSizeBox = true;
         this.cboNote.AutoSort = true;
         this.cboNote.BackColor = System.Drawing.Color.Transparent;
         this.cboNote.Canceled = false;
         this.cboNote.CheckList = false;
         this.cboNote.Customizable = false;
         this.cboNote.DataFieldName = "";
         this.cboNote.DataFieldType = FocusFAPInterfaces.FieldType.String;
         this.cboNote.DataTableName = "";
         this.cboNote.DecimalPlaces = 2;
         this.cboNote.Dock = System.Windows.Forms.DockStyle.Top;
         this.cboNote.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.cboNote.EditorLeftMargin = 20;
         this.cboNote.EditorTopMargin = 15;
         this.cboNote.FieldType = InputPrompt.EntryType.Combo;
         this.cboNote.FileFilter = "All File (*.*)|*.*";
         this.cboNote.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
         this.cboNote.FinderCriteriaFieldNames = null;
         this.cboNote.FinderType = EventClasses.FinderPadType.Standard;
         this.cboNote.InitialFolder = "C:\\";
         this.cboNote.ISBN_Type = Library.ISBN_Types.ISBN13;
         this.cboNote.Items = new EventClasses.Tupple[0];
         this.cboNote.Key = null;
         this.cboNote.LabelText = "";
         this.cboNote.LabelVisible = true;
         this.cboNote.ListColumnSortable = false;
         this.cboNote.ListColumnTitle = "";
         this.cboNote.ListColumnWidth = 0;
         this.cboNote.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboNote.ListItemImage")));
         this.cboNote.ListOnlyView = false;
         this.cboNote.Location = new System.Drawing.Point(3, 69);
         this.cboNote.LookupAutoSearchFields = new string[0];
         this.cboNote.LookupCanCreate = false;
         this.cboNote.LookupField1 = "";
         this.cboNote.LookupField2 = "";
         this.cboNote.LookupFilter = "";
         this.cboNote.LookupOtherFields = null;
         this.cboNote.LookupTable = "";
         this.cboNote.MaximumLength = 50;
         this.cboNote.MultiLineText = false;
         this.cboNote.Name = "cboNote";
         this.cboNote.NumericMask = "";
         this.cboNote.NumericMaximum = 2147483647L;
         this.cboNote.NumericMinimum = -2147483647L;
         this.cboNote.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
         this.cboNote.Orientation = Library.Orientation.Horizontal;
         this.cboNote.ReadOnly = false;
         this.cboNote.SelectedIndex = -1;
         this.cboNote.Size = new System.Drawing.Size(276, 28);
         this.cboNote.TabIndex = 1;
         this.cboNote.TooltipText = "";
         this.cboNote.TreeItems = null;
         this.cboNote.Value = "";
         this.cboNote.Visible = false;
         // 
         // chkNote
         // 
         this.chkNote.Dock = System.Windows.Forms.DockStyle.Top;
         this.chkNote.Location = new System.Drawing.Point(3, 47);
         this.chkNote.Name = "chkNote";
         this.chkNote.Size = new System.Drawing.Size(276, 22);
         this.chkNote.TabIndex = 0;
         this.chkNote.Text = "For only this Notification Type";
         this.chkNote.CheckedChanged += new System.EventHandler(this.chkNote_CheckedChanged);
         // 
         // chkValidated
         // 
         this.chkValidated.Checked = true;
         this.chkValidated.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkValidated.Dock = System.Windows.Forms.DockStyle.Top;
         this.chkValidated.Enabled = false;
         this.chkValidated.Location = new System.Drawing.Point(3, 25);
         this.chkValidated.Name = "chkValidated";
         this.chkValidated.Size = new System.Drawing.Size(276, 22);
         this.chkValidated.TabIndex = 8;
         this.chkValidated.Text = "Use only Onix-Validated records.";
         // 
         // chkRecent
         // 
         this.chkRecent.Checked = true;
         this.chkRecent.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkRecent.Dock = System.Windows.Forms.DockStyle.Top;
         this.chkRecent.Location = new System.Drawing.Point(3, 3);
         this.chkRecent.Name = "chkRecent";
         this.chkRecent.Size = new System.Drawing.Size(276, 22);
         this.chkRecent.TabIndex = 6;
         this.chkRecent.Text = "Use only recently modified records.";
         // 
         // ultraDockManager1
         // 
         this.ultraDockManager1.AutoHideDelay = 5;
         this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
         dockableControlPane1.Control = this.epRecipients;
         dockableControlPane1.FlyoutSize = new System.Drawing.Size(271, -1);
         dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 141, 316);
         dockableControlPane1.Size = new System.Drawing.Size(100, 100);
         dockableControlPane1.Text = "Onix Recipients";
         dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
         dockAreaPane1.Size = new System.Drawing.Size(225, 301);
         this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
         this.ultraDockManager1.HostControl = this;
         this.ultraDockManager1.ShowCloseButton = false;
         this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007;
         this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
         // 
         // _ONIX_SpecifierUnpinnedTabAreaLeft
         // 
         this._ONIX_SpecifierUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
         this._ONIX_SpecifierUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this._ONIX_SpecifierUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
         this._ONIX_SpecifierUnpinnedTabAreaLeft.Name = "_ONIX_SpecifierUnpinnedTabAreaLeft";
         this._ONIX_SpecifierUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
         this._ONIX_SpecifierUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 301);
         this._ONIX_SpecifierUnpinnedTabAreaLeft.TabIndex = 4;
         // 
         // _ONIX_SpecifierUnpinnedTabAreaRight
         // 
         this._ONIX_SpecifierUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
         this._ONIX_SpecifierUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this._ONIX_SpecifierUnpinnedTabAreaRight.Location = new System.Drawing.Point(518, 0);
         this._ONIX_SpecifierUnpinnedTabAreaRight.Name = "_ONIX_SpecifierUnpinnedTabAreaRight";
         this._ONIX_SpecifierUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
         this._ONIX_SpecifierUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 301);
         this._ONIX_SpecifierUnpinnedTabAreaRight.TabIndex = 5;
         // 
         // _ONIX_SpecifierUnpinnedTabAreaTop
         // 
         this._ONIX_SpecifierUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
         this._ONIX_SpecifierUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this._ONIX_SpecifierUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
         this._ONIX_SpecifierUnpinnedTabAreaTop.Name = "_ONIX_SpecifierUnpinnedTabAreaTop";
         this._ONIX_SpecifierUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
         this._ONIX_SpecifierUnpinnedTabAreaTop.Size = new System.Drawing.Size(518, 0);
         this._ONIX_SpecifierUnpinnedTabAreaTop.TabIndex = 6;
         // 
         // _ONIX_SpecifierUnpinnedTabAreaBottom
         // 
         this._ONIX_SpecifierUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this._ONIX_SpecifierUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this._ONIX_SpecifierUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 301);
         this._ONIX_SpecifierUnpinnedTabAreaBottom.Name = "_ONIX_SpecifierUnpinnedTabAreaBottom";
         this._ONIX_SpecifierUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
         this._ONIX_SpecifierUnpinnedTabAreaBottom.Size = new System.Drawing.Size(518, 0);
         this._ONIX_SpecifierUnpinnedTabAreaBottom.TabIndex = 7;
         // 
         // _ONIX_SpecifierAutoHideControl
         // 
         this._ONIX_SpecifierAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this._ONIX_SpecifierAutoHideControl.Location = new System.Drawing.Point(311, 0);
         this._ONIX_SpecifierAutoHideControl.Name = "_ONIX_SpecifierAutoHideControl";
         this._ONIX_SpecifierAutoHideControl.Owner = this.ultraDockManager1;
         this._ONIX_SpecifierAutoHideControl.Size = new System.Drawing.Size(184, 301);
         this._ONIX_SpecifierAutoHideControl.TabIndex = 8;
         // 
         // dockableWindow2
         // 
         this.dockableWindow2.Controls.Add(this.epRecipients);
         this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
         this.dockableWindow2.Name = "dockableWindow2";
         this.dockableWindow2.Owner = this.ultraDockManager1;
         this.dockableWindow2.Size = new System.Drawing.Size(225, 301);
         this.dockableWindow2.TabIndex = 11;
         // 
         // windowDockingArea2
         // 
         this.windowDockingArea2.Controls.Add(this.dockableWindow2);
         this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
         this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.windowDockingArea2.Location = new System.Drawing.Point(0, 0);
         this.windowDockingArea2.Name = "windowDockingArea2";
         this.windowDockingArea2.Owner = this.ultraDockManager1;
         this.windowDockingArea2.Size = new System.Drawing.Size(230, 301);
         this.windowDockingArea2.TabIndex = 10;
         // 
         // ONIX_Specifier
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Controls.Add(this._ONIX_SpecifierAutoHideControl);
         this.Controls.Add(this.ultraGroupBox1);
         this.Controls.Add(this.windowDockingArea2);
         this.Controls.Add(this._ONIX_SpecifierUnpinnedTabAreaTop);
         this.Controls.Add(this._ONIX_SpecifierUnpinnedTabAreaBottom);
         this.Controls.Add(this._ONIX_SpecifierUnpinnedTabAreaRight);
         this.Controls.Add(this._ONIX_SpecifierUnpinnedTabAreaLeft);
         this.Name = "ONIX_Specifier";
         this.Size = new System.Drawing.Size(518, 301);
         ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
         this.ultraGroupBox1.ResumeLayout(false);
         this.panelEx1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
         this.dockableWindow2.ResumeLayout(false);
         this.windowDockingArea2.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      private Library.EntryPack epRecipients;
      private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
      private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNote;
      private Library.EntryPack cboNote;
      private NortaLor.SOP_Criteria_Unit stock1;
      private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCrit;
      private Library.EntryPack txtCrit;
      private DevComponents.DotNetBar.PanelEx panelEx1;
      private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRecent;
      private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
      private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
      private Infragistics.Win.UltraWinDock.AutoHideControl _ONIX_SpecifierAutoHideControl;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_SpecifierUnpinnedTabAreaTop;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_SpecifierUnpinnedTabAreaBottom;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_SpecifierUnpinnedTabAreaLeft;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ONIX_SpecifierUnpinnedTabAreaRight;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
      private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkValidated;
   }
}
