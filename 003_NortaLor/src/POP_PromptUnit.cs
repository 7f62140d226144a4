/*
 * Shows a delivery number box, a delivery date box and an editable grid of purchase order detail
 * lines. Each quantity or weight edit is saved at once through the shared PurchaseOrderProcess
 * instance. Setting AccountCode reloads the grid using the current LinesCriteria, so the criteria
 * must be set first. The date box starts disabled and is enabled whenever the number box holds
 * non-blank text. Removing a line asks for confirmation and goes ahead only if the cancel call
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
    internal sealed class POP_PromptUnit : System.Windows.Forms.UserControl
    {

        private string _acctCode;
        private string _criteria;
        private IContainer components;
        /// <summary>
        /// One instance serves every grid load, line update and line cancellation in this control.
        /// </summary>
        private Utilities.PurchaseOrderProcess pop = new Utilities.PurchaseOrderProcess();
        private Library.EntryPack txtDate;
        private Library.EntryPack txtNumber;
        private Library.TreeRecorder mrLines;

        internal POP_PromptUnit()
        {
            InitializeComponent();

            txtNumber.ValueChanged += new System.EventHandler(this.txtNumber_ValueChanged);
            // Replaces the fixed date set in InitializeComponent with today's date.
            txtDate.Value = DateTime.Today.ToString();
            mrLines.LineValueChanged += new System.EventHandler<EventClasses.RecLine_Event>(this.mrLines_LineValueChanged);

            mrLines.LineRemoving += new EventHandler<EventClasses.RecLine_CancelEvent>(mrLines_LineRemoving);
        }

        void mrLines_LineRemoving(object sender, EventClasses.RecLine_CancelEvent e)
        {
            if (Utilities.ErrorLogger.ConfirmTrue("About to cancel this order line. Proceed?"))
            {
                // CancelOrderLine returning false sets Cancel, so the row stays in the grid when
                // the cancel fails.
                e.Cancel = false == pop.CancelOrderLine(mrLines.GetCellValue(e.RowIndex, "RecNo"));
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void mrLines_LineValueChanged(object sender, EventClasses.RecLine_Event e)
        {
            // Indexes follow the ColumnHeaders order: 0 is Quantity and 1 is Weight (Kg). The
            // other columns have no editor, so they fall through to default.
            switch (e.ColumnIndex)
            {
                case 0: //Qty
                    object _recNo = mrLines.GetCellValue(e.RowIndex, "RecNo");
                    object _loc = mrLines.GetCellValue(e.RowIndex, "Location");

                    // A quantity edit needs a location on the row. Without one, the cell is reset
                    // to the stored quantity and nothing is saved.
                    if (_loc == null || _loc.ToString().Trim() == "")
                    {
                        Utilities.ErrorLogger.Prompt("Sorry, no location specified.");
                        e.ColumnValue = pop.getLineQuantity(_recNo);
                        return;
                    }

                    var res_qty = pop.SetLineQuantity(_recNo, Utilities.SharedRoutines.ToInteger(e.ColumnValue));
                    break;

                case 1: //Wt
                    object _recNo2 = mrLines.GetCellValue(e.RowIndex, "RecNo");
                    var res_qty2 = pop.SetLineWeight(_recNo2, Utilities.SharedRoutines.ToDouble(e.ColumnValue));
                    break;

                default:
                    break;
            }
        }

        private void txtNumber_ValueChanged(object sender, System.EventArgs e)
        {
            // Because of the Trim, a value of only spaces counts as empty and keeps the date box
            // disabled.
            if (txtNumber.Value.Trim() == "")
                this.txtDate.Enabled = false;
            else
                this.txtDate.Enabled = true;
        }

        internal string LinesCriteria { get { return _criteria; } set { _criteria = value; } }
        internal string AccountCode
        {
            get { return _acctCode; }
            set
            {
                _acctCode = value;
                // Reads _criteria at the moment of assignment, so a later LinesCriteria change
                // does not reload the grid.
                this.mrLines.DataSource = pop.getOrderDetails_Edit(_acctCode, _criteria);
            }
        }
        internal void SetFocus()
        {
            this.txtNumber.Focus();
        }
        internal string NumberLabel
        {
            get { return txtNumber.LabelText; }
            set { txtNumber.LabelText = value; }
        }
        internal string DateLabel
        {
            get { return txtDate.LabelText; }
            set { txtDate.LabelText = value; }
        }
        internal string NumberValue { get { return txtNumber.Value; } }
        /// <summary>
        /// Returns the date box's parsed DateValue rather than its text Value.
        /// </summary>
        internal DateTime DateValue { get { return txtDate.DateValue; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_PromptUnit));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
            this.mrLines = new Library.TreeRecorder();
            this.txtDate = new Library.EntryPack();
            this.txtNumber = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // mrLines
            // 
            this.mrLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mrLines.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrLines.BackColor = System.Drawing.Color.Transparent;
            this.mrLines.CancelButtonVisible = false;
            this.mrLines.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.SearchBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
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
            columnHeader1.Text = "Quantity";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "0";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 50;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 4;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.SearchBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = true;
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
            columnHeader2.Text = "Weight (Kg)";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "0.00";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 80;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.None;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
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
            columnHeader3.Text = "P.O. Number";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 80;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader4.DateDefault = "";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.None;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = 999999999L;
            columnHeader4.NumericMinimum = 0L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Stock Code";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 80;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader5.DateDefault = "";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.None;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader5.FinderType = EventClasses.FinderPadType.None;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = 999999999L;
            columnHeader5.NumericMinimum = 0L;
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Description";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "0";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 80;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader6.DateDefault = "";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.None;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader6.FinderType = EventClasses.FinderPadType.None;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = 999999999L;
            columnHeader6.NumericMinimum = 0L;
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "ISBN";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 80;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.DataFieldName = "";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader7.DateDefault = "";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.None;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader7.FinderType = EventClasses.FinderPadType.None;
            columnHeader7.HasDecimalPlaces = false;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = 999999999L;
            columnHeader7.NumericMinimum = 0L;
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Location";
            columnHeader7.TextAlignment = EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 70;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.DataFieldName = "";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader8.DateDefault = "";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
            columnHeader8.Editor = EventClasses.EditControl.None;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader8.FinderType = EventClasses.FinderPadType.None;
            columnHeader8.HasDecimalPlaces = false;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = 999999999L;
            columnHeader8.NumericMinimum = 0L;
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Cost Code";
            columnHeader8.TextAlignment = EventClasses.Alignment.Left;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 60;
            columnHeader9.AutoSearchFields = null;
            columnHeader9.Compulsory = false;
            columnHeader9.DataFieldName = "";
            columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnHeader9.DateDefault = "";
            columnHeader9.DecimalPlaces = 2;
            columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
            columnHeader9.Editor = EventClasses.EditControl.None;
            columnHeader9.Enabled = true;
            columnHeader9.File_Filter = "*";
            columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader9.FinderType = EventClasses.FinderPadType.None;
            columnHeader9.HasDecimalPlaces = false;
            columnHeader9.Lookup_CanCreate = false;
            columnHeader9.Lookup_CodeFieldName = "";
            columnHeader9.Lookup_DescriptionFieldName = "";
            columnHeader9.Lookup_Filter = "";
            columnHeader9.Lookup_OtherFieldNames = null;
            columnHeader9.Lookup_TableName = "";
            columnHeader9.MaximumLength = 50;
            columnHeader9.NumericDefault = 0D;
            columnHeader9.NumericMaximum = 999999999L;
            columnHeader9.NumericMinimum = 0L;
            columnHeader9.SelectedIndex = -1;
            columnHeader9.TabStop = true;
            columnHeader9.Text = "RecNo";
            columnHeader9.TextAlignment = EventClasses.Alignment.Left;
            columnHeader9.TextColor = System.Drawing.Color.Maroon;
            columnHeader9.TextDefault = "";
            columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader9.UseInDeleteHandler = true;
            columnHeader9.Visible = false;
            columnHeader9.Width = 150;
            this.mrLines.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8,
        columnHeader9};
            this.mrLines.ColumnsVisible = true;
            this.mrLines.DataSource = null;
            this.mrLines.DataTable = null;
            this.mrLines.DragDropEnabled = false;
            this.mrLines.DragDropFreely = false;
            this.mrLines.EnableRowDelete = true;
            this.mrLines.EnableRowInsert = false;
            this.mrLines.FooterHeight = 0;
            this.mrLines.FooterVisible = false;
            this.mrLines.HeaderHeight = 21;
            this.mrLines.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrLines.HorizontalScrollVisible = true;
            this.mrLines.Location = new System.Drawing.Point(0, 56);
            this.mrLines.MinimumHeight = 0;
            this.mrLines.Name = "mrLines";
            this.mrLines.ParentGrandGrandKey = null;
            this.mrLines.ParentGrandKey = null;
            this.mrLines.ParentKey = null;
            this.mrLines.PrimaryKey = "";
            this.mrLines.RowCount = 0;
            this.mrLines.RowHeight = 20;
            this.mrLines.SecondaryKey = "";
            this.mrLines.Size = new System.Drawing.Size(598, 278);
            this.mrLines.TabIndex = 5;
            this.mrLines.Title = "Purchase order detail lines (Auto-Save)";
            this.mrLines.TitleBarVisible = true;
            this.mrLines.UseLineEditor = false;
            this.mrLines.VerticalScrollVisible = true;
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDate.AutoSizeBox = true;
            this.txtDate.AutoSort = true;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Canceled = false;
            this.txtDate.CheckList = false;
            this.txtDate.Customizable = false;
            this.txtDate.DataFieldName = "";
            this.txtDate.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            this.txtDate.DataTableName = "";
            this.txtDate.DecimalPlaces = 2;
            this.txtDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDate.EditorLeftMargin = 120;
            this.txtDate.EditorTopMargin = 15;
            this.txtDate.Enabled = false;
            this.txtDate.FieldType = InputPrompt.EntryType.DateType;
            this.txtDate.FileFilter = "All File (*.*)|*.*";
            this.txtDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtDate.FinderCriteriaFieldNames = null;
            this.txtDate.FinderType = EventClasses.FinderPadType.None;
            this.txtDate.InitialFolder = "C:\\";
            this.txtDate.Items = new EventClasses.Tupple[0];
            this.txtDate.Key = null;
            this.txtDate.LabelText = "Delivery Date:";
            this.txtDate.LabelVisible = true;
            this.txtDate.ListColumnSortable = false;
            this.txtDate.ListColumnTitle = "";
            this.txtDate.Location = new System.Drawing.Point(0, 28);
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
            this.txtDate.NumericMaximum = ((long)(2147483647));
            this.txtDate.NumericMinimum = ((long)(-2147483647));
            this.txtDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDate.Orientation = Library.Orientation.Horizontal;
            this.txtDate.ReadOnly = false;
            this.txtDate.SelectedIndex = -1;
            this.txtDate.Size = new System.Drawing.Size(598, 22);
            this.txtDate.TabIndex = 4;
            this.txtDate.TooltipText = "";
            this.txtDate.Value = "27/06/2008";
            // 
            // txtNumber
            // 
            this.txtNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumber.AutoSizeBox = true;
            this.txtNumber.AutoSort = true;
            this.txtNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtNumber.Canceled = false;
            this.txtNumber.CheckList = false;
            this.txtNumber.Customizable = false;
            this.txtNumber.DataFieldName = "";
            this.txtNumber.DataFieldType = FocusFAPInterfaces.FieldType.Number;
            this.txtNumber.DataTableName = "";
            this.txtNumber.DecimalPlaces = 2;
            this.txtNumber.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtNumber.EditorLeftMargin = 120;
            this.txtNumber.EditorTopMargin = 15;
            this.txtNumber.FieldType = InputPrompt.EntryType.SearchBox;
            this.txtNumber.FileFilter = "All File (*.*)|*.*";
            this.txtNumber.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtNumber.FinderCriteriaFieldNames = null;
            this.txtNumber.FinderType = EventClasses.FinderPadType.None;
            this.txtNumber.InitialFolder = "C:\\";
            this.txtNumber.Items = new EventClasses.Tupple[0];
            this.txtNumber.Key = null;
            this.txtNumber.LabelText = "Delivery Number:";
            this.txtNumber.LabelVisible = true;
            this.txtNumber.ListColumnSortable = false;
            this.txtNumber.ListColumnTitle = "";
            this.txtNumber.Location = new System.Drawing.Point(0, 0);
            this.txtNumber.LookupAutoSearchFields = new string[0];
            this.txtNumber.LookupCanCreate = false;
            this.txtNumber.LookupField1 = "";
            this.txtNumber.LookupField2 = "";
            this.txtNumber.LookupFilter = "";
            this.txtNumber.LookupOtherFields = null;
            this.txtNumber.LookupTable = "";
            this.txtNumber.MaximumLength = 50;
            this.txtNumber.MultiLineText = false;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.NumericMask = "";
            this.txtNumber.NumericMaximum = ((long)(2147483647));
            this.txtNumber.NumericMinimum = ((long)(-2147483647));
            this.txtNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtNumber.Orientation = Library.Orientation.Horizontal;
            this.txtNumber.ReadOnly = false;
            this.txtNumber.SelectedIndex = -1;
            this.txtNumber.Size = new System.Drawing.Size(598, 22);
            this.txtNumber.TabIndex = 3;
            this.txtNumber.TooltipText = "";
            this.txtNumber.Value = "";
            // 
            // POP_PromptUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrLines);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtNumber);
            this.Name = "POP_PromptUnit";
            this.Size = new System.Drawing.Size(598, 334);
            this.ResumeLayout(false);

        }

    }
}
