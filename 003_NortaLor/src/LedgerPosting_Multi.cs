/*
 * Hosts a grid where the user enters several ledger posting lines and groups them into tabs by a
 * composite key. Each cell edit marks the control modified and fills in defaults or derived
 * values. When a line validates, the totals title is rewritten and the row's key is rebuilt from
 * account, currency, date and reference, and the manager is told whether old or new tabs are
 * needed. Before a tab switch and on save, every grid row is copied into the manager, and posting
 * happens only if that copy succeeded. Removing a tab deletes its grid rows, and deleting the last
 * row with a key removes its tab.
 */
using Commons;
using EventClasses;
using FocusFAPInterfaces;
using Infragistics.Win;
using Library;
using Utilities;
using System;
using System.Drawing;
using System.Windows.Forms;
using WrapperLibrary2008;
using static Database.DatabaseHandlers;
using static System.Windows.Forms.DialogResult;
using Control = System.Windows.Forms.Control;

namespace NortaLor
{

	/// <summary>
	/// Set ForSales and ForInvoices after construction, since the ForSales setter is what applies
	/// the account lookup filter and the cost code column visibility.
	/// </summary>
	public class LedgerPosting_Multi : UserControl
	{

		#region Constructor
		/// <summary>
		/// InitializeComponent must run first, because the manager is handed tabControlX1 and the
		/// handlers attach to controls that exist only after it.
		/// </summary>
		public LedgerPosting_Multi()
		{
			this.InitializeComponent();
			_manager = new MultiPostManager(this.tabControlX1);
			this.treeRecorder1.DoFinderQuery += this.treeRecorder1_DoFinderQuery;
			this.treeRecorder1.LineValidating += this.treeRecorder1_LineValidating;
			this.treeRecorder1.LineValidated += this.treeRecorder1_LineValidated;
			this.treeRecorder1.LineRemoving += this.treeRecorder1_LineRemoving;
			this.tabControlX1.BeforeTabRemoved += this.tabControlX1_BeforeTabRemoved;
			this.tabControlX1.AfterTabRemoved += this.tabControlX1_AfterTabRemoved;
			this.tabControlX1.BeforeTabSelected += this.tabControlX1_BeforeTabSelected;
			this.tabControlX1.AfterTabSelected += this.tabControlX1_AfterTabSelected;
		}

		private void tabControlX1_AfterTabSelected(object sender, TabXEvent e)
		{
		}

		/// <summary>
		/// _modified is cleared only by a successful UpdatePostValues, so a failed reload keeps the
		/// flag and is retried on the next tab switch.
		/// </summary>
		private void tabControlX1_BeforeTabSelected(object sender, TabXCancelEvent e)
		{
			// we will only reloaded the list if this control's records has been changed if not
			// then there is no point. This will speed things up a bit
			if (_modified) UpdatePostValues();
		}
		#endregion

		#region Private Constants
		// TreeRecorder grid column indexes
		private const int _ACCTCODE_INDEX = 0; // Account Code
		private const int _CURRENCY_INDEX = 1; // Currency
		private const int _DATE_INDEX = 2; // Transaction Date
		private const int _PERIOD_INDEX = 3; // Period
		private const int _REFERENCE_INDEX = 4; // Reference
		private const int _NOMINAL_INDEX = 5; // Nominal
		private const int _STOCK_INDEX = 6; // Stock Code
		private const int _QTY_INDEX = 7; // Quantity
		private const int _COSTCODE_INDEX = 8; // Cost Code
		private const int _DETAILS_INDEX = 9; // Line Details
		private const int _GROSS_INDEX = 10; // Net Amount
		private const int _TAX_INDEX = 11; // Tax Code
		private const int _VAT_INDEX = 12; // Vat Amount
		/// <summary>
		/// The hidden last column holds the key built in UpdatePostID; the indexes above must match
		/// the order of ColumnHeaders in InitializeComponent.
		/// </summary>
		private const int _SINGLEPOST_INDEX = 13; // Single Post Key
		#endregion

		#region Private Fields
		/// <summary>
		/// Both flags start true; their property setters also push the new value to the manager.
		/// </summary>
		bool IsForSales = true;
		bool IsInvoice = true;
		/// <summary>
		/// Set on every cell validation and cleared only by a successful UpdatePostValues;
		/// SaveRecord posts only while it is false.
		/// </summary>
		private bool _modified;
		private MultiPostManager _manager;
		/// <summary>
		/// Built on demand by ControlLedger; the ForSales setter nulls it so the next access builds
		/// a ledger for the new type.
		/// </summary>
		private Ledger myLedger;
		private System.ComponentModel.IContainer components;
		private TreeRecorder treeRecorder1;
		private TabControlX tabControlX1;
		#endregion

		/// <summary>
		/// Rebuilds the manager's cached transactions from every grid row, keyed by the row's post
		/// key, with values in the order nominal, stock, qty, cost code, details, net, tax, vat.
		/// </summary>
		private void UpdatePostValues()
		{
			try
			{
				// we need to reinitialize our manager by removing all previous cached transactions
				// because we are going to reload the records again
				_manager.ClearTransactions();
				// load all values
				for (int cnt = 0; cnt < treeRecorder1.RowCount; cnt++)
				{
					// get the row's unique key
					string idx = treeRecorder1.getRowValue(cnt, _SINGLEPOST_INDEX).ToString();
					// pass this line further to each control that it developed
					_manager.AddTransaction(idx, new string[]{ treeRecorder1.getRowValue(cnt, _NOMINAL_INDEX).ToString(),
															treeRecorder1.getRowValue(cnt, _STOCK_INDEX).ToString(),
															treeRecorder1.getRowValue(cnt, _QTY_INDEX).ToString(),
															treeRecorder1.getRowValue(cnt, _COSTCODE_INDEX).ToString(),
															treeRecorder1.getRowValue(cnt, _DETAILS_INDEX).ToString(),
															treeRecorder1.getRowValue(cnt, _GROSS_INDEX).ToString(),
															treeRecorder1.getRowValue(cnt, _TAX_INDEX).ToString(),
															treeRecorder1.getRowValue(cnt, _VAT_INDEX).ToString()});
				}
				_modified = false;
			}
			catch(Exception ex)
			{
				// On failure the manager may hold only some rows; leaving _modified true blocks
				// SaveRecord from posting them.
				Commons.CommonRoutines.HandleError(ex, false);
				ErrorLogger.Prompt(ex.Message);
				_modified = true;
			}
		}

