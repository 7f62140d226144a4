namespace NortaLor
{
    partial class Prefer_Others_RGT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Others_RGT));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtNomCode = new Library.EntryPack();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.entryPack1 = new Library.EntryPack();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).BeginInit();
            this.tabSects.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(600, 400);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.entryPack1);
            this.ultraGroupBox2.Controls.Add(this.txtNomCode);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(600, 400);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Sales Rights ...";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtNomCode
            // 
            this.txtNomCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomCode.AutoSizeBox = false;
            this.txtNomCode.AutoSort = true;
            this.txtNomCode.BackColor = System.Drawing.Color.Transparent;
            this.txtNomCode.Canceled = false;
            this.txtNomCode.CheckList = false;
            this.txtNomCode.ContentOrientation = Library.Orientation.Horizontal;
            this.txtNomCode.Customizable = false;
            this.txtNomCode.DataFieldName = "Rights_Nominal";
            this.txtNomCode.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtNomCode.DataTableName = "OtherPrefers";
            this.txtNomCode.DecimalPlaces = 2;
            this.txtNomCode.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtNomCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtNomCode.DropdownItems")));
            this.txtNomCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtNomCode.DropDownWidth = 0;
            this.txtNomCode.EditorLeftMargin = 150;
            this.txtNomCode.EditorTopMargin = 15;
            this.txtNomCode.FieldType = InputPrompt.EntryType.Lookup;
            this.txtNomCode.FileFilter = "All File (*.*)|*.*";
            this.txtNomCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtNomCode.FinderCriteriaFieldNames = null;
            this.txtNomCode.FinderType = EventClasses.FinderPadType.Default;
            this.txtNomCode.InitialFolder = "C:\\";
            this.txtNomCode.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtNomCode.Items = new EventClasses.Tupple[0];
            this.txtNomCode.Key = null;
            this.txtNomCode.LabelText = "Rights Nominal Code:";
            this.txtNomCode.LabelVisible = true;
            this.txtNomCode.ListColumnSortable = false;
            this.txtNomCode.ListColumnTitle = "";
            this.txtNomCode.ListColumnWidth = 0;
            this.txtNomCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtNomCode.ListItemImage")));
            this.txtNomCode.ListMultiSelection = true;
            this.txtNomCode.ListOnlyView = false;
            this.txtNomCode.Location = new System.Drawing.Point(6, 33);
            this.txtNomCode.LookupAsPopupList = false;
            this.txtNomCode.LookupAutoSearchFields = new string[0];
            this.txtNomCode.LookupCanCreate = false;
            this.txtNomCode.LookupField1 = "AcctCode";
            this.txtNomCode.LookupField2 = "AcctName";
            this.txtNomCode.LookupFilter = "";
            this.txtNomCode.LookupOtherFields = new string[] {
        "Department",
        "CostCentre",
        "AcctType",
        "FX_Currency"};
            this.txtNomCode.LookupTable = "Accounts_NLA";
            this.txtNomCode.MaximumLength = 50;
            this.txtNomCode.MultiLineText = false;
            this.txtNomCode.Name = "txtNomCode";
            this.txtNomCode.NumericMask = "";
            this.txtNomCode.NumericMaximum = ((long)(2147483647));
            this.txtNomCode.NumericMinimum = ((long)(-2147483647));
            this.txtNomCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtNomCode.Orientation = Library.Orientation.Horizontal;
            this.txtNomCode.ReadOnly = false;
            this.txtNomCode.RestrictedChars = "";
            this.txtNomCode.SelectedIndex = -1;
            this.txtNomCode.Size = new System.Drawing.Size(588, 21);
            this.txtNomCode.TabIndex = 23;
            this.txtNomCode.TooltipText = "";
            this.txtNomCode.TreeItems = null;
            this.txtNomCode.Value = "";
            this.txtNomCode.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(600, 400);
            this.ultraLabel10.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(600, 400);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(600, 204);
            this.ultraGroupBox5.TabIndex = 21;
            this.ultraGroupBox5.Text = "Allocate Currencies to Price Numbers";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(600, 400);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(600, 400);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(600, 400);
            // 
            // tabSects
            // 
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSects.Controls.Add(this.ultraTabPageControl1);
            this.tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSects.Location = new System.Drawing.Point(0, 0);
            this.tabSects.Name = "tabSects";
            this.tabSects.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel10});
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Size = new System.Drawing.Size(600, 400);
            this.tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSects.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            this.tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(600, 400);
            // 
            // entryPack1
            // 
            this.entryPack1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryPack1.AutoSizeBox = false;
            this.entryPack1.AutoSort = true;
            this.entryPack1.BackColor = System.Drawing.Color.Transparent;
            this.entryPack1.Canceled = false;
            this.entryPack1.CheckList = false;
            this.entryPack1.ContentOrientation = Library.Orientation.Horizontal;
            this.entryPack1.Customizable = false;
            this.entryPack1.DataFieldName = "RemoveContractDrawn";
            this.entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.entryPack1.DataTableName = "OtherPrefers";
            this.entryPack1.DecimalPlaces = 2;
            this.entryPack1.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.entryPack1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("entryPack1.DropdownItems")));
            this.entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.entryPack1.DropDownWidth = 0;
            this.entryPack1.EditorLeftMargin = 150;
            this.entryPack1.EditorTopMargin = 15;
            this.entryPack1.FieldType = InputPrompt.EntryType.CheckBox;
            this.entryPack1.FileFilter = "All File (*.*)|*.*";
            this.entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.entryPack1.FinderCriteriaFieldNames = null;
            this.entryPack1.FinderType = EventClasses.FinderPadType.Default;
            this.entryPack1.InitialFolder = "C:\\";
            this.entryPack1.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.entryPack1.Items = new EventClasses.Tupple[0];
            this.entryPack1.Key = null;
            this.entryPack1.LabelText = "Remove the \"Contract Drawn\" feature of the rights contract process.";
            this.entryPack1.LabelVisible = false;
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
            this.entryPack1.LookupField1 = "AcctCode";
            this.entryPack1.LookupField2 = "AcctName";
            this.entryPack1.LookupFilter = "";
            this.entryPack1.LookupOtherFields = new string[] {
        "Department",
        "CostCentre",
        "AcctType",
        "FX_Currency"};
            this.entryPack1.LookupTable = "Accounts_NLA";
            this.entryPack1.MaximumLength = 50;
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
            this.entryPack1.Size = new System.Drawing.Size(588, 21);
            this.entryPack1.TabIndex = 23;
            this.entryPack1.TooltipText = "";
            this.entryPack1.TreeItems = null;
            this.entryPack1.Value = "False";
            this.entryPack1.Visible_FileBox_AddButton = false;
            // 
            // Prefer_Others_RGT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSects);
            this.Name = "Prefer_Others_RGT";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.Prefer_Others_RGT_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).EndInit();
            this.tabSects.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Library.EntryPack txtNomCode;
        private Library.EntryPack entryPack1;
    }
}
