using System;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
partial class DealerContact
{
    private System.ComponentModel.IContainer components;
    private Library.EntryPack txtName;
    private Library.EntryPack txtTel;
    private Library.EntryPack txtFax;
    private Library.EntryPack txtEmail;

    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealerContact));
        this.txtEmail = new Library.EntryPack();
        this.txtFax = new Library.EntryPack();
        this.txtTel = new Library.EntryPack();
        this.txtName = new Library.EntryPack();
        this.SuspendLayout();
        //
        // txtEmail
        //
        this.txtEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtEmail.AutoSizeBox = true;
        this.txtEmail.AutoSort = true;
        this.txtEmail.BackColor = System.Drawing.Color.Transparent;
        this.txtEmail.Canceled = false;
        this.txtEmail.CheckList = false;
        this.txtEmail.Customizable = false;
        this.txtEmail.DataFieldName = "";
        this.txtEmail.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
        this.txtEmail.DataTableName = "";
        this.txtEmail.DecimalPlaces = 2;
        this.txtEmail.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
        this.txtEmail.EditorLeftMargin = 91;
        this.txtEmail.EditorTopMargin = 15;
        this.txtEmail.FieldType = InputPrompt.EntryType.Text;
        this.txtEmail.FileFilter = "All File (*.*)|*.*";
        this.txtEmail.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
        this.txtEmail.FinderCriteriaFieldNames = null;
        this.txtEmail.FinderType = EventClasses.FinderPadType.None;
        this.txtEmail.InitialFolder = "C:\\";
        this.txtEmail.ISBN_Type = Library.ISBN_Types.ISBN13;
        this.txtEmail.Items = new EventClasses.Tupple[0];
        this.txtEmail.Key = null;
        this.txtEmail.LabelText = "Email:";
        this.txtEmail.LabelVisible = true;
        this.txtEmail.ListColumnSortable = false;
        this.txtEmail.ListColumnTitle = "";
        this.txtEmail.ListColumnWidth = 0;
        this.txtEmail.ListItemImage = (System.Drawing.Image)resources.GetObject("txtEmail.ListItemImage");
        this.txtEmail.ListOnlyView = false;
        this.txtEmail.Location = new System.Drawing.Point(0, 84);
        this.txtEmail.LookupAutoSearchFields = new string[0];
        this.txtEmail.LookupCanCreate = false;
        this.txtEmail.LookupField1 = "";
        this.txtEmail.LookupField2 = "";
        this.txtEmail.LookupFilter = "";
        this.txtEmail.LookupOtherFields = null;
        this.txtEmail.LookupTable = "";
        this.txtEmail.MaximumLength = 255;
        this.txtEmail.MultiLineText = false;
        this.txtEmail.Name = "txtEmail";
        this.txtEmail.NumericMask = "";
        this.txtEmail.NumericMaximum = 2147483647L;
        this.txtEmail.NumericMinimum = -2147483647L;
        this.txtEmail.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
        this.txtEmail.Orientation = Library.Orientation.Horizontal;
        this.txtEmail.ReadOnly = false;
        this.txtEmail.SelectedIndex = -1;
        this.txtEmail.Size = new System.Drawing.Size(364, 24);
        this.txtEmail.TabIndex = 46;
        this.txtEmail.TooltipText = "";
        this.txtEmail.Value = "";
        //
        // txtFax
        //
        this.txtFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtFax.AutoSizeBox = true;
        this.txtFax.AutoSort = true;
        this.txtFax.BackColor = System.Drawing.Color.Transparent;
        this.txtFax.Canceled = false;
        this.txtFax.CheckList = false;
        this.txtFax.Customizable = false;
        this.txtFax.DataFieldName = "";
        this.txtFax.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
        this.txtFax.DataTableName = "";
        this.txtFax.DecimalPlaces = 2;
        this.txtFax.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
        this.txtFax.EditorLeftMargin = 91;
        this.txtFax.EditorTopMargin = 15;
        this.txtFax.FieldType = InputPrompt.EntryType.Text;
        this.txtFax.FileFilter = "All File (*.*)|*.*";
        this.txtFax.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
        this.txtFax.FinderCriteriaFieldNames = null;
        this.txtFax.FinderType = EventClasses.FinderPadType.None;
        this.txtFax.InitialFolder = "C:\\";
        this.txtFax.ISBN_Type = Library.ISBN_Types.ISBN13;
        this.txtFax.Items = new EventClasses.Tupple[0];
        this.txtFax.Key = null;
        this.txtFax.LabelText = "Facsimile:";
        this.txtFax.LabelVisible = true;
        this.txtFax.ListColumnSortable = false;
        this.txtFax.ListColumnTitle = "";
        this.txtFax.ListColumnWidth = 0;
        this.txtFax.ListItemImage = (System.Drawing.Image)resources.GetObject("txtFax.ListItemImage");
        this.txtFax.ListOnlyView = false;
        this.txtFax.Location = new System.Drawing.Point(0, 59);
        this.txtFax.LookupAutoSearchFields = new string[0];
        this.txtFax.LookupCanCreate = false;
        this.txtFax.LookupField1 = "";
        this.txtFax.LookupField2 = "";
        this.txtFax.LookupFilter = "";
        this.txtFax.LookupOtherFields = null;
        this.txtFax.LookupTable = "";
        this.txtFax.MaximumLength = 50;
        this.txtFax.MultiLineText = false;
        this.txtFax.Name = "txtFax";
        this.txtFax.NumericMask = "";
        this.txtFax.NumericMaximum = 2147483647L;
        this.txtFax.NumericMinimum = -2147483647L;
        this.txtFax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
        this.txtFax.Orientation = Library.Orientation.Horizontal;
        this.txtFax.ReadOnly = false;
        this.txtFax.SelectedIndex = -1;
        this.txtFax.Size = new System.Drawing.Size(364, 24);
        this.txtFax.TabIndex = 45;
        this.txtFax.TooltipText = "";
        this.txtFax.Value = "";
        //
        // txtTel
        //
        this.txtTel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtTel.AutoSizeBox = true;
        this.txtTel.AutoSort = true;
        this.txtTel.BackColor = System.Drawing.Color.Transparent;
        this.txtTel.Canceled = false;
        this.txtTel.CheckList = false;
        this.txtTel.Customizable = false;
        this.txtTel.DataFieldName = "";
        this.txtTel.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
        this.txtTel.DataTableName = "";
        this.txtTel.DecimalPlaces = 2;
        this.txtTel.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
        this.txtTel.EditorLeftMargin = 91;
        this.txtTel.EditorTopMargin = 15;
        this.txtTel.FieldType = InputPrompt.EntryType.Text;
        this.txtTel.FileFilter = "All File (*.*)|*.*";
        this.txtTel.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
        this.txtTel.FinderCriteriaFieldNames = null;
        this.txtTel.FinderType = EventClasses.FinderPadType.None;
        this.txtTel.InitialFolder = "C:\\";
        this.txtTel.ISBN_Type = Library.ISBN_Types.ISBN13;
        this.txtTel.Items = new EventClasses.Tupple[0];
        this.txtTel.Key = null;
        this.txtTel.LabelText = "Telephone:";
        this.txtTel.LabelVisible = true;
        this.txtTel.ListColumnSortable = false;
        this.txtTel.ListColumnTitle = "";
        this.txtTel.ListColumnWidth = 0;
        this.txtTel.ListItemImage = (System.Drawing.Image)resources.GetObject("txtTel.ListItemImage");
        this.txtTel.ListOnlyView = false;
        this.txtTel.Location = new System.Drawing.Point(0, 34);
        this.txtTel.LookupAutoSearchFields = new string[0];
        this.txtTel.LookupCanCreate = false;
        this.txtTel.LookupField1 = "";
        this.txtTel.LookupField2 = "";
        this.txtTel.LookupFilter = "";
        this.txtTel.LookupOtherFields = null;
        this.txtTel.LookupTable = "";
        this.txtTel.MaximumLength = 50;
        this.txtTel.MultiLineText = false;
        this.txtTel.Name = "txtTel";
        this.txtTel.NumericMask = "";
        this.txtTel.NumericMaximum = 2147483647L;
        this.txtTel.NumericMinimum = -2147483647L;
        this.txtTel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
        this.txtTel.Orientation = Library.Orientation.Horizontal;
        this.txtTel.ReadOnly = false;
        this.txtTel.SelectedIndex = -1;
        this.txtTel.Size = new System.Drawing.Size(364, 24);
        this.txtTel.TabIndex = 44;
        this.txtTel.TooltipText = "";
        this.txtTel.Value = "";
        //
        // txtName
        //
        this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtName.AutoSizeBox = true;
        this.txtName.AutoSort = true;
        this.txtName.BackColor = System.Drawing.Color.Transparent;
        this.txtName.Canceled = false;
        this.txtName.CheckList = false;
        this.txtName.Customizable = false;
        this.txtName.DataFieldName = "";
        this.txtName.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
        this.txtName.DataTableName = "";
        this.txtName.DecimalPlaces = 2;
        this.txtName.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
        this.txtName.EditorLeftMargin = 91;
        this.txtName.EditorTopMargin = 15;
        this.txtName.FieldType = InputPrompt.EntryType.Text;
        this.txtName.FileFilter = "All File (*.*)|*.*";
        this.txtName.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
        this.txtName.FinderCriteriaFieldNames = null;
        this.txtName.FinderType = EventClasses.FinderPadType.None;
        this.txtName.InitialFolder = "C:\\";
        this.txtName.ISBN_Type = Library.ISBN_Types.ISBN13;
        this.txtName.Items = new EventClasses.Tupple[0];
        this.txtName.Key = null;
        this.txtName.LabelText = "Mail Name:";
        this.txtName.LabelVisible = true;
        this.txtName.ListColumnSortable = false;
        this.txtName.ListColumnTitle = "";
        this.txtName.ListColumnWidth = 0;
        this.txtName.ListItemImage = (System.Drawing.Image)resources.GetObject("txtName.ListItemImage");
        this.txtName.ListOnlyView = false;
        this.txtName.Location = new System.Drawing.Point(0, 9);
        this.txtName.LookupAutoSearchFields = new string[0];
        this.txtName.LookupCanCreate = false;
        this.txtName.LookupField1 = "";
        this.txtName.LookupField2 = "";
        this.txtName.LookupFilter = "";
        this.txtName.LookupOtherFields = null;
        this.txtName.LookupTable = "";
        this.txtName.MaximumLength = 50;
        this.txtName.MultiLineText = false;
        this.txtName.Name = "txtName";
        this.txtName.NumericMask = "";
        this.txtName.NumericMaximum = 2147483647L;
        this.txtName.NumericMinimum = -2147483647L;
        this.txtName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
        this.txtName.Orientation = Library.Orientation.Horizontal;
        this.txtName.ReadOnly = false;
        this.txtName.SelectedIndex = -1;
        this.txtName.Size = new System.Drawing.Size(364, 24);
        this.txtName.TabIndex = 43;
        this.txtName.TooltipText = "";
        this.txtName.Value = "";
        //
        // DealerContact
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.txtEmail);
        this.Controls.Add(this.txtFax);
        this.Controls.Add(this.txtTel);
        this.Controls.Add(this.txtName);
        this.Name = "DealerContact";
        this.Size = new System.Drawing.Size(367, 117);
        this.Load += new System.EventHandler(this.DealerContact_Load);
        this.ResumeLayout(false);
    }
}
}
