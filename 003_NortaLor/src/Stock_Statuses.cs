/*
 * Shows a fixed grid that maps nine stock conditions to a status code chosen from a dropdown. The
 * dropdown is filled from the STCK_ST misc code list. Each public property reads or writes column
 * 1 of one fixed row index. Because of this, the order of AddRow calls in the constructor must
 * match the indexes the properties use.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FocusFAPInterfaces;
using Utilities;
using Library;
using Commons;


namespace NortaLor
{
    public class Stock_Statuses : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Library.TreeRecorder mrStatus;

        public Stock_Statuses()
        {

            InitializeComponent();

            // Rows get indexes 0 to 8 in this order, with the short string as each row's key. New
            // rows belong at the end so existing property indexes still point at the right rows.
            mrStatus.AddRow(new string[] { "Available", "" }, "AV");
            mrStatus.AddRow(new string[] { "Out of Stock", "" }, "TOS");
            mrStatus.AddRow(new string[] { "Abandoned", "" }, "AB");
            mrStatus.AddRow(new string[] { "Out of Print", "" }, "OP");
            mrStatus.AddRow(new string[] { "Re-Printing", "" }, "RP");
            mrStatus.AddRow(new string[] { "Print On Demand", "" }, "POD");
            mrStatus.AddRow(new string[] { "No Longer Our Title", "" }, "NLT");
            mrStatus.AddRow(new string[] { "Not Yet Published", "" }, "NYP");
            mrStatus.AddRow(new string[] { "Replaced By New Edition", "" }, "OR");

            // Column 1 is the editable status column; its choices come from the misc codes rather
            // than the designer's resource values.
            mrStatus.setDropdownValues(1, SharedRoutines.getMiscCodeList(MiscCodeTypes.STCK_ST));

        }

        public string Status_Available
        {
            // The getter returns the row's column-1 value as text and the setter writes it back.
            // Index 0 is the Available row, and the later properties follow the constructor order.
            get { return mrStatus.getRowValue(0, 1).ToString(); }
            set { mrStatus.setRowValue(0, 1, value); }
        }

        public string Status_OutOfStock
        {
            get { return mrStatus.getRowValue(1, 1).ToString(); }
            set { mrStatus.setRowValue(1, 1, value); }
        }

        public string Status_Abandoned
        {
            get { return mrStatus.getRowValue(2, 1).ToString(); }
            set { mrStatus.setRowValue(2, 1, value); }
        }

        public string Status_OutOfPrint
        {
            get { return mrStatus.getRowValue(3, 1).ToString(); }
            set { mrStatus.setRowValue(3, 1, value); }
        }

        public string Status_RePrinting
        {
            get { return mrStatus.getRowValue(4, 1).ToString(); }
            set { mrStatus.setRowValue(4, 1, value); }
        }

        public string Status_PrintOnDemand
        {
            get { return mrStatus.getRowValue(5, 1).ToString(); }
            set { mrStatus.setRowValue(5, 1, value); }
        }

        public string Status_NoLongerOurTitle
        {
            get { return mrStatus.getRowValue(6, 1).ToString(); }
            set { mrStatus.setRowValue(6, 1, value); }
        }

        public string Status_NotYetPublished
        {
            get { return mrStatus.getRowValue(7, 1).ToString(); }
            set { mrStatus.setRowValue(7, 1, value); }
        }

        public string Status_ReplacedByNewEdition
        {
            get { return mrStatus.getRowValue(8, 1).ToString(); }
            set { mrStatus.setRowValue(8, 1, value); }
        }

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
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_Statuses));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            this.mrStatus = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrStatus
            // 
            this.mrStatus.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrStatus.BackColor = System.Drawing.Color.Transparent;
            this.mrStatus.BorderVisible = true;
            this.mrStatus.CancelButtonVisible = false;
            this.mrStatus.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FieldType.txt;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.None;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FileSelectorType.Open;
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
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "When stock is?";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 200;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FieldType.txt;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FileSelectorType.Open;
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
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Stock Status";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            this.mrStatus.ColumnHeaders = new EventClasses.ColumnHeader[] {
                columnHeader1,
                columnHeader2};
            this.mrStatus.ColumnsVisible = true;
            this.mrStatus.DataSource = null;
            this.mrStatus.DataTable = null;
            this.mrStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrStatus.DragDropEnabled = false;
            this.mrStatus.DragDropFreely = false;
            this.mrStatus.EnableRowDelete = false;
            this.mrStatus.EnableRowInsert = false;
            this.mrStatus.FooterHeight = 0;
            this.mrStatus.FooterVisible = false;
            this.mrStatus.HeaderHeight = 21;
            this.mrStatus.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrStatus.HorizontalScrollVisible = true;
            this.mrStatus.Location = new System.Drawing.Point(0, 0);
            this.mrStatus.MinimumHeight = 0;
            this.mrStatus.MultiSelectRows = false;
            this.mrStatus.Name = "mrStatus";
            this.mrStatus.ParentGrandGrandKey = null;
            this.mrStatus.ParentGrandKey = null;
            this.mrStatus.ParentKey = null;
            this.mrStatus.PrimaryKey = "";
            this.mrStatus.RowCount = 0;
            this.mrStatus.RowHeight = 20;
            this.mrStatus.SecondaryKey = "";
            this.mrStatus.Size = new System.Drawing.Size(579, 393);
            this.mrStatus.TabIndex = 0;
            this.mrStatus.Title = "";
            this.mrStatus.TitleBarVisible = false;
            this.mrStatus.UseLineEditor = false;
            this.mrStatus.VerticalScrollVisible = true;
            // 
            // Stock_Statuses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrStatus);
            this.Name = "Stock_Statuses";
            this.Size = new System.Drawing.Size(579, 393);
            this.ResumeLayout(false);
        }

    }
}
