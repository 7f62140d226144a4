/*
 * Shows a dealer's interests in an editable grid and reports edits through ValueChanged. The
 * constructor builds the grid, creates a sales ledger and hooks the grid's finder and
 * line-validation events. Setting AccountCode then loads that account's rows through the ledger.
 * Finder lookups run their query on the ledger's database, and a non-blank entry in either
 * interest column clears the other one on the same row. A caller collects the grid's insert
 * handlers with FillInsertHandlers.
 */
#region Using clauses

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using FocusFAPInterfaces;
using Database;
using EventClasses;
using Infragistics.Win.UltraWinGrid;
using ColumnHeader = EventClasses.ColumnHeader;

#endregion

namespace NortaLor
{
    /// <summary>
    /// This class is designed to allow an sales staff member to enter/maintain
    /// the following Dealer profile information.
    /// </summary>
    internal sealed class Dealers_Interests : System.Windows.Forms.UserControl
    {

        #region Fields

        /// <summary>
        /// Replaced whenever ForSales is set; it supplies the dealer-interest rows and the database
        /// used by finder lookups.
        /// </summary>
        private Utilities.Ledger ControlLedger;

        private System.ComponentModel.IContainer components;
        private Library.TreeRecorder mrInterests;

        private string acctCode = "";

        #endregion

        #region Public Events

        public event EventHandler ValueChanged;

        #endregion

        #region Constructor

        internal Dealers_Interests()
        {
            this.InitializeComponent();
            // Must run before AccountCode is first set, because its setter reads ControlLedger.
            this.ForSales = true;
            this.mrInterests.DoFinderQuery += new EventHandler<Finder_Event>(mrInterests_DoFinderQuery);
            this.mrInterests.LineValidating += new EventHandler<RecLine_CancelEvent>(this.mrInterests_LineValidated);
        }

        #endregion

        #region Private Event Methods

        private void RaiseValueChanged()
        {
            if (this.ValueChanged != null)
                this.ValueChanged(this, new System.EventArgs());
        }

        /// <summary>
        /// Columns 0 and 1 both map to InterestCode, so 1 - ColumnIndex picks the other one: a
        /// value typed in column 1 clears column 0, and the reverse. Remarks, column 2, only raises
        /// ValueChanged.
        /// </summary>
        private void mrInterests_LineValidated(object sender, RecLine_Event e)
        {
            if (e.ColumnIndex < 2)
            {
                if (e.ColumnValue.ToString().Trim() != "")
                    this.mrInterests.setRowValue(e.RowIndex, 1 - e.ColumnIndex, "");
            }
            RaiseValueChanged();
        }

        private void mrInterests_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = this.ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

        #endregion

        #region Internal Properties

        internal bool ForSales
        {
            get { return this.ControlLedger.ForSalesLedger; }
            // Builds a new ledger instead of changing the current one, so rows that are already
            // loaded are not reloaded.
            set { this.ControlLedger = new Utilities.Ledger(value); }
        }

        public string AccountCode
        {
            get { return this.acctCode; }
            set
            {
                this.acctCode = value;

                // The account code and the current company code go to the grid as hidden headers,
                // and then that account's rows are loaded.
                ColumnHeader[] hdr = new ColumnHeader[2];
                hdr[0] = new ColumnHeader("Account", FieldType.CHAR, this.acctCode);
                hdr[1] = new ColumnHeader("CompanyRecNo", FieldType.INTEGER, DatabaseHandlers.CompanyCode);
                mrInterests.HiddenHeaders = hdr;
                mrInterests.DataSource = this.ControlLedger.getDealerInterests(this.acctCode);
            }
        }

        #endregion

        internal void FillInsertHandlers(System.Collections.Generic.List<QueryHandler> qhs)
        {            
            this.mrInterests.FillInsertHandlers(qhs, true);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dealers_Interests));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            this.mrInterests = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrInterests
            // 
            this.mrInterests.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrInterests.BackColor = System.Drawing.Color.Transparent;
            this.mrInterests.CancelButtonVisible = false;
            this.mrInterests.CanHandleQuery = true;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "InterestCode";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Finder;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CodeFieldName = "Code";
            columnHeader1.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
        "ISBN",
        "SubTitle",
        "Subject",
        "Series_Title",
        "Author",
        "CatalogCode"};
            columnHeader1.Lookup_TableName = "Stock_Rec";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(9999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Stock Interest";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "InterestCode";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Finder;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CodeFieldName = "Description";
            columnHeader2.Lookup_DescriptionFieldName = "Description2";
            columnHeader2.Lookup_Filter = "Type = 30";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "MiscCodes";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(9999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Other Interest";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "Remarks";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.TextBox;
            columnHeader3.Enabled = true;
            columnHeader3.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(9999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Remarks";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 200;
            this.mrInterests.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3};
            this.mrInterests.ColumnsVisible = true;
            this.mrInterests.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrInterests.DataTable = "Dealer_Interests";
            this.mrInterests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrInterests.EnableRowDelete = true;
            this.mrInterests.EnableRowInsert = true;
            this.mrInterests.FooterHeight = 22;
            this.mrInterests.FooterVisible = false;
            this.mrInterests.HeaderHeight = 22;
            this.mrInterests.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrInterests.HorizontalScrollVisible = true;
            this.mrInterests.Location = new System.Drawing.Point(0, 0);
            this.mrInterests.MinimumHeight = 0;
            this.mrInterests.Name = "mrInterests";
            this.mrInterests.PrimaryKey = "";
            this.mrInterests.RowCount = 1;
            this.mrInterests.RowHeight = 20;
            this.mrInterests.SecondaryKey = "";
            this.mrInterests.Size = new System.Drawing.Size(835, 593);
            this.mrInterests.TabIndex = 1;
            this.mrInterests.Title = "Interests";
            this.mrInterests.TitleBarVisible = true;
            this.mrInterests.UseLineEditor = false;
            this.mrInterests.VerticalScrollVisible = true;
            // 
            // Dealers_Interests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrInterests);
            this.Name = "Dealers_Interests";
            this.Size = new System.Drawing.Size(835, 593);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