		/// <summary>
		/// Totals are written before the key update, so the title reflects the row just validated.
		/// </summary>
		private void treeRecorder1_LineValidated(object sender, RecLine_Event e)
		{
			// set the new line Post ID
			WriteTotals();
			UpdatePostID(e.RowIndex);
		}

		/// <summary>
		/// Sums the net and VAT columns over all rows, and gross is their sum: rows of 100/20 and
		/// 50/10 give Net 150, Vat 30, Gross 180, each passed through FormatAmount.
		/// </summary>
		private void WriteTotals()
		{
			double net = 0.0, vat = 0.0;
			for (int cnt = 0; cnt < treeRecorder1.RowCount; cnt++)
			{
				net = net + SharedRoutines.ToDouble(treeRecorder1.getRowValue(cnt, _GROSS_INDEX));
				vat = vat + SharedRoutines.ToDouble(treeRecorder1.getRowValue(cnt, _VAT_INDEX));
			}
			this.treeRecorder1.Title = string.Format("<b>Multiple Posting - </b>Totals: Net='{0}'; Vat='{1}'; Gross='{2}'",
				SharedRoutines.FormatAmount(net), SharedRoutines.FormatAmount(vat), SharedRoutines.FormatAmount(net + vat));
		}

		/// <summary>
		/// The frequency still counts the row being removed, so a count of 1 or less means it is
		/// the last row with that key and its tab goes.
		/// </summary>
		private void treeRecorder1_LineRemoving(object sender, RecLine_CancelEvent e)
		{
			string postID = this.treeRecorder1.getRowValue(e.RowIndex, _SINGLEPOST_INDEX).ToString();
			if (treeRecorder1.getFrequency(_SINGLEPOST_INDEX, postID) <= 1)
			{
				// inform manager that this tab needs to be removed by deleting this transaction
				this._manager.RemoveTab(postID);
			}
		}

		private void tabControlX1_AfterTabRemoved(object sender, TabXEvent e)
		{
		}

		/// <summary>
		/// On confirmation, every grid row whose Single-Post Key equals the tab's text is deleted;
		/// declining cancels the removal.
		/// </summary>
		private void tabControlX1_BeforeTabRemoved(object sender, TabXCancelEvent e)
		{
			if (ErrorLogger.ConfirmTrue("This action will remove all associated transactions. Proceed?"))
			{
				// we need to remove this spanshot from the preview tree recorder
				this.treeRecorder1.DeleteRows("Single-Post Key", e.Tab.Text);
			}
			else e.Cancel = true;
		}

		/// <summary>
		/// Runs before the edited value is committed, so cases that set e.ColumnValue rewrite what
		/// the user typed.
		/// </summary>
		private void treeRecorder1_LineValidating(object sender, RecLine_CancelEvent e)
		{
			this._modified = true;
			ColorLine(e.RowIndex, false);
			switch (e.ColumnIndex)
			{
				// A blank account changes nothing; dealer lookups returning null or blank leave
				// the existing cells alone.
				case _ACCTCODE_INDEX: // Account Code
					if (e.ColumnText.Trim() != "")
					{
						var taxCode = ControlLedger.GetDealerTaxCode(e.ColumnText);
						if (taxCode != null)
						{
							if (taxCode.Trim() != "")
							{
								this.treeRecorder1.setRowValue(e.RowIndex, _TAX_INDEX, taxCode);
							}
						}
						// get default currency from dealers
						var curr = ControlLedger.GetDealerCurrency(e.ColumnText);
						if (curr != null)
						{
							if (curr.Trim() != "")
							{
								this.treeRecorder1.setRowValue(e.RowIndex, _CURRENCY_INDEX, curr);
							}
						}
						// get default nominal code if present from dealers
						if (!ForSales)
						{
							var Nominalcode = ControlLedger.getDealerNominalCode(e.ColumnText);
							if (Nominalcode != null)
							{
								if (Nominalcode.Trim() != "")
								{
									this.treeRecorder1.setRowValue(e.RowIndex, _NOMINAL_INDEX, Nominalcode);
									this.treeRecorder1.SetColumnDefaultValue(_DETAILS_INDEX, new NominalLedger().getNominalName(Nominalcode));
								}
							}
						}
					}
					break;
				case _CURRENCY_INDEX: // Currency
					// A blank currency is replaced by the default currency.
					if (e.ColumnText.Trim() == "") e.ColumnValue = SharedRoutines.DefaultCurrency;
					break;
				case _DATE_INDEX: // Transaction Date
					try
					{
						// The date is checked against the ledger, reduced to the first 10
						// characters of its string form, and its period is written; any exception
						// is swallowed and the typed value stays.
						CheckDateResult res = ControlLedger.CheckFinancialDate(SharedRoutines.ToDateTime(e.ColumnValue));
						e.ColumnValue = SharedRoutines.Mid(res.Date.ToString(), 0, 10);
						this.treeRecorder1.setRowValue(e.RowIndex, _PERIOD_INDEX, "Period " + res.Period.ToString());
						if (res.Message.Trim() != "")
						{
							ErrorLogger.Prompt(res.Message);
						}
					}
					catch
					{
					}
					break;
				case _REFERENCE_INDEX: // Reference
					// A non-blank reference becomes the default for rows added after this one.
					if (e.ColumnText.Trim() != "")
					{
						this.treeRecorder1.SetColumnDefaultValue(_REFERENCE_INDEX, e.ColumnText);
					}
					break;
				case _NOMINAL_INDEX: // Nominal
					// Fills details with the nominal's name, then shows that nominal's memo.
					this.treeRecorder1.setRowValue(e.RowIndex, _DETAILS_INDEX, new NominalLedger().getNominalName(e.ColumnText));
					new NominalLedger().ShowNominalMemo(e.ColumnText, SharedDialogs.ApplicationIcon);
					break;
				case _QTY_INDEX: // Qty
					// A positive quantity is reset to 0 when the row has no stock code.
					if (SharedRoutines.ToInteger(e.ColumnValue) > 0 && this.treeRecorder1.getRowValue(e.RowIndex, _STOCK_INDEX).ToString().Trim() == "")
						e.ColumnValue = 0;
					break;
				case _GROSS_INDEX: // Net Amount
					string acctCode = this.treeRecorder1.GetCellValue(e.RowIndex, _ACCTCODE_INDEX).ToString();
					string stockCode = this.treeRecorder1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString();
					// VAT is recalculated from the row's tax code and the new net, passed from the
					// event because the cell does not yet hold it.
					this.treeRecorder1.SetCellValue(_VAT_INDEX, e.RowIndex, SharedRoutines.CalculateTax(this.treeRecorder1.GetCellValue(e.RowIndex, _TAX_INDEX).ToString(),
						1, SharedRoutines.ToDecimal(e.ColumnValue), 0, stockCode, acctCode, false));
					break;
				case _TAX_INDEX: // Tax Code
					string _acctCode = this.treeRecorder1.GetCellValue(e.RowIndex, _ACCTCODE_INDEX).ToString();
					string _stockCode = this.treeRecorder1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString();
					// Same calculation as the net case, but with the new tax code from the event
					// and the stored net.
					this.treeRecorder1.SetCellValue(_VAT_INDEX, e.RowIndex, SharedRoutines.CalculateTax(e.ColumnValue.ToString(),
						1, SharedRoutines.ToDecimal(this.treeRecorder1.GetCellValue(e.RowIndex, _GROSS_INDEX)), 0, _stockCode, _acctCode, false));
					break;
			}
		}

