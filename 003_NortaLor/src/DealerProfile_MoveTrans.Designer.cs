namespace NortaLor
{
    partial class DealerProfile_MoveTrans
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealerProfile_MoveTrans));
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.okCloseUI1 = new Library.OkCloseUI();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtType = new Library.EntryPack();
            this.txtRef = new Library.EntryPack();
            this.txtAcctFrom = new Library.EntryPack();
            this.txtAcctTo = new Library.EntryPack();
            this.txtDate = new Library.EntryPack();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.okCloseUI1);
            this.panel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(458, 187);
            this.panel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.TabIndex = 0;
            // 
            // okCloseUI1
            // 
            this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
            this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCloseUI1.FormAcceptButton = false;
            this.okCloseUI1.Location = new System.Drawing.Point(0, 155);
            this.okCloseUI1.Name = "okCloseUI1";
            this.okCloseUI1.Size = new System.Drawing.Size(458, 32);
            this.okCloseUI1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.txtAcctTo);
            this.panel2.Controls.Add(this.txtAcctFrom);
            this.panel2.Controls.Add(this.txtRef);
            this.panel2.Controls.Add(this.txtType);
            this.panel2.Controls.Add(this.txtDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(7);
            this.panel2.Size = new System.Drawing.Size(458, 155);
            this.panel2.TabIndex = 0;
            // 
            // txtType
            // 
            this.txtType.AutoSizeBox = true;
            this.txtType.AutoSort = true;
            this.txtType.BackColor = System.Drawing.Color.Transparent;
            this.txtType.Canceled = false;
            this.txtType.CheckList = false;
            this.txtType.ContentOrientation = Library.Orientation.Horizontal;
            this.txtType.Customizable = false;
            this.txtType.DataFieldName = "";
            this.txtType.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtType.DataTableName = "";
            this.txtType.DecimalPlaces = 2;
            this.txtType.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtType.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtType.DropdownItems")));
            this.txtType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtType.DropDownWidth = 0;
            this.txtType.EditorLeftMargin = 130;
            this.txtType.EditorTopMargin = 15;
            this.txtType.FieldType = InputPrompt.EntryType.TextBox;
            this.txtType.FileFilter = "All File (*.*)|*.*";
            this.txtType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtType.FinderCriteriaFieldNames = null;
            this.txtType.FinderType = EventClasses.FinderPadType.Default;
            this.txtType.InitialFolder = "C:\\";
            this.txtType.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtType.Items = new EventClasses.Tupple[0];
            this.txtType.Key = null;
            this.txtType.LabelText = "Transaction Type:";
            this.txtType.LabelVisible = true;
            this.txtType.ListColumnSortable = false;
            this.txtType.ListColumnTitle = "";
            this.txtType.ListColumnWidth = 0;
            this.txtType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtType.ListItemImage")));
            this.txtType.ListMultiSelection = true;
            this.txtType.ListOnlyView = false;
            this.txtType.Location = new System.Drawing.Point(7, 32);
            this.txtType.LookupAsPopupList = false;
            this.txtType.LookupAutoSearchFields = new string[0];
            this.txtType.LookupCanCreate = false;
            this.txtType.LookupField1 = "";
            this.txtType.LookupField2 = "";
            this.txtType.LookupFilter = "";
            this.txtType.LookupOtherFields = null;
            this.txtType.LookupTable = "";
            this.txtType.MaximumLength = 50;
            this.txtType.MultiLineText = false;
            this.txtType.Name = "txtType";
            this.txtType.NumericMask = "";
            this.txtType.NumericMaximum = 2147483647L;
            this.txtType.NumericMinimum = -2147483647L;
            this.txtType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtType.Orientation = Library.Orientation.Horizontal;
            this.txtType.ReadOnly = true;
            this.txtType.RestrictedChars = "";
            this.txtType.SelectedIndex = -1;
            this.txtType.Size = new System.Drawing.Size(444, 25);
            this.txtType.TabIndex = 0;
            this.txtType.TabStop = false;
            this.txtType.TooltipText = "";
            this.txtType.TreeItems = null;
            this.txtType.Value = "";
            this.txtType.Visible_FileBox_AddButton = false;
            // 
            // txtRef
            // 
            this.txtRef.AutoSizeBox = true;
            this.txtRef.AutoSort = true;
            this.txtRef.BackColor = System.Drawing.Color.Transparent;
            this.txtRef.Canceled = false;
            this.txtRef.CheckList = false;
            this.txtRef.ContentOrientation = Library.Orientation.Horizontal;
            this.txtRef.Customizable = false;
            this.txtRef.DataFieldName = "";
            this.txtRef.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtRef.DataTableName = "";
            this.txtRef.DecimalPlaces = 2;
            this.txtRef.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtRef.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRef.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtRef.DropdownItems")));
            this.txtRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtRef.DropDownWidth = 0;
            this.txtRef.EditorLeftMargin = 130;
            this.txtRef.EditorTopMargin = 15;
            this.txtRef.FieldType = InputPrompt.EntryType.TextBox;
            this.txtRef.FileFilter = "All File (*.*)|*.*";
            this.txtRef.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtRef.FinderCriteriaFieldNames = null;
            this.txtRef.FinderType = EventClasses.FinderPadType.Default;
            this.txtRef.InitialFolder = "C:\\";
            this.txtRef.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtRef.Items = new EventClasses.Tupple[0];
            this.txtRef.Key = null;
            this.txtRef.LabelText = "Transaction Reference";
            this.txtRef.LabelVisible = true;
            this.txtRef.ListColumnSortable = false;
            this.txtRef.ListColumnTitle = "";
            this.txtRef.ListColumnWidth = 0;
            this.txtRef.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtRef.ListItemImage")));
            this.txtRef.ListMultiSelection = true;
            this.txtRef.ListOnlyView = false;
            this.txtRef.Location = new System.Drawing.Point(7, 57);
            this.txtRef.LookupAsPopupList = false;
            this.txtRef.LookupAutoSearchFields = new string[0];
            this.txtRef.LookupCanCreate = false;
            this.txtRef.LookupField1 = "";
            this.txtRef.LookupField2 = "";
            this.txtRef.LookupFilter = "";
            this.txtRef.LookupOtherFields = null;
            this.txtRef.LookupTable = "";
            this.txtRef.MaximumLength = 50;
            this.txtRef.MultiLineText = false;
            this.txtRef.Name = "txtRef";
            this.txtRef.NumericMask = "";
            this.txtRef.NumericMaximum = 2147483647L;
            this.txtRef.NumericMinimum = -2147483647L;
            this.txtRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRef.Orientation = Library.Orientation.Horizontal;
            this.txtRef.ReadOnly = true;
            this.txtRef.RestrictedChars = "";
            this.txtRef.SelectedIndex = -1;
            this.txtRef.Size = new System.Drawing.Size(444, 42);
            this.txtRef.TabIndex = 1;
            this.txtRef.TabStop = false;
            this.txtRef.TooltipText = "";
            this.txtRef.TreeItems = null;
            this.txtRef.Value = "";
            this.txtRef.Visible_FileBox_AddButton = false;
            // 
            // txtAcctFrom
            // 
            this.txtAcctFrom.AutoSizeBox = true;
            this.txtAcctFrom.AutoSort = true;
            this.txtAcctFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtAcctFrom.Canceled = false;
            this.txtAcctFrom.CheckList = false;
            this.txtAcctFrom.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAcctFrom.Customizable = false;
            this.txtAcctFrom.DataFieldName = "";
            this.txtAcctFrom.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAcctFrom.DataTableName = "";
            this.txtAcctFrom.DecimalPlaces = 2;
            this.txtAcctFrom.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAcctFrom.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAcctFrom.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAcctFrom.DropdownItems")));
            this.txtAcctFrom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtAcctFrom.DropDownWidth = 0;
            this.txtAcctFrom.EditorLeftMargin = 130;
            this.txtAcctFrom.EditorTopMargin = 15;
            this.txtAcctFrom.FieldType = InputPrompt.EntryType.TextBox;
            this.txtAcctFrom.FileFilter = "All File (*.*)|*.*";
            this.txtAcctFrom.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAcctFrom.FinderCriteriaFieldNames = null;
            this.txtAcctFrom.FinderType = EventClasses.FinderPadType.Default;
            this.txtAcctFrom.InitialFolder = "C:\\";
            this.txtAcctFrom.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAcctFrom.Items = new EventClasses.Tupple[0];
            this.txtAcctFrom.Key = null;
            this.txtAcctFrom.LabelText = "Originating Account:";
            this.txtAcctFrom.LabelVisible = true;
            this.txtAcctFrom.ListColumnSortable = false;
            this.txtAcctFrom.ListColumnTitle = "";
            this.txtAcctFrom.ListColumnWidth = 0;
            this.txtAcctFrom.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAcctFrom.ListItemImage")));
            this.txtAcctFrom.ListMultiSelection = true;
            this.txtAcctFrom.ListOnlyView = false;
            this.txtAcctFrom.Location = new System.Drawing.Point(7, 99);
            this.txtAcctFrom.LookupAsPopupList = false;
            this.txtAcctFrom.LookupAutoSearchFields = new string[0];
            this.txtAcctFrom.LookupCanCreate = false;
            this.txtAcctFrom.LookupField1 = "";
            this.txtAcctFrom.LookupField2 = "";
            this.txtAcctFrom.LookupFilter = "";
            this.txtAcctFrom.LookupOtherFields = null;
            this.txtAcctFrom.LookupTable = "";
            this.txtAcctFrom.MaximumLength = 50;
            this.txtAcctFrom.MultiLineText = false;
            this.txtAcctFrom.Name = "txtAcctFrom";
            this.txtAcctFrom.NumericMask = "";
            this.txtAcctFrom.NumericMaximum = 2147483647L;
            this.txtAcctFrom.NumericMinimum = -2147483647L;
            this.txtAcctFrom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAcctFrom.Orientation = Library.Orientation.Horizontal;
            this.txtAcctFrom.ReadOnly = true;
            this.txtAcctFrom.RestrictedChars = "";
            this.txtAcctFrom.SelectedIndex = -1;
            this.txtAcctFrom.Size = new System.Drawing.Size(444, 25);
            this.txtAcctFrom.TabIndex = 2;
            this.txtAcctFrom.TabStop = false;
            this.txtAcctFrom.TooltipText = "";
            this.txtAcctFrom.TreeItems = null;
            this.txtAcctFrom.Value = "";
            this.txtAcctFrom.Visible_FileBox_AddButton = false;
            // 
            // txtAcctTo
            // 
            this.txtAcctTo.AutoSizeBox = false;
            this.txtAcctTo.AutoSort = true;
            this.txtAcctTo.BackColor = System.Drawing.Color.Transparent;
            this.txtAcctTo.Canceled = false;
            this.txtAcctTo.CheckList = false;
            this.txtAcctTo.ContentOrientation = Library.Orientation.Horizontal;
            this.txtAcctTo.Customizable = false;
            this.txtAcctTo.DataFieldName = "";
            this.txtAcctTo.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtAcctTo.DataTableName = "";
            this.txtAcctTo.DecimalPlaces = 2;
            this.txtAcctTo.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtAcctTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAcctTo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAcctTo.DropdownItems")));
            this.txtAcctTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtAcctTo.DropDownWidth = 0;
            this.txtAcctTo.EditorLeftMargin = 130;
            this.txtAcctTo.EditorTopMargin = 15;
            this.txtAcctTo.FieldType = InputPrompt.EntryType.Lookup;
            this.txtAcctTo.FileFilter = "All File (*.*)|*.*";
            this.txtAcctTo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtAcctTo.FinderCriteriaFieldNames = null;
            this.txtAcctTo.FinderType = EventClasses.FinderPadType.Default;
            this.txtAcctTo.InitialFolder = "C:\\";
            this.txtAcctTo.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAcctTo.Items = new EventClasses.Tupple[0];
            this.txtAcctTo.Key = null;
            this.txtAcctTo.LabelText = "Destination Account:";
            this.txtAcctTo.LabelVisible = true;
            this.txtAcctTo.ListColumnSortable = false;
            this.txtAcctTo.ListColumnTitle = "";
            this.txtAcctTo.ListColumnWidth = 0;
            this.txtAcctTo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAcctTo.ListItemImage")));
            this.txtAcctTo.ListMultiSelection = true;
            this.txtAcctTo.ListOnlyView = false;
            this.txtAcctTo.Location = new System.Drawing.Point(7, 124);
            this.txtAcctTo.LookupAsPopupList = false;
            this.txtAcctTo.LookupAutoSearchFields = new string[0];
            this.txtAcctTo.LookupCanCreate = false;
            this.txtAcctTo.LookupField1 = "Code";
            this.txtAcctTo.LookupField2 = "Company";
            this.txtAcctTo.LookupFilter = "BizRelate<2 and (SponsoredBy = '' or SponsoredBy is null)";
            this.txtAcctTo.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtAcctTo.LookupTable = "Dealers";
            this.txtAcctTo.MaximumLength = 50;
            this.txtAcctTo.MultiLineText = false;
            this.txtAcctTo.Name = "txtAcctTo";
            this.txtAcctTo.NumericMask = "";
            this.txtAcctTo.NumericMaximum = 2147483647L;
            this.txtAcctTo.NumericMinimum = -2147483647L;
            this.txtAcctTo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAcctTo.Orientation = Library.Orientation.Horizontal;
            this.txtAcctTo.ReadOnly = false;
            this.txtAcctTo.RestrictedChars = "";
            this.txtAcctTo.SelectedIndex = -1;
            this.txtAcctTo.Size = new System.Drawing.Size(444, 22);
            this.txtAcctTo.TabIndex = 3;
            this.txtAcctTo.TooltipText = "";
            this.txtAcctTo.TreeItems = null;
            this.txtAcctTo.Value = "";
            this.txtAcctTo.Visible_FileBox_AddButton = false;
            // 
            // txtDate
            // 
            this.txtDate.AutoSizeBox = true;
            this.txtDate.AutoSort = true;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Canceled = false;
            this.txtDate.CheckList = false;
            this.txtDate.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDate.Customizable = false;
            this.txtDate.DataFieldName = "";
            this.txtDate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtDate.DataTableName = "";
            this.txtDate.DecimalPlaces = 2;
            this.txtDate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDate.DropdownItems")));
            this.txtDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDate.DropDownWidth = 0;
            this.txtDate.EditorLeftMargin = 130;
            this.txtDate.EditorTopMargin = 15;
            this.txtDate.FieldType = InputPrompt.EntryType.TextBox;
            this.txtDate.FileFilter = "All File (*.*)|*.*";
            this.txtDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtDate.FinderCriteriaFieldNames = null;
            this.txtDate.FinderType = EventClasses.FinderPadType.Default;
            this.txtDate.InitialFolder = "C:\\";
            this.txtDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDate.Items = new EventClasses.Tupple[0];
            this.txtDate.Key = null;
            this.txtDate.LabelText = "Transaction Date:";
            this.txtDate.LabelVisible = true;
            this.txtDate.ListColumnSortable = false;
            this.txtDate.ListColumnTitle = "";
            this.txtDate.ListColumnWidth = 0;
            this.txtDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDate.ListItemImage")));
            this.txtDate.ListMultiSelection = true;
            this.txtDate.ListOnlyView = false;
            this.txtDate.Location = new System.Drawing.Point(7, 7);
            this.txtDate.LookupAsPopupList = false;
            this.txtDate.LookupAutoSearchFields = new string[0];
            this.txtDate.LookupCanCreate = false;
            this.txtDate.LookupField1 = "";
            this.txtDate.LookupField2 = "";
            this.txtDate.LookupFilter = "";
            this.txtDate.LookupOtherFields = null;
            this.txtDate.LookupTable = "";
            this.txtDate.MaximumLength = 50;
            this.txtDate.MultiLineText = false;
            this.txtDate.Name = "txtDate";
            this.txtDate.NumericMask = "";
            this.txtDate.NumericMaximum = 2147483647L;
            this.txtDate.NumericMinimum = -2147483647L;
            this.txtDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDate.Orientation = Library.Orientation.Horizontal;
            this.txtDate.ReadOnly = true;
            this.txtDate.RestrictedChars = "";
            this.txtDate.SelectedIndex = -1;
            this.txtDate.Size = new System.Drawing.Size(444, 25);
            this.txtDate.TabIndex = 4;
            this.txtDate.TabStop = false;
            this.txtDate.TooltipText = "";
            this.txtDate.TreeItems = null;
            this.txtDate.Value = "";
            this.txtDate.Visible_FileBox_AddButton = false;
            // 
            // DealerProfile_MoveTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "DealerProfile_MoveTrans";
            this.Size = new System.Drawing.Size(458, 187);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panel1;
        private Library.OkCloseUI okCloseUI1;
        private System.Windows.Forms.Panel panel2;
        private Library.EntryPack txtAcctTo;
        private Library.EntryPack txtAcctFrom;
        private Library.EntryPack txtRef;
        private Library.EntryPack txtType;
        private Library.EntryPack txtDate;
    }
}
