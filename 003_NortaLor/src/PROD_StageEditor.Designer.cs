namespace NortaLor
{
    partial class PROD_StageEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PROD_StageEditor));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.txtSortIndex = new Library.EntryPack();
            this.chkExecIFF = new Library.EntryPack();
            this.cboUserGroup = new Library.EntryPack();
            this.panel1.SuspendLayout();
            this.gbOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(11, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(64, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Stage Label:";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.AutoSelectAll = true;
            this.txtTitle.Border.Class = "TextBoxBorder";
            this.txtTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTitle.Location = new System.Drawing.Point(12, 26);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.PreventEnterBeep = true;
            this.txtTitle.Size = new System.Drawing.Size(500, 20);
            this.txtTitle.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 279);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(518, 34);
            this.panel1.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(395, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(117, 25);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gbOptions
            // 
            this.gbOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOptions.Controls.Add(this.txtSortIndex);
            this.gbOptions.Controls.Add(this.chkExecIFF);
            this.gbOptions.Controls.Add(this.cboUserGroup);
            this.gbOptions.Location = new System.Drawing.Point(11, 52);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(501, 221);
            this.gbOptions.TabIndex = 2;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Options...";
            // 
            // txtSortIndex
            // 
            this.txtSortIndex.AutoSizeBox = true;
            this.txtSortIndex.AutoSort = true;
            this.txtSortIndex.BackColor = System.Drawing.Color.Transparent;
            this.txtSortIndex.Canceled = false;
            this.txtSortIndex.CheckList = false;
            this.txtSortIndex.Customizable = false;
            this.txtSortIndex.DataFieldName = "";
            this.txtSortIndex.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtSortIndex.DataTableName = "";
            this.txtSortIndex.DecimalPlaces = 2;
            this.txtSortIndex.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtSortIndex.DropdownItems")));
            this.txtSortIndex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSortIndex.DropDownWidth = 0;
            this.txtSortIndex.EditorLeftMargin = 130;
            this.txtSortIndex.EditorTopMargin = 15;
            this.txtSortIndex.FieldType = InputPrompt.EntryType.Numeric;
            this.txtSortIndex.FileFilter = "All File (*.*)|*.*";
            this.txtSortIndex.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtSortIndex.FinderCriteriaFieldNames = null;
            this.txtSortIndex.FinderType = EventClasses.FinderPadType.None;
            this.txtSortIndex.InitialFolder = "C:\\";
            this.txtSortIndex.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSortIndex.Items = new EventClasses.Tupple[0];
            this.txtSortIndex.Key = null;
            this.txtSortIndex.LabelText = "Stage Sort Index:";
            this.txtSortIndex.LabelVisible = true;
            this.txtSortIndex.ListColumnSortable = false;
            this.txtSortIndex.ListColumnTitle = "";
            this.txtSortIndex.ListColumnWidth = 0;
            this.txtSortIndex.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSortIndex.ListItemImage")));
            this.txtSortIndex.ListMultiSelection = true;
            this.txtSortIndex.ListOnlyView = false;
            this.txtSortIndex.Location = new System.Drawing.Point(6, 24);
            this.txtSortIndex.LookupAsPopupList = false;
            this.txtSortIndex.LookupAutoSearchFields = new string[0];
            this.txtSortIndex.LookupCanCreate = false;
            this.txtSortIndex.LookupField1 = "";
            this.txtSortIndex.LookupField2 = "";
            this.txtSortIndex.LookupFilter = "";
            this.txtSortIndex.LookupOtherFields = null;
            this.txtSortIndex.LookupTable = "";
            this.txtSortIndex.MaximumLength = 50;
            this.txtSortIndex.MultiLineText = false;
            this.txtSortIndex.Name = "txtSortIndex";
            this.txtSortIndex.NumericMask = "";
            this.txtSortIndex.NumericMaximum = 2147483647L;
            this.txtSortIndex.NumericMinimum = 0L;
            this.txtSortIndex.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSortIndex.Orientation = Library.Orientation.Horizontal;
            this.txtSortIndex.ReadOnly = false;
            this.txtSortIndex.RestrictedChars = "";
            this.txtSortIndex.SelectedIndex = -1;
            this.txtSortIndex.Size = new System.Drawing.Size(232, 24);
            this.txtSortIndex.TabIndex = 0;
            this.txtSortIndex.TooltipText = "";
            this.txtSortIndex.TreeItems = null;
            this.txtSortIndex.Value = "0";
            this.txtSortIndex.Visible_FileBox_AddButton = false;
            // 
            // chkExecIFF
            // 
            this.chkExecIFF.AutoSizeBox = true;
            this.chkExecIFF.AutoSort = true;
            this.chkExecIFF.BackColor = System.Drawing.Color.Transparent;
            this.chkExecIFF.Canceled = false;
            this.chkExecIFF.CheckList = false;
            this.chkExecIFF.Customizable = false;
            this.chkExecIFF.DataFieldName = "";
            this.chkExecIFF.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.chkExecIFF.DataTableName = "";
            this.chkExecIFF.DecimalPlaces = 2;
            this.chkExecIFF.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkExecIFF.DropdownItems")));
            this.chkExecIFF.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkExecIFF.DropDownWidth = 0;
            this.chkExecIFF.EditorLeftMargin = 130;
            this.chkExecIFF.EditorTopMargin = 15;
            this.chkExecIFF.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkExecIFF.FileFilter = "All File (*.*)|*.*";
            this.chkExecIFF.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.chkExecIFF.FinderCriteriaFieldNames = null;
            this.chkExecIFF.FinderType = EventClasses.FinderPadType.None;
            this.chkExecIFF.InitialFolder = "C:\\";
            this.chkExecIFF.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkExecIFF.Items = new EventClasses.Tupple[0];
            this.chkExecIFF.Key = null;
            this.chkExecIFF.LabelText = "Execute stage only if previous stage is done (Checkbox tree only).";
            this.chkExecIFF.LabelVisible = false;
            this.chkExecIFF.ListColumnSortable = false;
            this.chkExecIFF.ListColumnTitle = "";
            this.chkExecIFF.ListColumnWidth = 0;
            this.chkExecIFF.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkExecIFF.ListItemImage")));
            this.chkExecIFF.ListMultiSelection = true;
            this.chkExecIFF.ListOnlyView = false;
            this.chkExecIFF.Location = new System.Drawing.Point(6, 84);
            this.chkExecIFF.LookupAsPopupList = false;
            this.chkExecIFF.LookupAutoSearchFields = new string[0];
            this.chkExecIFF.LookupCanCreate = false;
            this.chkExecIFF.LookupField1 = "";
            this.chkExecIFF.LookupField2 = "";
            this.chkExecIFF.LookupFilter = "";
            this.chkExecIFF.LookupOtherFields = null;
            this.chkExecIFF.LookupTable = "";
            this.chkExecIFF.MaximumLength = 50;
            this.chkExecIFF.MultiLineText = false;
            this.chkExecIFF.Name = "chkExecIFF";
            this.chkExecIFF.NumericMask = "";
            this.chkExecIFF.NumericMaximum = 2147483647L;
            this.chkExecIFF.NumericMinimum = -2147483647L;
            this.chkExecIFF.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkExecIFF.Orientation = Library.Orientation.Horizontal;
            this.chkExecIFF.ReadOnly = false;
            this.chkExecIFF.RestrictedChars = "";
            this.chkExecIFF.SelectedIndex = -1;
            this.chkExecIFF.Size = new System.Drawing.Size(391, 24);
            this.chkExecIFF.TabIndex = 0;
            this.chkExecIFF.TooltipText = "";
            this.chkExecIFF.TreeItems = null;
            this.chkExecIFF.Value = "False";
            this.chkExecIFF.Visible_FileBox_AddButton = false;
            // 
            // cboUserGroup
            // 
            this.cboUserGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUserGroup.AutoSizeBox = true;
            this.cboUserGroup.AutoSort = true;
            this.cboUserGroup.BackColor = System.Drawing.Color.Transparent;
            this.cboUserGroup.Canceled = false;
            this.cboUserGroup.CheckList = false;
            this.cboUserGroup.Customizable = false;
            this.cboUserGroup.DataFieldName = "";
            this.cboUserGroup.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboUserGroup.DataTableName = "";
            this.cboUserGroup.DecimalPlaces = 2;
            this.cboUserGroup.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboUserGroup.DropdownItems")));
            this.cboUserGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboUserGroup.DropDownWidth = 0;
            this.cboUserGroup.EditorLeftMargin = 130;
            this.cboUserGroup.EditorTopMargin = 15;
            this.cboUserGroup.FieldType = InputPrompt.EntryType.DropDown;
            this.cboUserGroup.FileFilter = "All File (*.*)|*.*";
            this.cboUserGroup.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboUserGroup.FinderCriteriaFieldNames = null;
            this.cboUserGroup.FinderType = EventClasses.FinderPadType.None;
            this.cboUserGroup.InitialFolder = "C:\\";
            this.cboUserGroup.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboUserGroup.Items = new EventClasses.Tupple[0];
            this.cboUserGroup.Key = null;
            this.cboUserGroup.LabelText = "Authorised User Group:";
            this.cboUserGroup.LabelVisible = true;
            this.cboUserGroup.ListColumnSortable = false;
            this.cboUserGroup.ListColumnTitle = "";
            this.cboUserGroup.ListColumnWidth = 0;
            this.cboUserGroup.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboUserGroup.ListItemImage")));
            this.cboUserGroup.ListMultiSelection = true;
            this.cboUserGroup.ListOnlyView = false;
            this.cboUserGroup.Location = new System.Drawing.Point(6, 54);
            this.cboUserGroup.LookupAsPopupList = false;
            this.cboUserGroup.LookupAutoSearchFields = new string[0];
            this.cboUserGroup.LookupCanCreate = false;
            this.cboUserGroup.LookupField1 = "";
            this.cboUserGroup.LookupField2 = "";
            this.cboUserGroup.LookupFilter = "";
            this.cboUserGroup.LookupOtherFields = null;
            this.cboUserGroup.LookupTable = "";
            this.cboUserGroup.MaximumLength = 50;
            this.cboUserGroup.MultiLineText = false;
            this.cboUserGroup.Name = "cboUserGroup";
            this.cboUserGroup.NumericMask = "";
            this.cboUserGroup.NumericMaximum = 2147483647L;
            this.cboUserGroup.NumericMinimum = -2147483647L;
            this.cboUserGroup.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboUserGroup.Orientation = Library.Orientation.Horizontal;
            this.cboUserGroup.ReadOnly = false;
            this.cboUserGroup.RestrictedChars = "";
            this.cboUserGroup.SelectedIndex = -1;
            this.cboUserGroup.Size = new System.Drawing.Size(492, 24);
            this.cboUserGroup.TabIndex = 0;
            this.cboUserGroup.TooltipText = "";
            this.cboUserGroup.TreeItems = null;
            this.cboUserGroup.Value = "";
            this.cboUserGroup.Visible_FileBox_AddButton = false;
            // 
            // PROD_StageEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbOptions);
            this.Name = "PROD_StageEditor";
            this.Size = new System.Drawing.Size(518, 313);
            this.Load += new System.EventHandler(this.PROD_StageEditor_Load);
            this.panel1.ResumeLayout(false);
            this.gbOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTitle;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private System.Windows.Forms.GroupBox gbOptions;
        private Library.EntryPack txtSortIndex;
        private Library.EntryPack cboUserGroup;
        private Library.EntryPack chkExecIFF;
    }
}