		private void ColorLine(int i, bool asBadLine)
		{
			// Background is Silver for a bad line and White otherwise; text is Navy for invoices
			// and Red otherwise.
			this.treeRecorder1.setRowStyle(i, true, asBadLine ? Color.Silver : Color.White, IsInvoice ? Color.Navy : Color.Red);
		}

		private void UpdatePostID(int rowIndex)
		{
			try
			{
				string oldPostId;
				oldPostId = this.treeRecorder1.getRowValue(rowIndex, _SINGLEPOST_INDEX).ToString();
				// let us start with a new post ID
				string newPostID;
				// The key is account^currency^date^reference with the date as dd MMM yyyy, so
				// account ACC1, currency GBP and reference R1 give ACC1^GBP^, then the date, then
				// ^R1.
				newPostID = $"{this.treeRecorder1.getRowValue(rowIndex, _ACCTCODE_INDEX)}^{this.treeRecorder1.getRowValue(rowIndex, _CURRENCY_INDEX)}^{SharedRoutines.ToDateTime(this.treeRecorder1.getRowValue(rowIndex, _DATE_INDEX)).ToString("dd MMM yyyy")}^{this.treeRecorder1.getRowValue(rowIndex, _REFERENCE_INDEX)}";
				// A blank old key, as on a fresh row, is treated as equal to the new one.
				if (oldPostId == null || oldPostId.Trim() == "") oldPostId = newPostID;
				// at this stage we ae going to look at the frequency count for our old and new post IDs
				// so that we can tell to the manager that our post IDs have changed
				int oFreq;
				// oFreq excludes this row, so 0 or less means no other row keeps the old key;
				// nFreq is counted before this row is rewritten, so 0 means no row holds the new
				// key yet.
				oFreq = treeRecorder1.getFrequency(_SINGLEPOST_INDEX, oldPostId) - 1;
				int nFreq;
				nFreq = treeRecorder1.getFrequency(_SINGLEPOST_INDEX, newPostID);
				this._manager.UpdateParentTab(oldPostId, newPostID, oFreq <= 0, nFreq <= 0);
				// Written only after the manager call so the counts above are not skewed by this
				// row's new value.
				this.treeRecorder1.setRowValue(rowIndex, _SINGLEPOST_INDEX, newPostID);
			}
			catch(Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}

		/// <summary>
		/// Sets column defaults from the current ledger and fills the currency and cost code
		/// dropdowns; 8 is _COSTCODE_INDEX.
		/// </summary>
		private void LedgerPosting_Multi_Load(object sender, EventArgs e)
		{
			// set default currency
			this.treeRecorder1.SetColumnDefaultValue(_CURRENCY_INDEX,SharedRoutines.DefaultCurrency);
			// set default date and period and preview it
			this.treeRecorder1.SetColumnDefaultValue(_DATE_INDEX,SharedRoutines.Mid(ControlLedger.TransactionDate.ToString(),0,10));
			this.treeRecorder1.SetColumnDefaultValue(_PERIOD_INDEX,"Period " + ControlLedger.Period);
			// set default nominal
			this.treeRecorder1.SetColumnDefaultValue(_NOMINAL_INDEX, ControlLedger.DefaultNominal);
			// set default tax code
			this.treeRecorder1.SetColumnDefaultValue(_TAX_INDEX, ControlLedger.DefaultTaxCode);
			treeRecorder1.setDropdownValues(_CURRENCY_INDEX, SharedRoutines.getCurrencyCodes());
			// and for Jobcostind costcode dropdownd
			this.treeRecorder1.setDropdownValues(8,new JobCosting().getCostCodes());
		}

		#region Property Members

		public bool ForSales
		{
			get { return IsForSales; }
			// Shows the cost code column only for purchases, filters the account lookup to SL or
			// PL accounts plus CT ones with BizRelate below 2 in the current company, then
			// rebuilds the ledger to reapply its default nominal.
			set
			{
				IsForSales = value;
				_manager.ForSales = value;
				this.treeRecorder1.setColumnsVisible(_COSTCODE_INDEX, _COSTCODE_INDEX, !this.IsForSales);
				//! Only show AcctType = 'SL' in Sales or 'PL' in Purchases
				string filter = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate < 2 and CompanyRecNo = {1}";
				if (IsForSales)
				{
					filter = string.Format(filter, "SL", CompanyCode);
				}
				else
				{
					filter = string.Format(filter, "PL", CompanyCode);
				}
				this.treeRecorder1.setLookupFilter(_ACCTCODE_INDEX, filter);
				this.myLedger = null;
				// get and set default Nominal if exists for this particular ledger type
				var defNominal = this.ControlLedger.DefaultNominal;
				if (defNominal != null)
				{
					if (defNominal.Trim() != "")
					{
						treeRecorder1.SetColumnDefaultValue(_NOMINAL_INDEX, defNominal);
						treeRecorder1.SetColumnDefaultValue(_DETAILS_INDEX, new NominalLedger().getNominalName(defNominal));
					}
				}
			}
		}

		public bool ForInvoices
		{
			get { return IsInvoice; }
			// Only stores the flag and forwards it to the manager; ColorLine reads it for the text
			// colour.
			set
			{
				IsInvoice = value;
				_manager.ForInvoices = value;
			}
		}

		internal Ledger ControlLedger
		{
			// Creates a Ledger for the current sales/purchase flag on first access and reuses it
			// until ForSales resets it.
			get
			{
				if (myLedger == null)
				{
					myLedger = new Ledger(IsForSales);
				}
				return this.myLedger;
			}
		}

		#endregion

		#region DB Events

		/// <summary>
		/// Runs the grid's lookup query through the ledger's database and hands back the records.
		/// </summary>
		private void treeRecorder1_DoFinderQuery(object sender, Finder_Event e)
		{
			e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
		}

		private void treeRecorder1_Load(object sender, EventArgs e)
		{
		}

		private void tabControlPanel1_Click(object sender, EventArgs e)
		{

		}

		#endregion

		/// <summary>
		/// Empties the grid and the manager, and WriteTotals then resets the title to zero totals.
		/// </summary>
		internal void ReLoadRecord()
		{
			treeRecorder1.ClearRows();
			_manager.ClearAll();
			WriteTotals();
		}

		/// <summary>
		/// The grid is copied to the manager first; posting is skipped if the copy failed, and the
		/// form is cleared only when posting returns true.
		/// </summary>
		internal void SaveRecord()
		{
			UpdatePostValues();
			// after update we can now post all the transactions
			if(!_modified && _manager.PostTransactions()) ReLoadRecord();
		}

		internal void SetFocus()
		{
			// Row index RowCount is one past the last existing row; column 0 is the account code.
			treeRecorder1.SetFocus(treeRecorder1.RowCount, 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// The header order here defines the column indexes used throughout; the Single-Post Key
		/// column is hidden, and the grid is the page of the control's only tab.
		/// </summary>
		private void InitializeComponent()
		{
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerPosting_Multi));
			EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader11 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader12 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader13 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader14 = new EventClasses.ColumnHeader();
			TabX tabX1 = new TabX();
			this.treeRecorder1 = new TreeRecorder();
			this.tabControlX1 = new TabControlX();
			this.SuspendLayout();
			// 
			// treeRecorder1
			// 
			this.treeRecorder1.AnchorPoint = new Point(0, 0);
			this.treeRecorder1.BackColor = Color.Transparent;
			this.treeRecorder1.BorderVisible = true;
			this.treeRecorder1.CancelButtonVisible = false;
			this.treeRecorder1.CanHandleQuery = true;
			columnHeader1.AutoSearchFields = null;
			columnHeader1.Compulsory = true;
			columnHeader1.CustomEditor = null;
			columnHeader1.DataFieldName = "";
			columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader1.DateDefault = "01/01/1900 00:00:00";
			columnHeader1.DecimalPlaces = 2;
			columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader1.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader1.DropdownValues");
			columnHeader1.Editor = EventClasses.EditControl.Lookup;
			columnHeader1.Enabled = true;
			columnHeader1.File_Filter = "*";
			columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader1.FinderType = EventClasses.FinderPadType.Default;
			columnHeader1.HasDecimalPlaces = false;
			columnHeader1.Lookup_CanCreate = false;
			columnHeader1.Lookup_CodeFieldName = "Code";
			columnHeader1.Lookup_DescriptionFieldName = "Company";
			columnHeader1.Lookup_Filter = "";
			columnHeader1.Lookup_OtherFieldNames = null;
			columnHeader1.Lookup_TableName = "Dealers";
			columnHeader1.MaximumLength = 50;
			columnHeader1.NumericDefault = 0D;
			columnHeader1.NumericMaximum = ((long)(999999999));
			columnHeader1.NumericMinimum = ((long)(0));
			columnHeader1.SelectedIndex = -1;
			columnHeader1.TabStop = true;
			columnHeader1.Text = "Account Code";
			columnHeader1.TextAlignment = EventClasses.Alignment.Left;
			columnHeader1.TextColor = Color.Maroon;
			columnHeader1.TextDefault = "";
			columnHeader1.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader1.UseInDeleteHandler = true;
			columnHeader1.Visible = true;
			columnHeader1.Width = 150;
			columnHeader2.AutoSearchFields = null;
			columnHeader2.Compulsory = true;
			columnHeader2.CustomEditor = null;
			columnHeader2.DataFieldName = "";
			columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader2.DateDefault = "01/01/1900 00:00:00";
			columnHeader2.DecimalPlaces = 2;
			columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader2.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader2.DropdownValues");
			columnHeader2.Editor = EventClasses.EditControl.ComboBox;
			columnHeader2.Enabled = true;
			columnHeader2.File_Filter = "*";
			columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader2.FinderType = EventClasses.FinderPadType.Default;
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
			columnHeader2.Text = "Currency";
			columnHeader2.TextAlignment = EventClasses.Alignment.Left;
			columnHeader2.TextColor = Color.Maroon;
			columnHeader2.TextDefault = "";
			columnHeader2.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader2.UseInDeleteHandler = true;
			columnHeader2.Visible = true;
			columnHeader2.Width = 100;
			columnHeader3.AutoSearchFields = null;
			columnHeader3.Compulsory = true;
			columnHeader3.CustomEditor = null;
			columnHeader3.DataFieldName = "";
			columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader3.DateDefault = "01/01/1900 00:00:00";
			columnHeader3.DecimalPlaces = 2;
			columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader3.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader3.DropdownValues");
			columnHeader3.Editor = EventClasses.EditControl.DatePicker;
			columnHeader3.Enabled = true;
			columnHeader3.File_Filter = "*";
			columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader3.FinderType = EventClasses.FinderPadType.Default;
			columnHeader3.HasDecimalPlaces = false;
			columnHeader3.Lookup_CanCreate = false;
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
			columnHeader3.TabStop = true;
			columnHeader3.Text = "Trans. Date";
			columnHeader3.TextAlignment = EventClasses.Alignment.Left;
			columnHeader3.TextColor = Color.Maroon;
			columnHeader3.TextDefault = "";
			columnHeader3.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader3.UseInDeleteHandler = true;
			columnHeader3.Visible = true;
			columnHeader3.Width = 100;
			columnHeader4.AutoSearchFields = null;
			columnHeader4.Compulsory = false;
			columnHeader4.CustomEditor = null;
			columnHeader4.DataFieldName = "";
			columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader4.DateDefault = "01/01/1900 00:00:00";
			columnHeader4.DecimalPlaces = 2;
			columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader4.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader4.DropdownValues");
			columnHeader4.Editor = EventClasses.EditControl.None;
			columnHeader4.Enabled = true;
			columnHeader4.File_Filter = "*";
			columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader4.FinderType = EventClasses.FinderPadType.Default;
			columnHeader4.HasDecimalPlaces = false;
			columnHeader4.Lookup_CanCreate = false;
			columnHeader4.Lookup_CodeFieldName = "";
			columnHeader4.Lookup_DescriptionFieldName = "";
			columnHeader4.Lookup_Filter = "";
			columnHeader4.Lookup_OtherFieldNames = null;
			columnHeader4.Lookup_TableName = "";
			columnHeader4.MaximumLength = 50;
			columnHeader4.NumericDefault = 0D;
			columnHeader4.NumericMaximum = ((long)(999999999));
			columnHeader4.NumericMinimum = ((long)(0));
			columnHeader4.SelectedIndex = -1;
			columnHeader4.TabStop = true;
			columnHeader4.Text = "Trans. Period";
			columnHeader4.TextAlignment = EventClasses.Alignment.Left;
			columnHeader4.TextColor = Color.Maroon;
			columnHeader4.TextDefault = "";
			columnHeader4.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader4.UseInDeleteHandler = true;
			columnHeader4.Visible = true;
			columnHeader4.Width = 80;
			columnHeader5.AutoSearchFields = null;
			columnHeader5.Compulsory = false;
			columnHeader5.CustomEditor = null;
			columnHeader5.DataFieldName = "";
			columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader5.DateDefault = "01/01/1900 00:00:00";
			columnHeader5.DecimalPlaces = 2;
			columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader5.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader5.DropdownValues");
			columnHeader5.Editor = EventClasses.EditControl.TextBox;
			columnHeader5.Enabled = true;
			columnHeader5.File_Filter = "*";
			columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader5.FinderType = EventClasses.FinderPadType.Default;
			columnHeader5.HasDecimalPlaces = false;
			columnHeader5.Lookup_CanCreate = false;
			columnHeader5.Lookup_CodeFieldName = "";
			columnHeader5.Lookup_DescriptionFieldName = "";
			columnHeader5.Lookup_Filter = "";
			columnHeader5.Lookup_OtherFieldNames = null;
			columnHeader5.Lookup_TableName = "";
			columnHeader5.MaximumLength = 50;
			columnHeader5.NumericDefault = 0D;
			columnHeader5.NumericMaximum = ((long)(999999999));
			columnHeader5.NumericMinimum = ((long)(0));
			columnHeader5.SelectedIndex = -1;
			columnHeader5.TabStop = true;
			columnHeader5.Text = "Reference";
			columnHeader5.TextAlignment = EventClasses.Alignment.Left;
			columnHeader5.TextColor = Color.Maroon;
			columnHeader5.TextDefault = "";
			columnHeader5.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader5.UseInDeleteHandler = true;
			columnHeader5.Visible = true;
			columnHeader5.Width = 70;
			columnHeader6.AutoSearchFields = null;
			columnHeader6.Compulsory = true;
			columnHeader6.CustomEditor = null;
			columnHeader6.DataFieldName = "";
			columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader6.DateDefault = "01/01/1900 00:00:00";
			columnHeader6.DecimalPlaces = 2;
			columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader6.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader6.DropdownValues");
			columnHeader6.Editor = EventClasses.EditControl.Lookup;
			columnHeader6.Enabled = true;
			columnHeader6.File_Filter = "*";
			columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader6.FinderType = EventClasses.FinderPadType.Default;
			columnHeader6.HasDecimalPlaces = false;
			columnHeader6.Lookup_CanCreate = false;
			columnHeader6.Lookup_CodeFieldName = "AcctCode";
			columnHeader6.Lookup_DescriptionFieldName = "AcctName";
			columnHeader6.Lookup_Filter = "";
			columnHeader6.Lookup_OtherFieldNames = new string[] { "FX_Currency" };
			columnHeader6.Lookup_TableName = "Accounts_NLA";
			columnHeader6.MaximumLength = 50;
			columnHeader6.NumericDefault = 0D;
			columnHeader6.NumericMaximum = ((long)(999999999));
			columnHeader6.NumericMinimum = ((long)(0));
			columnHeader6.SelectedIndex = -1;
			columnHeader6.TabStop = true;
			columnHeader6.Text = "Nominal Code";
			columnHeader6.TextAlignment = EventClasses.Alignment.Left;
			columnHeader6.TextColor = Color.Maroon;
			columnHeader6.TextDefault = "";
			columnHeader6.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader6.UseInDeleteHandler = true;
			columnHeader6.Visible = true;
			columnHeader6.Width = 120;
			columnHeader7.AutoSearchFields = null;
			columnHeader7.Compulsory = false;
			columnHeader7.CustomEditor = null;
			columnHeader7.DataFieldName = "";
			columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader7.DateDefault = "01/01/1900 00:00:00";
			columnHeader7.DecimalPlaces = 2;
			columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader7.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader7.DropdownValues");
			columnHeader7.Editor = EventClasses.EditControl.Lookup;
			columnHeader7.Enabled = true;
			columnHeader7.File_Filter = "*";
			columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader7.FinderType = EventClasses.FinderPadType.Default;
			columnHeader7.HasDecimalPlaces = false;
			columnHeader7.Lookup_CanCreate = false;
			columnHeader7.Lookup_CodeFieldName = "Code";
			columnHeader7.Lookup_DescriptionFieldName = "BKTitle";
			columnHeader7.Lookup_Filter = "";
			columnHeader7.Lookup_OtherFieldNames = null;
			columnHeader7.Lookup_TableName = "Stock_Rec";
			columnHeader7.MaximumLength = 50;
			columnHeader7.NumericDefault = 0D;
			columnHeader7.NumericMaximum = ((long)(999999999));
			columnHeader7.NumericMinimum = ((long)(0));
			columnHeader7.SelectedIndex = -1;
			columnHeader7.TabStop = true;
			columnHeader7.Text = "Stock Code";
			columnHeader7.TextAlignment = EventClasses.Alignment.Left;
			columnHeader7.TextColor = Color.Maroon;
			columnHeader7.TextDefault = "";
			columnHeader7.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader7.UseInDeleteHandler = true;
			columnHeader7.Visible = true;
			columnHeader7.Width = 120;
			columnHeader8.AutoSearchFields = null;
			columnHeader8.Compulsory = false;
			columnHeader8.CustomEditor = null;
			columnHeader8.DataFieldName = "";
			columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader8.DateDefault = "01/01/1900 00:00:00";
			columnHeader8.DecimalPlaces = 2;
			columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader8.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader8.DropdownValues");
			columnHeader8.Editor = EventClasses.EditControl.Numeric;
			columnHeader8.Enabled = true;
			columnHeader8.File_Filter = "*";
			columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader8.FinderType = EventClasses.FinderPadType.Default;
			columnHeader8.HasDecimalPlaces = false;
			columnHeader8.Lookup_CanCreate = false;
			columnHeader8.Lookup_CodeFieldName = "";
			columnHeader8.Lookup_DescriptionFieldName = "";
			columnHeader8.Lookup_Filter = "";
			columnHeader8.Lookup_OtherFieldNames = null;
			columnHeader8.Lookup_TableName = "";
			columnHeader8.MaximumLength = 50;
			columnHeader8.NumericDefault = 0D;
			columnHeader8.NumericMaximum = ((long)(999999999));
			columnHeader8.NumericMinimum = ((long)(0));
			columnHeader8.SelectedIndex = -1;
			columnHeader8.TabStop = true;
			columnHeader8.Text = "Qty";
			columnHeader8.TextAlignment = EventClasses.Alignment.Left;
			columnHeader8.TextColor = Color.Maroon;
			columnHeader8.TextDefault = "";
			columnHeader8.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader8.UseInDeleteHandler = true;
			columnHeader8.Visible = true;
			columnHeader8.Width = 70;
			columnHeader9.AutoSearchFields = null;
			columnHeader9.Compulsory = false;
			columnHeader9.CustomEditor = null;
			columnHeader9.DataFieldName = "";
			columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader9.DateDefault = "01/01/1900 00:00:00";
			columnHeader9.DecimalPlaces = 2;
			columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader9.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader9.DropdownValues");
			columnHeader9.Editor = EventClasses.EditControl.ComboBox;
			columnHeader9.Enabled = true;
			columnHeader9.File_Filter = "*";
			columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader9.FinderType = EventClasses.FinderPadType.Default;
			columnHeader9.HasDecimalPlaces = false;
			columnHeader9.Lookup_CanCreate = false;
			columnHeader9.Lookup_CodeFieldName = "";
			columnHeader9.Lookup_DescriptionFieldName = "";
			columnHeader9.Lookup_Filter = "";
			columnHeader9.Lookup_OtherFieldNames = null;
			columnHeader9.Lookup_TableName = "";
			columnHeader9.MaximumLength = 50;
			columnHeader9.NumericDefault = 0D;
			columnHeader9.NumericMaximum = ((long)(999999999));
			columnHeader9.NumericMinimum = ((long)(0));
			columnHeader9.SelectedIndex = -1;
			columnHeader9.TabStop = true;
			columnHeader9.Text = "Cost Code";
			columnHeader9.TextAlignment = EventClasses.Alignment.Left;
			columnHeader9.TextColor = Color.Maroon;
			columnHeader9.TextDefault = "";
			columnHeader9.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader9.UseInDeleteHandler = true;
			columnHeader9.Visible = true;
			columnHeader9.Width = 100;
			columnHeader10.AutoSearchFields = null;
			columnHeader10.Compulsory = true;
			columnHeader10.CustomEditor = null;
			columnHeader10.DataFieldName = "";
			columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader10.DateDefault = "01/01/1900 00:00:00";
			columnHeader10.DecimalPlaces = 2;
			columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader10.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader10.DropdownValues");
			columnHeader10.Editor = EventClasses.EditControl.TextBox;
			columnHeader10.Enabled = true;
			columnHeader10.File_Filter = "*";
			columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader10.FinderType = EventClasses.FinderPadType.Default;
			columnHeader10.HasDecimalPlaces = false;
			columnHeader10.Lookup_CanCreate = false;
			columnHeader10.Lookup_CodeFieldName = "";
			columnHeader10.Lookup_DescriptionFieldName = "";
			columnHeader10.Lookup_Filter = "";
			columnHeader10.Lookup_OtherFieldNames = null;
			columnHeader10.Lookup_TableName = "";
			columnHeader10.MaximumLength = 50;
			columnHeader10.NumericDefault = 0D;
			columnHeader10.NumericMaximum = ((long)(999999999));
			columnHeader10.NumericMinimum = ((long)(0));
			columnHeader10.SelectedIndex = -1;
			columnHeader10.TabStop = true;
			columnHeader10.Text = "Details";
			columnHeader10.TextAlignment = EventClasses.Alignment.Left;
			columnHeader10.TextColor = Color.Maroon;
			columnHeader10.TextDefault = "";
			columnHeader10.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader10.UseInDeleteHandler = true;
			columnHeader10.Visible = true;
			columnHeader10.Width = 150;
			columnHeader11.AutoSearchFields = null;
			columnHeader11.Compulsory = false;
			columnHeader11.CustomEditor = null;
			columnHeader11.DataFieldName = "";
			columnHeader11.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader11.DateDefault = "01/01/1900 00:00:00";
			columnHeader11.DecimalPlaces = 2;
			columnHeader11.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader11.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader11.DropdownValues");
			columnHeader11.Editor = EventClasses.EditControl.Numeric;
			columnHeader11.Enabled = true;
			columnHeader11.File_Filter = "*";
			columnHeader11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader11.FinderType = EventClasses.FinderPadType.Default;
			columnHeader11.HasDecimalPlaces = true;
			columnHeader11.Lookup_CanCreate = false;
			columnHeader11.Lookup_CodeFieldName = "";
			columnHeader11.Lookup_DescriptionFieldName = "";
			columnHeader11.Lookup_Filter = "";
			columnHeader11.Lookup_OtherFieldNames = null;
			columnHeader11.Lookup_TableName = "";
			columnHeader11.MaximumLength = 50;
			columnHeader11.NumericDefault = 0D;
			columnHeader11.NumericMaximum = ((long)(999999999));
			columnHeader11.NumericMinimum = ((long)(0));
			columnHeader11.SelectedIndex = -1;
			columnHeader11.TabStop = true;
			columnHeader11.Text = "Net";
			columnHeader11.TextAlignment = EventClasses.Alignment.Left;
			columnHeader11.TextColor = Color.Maroon;
			columnHeader11.TextDefault = "";
			columnHeader11.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader11.UseInDeleteHandler = true;
			columnHeader11.Visible = true;
			columnHeader11.Width = 70;
			columnHeader12.AutoSearchFields = null;
			columnHeader12.Compulsory = true;
			columnHeader12.CustomEditor = null;
			columnHeader12.DataFieldName = "";
			columnHeader12.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader12.DateDefault = "01/01/1900 00:00:00";
			columnHeader12.DecimalPlaces = 2;
			columnHeader12.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader12.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader12.DropdownValues");
			columnHeader12.Editor = EventClasses.EditControl.Lookup;
			columnHeader12.Enabled = true;
			columnHeader12.File_Filter = "*";
			columnHeader12.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader12.FinderType = EventClasses.FinderPadType.Default;
			columnHeader12.HasDecimalPlaces = false;
			columnHeader12.Lookup_CanCreate = false;
			columnHeader12.Lookup_CodeFieldName = "Code";
			columnHeader12.Lookup_DescriptionFieldName = "Title";
			columnHeader12.Lookup_Filter = "";
			columnHeader12.Lookup_OtherFieldNames = new string[] { "Rate" };
			columnHeader12.Lookup_TableName = "Taxes";
			columnHeader12.MaximumLength = 50;
			columnHeader12.NumericDefault = 0D;
			columnHeader12.NumericMaximum = ((long)(999999999));
			columnHeader12.NumericMinimum = ((long)(0));
			columnHeader12.SelectedIndex = -1;
			columnHeader12.TabStop = true;
			columnHeader12.Text = "Tax Code";
			columnHeader12.TextAlignment = EventClasses.Alignment.Left;
			columnHeader12.TextColor = Color.Maroon;
			columnHeader12.TextDefault = "";
			columnHeader12.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader12.UseInDeleteHandler = true;
			columnHeader12.Visible = true;
			columnHeader12.Width = 70;
			columnHeader13.AutoSearchFields = null;
			columnHeader13.Compulsory = false;
			columnHeader13.CustomEditor = null;
			columnHeader13.DataFieldName = "";
			columnHeader13.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader13.DateDefault = "01/01/1900 00:00:00";
			columnHeader13.DecimalPlaces = 2;
			columnHeader13.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader13.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader13.DropdownValues");
			columnHeader13.Editor = EventClasses.EditControl.Numeric;
			columnHeader13.Enabled = true;
			columnHeader13.File_Filter = "*";
			columnHeader13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader13.FinderType = EventClasses.FinderPadType.Default;
			columnHeader13.HasDecimalPlaces = true;
			columnHeader13.Lookup_CanCreate = false;
			columnHeader13.Lookup_CodeFieldName = "";
			columnHeader13.Lookup_DescriptionFieldName = "";
			columnHeader13.Lookup_Filter = "";
			columnHeader13.Lookup_OtherFieldNames = null;
			columnHeader13.Lookup_TableName = "";
			columnHeader13.MaximumLength = 50;
			columnHeader13.NumericDefault = 0D;
			columnHeader13.NumericMaximum = ((long)(999999999));
			columnHeader13.NumericMinimum = ((long)(0));
			columnHeader13.SelectedIndex = -1;
			columnHeader13.TabStop = true;
			columnHeader13.Text = "VAT";
			columnHeader13.TextAlignment = EventClasses.Alignment.Left;
			columnHeader13.TextColor = Color.Maroon;
			columnHeader13.TextDefault = "";
			columnHeader13.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader13.UseInDeleteHandler = true;
			columnHeader13.Visible = true;
			columnHeader13.Width = 70;
			columnHeader14.AutoSearchFields = null;
			columnHeader14.Compulsory = false;
			columnHeader14.CustomEditor = null;
			columnHeader14.DataFieldName = "";
			columnHeader14.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			columnHeader14.DateDefault = "01/01/1900 00:00:00";
			columnHeader14.DecimalPlaces = 2;
			columnHeader14.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader14.DropdownValues = (ValueListItemsCollection)resources.GetObject("columnHeader14.DropdownValues");
			columnHeader14.Editor = EventClasses.EditControl.None;
			columnHeader14.Enabled = true;
			columnHeader14.File_Filter = "*";
			columnHeader14.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader14.FinderType = EventClasses.FinderPadType.Default;
			columnHeader14.HasDecimalPlaces = false;
			columnHeader14.Lookup_CanCreate = false;
			columnHeader14.Lookup_CodeFieldName = "";
			columnHeader14.Lookup_DescriptionFieldName = "";
			columnHeader14.Lookup_Filter = "";
			columnHeader14.Lookup_OtherFieldNames = null;
			columnHeader14.Lookup_TableName = "";
			columnHeader14.MaximumLength = 50;
			columnHeader14.NumericDefault = 0D;
			columnHeader14.NumericMaximum = ((long)(999999999));
			columnHeader14.NumericMinimum = ((long)(0));
			columnHeader14.SelectedIndex = -1;
			columnHeader14.TabStop = true;
			columnHeader14.Text = "Single-Post Key";
			columnHeader14.TextAlignment = EventClasses.Alignment.Left;
			columnHeader14.TextColor = Color.Maroon;
			columnHeader14.TextDefault = "";
			columnHeader14.TextFont = new Font("Verdana", 7F, FontStyle.Bold);
			columnHeader14.UseInDeleteHandler = true;
			columnHeader14.Visible = false;
			columnHeader14.Width = 150;
			this.treeRecorder1.ColumnHeaders = new EventClasses.ColumnHeader[] {
				columnHeader1,
				columnHeader2,
				columnHeader3,
				columnHeader4,
				columnHeader5,
				columnHeader6,
				columnHeader7,
				columnHeader8,
				columnHeader9,
				columnHeader10,
				columnHeader11,
				columnHeader12,
				columnHeader13,
				columnHeader14};
			this.treeRecorder1.ColumnsVisible = true;
			this.treeRecorder1.DataSource = null;
			this.treeRecorder1.DataTable = null;
			this.treeRecorder1.Dock = DockStyle.Fill;
			this.treeRecorder1.DragDropEnabled = false;
			this.treeRecorder1.DragDropFreely = false;
			this.treeRecorder1.EnableRowDelete = true;
			this.treeRecorder1.EnableRowInsert = true;
			this.treeRecorder1.FooterHeight = 0;
			this.treeRecorder1.FooterVisible = true;
			this.treeRecorder1.HeaderHeight = 21;
			this.treeRecorder1.HiddenHeaders = new EventClasses.ColumnHeader[0];
			this.treeRecorder1.HorizontalScrollVisible = true;
			this.treeRecorder1.Location = new Point(0, 0);
			this.treeRecorder1.MinimumHeight = 0;
			this.treeRecorder1.MultiSelectRows = false;
			this.treeRecorder1.Name = "treeRecorder1";
			this.treeRecorder1.ParentGrandGrandKey = null;
			this.treeRecorder1.ParentGrandKey = null;
			this.treeRecorder1.ParentKey = null;
			this.treeRecorder1.PrimaryKey = "";
			this.treeRecorder1.RowCount = 0;
			this.treeRecorder1.RowHeight = 20;
			this.treeRecorder1.SecondaryKey = "";
			this.treeRecorder1.Size = new Size(1388, 386);
			this.treeRecorder1.TabIndex = 1;
			this.treeRecorder1.Title = "<b>Multiple Posting - </b>Totals: Net='0.00'; Vat='0.00'; Gross='0.00'";
			this.treeRecorder1.TitleBarVisible = true;
			this.treeRecorder1.UseLineEditor = false;
			this.treeRecorder1.VerticalScrollVisible = true;
			this.treeRecorder1.Load += new EventHandler(this.treeRecorder1_Load);
			// 
			// tabControlX1
			// 
			this.tabControlX1.BackColor = Color.Transparent;
			this.tabControlX1.Dock = DockStyle.Fill;
			this.tabControlX1.Location = new Point(0, 0);
			this.tabControlX1.Name = "tabControlX1";
			this.tabControlX1.Size = new Size(1390, 407);
			this.tabControlX1.TabIndex = 2;
			tabX1.Enabled = true;
			tabX1.Key = null;
			tabX1.TabPageControl = this.treeRecorder1;
			tabX1.Tag = null;
			tabX1.Text = "Multiple Posting";
			tabX1.ToolTip = "";
			tabX1.Visible = true;
			tabX1.VisibleCloseButton = false;
			this.tabControlX1.Tabs = new TabX[] {
				tabX1};
			// 
			// LedgerPosting_Multi
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.tabControlX1);
			this.Name = "LedgerPosting_Multi";
			this.Size = new Size(1390, 407);
			this.Load += new EventHandler(this.LedgerPosting_Multi_Load);
			this.ResumeLayout(false);
		}

		#endregion
	}

}
