/*
 * Lets the user key opening-balance rows into a grid and post them as one database transaction for
 * the ledger kind set through LedgerType. Setting LedgerType retitles the bar, shows or hides the
 * second account column, and points both account columns' lookups at the table and filter for that
 * kind. Finder queries from the grid and the final post both go through DATABASE, which builds the
 * matching ledger object on first use. Saving checks the rows and asks for confirmation. It then
 * turns each row into query handlers through the ledger object, and on success clears the grid and
 * closes the hosting form.
 */
using System;
using System.Collections.Generic;
using EventClasses;
namespace NortaLor
{
	internal sealed class OpeningBalances : System.Windows.Forms.UserControl
	{
		#region Constructors, Destructors, Operators
		internal OpeningBalances()
		{
			// InitializeComponent has to run first, because the LedgerType setter below writes to
			// lblTitle and mrOB, which it creates.
			InitializeComponent();
			// Nominal is the starting kind; a caller can assign another afterwards, which redoes
			// the title, column and lookup setup.
			LedgerType = Utilities.LedgerTypes.Nominal_Ledger;
			// Lookups typed into the grid are answered by mrOB_DoFinderQuery.
			mrOB.DoFinderQuery += mrOB_DoFinderQuery;
		}
		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//NOTE: The following procedure is required by the Component Designer
		//It can be modified using the Component Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeningBalances));
			this.mrOB = new Library.TreeRecorder();
			this.bar1 = new DevComponents.DotNetBar.Bar();
			this.btnSave = new DevComponents.DotNetBar.ButtonItem();
			this.lblTitle = new DevComponents.DotNetBar.LabelItem();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
			this.SuspendLayout();
			//
			//bar1
			//
			this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnSave, this.lblTitle});
			this.bar1.Location = new System.Drawing.Point(0, 0);
			this.bar1.Name = "bar1";
			this.bar1.Size = new System.Drawing.Size(637, 25);
			this.bar1.Stretch = true;
			this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.bar1.TabIndex = 1;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			//
			//btnSave
			//
			this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnSave.Image = global::NortaLor.Properties.Resources.Save;
			this.btnSave.ImagePaddingHorizontal = 8;
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "Save && Close";
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			//
			//lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.Red;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Stretch = true;
			this.lblTitle.Text = "Opening Balances";
			this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
			//
			//mrOB
			//
			this.mrOB.AnchorPoint = new System.Drawing.Point(0, 0);
			this.mrOB.BackColor = System.Drawing.Color.Transparent;
			this.mrOB.CancelButtonVisible = false;
			this.mrOB.CanHandleQuery = true;
			ColumnHeader tempColumnHeader_1 = new ColumnHeader();
			(tempColumnHeader_1).Compulsory = false;
			(tempColumnHeader_1).DataFieldName = "";
			(tempColumnHeader_1).DataFieldType = FocusFAPInterfaces.FieldType._Text;
			(tempColumnHeader_1).DateDefault = "";
			(tempColumnHeader_1).DecimalPlaces = 2;
			(tempColumnHeader_1).DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			(tempColumnHeader_1).DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader1.DropdownValues");
			(tempColumnHeader_1).Editor = EditControl.None;
			(tempColumnHeader_1).Enabled = true;
			(tempColumnHeader_1).FinderType = EventClasses.FinderPadType.Default;
			(tempColumnHeader_1).HasDecimalPlaces = false;
			(tempColumnHeader_1).Lookup_CodeFieldName = "";
			(tempColumnHeader_1).Lookup_DescriptionFieldName = "";
			(tempColumnHeader_1).Lookup_Filter = "";
			(tempColumnHeader_1).Lookup_OtherFieldNames = null;
			(tempColumnHeader_1).Lookup_TableName = "";
			(tempColumnHeader_1).MaximumLength = 50;
			(tempColumnHeader_1).NumericDefault = 0;
			(tempColumnHeader_1).NumericMaximum = 999999999;
			(tempColumnHeader_1).NumericMinimum = 0;
			(tempColumnHeader_1).SelectedIndex = -1;
			(tempColumnHeader_1).TabStop = true;
			(tempColumnHeader_1).Text = "'Receiving' Account";
			(tempColumnHeader_1).TextAlignment = EventClasses.Alignment.Left;
			(tempColumnHeader_1).TextColor = System.Drawing.Color.Maroon;
			(tempColumnHeader_1).TextDefault = "";
			(tempColumnHeader_1).TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			(tempColumnHeader_1).UseInDeleteHandler = true;
			(tempColumnHeader_1).Visible = true;
			(tempColumnHeader_1).Width = 150;
			ColumnHeader tempColumnHeader_2 = new ColumnHeader();
			(tempColumnHeader_2).Compulsory = false;
			(tempColumnHeader_2).DataFieldName = "";
			(tempColumnHeader_2).DataFieldType = FocusFAPInterfaces.FieldType._Text;
			(tempColumnHeader_2).DateDefault = "";
			(tempColumnHeader_2).DecimalPlaces = 2;
			(tempColumnHeader_2).DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			(tempColumnHeader_2).DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader2.DropdownValues");
			(tempColumnHeader_2).Editor = EditControl.None;
			(tempColumnHeader_2).Enabled = true;
			(tempColumnHeader_2).FinderType = EventClasses.FinderPadType.Default;
			(tempColumnHeader_2).HasDecimalPlaces = false;
			(tempColumnHeader_2).Lookup_CodeFieldName = "";
			(tempColumnHeader_2).Lookup_DescriptionFieldName = "";
			(tempColumnHeader_2).Lookup_Filter = "";
			(tempColumnHeader_2).Lookup_OtherFieldNames = null;
			(tempColumnHeader_2).Lookup_TableName = "";
			(tempColumnHeader_2).MaximumLength = 50;
			(tempColumnHeader_2).NumericDefault = 0;
			(tempColumnHeader_2).NumericMaximum = 999999999;
			(tempColumnHeader_2).NumericMinimum = 0;
			(tempColumnHeader_2).SelectedIndex = -1;
			(tempColumnHeader_2).TabStop = true;
			(tempColumnHeader_2).Text = "'Giving' Account";
			(tempColumnHeader_2).TextAlignment = EventClasses.Alignment.Left;
			(tempColumnHeader_2).TextColor = System.Drawing.Color.Maroon;
			(tempColumnHeader_2).TextDefault = "";
			(tempColumnHeader_2).TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			(tempColumnHeader_2).UseInDeleteHandler = true;
			(tempColumnHeader_2).Visible = true;
			(tempColumnHeader_2).Width = 150;
			ColumnHeader tempColumnHeader_3 = new ColumnHeader();
			(tempColumnHeader_3).Compulsory = false;
			(tempColumnHeader_3).DataFieldName = "";
			(tempColumnHeader_3).DataFieldType = FocusFAPInterfaces.FieldType._Text;
			(tempColumnHeader_3).DateDefault = "";
			(tempColumnHeader_3).DecimalPlaces = 2;
			(tempColumnHeader_3).DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			(tempColumnHeader_3).DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader3.DropdownValues");
			(tempColumnHeader_3).Editor = EditControl.DecimalField;
			(tempColumnHeader_3).Enabled = true;
			(tempColumnHeader_3).FinderType = EventClasses.FinderPadType.Default;
			(tempColumnHeader_3).HasDecimalPlaces = true;
			(tempColumnHeader_3).Lookup_CodeFieldName = "";
			(tempColumnHeader_3).Lookup_DescriptionFieldName = "";
			(tempColumnHeader_3).Lookup_Filter = "";
			(tempColumnHeader_3).Lookup_OtherFieldNames = null;
			(tempColumnHeader_3).Lookup_TableName = "";
			(tempColumnHeader_3).MaximumLength = 50;
			(tempColumnHeader_3).NumericDefault = 0;
			(tempColumnHeader_3).NumericMaximum = 999999999;
			(tempColumnHeader_3).NumericMinimum = -999999999;
			(tempColumnHeader_3).SelectedIndex = -1;
			(tempColumnHeader_3).TabStop = true;
			(tempColumnHeader_3).Text = "Amount";
			(tempColumnHeader_3).TextAlignment = EventClasses.Alignment.Left;
			(tempColumnHeader_3).TextColor = System.Drawing.Color.Maroon;
			(tempColumnHeader_3).TextDefault = "";
			(tempColumnHeader_3).TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			(tempColumnHeader_3).UseInDeleteHandler = true;
			(tempColumnHeader_3).Visible = true;
			(tempColumnHeader_3).Width = 100;
			this.mrOB.ColumnHeaders = new EventClasses.ColumnHeader[] { tempColumnHeader_1, tempColumnHeader_2, tempColumnHeader_3};
			this.mrOB.ColumnsVisible = true;
			this.mrOB.Cursor = System.Windows.Forms.Cursors.Default;
			this.mrOB.DataTable = null;
			this.mrOB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mrOB.EnableRowDelete = true;
			this.mrOB.EnableRowInsert = true;
			this.mrOB.FooterHeight = 22;
			this.mrOB.FooterVisible = true;
			this.mrOB.HeaderHeight = 22;
			this.mrOB.HiddenHeaders = new EventClasses.ColumnHeader[] {};
			this.mrOB.HorizontalScrollVisible = true;
			this.mrOB.Location = new System.Drawing.Point(0, 25);
			this.mrOB.MinimumHeight = 0;
			this.mrOB.Name = "mrOB";
			this.mrOB.PrimaryKey = "";
			this.mrOB.RowCount = 1;
			this.mrOB.RowHeight = 20;
			this.mrOB.SecondaryKey = "";
			this.mrOB.Size = new System.Drawing.Size(637, 228);
			this.mrOB.TabIndex = 0;
			this.mrOB.Title = "Title Bar";
			this.mrOB.TitleBarVisible = false;
			this.mrOB.UseLineEditor = false;
			this.mrOB.VerticalScrollVisible = true;
			//
			//OpeningBalances
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mrOB);
			this.Controls.Add(this.bar1);
			this.Name = "OpeningBalances";
			this.Size = new System.Drawing.Size(637, 253);
			((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		#region Fields
		/// <summary>
		/// Backing value of LedgerType; DATABASE and btnSave_Click both branch on it.
		/// </summary>
		private Utilities.LedgerTypes ledgType;
		/// <summary>
		/// lg, nom and stk are made lazily by DATABASE; lg serves both the creditors and debtors
		/// cases, built with false and true respectively.
		/// </summary>
		private Utilities.Ledger lg;
		private Utilities.NominalLedger nom;
		private Utilities.StockLedger stk;
		private System.ComponentModel.IContainer components;
		private Library.TreeRecorder mrOB;
		private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.ButtonItem btnSave;
		private DevComponents.DotNetBar.LabelItem lblTitle;
		#endregion
		#region Internal Methods
		internal Utilities.LedgerTypes LedgerType
		{
			get
			{
				return ledgType;
			}
			set
			{
				ledgType = value;
				// Underscores become spaces, so Nominal_Ledger shows as "Opening Balances [Nominal
				// Ledger]".
				this.lblTitle.Text = string.Format("Opening Balances [{0}]", ledgType.ToString().Replace("_", " "));
				// Column 1 is shown only for nominal rows, where each row names two accounts;
				// OkToSave skips hidden columns, so hiding it also drops its blank check.
				if (ledgType == Utilities.LedgerTypes.Nominal_Ledger) {
					mrOB.ShowColumn(1);
				} else {
					mrOB.HideColumn(1);
				}
				switch (ledgType) {
					case Utilities.LedgerTypes.Nominal_Ledger:
						string sql1 = string.Format("CompanyRecNo={0}", Database.DatabaseHandlers.CompanyCode);
						// Columns 0 and 1 get the same table, fields and filter, and the filter
						// limits finds to the current company's records.
						mrOB.setLookupValues(0, "Accounts_NLA", new string[] {"AcctCode", "AcctName", "AcctType", "FX_Currency"}, sql1);
						mrOB.setLookupValues(1, "Accounts_NLA", new string[] {"AcctCode", "AcctName", "AcctType", "FX_Currency"}, sql1);
						break;
					case Utilities.LedgerTypes.Creditors_Ledger:
						// Creditors see dealers with BizRelate below 2 whose AcctType is PL or CT;
						// the debtors case below uses SL or CT instead.
						string sql2 = string.Format("CompanyRecNo={0} and BizRelate < 2 and (AcctType = 'PL' or AcctType = 'CT')", Database.DatabaseHandlers.CompanyCode);
						mrOB.setLookupValues(0, "Dealers", new string[] {"Code", "Company", "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No"}, sql2);
						mrOB.setLookupValues(1, "Dealers", new string[] {"Code", "Company", "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No"}, sql2);
						break;
					case Utilities.LedgerTypes.Debtors_Ledger:
						string sql3 = string.Format("CompanyRecNo={0} and BizRelate < 2 and (AcctType = 'SL' or AcctType = 'CT')", Database.DatabaseHandlers.CompanyCode);
						mrOB.setLookupValues(0, "Dealers", new string[] {"Code", "Company", "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No"}, sql3);
						mrOB.setLookupValues(1, "Dealers", new string[] {"Code", "Company", "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No"}, sql3);
						break;
					case Utilities.LedgerTypes.Stock_Ledger:
						string sql4 = string.Format("CompanyRecNo={0}", Database.DatabaseHandlers.CompanyCode);
						mrOB.setLookupValues(0, "Stock_Rec", new string[] {"Code", "BKTitle", "ISBN", "ISBN_10", "Author", "Sell_Price0", "Supplier", "SubTitle", "Editor", "Status", "CoverType", "Alternative", "ProdFormLink", "MainSubject", "Subject", "Series_Title", "Bin_No", "CatalogCode"}, sql4);
						mrOB.setLookupValues(1, "Stock_Rec", new string[] {"Code", "BKTitle", "ISBN", "ISBN_10", "Author", "Sell_Price0", "Supplier", "SubTitle", "Editor", "Status", "CoverType", "Alternative", "ProdFormLink", "MainSubject", "Subject", "Series_Title", "Bin_No", "CatalogCode"}, sql4);
						break;
				}
			}
		}
		#endregion
		#region Private Methods
		private void mrOB_DoFinderQuery(object sender, Finder_Event e)
		{
			// The grid supplies the query text, and the records come from whichever ledger object
			// DATABASE picks.
			e.Records = DATABASE.GetRecordset(e.QueryString);
		}
		#endregion
		#region Private Properties
		private Database.DatabaseHandlers DATABASE
		{
			get
			{
				// Creates only the ledger object for the current kind, and only if it is still
				// null.
				switch (ledgType) {
					case Utilities.LedgerTypes.Nominal_Ledger:
						if (nom == null) {
							nom = new Utilities.NominalLedger();
						}
						break;
					case Utilities.LedgerTypes.Creditors_Ledger:
						if (lg == null) {
							lg = new Utilities.Ledger(false);
						}
						break;
					case Utilities.LedgerTypes.Debtors_Ledger:
						if (lg == null) {
							lg = new Utilities.Ledger(true);
						}
						break;
					case Utilities.LedgerTypes.Stock_Ledger:
						if (stk == null) {
							stk = new Utilities.StockLedger();
						}
						break;
				}
				// The first object that exists wins, checked in the order lg, nom, stk.
				if (lg != null) {
					return lg.DATABASE;
				} else if (nom != null) {
					return nom.DATABASE;
				} else if (stk != null) {
					return stk.DATABASE;
				} else {
					return new Database.DatabaseHandlers();
				}
				//Returns blank dbhandlers if all things fails
			}
		}
		private bool OkToSave {
			get {
				// Validation on the hosting form runs before any row value is read; a control not
				// placed on a form skips it.
				if ((this.FindForm() != null)) {
					this.FindForm().Validate();
                }
                if ((mrOB.RowCount < 1)) {
					Utilities.ErrorLogger.Prompt("Sorry, No transactions were entered.");
					return false;
				}
				ColumnHeader[] headers = mrOB.ColumnHeaders;
				// Only columns 0 and 1, the account codes, are checked for blanks; the Amount
				// column is not, and a hidden column is skipped. Example: in a debtors grid column
				// 1 is hidden, so only column 0 is checked.
				const int COL_MAX_COUNT = 2;
				for (int i = 0; i < COL_MAX_COUNT; i++) {
					if ((headers[i].Visible)) {
						for (int rc = 0; rc < mrOB.RowCount; rc++) {
							object value = mrOB.getRowValue(rc, i);
							// Null and empty text both count as blank; the first blank found stops
							// the check with a message naming that column.
							if ((value == null) || value.ToString() == "") {
								Utilities.ErrorLogger.Prompt(string.Format("Sorry, there is a blank {0}.", headers[i].Text));
								return false;
							}
						}
					}
				}
				// Even with valid rows the user can still cancel here, which makes the property
				// return false.
				return Utilities.ErrorLogger.ConfirmTrue("About to post opening balances... Proceed?");
			}
		}
		#endregion
		#region Event Handlers
		private void btnSave_Click(object sender, EventArgs e)
		{
			try {
				if (OkToSave == false) {
					return;
                }
                List<Database.QueryHandler> handlers = new List<Database.QueryHandler>();
				// DATABASE makes the ledger object of the type on first use, which the rows below need.
				Database.DatabaseHandlers database = DATABASE;
				// Each row appends its query handlers to the shared list; nothing is written until
				// ExecuteTransaction runs the whole list.
				for (int rowcnt = 0; rowcnt < mrOB.RowCount; ++rowcnt) {
					string sendCode = mrOB.getRowValue(rowcnt, 0).ToString();
					string recCode = mrOB.getRowValue(rowcnt, 1).ToString();
					// Convert.ToDecimal turns a null Amount cell into 0.
					decimal amt = Convert.ToDecimal(mrOB.getRowValue(rowcnt, 2));
					switch (ledgType) {
						case Utilities.LedgerTypes.Nominal_Ledger:
							// Nominal rows pass both account codes; creditors and debtors pass
							// only the column 0 code, and stock rows add nothing to the list.
							nom.FillOBhandlers(handlers, sendCode, recCode, amt);
							break;
						case Utilities.LedgerTypes.Creditors_Ledger:
							lg.FillOBhandlers(handlers, sendCode, amt);
							break;
						case Utilities.LedgerTypes.Debtors_Ledger:
							lg.FillOBhandlers(handlers, sendCode, amt);
							break;
						case Utilities.LedgerTypes.Stock_Ledger:
							break;
					}
				}
				// All handlers are posted in one call; on a false result the rows stay in the grid
				// and the form stays open.
				if ((DATABASE.ExecuteTransaction(handlers))) {
					//Prepare for another round of posting
					mrOB.ClearRows();
					if ((this.FindForm() != null)) {
						this.FindForm().Close();
                    }
                }
			} catch (Exception ex) {
				// Any exception, such as a non-numeric amount, goes to the shared error routine
				// instead of escaping the click handler.
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}
		#endregion
	}
}
