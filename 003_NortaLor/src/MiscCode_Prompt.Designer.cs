namespace NortaLor
{
    partial class MiscCode_Prompt
    {
        private System.ComponentModel.IContainer components = null;
        private Library.EntryPack txtCode;
        private Library.EntryPack txtDescription;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscCode_Prompt));
            this.txtCode = new Library.EntryPack();
            this.txtDescription = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // txtCode
            // 
            this.txtCode.AutoSizeBox = true;
            this.txtCode.AutoSort = true;
            this.txtCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.Canceled = false;
            this.txtCode.CheckList = false;
            this.txtCode.Customizable = false;
            this.txtCode.DataFieldName = "";
            this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtCode.DataTableName = "";
            this.txtCode.DecimalPlaces = 2;
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCode.EditorLeftMargin = 70;
            this.txtCode.EditorTopMargin = 15;
            this.txtCode.FieldType = InputPrompt.EntryType.TextField;
            this.txtCode.FileFilter = "All File (*.*)|*.*";
            this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtCode.FinderCriteriaFieldNames = null;
            this.txtCode.FinderType = EventClasses.FinderPadType.None;
            this.txtCode.InitialFolder = "C:\\";
            this.txtCode.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtCode.Items = new EventClasses.Tupple[0];
            this.txtCode.Key = null;
            this.txtCode.LabelText = "Code:";
            this.txtCode.LabelVisible = true;
            this.txtCode.ListColumnSortable = false;
            this.txtCode.ListColumnTitle = "";
            this.txtCode.ListColumnWidth = 0;
            this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
            this.txtCode.ListOnlyView = false;
            this.txtCode.Location = new System.Drawing.Point(5, 5);
            this.txtCode.LookupAutoSearchFields = new string[0];
            this.txtCode.LookupCanCreate = false;
            this.txtCode.LookupField1 = "";
            this.txtCode.LookupField2 = "";
            this.txtCode.LookupFilter = "";
            this.txtCode.LookupOtherFields = null;
            this.txtCode.LookupTable = "";
            this.txtCode.MaximumLength = 50;
            this.txtCode.MultiLineText = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.NumericMask = "";
            this.txtCode.NumericMaximum = ((long)(2147483647));
            this.txtCode.NumericMinimum = ((long)(-2147483647));
            this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCode.Orientation = Library.Orientation.Horizontal;
            this.txtCode.ReadOnly = false;
            this.txtCode.SelectedIndex = -1;
            this.txtCode.Size = new System.Drawing.Size(416, 25);
            this.txtCode.TabIndex = 0;
            this.txtCode.TooltipText = "";
            this.txtCode.TreeItems = null;
            this.txtCode.Value = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSizeBox = true;
            this.txtDescription.AutoSort = true;
            this.txtDescription.BackColor = System.Drawing.Color.Transparent;
            this.txtDescription.Canceled = false;
            this.txtDescription.CheckList = false;
            this.txtDescription.Customizable = false;
            this.txtDescription.DataFieldName = "";
            this.txtDescription.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtDescription.DataTableName = "";
            this.txtDescription.DecimalPlaces = 2;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDescription.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDescription.EditorLeftMargin = 70;
            this.txtDescription.EditorTopMargin = 15;
            this.txtDescription.FieldType = InputPrompt.EntryType.TextField;
            this.txtDescription.FileFilter = "All File (*.*)|*.*";
            this.txtDescription.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtDescription.FinderCriteriaFieldNames = null;
            this.txtDescription.FinderType = EventClasses.FinderPadType.None;
            this.txtDescription.InitialFolder = "C:\\";
            this.txtDescription.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDescription.Items = new EventClasses.Tupple[0];
            this.txtDescription.Key = null;
            this.txtDescription.LabelText = "Description:";
            this.txtDescription.LabelVisible = true;
            this.txtDescription.ListColumnSortable = false;
            this.txtDescription.ListColumnTitle = "";
            this.txtDescription.ListColumnWidth = 0;
            this.txtDescription.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDescription.ListItemImage")));
            this.txtDescription.ListOnlyView = false;
            this.txtDescription.Location = new System.Drawing.Point(5, 30);
            this.txtDescription.LookupAutoSearchFields = new string[0];
            this.txtDescription.LookupCanCreate = false;
            this.txtDescription.LookupField1 = "";
            this.txtDescription.LookupField2 = "";
            this.txtDescription.LookupFilter = "";
            this.txtDescription.LookupOtherFields = null;
            this.txtDescription.LookupTable = "";
            this.txtDescription.MaximumLength = 255;
            this.txtDescription.MultiLineText = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NumericMask = "";
            this.txtDescription.NumericMaximum = ((long)(2147483647));
            this.txtDescription.NumericMinimum = ((long)(-2147483647));
            this.txtDescription.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDescription.Orientation = Library.Orientation.Horizontal;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.SelectedIndex = -1;
            this.txtDescription.Size = new System.Drawing.Size(416, 24);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TooltipText = "";
            this.txtDescription.TreeItems = null;
            this.txtDescription.Value = "";
            // 
            // MiscCode_Prompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCode);
            this.Name = "MiscCode_Prompt";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(426, 58);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
