using System;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
partial class CustomFields
{
    private System.ComponentModel.IContainer components;
    private Library.TreeRecorder treeRecorder1;
    private DevComponents.DotNetBar.ButtonX btnNew;

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomFields));
        EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
        EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
        this.btnNew = new DevComponents.DotNetBar.ButtonX();
        this.treeRecorder1 = new Library.TreeRecorder();
        this.SuspendLayout();
        //
        // btnNew
        //
        this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnNew.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.btnNew.Location = new System.Drawing.Point(0, 429);
        this.btnNew.Name = "btnNew";
        this.btnNew.Size = new System.Drawing.Size(451, 23);
        this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.btnNew.TabIndex = 1;
        this.btnNew.Text = "Create New Address Field";
        this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
        //
        // treeRecorder1
        //
        this.treeRecorder1.AnchorPoint = new System.Drawing.Point(0, 0);
        this.treeRecorder1.BackColor = System.Drawing.Color.Transparent;
        this.treeRecorder1.BorderVisible = true;
        this.treeRecorder1.CancelButtonVisible = false;
        this.treeRecorder1.CanHandleQuery = true;
        columnHeader1.AutoSearchFields = null;
        columnHeader1.Compulsory = false;
        columnHeader1.DataFieldName = "";
        columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
        columnHeader1.DateDefault = "01/01/1900 00:00:00";
        columnHeader1.DecimalPlaces = 2;
        columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
        columnHeader1.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader1.DropdownValues");
        columnHeader1.Editor = EventClasses.EditControl.Dropdowns;
        columnHeader1.Enabled = true;
        columnHeader1.File_Filter = "*";
        columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
        columnHeader1.FinderType = EventClasses.FinderPadType.None;
        columnHeader1.HasDecimalPlaces = false;
        columnHeader1.Lookup_CanCreate = false;
        columnHeader1.Lookup_CodeFieldName = "";
        columnHeader1.Lookup_DescriptionFieldName = "";
        columnHeader1.Lookup_Filter = "";
        columnHeader1.Lookup_OtherFieldNames = null;
        columnHeader1.Lookup_TableName = "";
        columnHeader1.MaximumLength = 50;
        columnHeader1.NumericDefault = 0D;
        columnHeader1.NumericMaximum = 999999999L;
        columnHeader1.NumericMinimum = 0L;
        columnHeader1.SelectedIndex = -1;
        columnHeader1.TabStop = true;
        columnHeader1.Text = "Address Field";
        columnHeader1.TextAlignment = EventClasses.Alignment.Left;
        columnHeader1.TextColor = System.Drawing.Color.Maroon;
        columnHeader1.TextDefault = "";
        columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
        columnHeader1.UseInDeleteHandler = true;
        columnHeader1.Visible = true;
        columnHeader1.Width = 91;
        columnHeader2.AutoSearchFields = null;
        columnHeader2.Compulsory = false;
        columnHeader2.DataFieldName = "";
        columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
        columnHeader2.DateDefault = "01/01/1900 00:00:00";
        columnHeader2.DecimalPlaces = 2;
        columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
        columnHeader2.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader2.DropdownValues");
        columnHeader2.Editor = EventClasses.EditControl.Text;
        columnHeader2.Enabled = true;
        columnHeader2.File_Filter = "*";
        columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
        columnHeader2.FinderType = EventClasses.FinderPadType.None;
        columnHeader2.HasDecimalPlaces = false;
        columnHeader2.Lookup_CanCreate = false;
        columnHeader2.Lookup_CodeFieldName = "";
        columnHeader2.Lookup_DescriptionFieldName = "";
        columnHeader2.Lookup_Filter = "";
        columnHeader2.Lookup_OtherFieldNames = null;
        columnHeader2.Lookup_TableName = "";
        columnHeader2.MaximumLength = 50;
        columnHeader2.NumericDefault = 0D;
        columnHeader2.NumericMaximum = 999999999L;
        columnHeader2.NumericMinimum = 0L;
        columnHeader2.SelectedIndex = -1;
        columnHeader2.TabStop = true;
        columnHeader2.Text = "Address Label";
        columnHeader2.TextAlignment = EventClasses.Alignment.Left;
        columnHeader2.TextColor = System.Drawing.Color.Maroon;
        columnHeader2.TextDefault = "";
        columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
        columnHeader2.UseInDeleteHandler = true;
        columnHeader2.Visible = true;
        columnHeader2.Width = 100;
        columnHeader3.AutoSearchFields = null;
        columnHeader3.Compulsory = false;
        columnHeader3.DataFieldName = "";
        columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
        columnHeader3.DateDefault = "01/01/1900 00:00:00";
        columnHeader3.DecimalPlaces = 2;
        columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
        columnHeader3.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader3.DropdownValues");
        columnHeader3.Editor = EventClasses.EditControl.Dropdowns;
        columnHeader3.Enabled = true;
        columnHeader3.File_Filter = "*";
        columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
        columnHeader3.FinderType = EventClasses.FinderPadType.None;
        columnHeader3.HasDecimalPlaces = false;
        columnHeader3.Lookup_CanCreate = false;
        columnHeader3.Lookup_CodeFieldName = "";
        columnHeader3.Lookup_DescriptionFieldName = "";
        columnHeader3.Lookup_Filter = "";
        columnHeader3.Lookup_OtherFieldNames = null;
        columnHeader3.Lookup_TableName = "";
        columnHeader3.MaximumLength = 50;
        columnHeader3.NumericDefault = 0D;
        columnHeader3.NumericMaximum = 999999999L;
        columnHeader3.NumericMinimum = 0L;
        columnHeader3.SelectedIndex = -1;
        columnHeader3.TabStop = true;
        columnHeader3.Text = "Lookup Type";
        columnHeader3.TextAlignment = EventClasses.Alignment.Left;
        columnHeader3.TextColor = System.Drawing.Color.Maroon;
        columnHeader3.TextDefault = "";
        columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
        columnHeader3.UseInDeleteHandler = true;
        columnHeader3.Visible = true;
        columnHeader3.Width = 100;
        this.treeRecorder1.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3 };
        this.treeRecorder1.ColumnsVisible = true;
        this.treeRecorder1.DataSource = null;
        this.treeRecorder1.DataTable = null;
        this.treeRecorder1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeRecorder1.DragDropEnabled = false;
        this.treeRecorder1.DragDropFreely = false;
        this.treeRecorder1.EnableRowDelete = true;
        this.treeRecorder1.EnableRowInsert = true;
        this.treeRecorder1.FooterHeight = 0;
        this.treeRecorder1.FooterVisible = false;
        this.treeRecorder1.HeaderHeight = 21;
        this.treeRecorder1.HiddenHeaders = new EventClasses.ColumnHeader[0];
        this.treeRecorder1.HorizontalScrollVisible = true;
        this.treeRecorder1.Location = new System.Drawing.Point(0, 0);
        this.treeRecorder1.MinimumHeight = 0;
        this.treeRecorder1.Name = "treeRecorder1";
        this.treeRecorder1.ParentGrandGrandKey = null;
        this.treeRecorder1.ParentGrandKey = null;
        this.treeRecorder1.ParentKey = null;
        this.treeRecorder1.PrimaryKey = "";
        this.treeRecorder1.RowCount = 0;
        this.treeRecorder1.RowHeight = 20;
        this.treeRecorder1.SecondaryKey = "";
        this.treeRecorder1.Size = new System.Drawing.Size(451, 429);
        this.treeRecorder1.TabIndex = 0;
        this.treeRecorder1.Title = "";
        this.treeRecorder1.TitleBarVisible = false;
        this.treeRecorder1.UseLineEditor = false;
        this.treeRecorder1.VerticalScrollVisible = true;
        //
        // CustomFields
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.treeRecorder1);
        this.Controls.Add(this.btnNew);
        this.Name = "CustomFields";
        this.Size = new System.Drawing.Size(451, 452);
        this.Load += new System.EventHandler(this.DealerAddresses_Load);
        this.ResumeLayout(false);
    }
}
}
