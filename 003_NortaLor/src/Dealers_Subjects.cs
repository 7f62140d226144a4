/*
 * Shows a dealer's subjects in an editable grid of code, title and remarks, and raises
 * ValueChanged after each validated line. The constructor builds the grid, creates a sales ledger
 * and hooks the finder and line-validation events. Setting AccountCode loads the account's rows
 * through the ledger. When a subject code is entered, its title is looked up and shown beside it;
 * otherwise the code is cleared and an error text is shown instead. Finder lookups run their query
 * against the ledger's database.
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
    internal sealed class Dealers_Subjects : System.Windows.Forms.UserControl
    {

        #region Fields

        private Utilities.Ledger ControlLedger;

        private System.ComponentModel.IContainer components;
        private Library.TreeRecorder mrSubjects;

        private string acctCode = "";

        #endregion

        #region Public Events

        public event EventHandler ValueChanged;

        #endregion

        #region Constructor

        internal Dealers_Subjects()
        {
            this.InitializeComponent();
            // Must come before AccountCode is set, because that setter reads ControlLedger.
            this.ForSales = true;
            this.mrSubjects.DoFinderQuery += new EventHandler<Finder_Event>(mrSubjects_DoFinderQuery);
            this.mrSubjects.LineValidating += new EventHandler<RecLine_CancelEvent>(this.mrSubjects_LineValidated);
        }

        #endregion

        #region Private Event Methods

        private void RaiseValueChanged()
        {
            if (this.ValueChanged != null)
                this.ValueChanged(this, new System.EventArgs());
        }

        /// <summary>
        /// Only a non-blank column 0 triggers the lookup. If getMiscSubject returns a title, it
        /// fills column 1. If the title is blank, for example for an unknown code, column 0 is
        /// emptied and column 1 reads "Invalid Subject Code.". A blank code leaves column 1 as it
        /// was.
        /// </summary>
        private void mrSubjects_LineValidated(object sender, RecLine_Event e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.ColumnValue.ToString().Trim() != "")
                {
                    string mistitle = this.ControlLedger.getMiscSubject(e.ColumnValue.ToString());
                    if (mistitle.Trim() != "")
                        this.mrSubjects.setRowValue(e.RowIndex, 1, mistitle);
                    else
                    {
                        this.mrSubjects.setRowValue(e.RowIndex, 0, "");
                        this.mrSubjects.setRowValue(e.RowIndex, 1, "Invalid Subject Code.");
                    }
                }
            }
            RaiseValueChanged();
        }

        private void mrSubjects_DoFinderQuery(object sender, Finder_Event e)
        {
            // The grid builds the query string; this handler only runs it and returns the records
            // through the event.
            e.Records = this.ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

        #endregion


        #region Internal Properties

        internal bool ForSales
        {
            get { return this.ControlLedger.ForSalesLedger; }
            set { this.ControlLedger = new Utilities.Ledger(value); }
        }

        public string AccountCode
        {
            get { return this.acctCode; }
            set
            {
                this.acctCode = value;
                ColumnHeader[] hdr = new ColumnHeader[2];
                hdr[0] = new ColumnHeader("Account", FieldType.CHAR, this.acctCode);
                hdr[1] = new ColumnHeader("CompanyRecNo", FieldType.INTEGER, DatabaseHandlers.CompanyCode);
                mrSubjects.HiddenHeaders = hdr;
                mrSubjects.DataSource = this.ControlLedger.getDealerSubjects(this.acctCode);
            }
        }

        #endregion

        internal void FillInsertHandlers(System.Collections.Generic.List<QueryHandler> qhs)
        {
            this.mrSubjects.FillInsertHandlers(qhs, true);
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

        /// <summary>
        /// Column 2, Subject Title, is a label with no data field, so the title written during line
        /// validation is not bound to any column of Dealer_Subjects.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dealers_Subjects));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            this.mrSubjects = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrSubjects
            // 
            this.mrSubjects.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrSubjects.BackColor = System.Drawing.Color.Transparent;
            this.mrSubjects.CancelButtonVisible = false;
            this.mrSubjects.CanHandleQuery = true;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "SubjectCode";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Finder;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CodeFieldName = "Description";
            columnHeader1.Lookup_DescriptionFieldName = "Description2";
            columnHeader1.Lookup_Filter = "Type = 45";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "MiscCodes";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(9999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Subject Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Label;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(9999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Subject Title";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 200;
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
            this.mrSubjects.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3};
            this.mrSubjects.ColumnsVisible = true;
            this.mrSubjects.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrSubjects.DataTable = "Dealer_Subjects";
            this.mrSubjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrSubjects.EnableRowDelete = true;
            this.mrSubjects.EnableRowInsert = true;
            this.mrSubjects.FooterHeight = 22;
            this.mrSubjects.FooterVisible = false;
            this.mrSubjects.HeaderHeight = 22;
            this.mrSubjects.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrSubjects.HorizontalScrollVisible = true;
            this.mrSubjects.Location = new System.Drawing.Point(0, 0);
            this.mrSubjects.MinimumHeight = 0;
            this.mrSubjects.Name = "mrSubjects";
            this.mrSubjects.PrimaryKey = "";
            this.mrSubjects.RowCount = 1;
            this.mrSubjects.RowHeight = 20;
            this.mrSubjects.SecondaryKey = "";
            this.mrSubjects.Size = new System.Drawing.Size(749, 552);
            this.mrSubjects.TabIndex = 1;
            this.mrSubjects.Title = "Subjects";
            this.mrSubjects.TitleBarVisible = true;
            this.mrSubjects.UseLineEditor = false;
            this.mrSubjects.VerticalScrollVisible = true;
            // 
            // Dealers_Subjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrSubjects);
            this.Name = "Dealers_Subjects";
            this.Size = new System.Drawing.Size(749, 552);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
