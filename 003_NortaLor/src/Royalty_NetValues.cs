/*
 * Shows and edits the net royalty totals and the per-area royalty values for one stock item.
 * Setting StockCode loads the amount, the quantity and the area rows through a royalty controller.
 * FillQueryHandlers then turns the edited values into database queries: the grid's insert
 * handlers, plus an edit of the stock header record. StockCode must be set first; otherwise
 * FillQueryHandlers adds nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using FocusFAPInterfaces;
using Database;
using System.IO;

using InputPrompt;
using EventClasses;
using Focus.FAP.Utilities.Interfaces;


namespace NortaLor
{
    public class Royalty_NetValues : UserControl
    {
        string Stock_Code = "";

        IRoyaltyController stkLedger;

        public Royalty_NetValues()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The controller is created on first use and kept, so every load through StockCode goes
        /// through the same instance.
        /// </summary>
        private IRoyaltyController ControlStock
        {
            get
            {
                if (stkLedger is null)
                {
                    stkLedger = new Utilities.RoyaltyController();
                }

                return stkLedger;
            }
        }

        /// <summary>
        /// Setting the code reloads both totals and the area grid. The hidden headers attach the
        /// stock code and the company number to the grid rows when they are saved.
        /// </summary>
        public string StockCode
        {
            set
            {
                Stock_Code = value;

                this.txtAmount.Value = ControlStock.getNetRoyaltyAmt(Stock_Code).ToString();
                this.txtQuantity.Value = ControlStock.getNetRoyaltyQty(Stock_Code).ToString();

                mrRoyalty.DataSource = ControlStock.getRoyaltyAreaValues(Stock_Code);
                mrRoyalty.HiddenHeaders = new EventClasses.ColumnHeader[]
                {
                    new EventClasses.ColumnHeader("StockCode", FieldType.WCHAR, Stock_Code),
                    new EventClasses.ColumnHeader("CompanyRecNo", FieldType.INTEGER, DatabaseHandlers.CompanyCode)
                };
            }
            get
            {
                return Stock_Code;
            }
        }

        public void FillQueryHandlers(List<QueryHandler> lst)
        {
            // If the code is blank or was never set, nothing is added to lst.
            if (!String.IsNullOrWhiteSpace(Stock_Code))
            {
                // the royalty records...
                mrRoyalty.FillInsertHandlers(lst, true);

                // the header record...
                QueryHandler qry = new QueryHandler("Stock_Rec", QueryType.Edit);
                // Together, these two conditions limit the edit to the Stock_Rec row for the
                // current company with this code.
                qry.AddWhereClause(Relation.OpenSquareBracket, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.INTEGER);
                qry.AddWhereClause(Relation.AND, Brackets.None, "Code", Condition.Equals, Stock_Code, Brackets.None, FieldType.WCHAR);

                // Quantity is saved as an integer and amount as a numeric value, matching the
                // Integer and Decimal types of their editors.
                qry.AddParameter("RoyQtyPaid", this.txtQuantity.IntegerValue, FieldType.INTEGER);
                qry.AddParameter("RoyNetPaid", this.txtAmount.NumericValue, FieldType.NUMERIC);

                lst.Add(qry);
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack txtAmount;
        private Library.EntryPack txtQuantity;

        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Royalty_NetValues));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mrRoyalty = new Library.TreeRecorder();
            this.txtQuantity = new Library.EntryPack();
            this.txtAmount = new Library.EntryPack();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtQuantity);
            this.ultraGroupBox1.Controls.Add(this.txtAmount);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(725, 48);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Net Royalty Values";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // mrRoyalty
            // 
            this.mrRoyalty.BackColor = System.Drawing.Color.Transparent;
            this.mrRoyalty.CancelButtonVisible = false;
            this.mrRoyalty.CanHandleQuery = true;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "AreaCode";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.WCHAR;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.TextBox;
            columnHeader1.Enabled = true;
            columnHeader1.HasDecimalPlaces = false;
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
            columnHeader1.Text = "Geographical Area";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 296;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "RoyQtyPaid";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.INTEGER;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.NumericEditor;
            columnHeader2.Enabled = true;
            columnHeader2.HasDecimalPlaces = false;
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
            columnHeader2.Text = "Net Quantity";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "RoyNetPaid";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.NumericEditor;
            columnHeader3.Enabled = true;
            columnHeader3.HasDecimalPlaces = true;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.Text = "Net Amount";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            this.mrRoyalty.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3};
            this.mrRoyalty.ColumnsVisible = true;
            this.mrRoyalty.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrRoyalty.DataTable = "RoyaltyAreas";
            this.mrRoyalty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrRoyalty.EnableRowDelete = false;
            this.mrRoyalty.EnableRowInsert = false;
            this.mrRoyalty.FooterHeight = 22;
            this.mrRoyalty.FooterVisible = false;
            this.mrRoyalty.HeaderHeight = 22;
            this.mrRoyalty.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrRoyalty.HorizontalScrollVisible = true;
            this.mrRoyalty.Location = new System.Drawing.Point(0, 48);
            this.mrRoyalty.MinimumHeight = 0;
            this.mrRoyalty.Name = "mrRoyalty";
            this.mrRoyalty.PrimaryKey = "";
            this.mrRoyalty.RowCount = 0;
            this.mrRoyalty.RowHeight = 20;
            this.mrRoyalty.SecondaryKey = "";
            this.mrRoyalty.Size = new System.Drawing.Size(725, 477);
            this.mrRoyalty.TabIndex = 1;
            this.mrRoyalty.Title = "Net Royalty Values by Geographical Areas";
            this.mrRoyalty.TitleBarVisible = true;
            this.mrRoyalty.UseLineEditor = false;
            this.mrRoyalty.VerticalScrollVisible = true;
            // 
            // txtQuantity
            // 
            this.txtQuantity.BackColor = System.Drawing.Color.Transparent;
            this.txtQuantity.CheckList = false;
            this.txtQuantity.Customizable = false;
            this.txtQuantity.DataFieldName = "";
            this.txtQuantity.DataFieldType = FocusFAPInterfaces.FieldType.WCHAR;
            this.txtQuantity.DataTableName = "";
            this.txtQuantity.DecimalPlaces = 2;
            this.txtQuantity.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtQuantity.EditorLeftMargin = 91;
            this.txtQuantity.EditorTopMargin = 15;
            this.txtQuantity.FieldType = InputPrompt.EntryType.NUMERIC;
            this.txtQuantity.FileFilter = "All File (*.*)|*.*";
            this.txtQuantity.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ANYALL;
            this.txtQuantity.InitialFolder = "C:\\";
            this.txtQuantity.Key = null;
            this.txtQuantity.LabelText = "Net Quantity:";
            this.txtQuantity.LabelVisible = true;
            this.txtQuantity.Location = new System.Drawing.Point(218, 19);
            this.txtQuantity.LookupCanCreate = false;
            this.txtQuantity.LookupField1 = "";
            this.txtQuantity.LookupField2 = "";
            this.txtQuantity.LookupFilter = "";
            this.txtQuantity.LookupOtherFields = null;
            this.txtQuantity.LookupTable = "";
            this.txtQuantity.MaximumLength = 50;
            this.txtQuantity.MultiLineText = false;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.NumericMaximum = ((long)(2147483647));
            this.txtQuantity.NumericMinimum = ((long)(-214748364));
            this.txtQuantity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtQuantity.Orientation = Library.Orientation.Horizontal;
            this.txtQuantity.ReadOnly = false;
            this.txtQuantity.SelectedIndex = -1;
            this.txtQuantity.Size = new System.Drawing.Size(206, 21);
            this.txtQuantity.TabIndex = 1;
            this.txtQuantity.TooltipText = "";
            this.txtQuantity.Value = "0";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtAmount.CheckList = false;
            this.txtAmount.Customizable = false;
            this.txtAmount.DataFieldName = "";
            this.txtAmount.DataFieldType = FocusFAPInterfaces.FieldType.WCHAR;
            this.txtAmount.DataTableName = "";
            this.txtAmount.DecimalPlaces = 2;
            this.txtAmount.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAmount.EditorLeftMargin = 91;
            this.txtAmount.EditorTopMargin = 15;
            this.txtAmount.FieldType = InputPrompt.EntryType.NUMERIC;
            this.txtAmount.FileFilter = "All File (*.*)|*.*";
            this.txtAmount.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ANYALL;
            this.txtAmount.InitialFolder = "C:\\";
            this.txtAmount.Key = null;
            this.txtAmount.LabelText = "Net Amount:";
            this.txtAmount.LabelVisible = true;
            this.txtAmount.Location = new System.Drawing.Point(6, 19);
            this.txtAmount.LookupCanCreate = false;
            this.txtAmount.LookupField1 = "";
            this.txtAmount.LookupField2 = "";
            this.txtAmount.LookupFilter = "";
            this.txtAmount.LookupOtherFields = null;
            this.txtAmount.LookupTable = "";
            this.txtAmount.MaximumLength = 50;
            this.txtAmount.MultiLineText = false;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumericMaximum = ((long)(2147483647));
            this.txtAmount.NumericMinimum = ((long)(-214748364));
            this.txtAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtAmount.Orientation = Library.Orientation.Horizontal;
            this.txtAmount.ReadOnly = false;
            this.txtAmount.SelectedIndex = -1;
            this.txtAmount.Size = new System.Drawing.Size(206, 21);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.TooltipText = "";
            this.txtAmount.Value = "0";
            // 
            // Royalty_NetValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrRoyalty);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "Royalty_NetValues";
            this.Size = new System.Drawing.Size(725, 525);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The grid is bound to RoyaltyAreas rows with row insert and delete turned off, so only
        /// the existing area rows can be edited.
        /// </summary>
        private Library.TreeRecorder mrRoyalty;


    }
}
