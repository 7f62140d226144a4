namespace NortaLor.Views
{
    partial class Product_Forms_Create
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Product_Forms_Create));
            this.txtISBN13 = new Library.EntryPack();
            this.txtEpubFormat = new Library.EntryPack();
            this.txtEpubType = new Library.EntryPack();
            this.cboForm = new Library.EntryPack();
            this.txtPubDate = new Library.EntryPack();
            this.mskCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // txtISBN13
            // 
            this.txtISBN13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtISBN13.AutoSizeBox = false;
            this.txtISBN13.AutoSort = true;
            this.txtISBN13.BackColor = System.Drawing.Color.Transparent;
            this.txtISBN13.Canceled = false;
            this.txtISBN13.CheckList = false;
            this.txtISBN13.Customizable = false;
            this.txtISBN13.DataFieldName = "ISBN";
            this.txtISBN13.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtISBN13.DataTableName = "Stock_Rec";
            this.txtISBN13.DecimalPlaces = 2;
            this.txtISBN13.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtISBN13.DropDownWidth = 0;
            this.txtISBN13.EditorLeftMargin = 120;
            this.txtISBN13.EditorTopMargin = 15;
            this.txtISBN13.FieldType = InputPrompt.EntryType.NumberField;
            this.txtISBN13.FileFilter = "All File (*.*)|*.*";
            this.txtISBN13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileBrowse;
            this.txtISBN13.FinderCriteriaFieldNames = null;
            this.txtISBN13.FinderType = EventClasses.FinderPadType.Basic;
            this.txtISBN13.InitialFolder = "C:\\";
            this.txtISBN13.ISBN_Type = Library.ISBN_Types.Isbn13;
            this.txtISBN13.Items = new EventClasses.Tupple[0];
            this.txtISBN13.Key = null;
            this.txtISBN13.LabelText = "ISBN (13 Digits):";
            this.txtISBN13.LabelVisible = true;
            this.txtISBN13.ListColumnSortable = false;
            this.txtISBN13.ListColumnTitle = "";
            this.txtISBN13.ListColumnWidth = 0;
            this.txtISBN13.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtISBN13.ListItemImage")));
            this.txtISBN13.ListMultiSelection = true;
            this.txtISBN13.ListOnlyView = false;
            this.txtISBN13.Location = new System.Drawing.Point(3, 33);
            this.txtISBN13.LookupAutoSearchFields = new string[0];
            this.txtISBN13.LookupCanCreate = false;
            this.txtISBN13.LookupField1 = "";
            this.txtISBN13.LookupField2 = "";
            this.txtISBN13.LookupFilter = "";
            this.txtISBN13.LookupOtherFields = null;
            this.txtISBN13.LookupTable = "";
            this.txtISBN13.MaximumLength = 13;
            this.txtISBN13.MultiLineText = false;
            this.txtISBN13.Name = "txtISBN13";
            this.txtISBN13.NumericMask = "";
            this.txtISBN13.NumericMaximum = ((long)(2147483647));
            this.txtISBN13.NumericMinimum = ((long)(-2147483647));
            this.txtISBN13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtISBN13.Orientation = Library.Orientation.Horizontal;
            this.txtISBN13.ReadOnly = false;
            this.txtISBN13.RestrictedChars = "";
            this.txtISBN13.SelectedIndex = -1;
            this.txtISBN13.Size = new System.Drawing.Size(388, 21);
            this.txtISBN13.TabIndex = 2;
            this.txtISBN13.TooltipText = "";
            this.txtISBN13.TreeItems = null;
            this.txtISBN13.Value = "";
            this.txtISBN13.Visible_FileBox_AddButton = false;
            // 
            // txtEpubFormat
            // 
            this.txtEpubFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEpubFormat.AutoSizeBox = true;
            this.txtEpubFormat.AutoSort = true;
            this.txtEpubFormat.BackColor = System.Drawing.Color.Transparent;
            this.txtEpubFormat.Canceled = false;
            this.txtEpubFormat.CheckList = false;
            this.txtEpubFormat.Customizable = false;
            this.txtEpubFormat.DataFieldName = "ePub_Format";
            this.txtEpubFormat.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtEpubFormat.DataTableName = "Stock_Rec";
            this.txtEpubFormat.DecimalPlaces = 2;
            this.txtEpubFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEpubFormat.DropDownWidth = 0;
            this.txtEpubFormat.EditorLeftMargin = 120;
            this.txtEpubFormat.EditorTopMargin = 15;
            this.txtEpubFormat.Enabled = false;
            this.txtEpubFormat.FieldType = InputPrompt.EntryType.ComboField;
            this.txtEpubFormat.FileFilter = "All File (*.*)|*.*";
            this.txtEpubFormat.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileBrowse;
            this.txtEpubFormat.FinderCriteriaFieldNames = null;
            this.txtEpubFormat.FinderType = EventClasses.FinderPadType.Basic;
            this.txtEpubFormat.InitialFolder = "C:\\";
            this.txtEpubFormat.ISBN_Type = Library.ISBN_Types.Isbn13;
            this.txtEpubFormat.Items = new EventClasses.Tupple[0];
            this.txtEpubFormat.Key = null;
            this.txtEpubFormat.LabelText = "e-Publication Format:";
            this.txtEpubFormat.LabelVisible = true;
            this.txtEpubFormat.ListColumnSortable = false;
            this.txtEpubFormat.ListColumnTitle = "";
            this.txtEpubFormat.ListColumnWidth = 0;
            this.txtEpubFormat.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEpubFormat.ListItemImage")));
            this.txtEpubFormat.ListMultiSelection = true;
            this.txtEpubFormat.ListOnlyView = false;
            this.txtEpubFormat.Location = new System.Drawing.Point(3, 114);
            this.txtEpubFormat.LookupAutoSearchFields = new string[0];
            this.txtEpubFormat.LookupCanCreate = false;
            this.txtEpubFormat.LookupField1 = "";
            this.txtEpubFormat.LookupField2 = "";
            this.txtEpubFormat.LookupFilter = "";
            this.txtEpubFormat.LookupOtherFields = null;
            this.txtEpubFormat.LookupTable = "";
            this.txtEpubFormat.MaximumLength = 10;
            this.txtEpubFormat.MultiLineText = false;
            this.txtEpubFormat.Name = "txtEpubFormat";
            this.txtEpubFormat.NumericMask = "";
            this.txtEpubFormat.NumericMaximum = ((long)(2147483647));
            this.txtEpubFormat.NumericMinimum = ((long)(-2147483647));
            this.txtEpubFormat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEpubFormat.Orientation = Library.Orientation.Horizontal;
            this.txtEpubFormat.ReadOnly = false;
            this.txtEpubFormat.RestrictedChars = "";
            this.txtEpubFormat.SelectedIndex = -1;
            this.txtEpubFormat.Size = new System.Drawing.Size(388, 21);
            this.txtEpubFormat.TabIndex = 5;
            this.txtEpubFormat.TooltipText = "";
            this.txtEpubFormat.TreeItems = null;
            this.txtEpubFormat.Value = "";
            this.txtEpubFormat.Visible_FileBox_AddButton = false;
            // 
            // txtEpubType
            // 
            this.txtEpubType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEpubType.AutoSizeBox = true;
            this.txtEpubType.AutoSort = true;
            this.txtEpubType.BackColor = System.Drawing.Color.Transparent;
            this.txtEpubType.Canceled = false;
            this.txtEpubType.CheckList = false;
            this.txtEpubType.Customizable = false;
            this.txtEpubType.DataFieldName = "ePub_Type";
            this.txtEpubType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtEpubType.DataTableName = "Stock_Rec";
            this.txtEpubType.DecimalPlaces = 2;
            this.txtEpubType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEpubType.DropDownWidth = 0;
            this.txtEpubType.EditorLeftMargin = 120;
            this.txtEpubType.EditorTopMargin = 15;
            this.txtEpubType.Enabled = false;
            this.txtEpubType.FieldType = InputPrompt.EntryType.ComboField;
            this.txtEpubType.FileFilter = "All File (*.*)|*.*";
            this.txtEpubType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileBrowse;
            this.txtEpubType.FinderCriteriaFieldNames = null;
            this.txtEpubType.FinderType = EventClasses.FinderPadType.Basic;
            this.txtEpubType.InitialFolder = "C:\\";
            this.txtEpubType.ISBN_Type = Library.ISBN_Types.Isbn13;
            this.txtEpubType.Items = new EventClasses.Tupple[0];
            this.txtEpubType.Key = null;
            this.txtEpubType.LabelText = "e-Publication Type:";
            this.txtEpubType.LabelVisible = true;
            this.txtEpubType.ListColumnSortable = false;
            this.txtEpubType.ListColumnTitle = "";
            this.txtEpubType.ListColumnWidth = 0;
            this.txtEpubType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEpubType.ListItemImage")));
            this.txtEpubType.ListMultiSelection = true;
            this.txtEpubType.ListOnlyView = false;
            this.txtEpubType.Location = new System.Drawing.Point(3, 87);
            this.txtEpubType.LookupAutoSearchFields = new string[0];
            this.txtEpubType.LookupCanCreate = false;
            this.txtEpubType.LookupField1 = "";
            this.txtEpubType.LookupField2 = "";
            this.txtEpubType.LookupFilter = "";
            this.txtEpubType.LookupOtherFields = null;
            this.txtEpubType.LookupTable = "";
            this.txtEpubType.MaximumLength = 10;
            this.txtEpubType.MultiLineText = false;
            this.txtEpubType.Name = "txtEpubType";
            this.txtEpubType.NumericMask = "";
            this.txtEpubType.NumericMaximum = ((long)(2147483647));
            this.txtEpubType.NumericMinimum = ((long)(-2147483647));
            this.txtEpubType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEpubType.Orientation = Library.Orientation.Horizontal;
            this.txtEpubType.ReadOnly = false;
            this.txtEpubType.RestrictedChars = "";
            this.txtEpubType.SelectedIndex = -1;
            this.txtEpubType.Size = new System.Drawing.Size(388, 21);
            this.txtEpubType.TabIndex = 4;
            this.txtEpubType.TooltipText = "";
            this.txtEpubType.TreeItems = null;
            this.txtEpubType.Value = "";
            this.txtEpubType.Visible_FileBox_AddButton = false;
            // 
            // cboForm
            // 
            this.cboForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboForm.AutoSizeBox = true;
            this.cboForm.AutoSort = true;
            this.cboForm.BackColor = System.Drawing.Color.Transparent;
            this.cboForm.Canceled = false;
            this.cboForm.CheckList = false;
            this.cboForm.Customizable = false;
            this.cboForm.DataFieldName = "CoverType";
            this.cboForm.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            this.cboForm.DataTableName = "Stock_Rec";
            this.cboForm.DecimalPlaces = 2;
            this.cboForm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboForm.DropDownWidth = 0;
            this.cboForm.EditorLeftMargin = 120;
            this.cboForm.EditorTopMargin = 15;
            this.cboForm.FieldType = InputPrompt.EntryType.ComboField;
            this.cboForm.FileFilter = "All File (*.*)|*.*";
            this.cboForm.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileBrowse;
            this.cboForm.FinderCriteriaFieldNames = null;
            this.cboForm.FinderType = EventClasses.FinderPadType.Basic;
            this.cboForm.InitialFolder = "C:\\";
            this.cboForm.ISBN_Type = Library.ISBN_Types.Isbn13;
            this.cboForm.Items = new EventClasses.Tupple[0];
            this.cboForm.Key = null;
            this.cboForm.LabelText = "Stock Form:";
            this.cboForm.LabelVisible = true;
            this.cboForm.ListColumnSortable = false;
            this.cboForm.ListColumnTitle = "";
            this.cboForm.ListColumnWidth = 0;
            this.cboForm.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboForm.ListItemImage")));
            this.cboForm.ListMultiSelection = true;
            this.cboForm.ListOnlyView = false;
            this.cboForm.Location = new System.Drawing.Point(3, 60);
            this.cboForm.LookupAutoSearchFields = new string[0];
            this.cboForm.LookupCanCreate = false;
            this.cboForm.LookupField1 = "";
            this.cboForm.LookupField2 = "";
            this.cboForm.LookupFilter = "";
            this.cboForm.LookupOtherFields = null;
            this.cboForm.LookupTable = "";
            this.cboForm.MaximumLength = 10;
            this.cboForm.MultiLineText = false;
            this.cboForm.Name = "cboForm";
            this.cboForm.NumericMask = "";
            this.cboForm.NumericMaximum = ((long)(2147483647));
            this.cboForm.NumericMinimum = ((long)(-2147483647));
            this.cboForm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboForm.Orientation = Library.Orientation.Horizontal;
            this.cboForm.ReadOnly = false;
            this.cboForm.RestrictedChars = "";
            this.cboForm.SelectedIndex = -1;
            this.cboForm.Size = new System.Drawing.Size(388, 21);
            this.cboForm.TabIndex = 3;
            this.cboForm.TooltipText = "";
            this.cboForm.TreeItems = null;
            this.cboForm.Value = "";
            this.cboForm.Visible_FileBox_AddButton = false;
            // 
            // txtPubDate
            // 
            this.txtPubDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPubDate.AutoSizeBox = true;
            this.txtPubDate.AutoSort = true;
            this.txtPubDate.BackColor = System.Drawing.Color.Transparent;
            this.txtPubDate.Canceled = false;
            this.txtPubDate.CheckList = false;
            this.txtPubDate.Customizable = false;
            this.txtPubDate.DataFieldName = "Pub_Date";
            this.txtPubDate.DataFieldType = FocusFAPInterfaces.FieldType.Date;
            this.txtPubDate.DataTableName = "Stock_Rec";
            this.txtPubDate.DecimalPlaces = 2;
            this.txtPubDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtPubDate.DropDownWidth = 0;
            this.txtPubDate.EditorLeftMargin = 120;
            this.txtPubDate.EditorTopMargin = 15;
            this.txtPubDate.FieldType = InputPrompt.EntryType.DateEntry;
            this.txtPubDate.FileFilter = "All File (*.*)|*.*";
            this.txtPubDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileBrowse;
            this.txtPubDate.FinderCriteriaFieldNames = null;
            this.txtPubDate.FinderType = EventClasses.FinderPadType.Basic;
            this.txtPubDate.InitialFolder = "C:\\";
            this.txtPubDate.ISBN_Type = Library.ISBN_Types.Isbn13;
            this.txtPubDate.Items = new EventClasses.Tupple[0];
            this.txtPubDate.Key = null;
            this.txtPubDate.LabelText = "Publication Date:";
            this.txtPubDate.LabelVisible = true;
            this.txtPubDate.ListColumnSortable = false;
            this.txtPubDate.ListColumnTitle = "";
            this.txtPubDate.ListColumnWidth = 0;
            this.txtPubDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPubDate.ListItemImage")));
            this.txtPubDate.ListMultiSelection = true;
            this.txtPubDate.ListOnlyView = false;
            this.txtPubDate.Location = new System.Drawing.Point(3, 141);
            this.txtPubDate.LookupAutoSearchFields = new string[0];
            this.txtPubDate.LookupCanCreate = false;
            this.txtPubDate.LookupField1 = "";
            this.txtPubDate.LookupField2 = "";
            this.txtPubDate.LookupFilter = "";
            this.txtPubDate.LookupOtherFields = null;
            this.txtPubDate.LookupTable = "";
            this.txtPubDate.MaximumLength = 10;
            this.txtPubDate.MultiLineText = false;
            this.txtPubDate.Name = "txtPubDate";
            this.txtPubDate.NumericMask = "";
            this.txtPubDate.NumericMaximum = ((long)(2147483647));
            this.txtPubDate.NumericMinimum = ((long)(-2147483647));
            this.txtPubDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPubDate.Orientation = Library.Orientation.Horizontal;
            this.txtPubDate.ReadOnly = false;
            this.txtPubDate.RestrictedChars = "";
            this.txtPubDate.SelectedIndex = -1;
            this.txtPubDate.Size = new System.Drawing.Size(388, 21);
            this.txtPubDate.TabIndex = 6;
            this.txtPubDate.TooltipText = "";
            this.txtPubDate.TreeItems = null;
            this.txtPubDate.Value = "0";
            this.txtPubDate.Visible_FileBox_AddButton = false;
            // 
            // mskCode
            // 
            this.mskCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.mskCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.mskCode.Location = new System.Drawing.Point(123, 7);
            this.mskCode.Name = "mskCode";
            this.mskCode.NonAutoSizeHeight = 20;
            this.mskCode.Size = new System.Drawing.Size(268, 20);
            this.mskCode.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(103, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "New Product Code*";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(316, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(235, 172);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Product_Forms_Create
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.mskCode);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtISBN13);
            this.Controls.Add(this.txtEpubFormat);
            this.Controls.Add(this.txtEpubType);
            this.Controls.Add(this.txtPubDate);
            this.Controls.Add(this.cboForm);
            this.Name = "Product_Forms_Create";
            this.Size = new System.Drawing.Size(394, 198);
            this.Load += new System.EventHandler(this.Product_Forms_Create_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Library.EntryPack txtISBN13;
        private Library.EntryPack txtEpubFormat;
        private Library.EntryPack txtEpubType;
        private Library.EntryPack cboForm;
        private Library.EntryPack txtPubDate;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOk;
    }
}
