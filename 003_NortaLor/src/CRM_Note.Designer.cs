namespace NortaLor
{
    partial class CRM_Note
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Library.EntryPack txtSubject;
        private Library.EntryPack txtDetails;
        private Library.OkCloseUI okCloseUI1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_Note));
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            EventClasses.Tupple tupple6 = new EventClasses.Tupple();
            this.txtSubject = new Library.EntryPack();
            this.txtDetails = new Library.EntryPack();
            this.okCloseUI1 = new Library.OkCloseUI();
            this.chkRefTo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cboRefType = new Library.EntryPack();
            this.cboRefValue = new NortaLor.CRM_Object_Dropdown();
            this.SuspendLayout();
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.AutoSizeBox = true;
            this.txtSubject.AutoSort = true;
            this.txtSubject.BackColor = System.Drawing.Color.Transparent;
            this.txtSubject.Canceled = false;
            this.txtSubject.CheckList = false;
            this.txtSubject.Customizable = false;
            this.txtSubject.DataFieldName = "";
            this.txtSubject.DataFieldType = FocusFAPInterfaces.FieldType._String;
            this.txtSubject.DataTableName = "";
            this.txtSubject.DecimalPlaces = ((short)(2));
            this.txtSubject.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSubject.EditorLeftMargin = 115;
            this.txtSubject.EditorTopMargin = 15;
            this.txtSubject.FieldType = InputPrompt.EntryType.Editor;
            this.txtSubject.FileFilter = "All File (*.*)|*.*";
            this.txtSubject.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtSubject.FinderCriteriaFieldNames = null;
            this.txtSubject.FinderType = EventClasses.FinderPadType.None;
            this.txtSubject.InitialFolder = "C:\\";
            this.txtSubject.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSubject.Items = new EventClasses.Tupple[0];
            this.txtSubject.Key = null;
            this.txtSubject.LabelText = "Subject/Title:";
            this.txtSubject.LabelVisible = true;
            this.txtSubject.ListColumnSortable = false;
            this.txtSubject.ListColumnTitle = "";
            this.txtSubject.ListColumnWidth = 0;
            this.txtSubject.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubject.ListItemImage")));
            this.txtSubject.ListMultiSelection = true;
            this.txtSubject.ListOnlyView = false;
            this.txtSubject.Location = new System.Drawing.Point(3, 41);
            this.txtSubject.LookupAutoSearchFields = new string[0];
            this.txtSubject.LookupCanCreate = false;
            this.txtSubject.LookupField1 = "";
            this.txtSubject.LookupField2 = "";
            this.txtSubject.LookupFilter = "";
            this.txtSubject.LookupOtherFields = null;
            this.txtSubject.LookupTable = "";
            this.txtSubject.MaximumLength = 255L;
            this.txtSubject.MultiLineText = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NumericMask = "";
            this.txtSubject.NumericMaximum = 2147483647L;
            this.txtSubject.NumericMinimum = -2147483647L;
            this.txtSubject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubject.Orientation = Library.Orientation.Horizontal;
            this.txtSubject.ReadOnly = false;
            this.txtSubject.RestrictedChars = "";
            this.txtSubject.SelectedIndex = -1;
            this.txtSubject.Size = new System.Drawing.Size(599, 21);
            this.txtSubject.TabIndex = 3;
            this.txtSubject.TooltipText = "";
            this.txtSubject.TreeItems = null;
            this.txtSubject.Value = "";
            // 
            // txtDetails
            // 
            this.txtDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetails.AutoSizeBox = true;
            this.txtDetails.AutoSort = true;
            this.txtDetails.BackColor = System.Drawing.Color.Transparent;
            this.txtDetails.Canceled = false;
            this.txtDetails.CheckList = false;
            this.txtDetails.Customizable = false;
            this.txtDetails.DataFieldName = "";
            this.txtDetails.DataFieldType = FocusFAPInterfaces.FieldType._String;
            this.txtDetails.DataTableName = "";
            this.txtDetails.DecimalPlaces = ((short)(2));
            this.txtDetails.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDetails.EditorLeftMargin = 115;
            this.txtDetails.EditorTopMargin = 15;
            this.txtDetails.FieldType = InputPrompt.EntryType.Editor;
            this.txtDetails.FileFilter = "All File (*.*)|*.*";
            this.txtDetails.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtDetails.FinderCriteriaFieldNames = null;
            this.txtDetails.FinderType = EventClasses.FinderPadType.None;
            this.txtDetails.InitialFolder = "C:\\";
            this.txtDetails.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDetails.Items = new EventClasses.Tupple[0];
            this.txtDetails.Key = null;
            this.txtDetails.LabelText = "Note details:";
            this.txtDetails.LabelVisible = true;
            this.txtDetails.ListColumnSortable = false;
            this.txtDetails.ListColumnTitle = "";
            this.txtDetails.ListColumnWidth = 0;
            this.txtDetails.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDetails.ListItemImage")));
            this.txtDetails.ListMultiSelection = true;
            this.txtDetails.ListOnlyView = false;
            this.txtDetails.Location = new System.Drawing.Point(3, 68);
            this.txtDetails.LookupAutoSearchFields = new string[0];
            this.txtDetails.LookupCanCreate = false;
            this.txtDetails.LookupField1 = "";
            this.txtDetails.LookupField2 = "";
            this.txtDetails.LookupFilter = "";
            this.txtDetails.LookupOtherFields = null;
            this.txtDetails.LookupTable = "";
            this.txtDetails.MaximumLength = 8000L;
            this.txtDetails.MultiLineText = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.NumericMask = "";
            this.txtDetails.NumericMaximum = 2147483647L;
            this.txtDetails.NumericMinimum = -2147483647L;
            this.txtDetails.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDetails.Orientation = Library.Orientation.Horizontal;
            this.txtDetails.ReadOnly = false;
            this.txtDetails.RestrictedChars = "";
            this.txtDetails.SelectedIndex = -1;
            this.txtDetails.Size = new System.Drawing.Size(599, 279);
            this.txtDetails.TabIndex = 4;
            this.txtDetails.TooltipText = "";
            this.txtDetails.TreeItems = null;
            this.txtDetails.Value = "";
            // 
            // okCloseUI1
            // 
            this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
            this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCloseUI1.FormAcceptButton = false;
            this.okCloseUI1.Location = new System.Drawing.Point(0, 351);
            this.okCloseUI1.Name = "okCloseUI1";
            this.okCloseUI1.Size = new System.Drawing.Size(605, 31);
            this.okCloseUI1.TabIndex = 5;
            // 
            // chkRefTo
            // 
            this.chkRefTo.AutoSize = true;
            // 
            // 
            // 
            this.chkRefTo.BackgroundStyle.Class = "";
            this.chkRefTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRefTo.Location = new System.Drawing.Point(3, 9);
            this.chkRefTo.Name = "chkRefTo";
            this.chkRefTo.Size = new System.Drawing.Size(109, 15);
            this.chkRefTo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRefTo.TabIndex = 0;
            this.chkRefTo.Text = "With reference to:";
            this.chkRefTo.CheckedChanged += new System.EventHandler(this.chkRefTo_CheckedChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Location = new System.Drawing.Point(3, 34);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(599, 1);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 11;
            // 
            // cboRefType
            // 
            this.cboRefType.AutoSizeBox = true;
            this.cboRefType.AutoSort = true;
            this.cboRefType.BackColor = System.Drawing.Color.Transparent;
            this.cboRefType.Canceled = false;
            this.cboRefType.CheckList = false;
            this.cboRefType.Customizable = false;
            this.cboRefType.DataFieldName = "";
            this.cboRefType.DataFieldType = FocusFAPInterfaces.FieldType._String;
            this.cboRefType.DataTableName = "";
            this.cboRefType.DecimalPlaces = ((short)(2));
            this.cboRefType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRefType.EditorLeftMargin = 91;
            this.cboRefType.EditorTopMargin = 15;
            this.cboRefType.Enabled = false;
            this.cboRefType.FieldType = InputPrompt.EntryType.DropDown;
            this.cboRefType.FileFilter = "All File (*.*)|*.*";
            this.cboRefType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboRefType.FinderCriteriaFieldNames = null;
            this.cboRefType.FinderType = EventClasses.FinderPadType.None;
            this.cboRefType.InitialFolder = "C:\\";
            this.cboRefType.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "4";
            tupple1.Tag = null;
            tupple1.Text = "Contacts";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Tasks";
            tupple3.Image = null;
            tupple3.Key = "0";
            tupple3.Tag = null;
            tupple3.Text = "Events";
            tupple4.Image = null;
            tupple4.Key = "2";
            tupple4.Tag = null;
            tupple4.Text = "Campaigns";
            tupple5.Image = null;
            tupple5.Key = "3";
            tupple5.Tag = null;
            tupple5.Text = "Opportunities";
            tupple6.Image = null;
            tupple6.Key = "5";
            tupple6.Tag = null;
            tupple6.Text = "Support Cases";
            this.cboRefType.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3,
        tupple4,
        tupple5,
        tupple6};
            this.cboRefType.Key = null;
            this.cboRefType.LabelText = "";
            this.cboRefType.LabelVisible = false;
            this.cboRefType.ListColumnSortable = false;
            this.cboRefType.ListColumnTitle = "";
            this.cboRefType.ListColumnWidth = 0;
            this.cboRefType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboRefType.ListItemImage")));
            this.cboRefType.ListMultiSelection = true;
            this.cboRefType.ListOnlyView = false;
            this.cboRefType.Location = new System.Drawing.Point(118, 9);
            this.cboRefType.LookupAutoSearchFields = new string[0];
            this.cboRefType.LookupCanCreate = false;
            this.cboRefType.LookupField1 = "";
            this.cboRefType.LookupField2 = "";
            this.cboRefType.LookupFilter = "";
            this.cboRefType.LookupOtherFields = null;
            this.cboRefType.LookupTable = "";
            this.cboRefType.MaximumLength = 50L;
            this.cboRefType.MultiLineText = false;
            this.cboRefType.Name = "cboRefType";
            this.cboRefType.NumericMask = "";
            this.cboRefType.NumericMaximum = 2147483647L;
            this.cboRefType.NumericMinimum = -2147483647L;
            this.cboRefType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRefType.Orientation = Library.Orientation.Horizontal;
            this.cboRefType.ReadOnly = false;
            this.cboRefType.RestrictedChars = "";
            this.cboRefType.SelectedIndex = -1;
            this.cboRefType.Size = new System.Drawing.Size(95, 19);
            this.cboRefType.TabIndex = 1;
            this.cboRefType.TooltipText = "";
            this.cboRefType.TreeItems = null;
            this.cboRefType.Value = "";
            // 
            // cboRefValue
            // 
            this.cboRefValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRefValue.AutoSizeBox = true;
            this.cboRefValue.AutoSort = true;
            this.cboRefValue.BackColor = System.Drawing.Color.Transparent;
            this.cboRefValue.Canceled = false;
            this.cboRefValue.CheckList = false;
            this.cboRefValue.ContactTypeDefault = Utilities.CRM_ContactTypes.NULL;
            this.cboRefValue.ContactTypeRestricted = false;
            this.cboRefValue.Customizable = false;
            this.cboRefValue.DataFieldName = "";
            this.cboRefValue.DataFieldType = FocusFAPInterfaces.FieldType._String;
            this.cboRefValue.DataTableName = "";
            this.cboRefValue.DecimalPlaces = ((short)(2));
            this.cboRefValue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRefValue.DropdownType = Utilities.CRM_Object_DropdownTypes.Contacts;
            this.cboRefValue.EditorLeftMargin = 91;
            this.cboRefValue.EditorTopMargin = 15;
            this.cboRefValue.Enabled = false;
            this.cboRefValue.FieldType = InputPrompt.EntryType.DropDown;
            this.cboRefValue.FileFilter = "All File (*.*)|*.*";
            this.cboRefValue.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboRefValue.FinderCriteriaFieldNames = null;
            this.cboRefValue.FinderType = EventClasses.FinderPadType.None;
            this.cboRefValue.InitialFolder = "C:\\";
            this.cboRefValue.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboRefValue.Items = new EventClasses.Tupple[0];
            this.cboRefValue.Key = null;
            this.cboRefValue.LabelText = "";
            this.cboRefValue.LabelVisible = false;
            this.cboRefValue.ListColumnSortable = false;
            this.cboRefValue.ListColumnTitle = "";
            this.cboRefValue.ListColumnWidth = 0;
            this.cboRefValue.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboRefValue.ListItemImage")));
            this.cboRefValue.ListMultiSelection = true;
            this.cboRefValue.ListOnlyView = false;
            this.cboRefValue.Location = new System.Drawing.Point(219, 9);
            this.cboRefValue.LookupAutoSearchFields = new string[0];
            this.cboRefValue.LookupCanCreate = false;
            this.cboRefValue.LookupField1 = "";
            this.cboRefValue.LookupField2 = "";
            this.cboRefValue.LookupFilter = "";
            this.cboRefValue.LookupOtherFields = null;
            this.cboRefValue.LookupTable = "";
            this.cboRefValue.MaximumLength = 50L;
            this.cboRefValue.MultiLineText = false;
            this.cboRefValue.Name = "cboRefValue";
            this.cboRefValue.NumericMask = "";
            this.cboRefValue.NumericMaximum = 2147483647L;
            this.cboRefValue.NumericMinimum = -2147483647L;
            this.cboRefValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRefValue.Orientation = Library.Orientation.Horizontal;
            this.cboRefValue.ReadOnly = false;
            this.cboRefValue.RestrictedChars = "";
            this.cboRefValue.SelectedIndex = -1;
            this.cboRefValue.Size = new System.Drawing.Size(382, 19);
            this.cboRefValue.TabIndex = 2;
            this.cboRefValue.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboRefValue.TreeItems = null;
            this.cboRefValue.Value = "";
            // 
            // CRM_Note
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cboRefValue);
            this.Controls.Add(this.cboRefType);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.chkRefTo);
            this.Controls.Add(this.okCloseUI1);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.txtSubject);
            this.Name = "CRM_Note";
            this.Size = new System.Drawing.Size(605, 382);
            this.Load += new System.EventHandler(this.CRM_Note_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRefTo;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Library.EntryPack cboRefType;
        private CRM_Object_Dropdown cboRefValue;
    }
}
