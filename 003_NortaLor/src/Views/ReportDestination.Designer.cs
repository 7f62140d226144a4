namespace NortaLor.Views
{
    partial class ReportDestination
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDestination));
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            this.tabSend = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.printerBox1 = new Library.PrinterBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.chkAutoSend = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboSendType = new Library.EntryPack();
            ((System.ComponentModel.ISupportInitialize)(this.tabSend)).BeginInit();
            this.tabSend.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSend
            // 
            this.tabSend.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSend.Controls.Add(this.ultraTabPageControl1);
            this.tabSend.Controls.Add(this.ultraTabPageControl2);
            this.tabSend.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabSend.Location = new System.Drawing.Point(0, 21);
            this.tabSend.Name = "tabSend";
            this.tabSend.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSend.Size = new System.Drawing.Size(544, 21);
            this.tabSend.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSend.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.tabSend.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(544, 21);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.printerBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(544, 21);
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.printerBox1.Location = new System.Drawing.Point(0, 0);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(544, 21);
            this.printerBox1.TabIndex = 2;
            this.printerBox1.VisibleButton = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panelEx2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(555, 21);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.chkAutoSend);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(555, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // chkAutoSend
            // 
            this.chkAutoSend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAutoSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAutoSend.Location = new System.Drawing.Point(0, 0);
            this.chkAutoSend.Name = "chkAutoSend";
            this.chkAutoSend.Size = new System.Drawing.Size(555, 21);
            this.chkAutoSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAutoSend.TabIndex = 0;
            this.chkAutoSend.Text = "Send emails without prompting.";
            // 
            // cboSendType
            // 
            this.cboSendType.AutoSizeBox = true;
            this.cboSendType.AutoSort = false;
            this.cboSendType.BackColor = System.Drawing.Color.Transparent;
            this.cboSendType.Canceled = false;
            this.cboSendType.CheckList = false;
            this.cboSendType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSendType.Customizable = false;
            this.cboSendType.DataFieldName = "";
            this.cboSendType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboSendType.DataTableName = "";
            this.cboSendType.DecimalPlaces = 2;
            this.cboSendType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboSendType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSendType.DropdownItems")));
            this.cboSendType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSendType.DropDownWidth = 0;
            this.cboSendType.EditorLeftMargin = 91;
            this.cboSendType.EditorTopMargin = 15;
            this.cboSendType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSendType.FileFilter = "All File (*.*)|*.*";
            this.cboSendType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboSendType.FinderCriteriaFieldNames = null;
            this.cboSendType.FinderType = EventClasses.FinderPadType.None;
            this.cboSendType.InitialFolder = "C:\\";
            this.cboSendType.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Send document to printer";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Send document to email";
            this.cboSendType.Items = new EventClasses.Tupple[] {
            tupple1,
            tupple2};
            this.cboSendType.Key = null;
            this.cboSendType.LabelText = "";
            this.cboSendType.LabelVisible = false;
            this.cboSendType.ListColumnSortable = false;
            this.cboSendType.ListColumnTitle = "";
            this.cboSendType.ListColumnWidth = 0;
            this.cboSendType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSendType.ListItemImage")));
            this.cboSendType.ListMultiSelection = true;
            this.cboSendType.ListOnlyView = false;
            this.cboSendType.Location = new System.Drawing.Point(0, 0);
            this.cboSendType.LookupAsPopupList = false;
            this.cboSendType.LookupAutoSearchFields = new string[0];
            this.cboSendType.LookupCanCreate = false;
            this.cboSendType.LookupField1 = "";
            this.cboSendType.LookupField2 = "";
            this.cboSendType.LookupFilter = "";
            this.cboSendType.LookupOtherFields = null;
            this.cboSendType.LookupTable = "";
            this.cboSendType.MaximumLength = 50;
            this.cboSendType.MultiLineText = false;
            this.cboSendType.Name = "cboSendType";
            this.cboSendType.NumericMask = "";
            this.cboSendType.NumericMaximum = ((long)(2147483647));
            this.cboSendType.NumericMinimum = ((long)(-2147483647));
            this.cboSendType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSendType.Orientation = Library.Orientation.Horizontal;
            this.cboSendType.ReadOnly = false;
            this.cboSendType.RestrictedChars = "";
            this.cboSendType.SelectedIndex = -1;
            this.cboSendType.Size = new System.Drawing.Size(544, 21);
            this.cboSendType.TabIndex = 4;
            this.cboSendType.TooltipText = "";
            this.cboSendType.TreeItems = null;
            this.cboSendType.Value = "";
            this.cboSendType.Visible_FileBox_AddButton = false;
            // 
            // ReportDestination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabSend);
            this.Controls.Add(this.cboSendType);
            this.Name = "ReportDestination";
            this.Size = new System.Drawing.Size(544, 44);
            ((System.ComponentModel.ISupportInitialize)(this.tabSend)).EndInit();
            this.tabSend.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSend;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Library.PrinterBox printerBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAutoSend;
        private Library.EntryPack cboSendType;
    }
}
