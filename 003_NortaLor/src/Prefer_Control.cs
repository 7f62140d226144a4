/*
 * Edits one company's control-account nominal codes in a two-column grid, where each of 24 rows
 * pairs a fixed caption with a code picked by lookup against Accounts_NLA. Reset runs on Load: it
 * reads the company's control record and fills the rows. Validating a line sets the modified flag
 * and raises EntryModified, and finder queries from the grid are answered through the shared
 * DatabaseHandlers. SaveRecord writes every row back as one insert or update in a single
 * transaction. The labels and fields arrays are parallel by index, so row i, caption labels[i] and
 * database column fields[i] belong together, and both arrays must keep the same length.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using InputPrompt;
using Library;
using EventClasses;
using Database;

namespace NortaLor
{
    internal sealed class Prefer_Control : UserControl
        , Uniformity
    {
        /// <summary>
        /// Entry Modified event.
        /// </summary>
        public event EventHandler EntryModified;
        // Database object
        private DatabaseHandlers db = new DatabaseHandlers();
        // Modified indicator
        private bool modified = false;
        #region Variables
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid holding the preference rows; column 0 carries the caption and column 1 the nominal
        /// code, as set up in InitializeComponent.
        /// </summary>
        private TreeRecorder mrControls;
        // Entry pack list
        private List<EntryPack> epList = new List<EntryPack>();
        // Line descr
        private string[] labels = new string[] { "Debtors Control", "Creditors Control", "Default Bank",
                                                 "VAT on Sales", "VAT on Purchases", "Sales Discount",
				                                 "Purchase Discount", "EC Acquisition VAT", "Retained Earnings", "Withholding Tax",
                                                 "Provisions", "Prepayments", "Bad Debts", "Mispostings", "Suspense",
                                         "Contra Entries", "Default Sales", "Starting Bank Acct", "Last Bank Account", "Exchange N/C",
                                         "Bank Charges", "Other Charges A", "Other Charges B", "Other Charges C" };
        // Line fields
        private string[] fields = new string[] { "DebtorsCtrl", "CreditorCtrl", "DefaBank", 
		                                          "SalesVatCtrl", "PurchVatCtrl", "SalesDisc",
		                                          "PurchDisc", "ECVat", "Earning", "VATCtrl",
		                                          "Provisions", "PrePmt", "BadDebt", "MisPost",
		                                          "Suspense", "ContraNC", "DefaSales",
                                                 "FromBankCode", "ToBankCode", "XchangeNC",
                                                 "BankChgNC", "OtherChgA", "OtherChgB", "OtherChgC"};
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        internal Prefer_Control()
        {
            // InitializeComponent creates mrControls, so it has to run before the grid's events
            // can be hooked.
            InitializeComponent();
            // The grid's lookup builds a query string, and the handler runs it on db and hands the
            // recordset back through the event args.
            mrControls.DoFinderQuery += new EventHandler<Finder_Event>(mrControls_DoFinderQuery);
            mrControls.LineValidating += new EventHandler<RecLine_CancelEvent>(mrControls_LineValidating);
        }
        /// <summary>
        /// Line validating.
        /// Fire modified event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mrControls_LineValidating(object sender, RecLine_CancelEvent e)
        {
            // Any line validation counts as a change; no comparison with the stored value is made
            // here.
            modified = true;
            try
            {
                // With no subscriber the event field is null and the call throws; the empty catch
                // absorbs that, as it does any exception thrown by a handler.
                EntryModified(this, EventArgs.Empty);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Do finder query.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mrControls_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = db.GetRecordset(e.QueryString);
        }
        private void Prefer_Control_Load(object sender, EventArgs e)
        {
            // Filling happens on Load rather than in the constructor, so the grid is populated
            // when the control is first loaded into its parent.
            Reset();
        }
        /// <summary>
        /// Save the preferences record if any changes have been made.
        /// </summary>
        /// <returns></returns>
        public bool SaveRecord()
        {
            // One query handler is built and run alone in a transaction: with no control record it
            // inserts a new row carrying CompanyRecNo, otherwise it updates the row whose
            // CompanyRecNo matches the current company.
            List<QueryHandler> qList = new List<QueryHandler>();
            // Create query handler
            QueryHandler qh;
            // Determine query type
            // No control acct record found
            if (ControlAccounts == null)
            {
                // Assign insert query
                qh = new QueryHandler("ControlAccts", FocusFAPInterfaces.QueryType.Insert);
                // Add company record
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            }
            else
            {
                // Assign update query
                qh = new QueryHandler("ControlAccts", FocusFAPInterfaces.QueryType.Update);
                qh.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Integer);
            }
            // Add parameters
            for (int count = 0; count < fields.Length; count++)
            {
                // Row count's column 1 is written to column fields[count] as a string, so every
                // one of the 24 control columns is rewritten on each save.
                qh.AddParameter(fields[count], mrControls.getRowValue(count, 1), FieldType.String);
            }
            qList.Add(qh);
            // Reset modified flag
            modified = false;
            // The modified flag has already been cleared above, so it reads false whatever the
            // transaction returns.
            return db.ExecuteTransaction(qList);
        }

        /// <summary>
        /// Queries the shared control record afresh on every access and returns its first row, or
        /// null when the dataset is null, has no tables or has no rows; SaveRecord uses null to
        /// choose insert over update.
        /// </summary>
        private DataRow ControlAccounts
        {
            get
            {
                DataRow controlAccts = null;
                DataSet dstControl = Utilities.SharedRoutines.getControlsRecord();
                if (dstControl != null)
                {
                    if (dstControl.Tables.Count > 0)
                    {
                        if (dstControl.Tables[0].Rows.Count > 0)
                        {
                            controlAccts = dstControl.Tables[0].Rows[0];
                        }
                    }
                }
                return controlAccts;
            }
        }
        /// <summary>
        /// Reset the primary controls.
        /// </summary>
        public void Reset()
        {
            DataRow controlAccts = ControlAccounts;
            // Rows must exist before setRowValue writes to them, so the count is set first.
            mrControls.RowCount = labels.Length;
            for (int count = 0; count < labels.Length; count++)
            {
                mrControls.setRowValue(count, 0, labels[count]);
                // Without a stored record each code cell starts empty; with one, the column named
                // fields[count] is read, and a DataRow indexer throws if that column is absent
                // from the record.
                mrControls.setRowValue(count, 1, controlAccts == null ? "" : controlAccts[fields[count]].ToString());
            }
            // Values just loaded from the database count as unmodified.
            modified = false;
        }
        /// <summary>
        /// Get the modified indicator.
        /// </summary>
        public bool IsModified
        {
            get { return modified; }
        }
        #region Uniformity Members
        string Library.Uniformity.AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public void Focus()
        {
            // Focus goes to the grid rather than to the container control.
            mrControls.Focus();
        }
        #endregion
        /// <summary>
        /// Dispose of resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is disposed only on an explicit Dispose, not during finalisation.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required by Windows Forms designer
        /// Do not change the method contents inside the source code editor.The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            global::EventClasses.ColumnHeader columnHeader1 = new global::EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Control));
            global::EventClasses.ColumnHeader columnHeader2 = new global::EventClasses.ColumnHeader();
            this.mrControls = new TreeRecorder();

            this.SuspendLayout();
            // 
            // mrControls
            // 
            this.mrControls.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrControls.BackColor = global::System.Drawing.Color.Transparent;
            this.mrControls.CancelButtonVisible = false;
            this.mrControls.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = global::FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = global::Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = global::EventClasses.EditControl.SingleLineText;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = global::EventClasses.FinderPadType.Default;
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
            columnHeader1.Text = "Description";
            columnHeader1.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader1.TextColor = global::System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new global::System.Drawing.Font("Verdana", 7F, global::System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 172;
            columnHeader2.AutoSearchFields = new string[] {
        "AcctName"};
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = global::FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = global::Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((global::Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = global::EventClasses.EditControl.Lookup;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = global::EventClasses.FinderPadType.Default;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = true;
            columnHeader2.Lookup_CodeFieldName = "AcctCode";
            columnHeader2.Lookup_DescriptionFieldName = "AcctName";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = new string[] {
        "AcctType",
        "FX_Currency"};
            columnHeader2.Lookup_TableName = "Accounts_NLA";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Nominal Code";
            columnHeader2.TextAlignment = global::EventClasses.Alignment.Left;
            columnHeader2.TextColor = global::System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new global::System.Drawing.Font("Verdana", 7F, global::System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 202;
            this.mrControls.ColumnHeaders = new global::EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrControls.ColumnsVisible = true;
            this.mrControls.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.mrControls.DataSource = null;
            this.mrControls.DataTable = null;
            this.mrControls.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.mrControls.DragDropEnabled = false;
            this.mrControls.EnableRowDelete = false;
            this.mrControls.EnableRowInsert = false;
            this.mrControls.FooterHeight = 0;
            this.mrControls.FooterVisible = false;
            this.mrControls.HeaderHeight = 22;
            this.mrControls.HiddenHeaders = new global::EventClasses.ColumnHeader[0];
            this.mrControls.HorizontalScrollVisible = true;
            this.mrControls.Location = new global::System.Drawing.Point(0, 0);
            this.mrControls.MinimumHeight = 0;
            this.mrControls.Name = "mrControls";
            this.mrControls.ParentGrandGrandKey = null;
            this.mrControls.ParentGrandKey = null;
            this.mrControls.ParentKey = null;
            this.mrControls.PrimaryKey = "";
            this.mrControls.RowCount = 0;
            this.mrControls.RowHeight = 20;
            this.mrControls.SecondaryKey = "";
            this.mrControls.Size = new global::System.Drawing.Size(1050, 589);
            this.mrControls.TabIndex = 23;
            this.mrControls.Title = "Title Bar";
            this.mrControls.TitleBarVisible = false;
            this.mrControls.UseLineEditor = false;
            this.mrControls.VerticalScrollVisible = true;
            // 
            // Prefer_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrControls);
            this.Name = "Prefer_Control";
            this.Size = new System.Drawing.Size(1050, 589);
            this.Load += new System.EventHandler(this.Prefer_Control_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
