#region Code History

// 16/07/2023 - FLEX-26586/26587 AC 09.08.22.0002 - 
// 						Created control to accept finder-selected items and create Rights records, thereby removing the need to load
// 						them onto order lines and publish all order lines.
#endregion
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// Provides a grid control where each row records one rights entry: a publisher, a stock item,
    /// a rights type, an exclusive territory, a language, a season, an agent and a comment. When a
    /// cell is validated, the publisher or stock code is looked up to fill in the name or title.
    /// For stock, rights type and territory edits, LoadAllowedRights narrows the per-row dropdowns
    /// for the later rights columns and picks default values. It does this from the stock's
    /// allowed-rights rows and the publisher's rights profile. The _rgt instance is shared by every
    /// lookup, finder query and insert. SaveRecord validates the grid, then inserts one rights
    /// record per row.
    /// </summary>
    public class Rights_QuickInput: UserControl, Uniformity
	{
		/// <summary>
		/// Grid column positions; they must stay in step with the order of the ColumnHeaders array
		/// built in InitializeComponent, since every getRowValue, setRowValue and setDropdownValues
		/// call addresses cells by these numbers.
		/// </summary>
		private const int _PublisherIndex = 0;
		private const int _PublisherNameIndex = 1;
		private const int _StockIndex = 2;
		private const int _TitleIndex = 3;
		private const int _RightsTypeIndex = 4;
		private const int _TerritoryIndex = 5;
		private const int _LanguageIndex = 6;
		private const int _SeasonIndex = 7;
		private const int _AgentIndex = 8;
		private const int _CommentIndex = 9;

		/// <summary>
		/// Single data-access object used for name and title lookups, dropdown data, finder queries
		/// and the final inserts.
		/// </summary>
		private readonly Utilities.Rights _rgt = new Utilities.Rights();

		public Rights_QuickInput()
		{
			InitializeComponent();
			treeRecorder1.DoFinderQuery += TreeRecorder1_DoFinderQuery;
			treeRecorder1.LineValidated += TreeRecorder1_LineValidated;
			treeRecorder1.CellValueChanged += TreeRecorder1_CellValueChanged;

			// Season and agent lists are set once for the whole column (no row index), unlike the
			// rights columns, whose lists are set per row by LoadAllowedRights.
			treeRecorder1.setDropdownValues(_SeasonIndex, _rgt.getSeasons());
			treeRecorder1.setDropdownValues(_AgentIndex, _rgt.getAgents());
		}

		private void TreeRecorder1_CellValueChanged(object sender, EventArgs e)
		{
			// Any cell edit marks the control dirty; only Reset clears the flag again.
			IsModified = true;
		}

		private void TreeRecorder1_LineValidated(object sender, EventClasses.RecLine_Event e)
		{
			// Updates dropdown lists for subsequent columns as may be needed
			switch (e.ColumnIndex)
			{
				case _PublisherIndex:
					var acctcode = e.ColumnText;
					// A blank code skips the lookup and clears the name cell instead of leaving a
					// stale value.
					var name = string.IsNullOrWhiteSpace(acctcode) ? string.Empty : _rgt.ACCOUNT.getDealerCompanyName(acctcode);
					treeRecorder1.setRowValue(e.RowIndex, _PublisherNameIndex, name);
					break;

				case _StockIndex:
					var stkcode = e.ColumnText;
					var title = string.IsNullOrWhiteSpace(stkcode) ? string.Empty : _rgt.STOCK.getStockTitle(stkcode);
					treeRecorder1.setRowValue(e.RowIndex, _TitleIndex, title);
					// The publisher is read back from the row so a stock change re-derives the
					// rights columns against that publisher's profile; an empty cell gives null.
					var acctcode2 = treeRecorder1.getRowValue(e.RowIndex, _PublisherIndex)?.ToString();
					LoadAllowedRights(acctcode2, stkcode, e.RowIndex);
					break;

				case _RightsTypeIndex:
					var acctcode3 = treeRecorder1.getRowValue(e.RowIndex, _PublisherIndex)?.ToString();
					var stkcode3 = treeRecorder1.getRowValue(e.RowIndex, _StockIndex)?.ToString();
					// Passing the chosen rights type makes it win over the best-matching stock
					// row; territory and language are then re-picked to fit it.
					LoadAllowedRights(acctcode3, stkcode3, e.RowIndex, e.ColumnText);
					break;

				case _TerritoryIndex:
					var acctcode4 = treeRecorder1.getRowValue(e.RowIndex, _PublisherIndex)?.ToString();
					var stkcode4 = treeRecorder1.getRowValue(e.RowIndex, _StockIndex)?.ToString();
					var type = treeRecorder1.getRowValue(e.RowIndex, _RightsTypeIndex)?.ToString();
					LoadAllowedRights(acctcode4, stkcode4, e.RowIndex, type, e.ColumnText);
					break;
			}
		}
		private void LoadAllowedRights(string acctCode, string stkCode, int rowIndex, string thisRightsType = null, string thisRightsTerritory = null, string thisRightsLanguage = null)
		{
			// get Publisher's details, if any, that fits within only the allowed rights
			var _pubRights = _rgt.ACCOUNT.GetDealerRightsProfileItem(acctCode, Utilities.Rights_AcctItemType.Rights);
			// Each profile list restricts one dimension; an empty list means that dimension is not
			// restricted for this publisher.
			var _pubTerrs = _rgt.ACCOUNT.GetDealerRightsProfileItem(acctCode, Utilities.Rights_AcctItemType.Territory);
			var _pubLangs = _rgt.ACCOUNT.GetDealerRightsProfileItem(acctCode, Utilities.Rights_AcctItemType.Language);

			// get Stock Code's details, if any
			var _stkRights = _rgt.getAllowedRightsRecords(stkCode);

			var acctLangs = _pubLangs.ToArray().ToList();
			var acctTerrs = _pubTerrs.ToArray().ToList();
			var acctRights = _pubRights.ToArray().ToList();

			DataRow stockMatch = null;
			// The branch is chosen by which publisher lists are non-empty, so only restricted
			// dimensions take part in matching. These Contains checks are case-sensitive, unlike
			// the later OrdinalIgnoreCase comparisons.
			if (acctRights.Count > 0 && acctTerrs.Count > 0 && acctLangs.Count > 0)
			{
				// Yields null when there is no dataset, table or row. Otherwise rows are sorted by
				// Countries, largest first, so the widest matching row wins. Example: rows (TV,
				// World, 10 countries) and (TV, UK, 3 countries) with rights list [TV] give the
				// World row.
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault(x => acctRights.Contains(x["Rights"].ToString()) && acctTerrs.Contains(x["Exclusive"].ToString()) && acctLangs.Contains(x["Language"].ToString()));
			}
			else if (acctRights.Count > 0 && acctTerrs.Count > 0)
			{
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault(x => acctRights.Contains(x["Rights"].ToString()) && acctTerrs.Contains(x["Exclusive"].ToString()));
			}
			else if (acctRights.Count > 0 && acctLangs.Count > 0)
			{
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault(x => acctRights.Contains(x["Rights"].ToString()) && acctLangs.Contains(x["Language"].ToString()));
			}
			else if (acctTerrs.Count > 0 && acctLangs.Count > 0)
			{
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault(x => acctTerrs.Contains(x["Exclusive"].ToString()) && acctLangs.Contains(x["Language"].ToString()));
			}
			else if (acctRights.Count > 0)
			{
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault(x => acctRights.Contains(x["Rights"].ToString()));
			}
			else if (acctTerrs.Count > 0)
			{
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault(x => acctTerrs.Contains(x["Exclusive"].ToString()));
			}
			else if (acctLangs.Count > 0)
			{
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault(x => acctLangs.Contains(x["Language"].ToString()));
			}

			// if no restriction set then try to use first set of remaining items from stock details list
			if (stockMatch == null)
				stockMatch = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().OrderByDescending(x => x["Countries"].ToInteger()).FirstOrDefault();

			// An explicit value from the caller takes priority; with no stock row at all, the
			// result is empty.
			var rightsType = thisRightsType ?? (stockMatch == null ? string.Empty : stockMatch["Rights"].ToString());
			var rightsTerritory = thisRightsTerritory ?? (stockMatch == null ? string.Empty : stockMatch["Exclusive"].ToString());
			var rightsLanguage = thisRightsLanguage != null ? string.Empty : (stockMatch == null ? string.Empty : stockMatch["Language"].ToString());

			// The rights-type list holds every distinct rights type of the stock, not filtered by
			// the publisher profile.
			treeRecorder1.setDropdownValues(rowIndex, _RightsTypeIndex, _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().Select(x => x["Rights"].ToString()).Distinct().ToArray().ToDataSet(false));
			// Territories are the distinct Exclusive values among rows of the chosen rights type,
			// kept in table row order.
			var _terrsforrt = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().Where(x => x["Rights"].ToString().Equals(rightsType, StringComparison.OrdinalIgnoreCase)).Select(x => x["Exclusive"].ToString()).Distinct().ToArray().ToDataSet(false);
			var _langsforrt = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().Where(x => x["Rights"].ToString().Equals(rightsType, StringComparison.OrdinalIgnoreCase) && x["Exclusive"].ToString().Equals(rightsTerritory, StringComparison.OrdinalIgnoreCase)).Select(x => x["Language"].ToString()).Distinct().ToArray().ToDataSet(false);

			// A blank territory, or one not offered for this rights type, is replaced by the first
			// territory in the list. Example: "France" against [UK, World] becomes UK. The
			// language list is then rebuilt for that territory. If the stock has no rows, the list
			// is null and a non-blank territory is kept.
			if (string.IsNullOrWhiteSpace(rightsTerritory) || (_terrsforrt != null && _terrsforrt.Tables.Count > 0 && !_terrsforrt.Tables[0].Rows.Cast<DataRow>().Any(x => x[0].ToString().Equals(rightsTerritory, StringComparison.OrdinalIgnoreCase))))
			{
				rightsTerritory = _terrsforrt != null && _terrsforrt.Tables.Count > 0 && _terrsforrt.Tables[0].Rows.Count > 0 ? _terrsforrt.Tables[0].Rows[0][0].ToString() : string.Empty;
				_langsforrt = _stkRights == null ? null : _stkRights.Tables.Count == 0 ? null : _stkRights.Tables[0].Rows.Count == 0 ? null : _stkRights.Tables[0].Rows.Cast<DataRow>().Where(x => x["Rights"].ToString().Equals(rightsType, StringComparison.OrdinalIgnoreCase) && x["Exclusive"].ToString().Equals(rightsTerritory, StringComparison.OrdinalIgnoreCase)).Select(x => x["Language"].ToString()).Distinct().ToArray().ToDataSet(false);
			}

			// Same rule for language: a blank or unlisted language falls back to the first one
			// allowed for the type and territory, or to empty.
			if (string.IsNullOrWhiteSpace(rightsLanguage) || (_langsforrt != null && _langsforrt.Tables.Count > 0 && !_langsforrt.Tables[0].Rows.Cast<DataRow>().Any(x => x[0].ToString().Equals(rightsLanguage, StringComparison.OrdinalIgnoreCase))))
				// get first available, if any
				rightsLanguage = _langsforrt != null && _langsforrt.Tables.Count > 0 && _langsforrt.Tables[0].Rows.Count > 0 ? _langsforrt.Tables[0].Rows[0][0].ToString() : string.Empty;

			// Lists are set before the values so each cell's new value belongs to its row's
			// dropdown.
			treeRecorder1.setDropdownValues(rowIndex, _TerritoryIndex, _terrsforrt);
			treeRecorder1.setDropdownValues(rowIndex, _LanguageIndex, _langsforrt);

			treeRecorder1.setRowValue(rowIndex, _RightsTypeIndex, rightsType);
			treeRecorder1.setRowValue(rowIndex, _TerritoryIndex, rightsTerritory);
			treeRecorder1.setRowValue(rowIndex, _LanguageIndex, rightsLanguage);
		}

		private void TreeRecorder1_DoFinderQuery(object sender, EventClasses.Finder_Event e)
		{
			// Runs the grid's finder query string as given and hands the resulting records back to
			// the grid.
			e.Records = _rgt.DATABASE.GetRecordset(e.QueryString);
		}

		public bool IsModified { get; private set; }		// read only
		public string AccountCode { get; set; }             // read/write

        public event EventHandler EntryModified;

        // Public methods that will be used by the shell
        public void Reset()
		{
			// Clears every row and the dirty flag so the shell can start a fresh entry.
			treeRecorder1.ClearRows();
            IsModified = false;
        }

		/// <summary>
		/// Returns true only if every row was inserted; validation errors and exceptions are
		/// reported to the user and give false.
		/// </summary>
		public bool SaveRecord()
		{
			try
			{
				// Throws when a required cell is empty; the throw is caught below, so no row is
				// written in that case.
				treeRecorder1.ValidateCompulsoryFieldsAndThrow();

				bool bRes = true;
				for (int i = 0; i < treeRecorder1.RowCount; i++)
				{
					// Publisher name and title columns are display-only and are not saved.
					var acctCode = treeRecorder1.getRowValue(i, _PublisherIndex)?.ToString();   // dealer code, in Publisher Col
					var stockCode = treeRecorder1.getRowValue(i, _StockIndex)?.ToString();                  // stock code, in Stock Code Col
					var rightsType = treeRecorder1.getRowValue(i, _RightsTypeIndex)?.ToString();  // Rights type, in Rights Type Col
					var territory = treeRecorder1.getRowValue(i, _TerritoryIndex)?.ToString();    // terr code, in Territory Col
					var language = treeRecorder1.getRowValue(i, _LanguageIndex)?.ToString();     // lang code, in Language Col
					var season = treeRecorder1.getRowValue(i, _SeasonIndex)?.ToString();     // season description, in Season Col
					var agent = treeRecorder1.getRowValue(i, _AgentIndex)?.ToString();     // agent description, in Agent Col
					var comment = treeRecorder1.getRowValue(i, _CommentIndex)?.ToString();     // comment description, in Comment Col

					// Because of the short-circuiting &&, once one insert returns false the
					// remaining rows are not inserted. Each record is stamped with today's date.
					bRes = bRes && _rgt.InsertRightsInterest(acctCode, stockCode, rightsType, language, territory, string.Empty, string.Empty, string.Empty, DateTime.Today, 0, comment, agent, season);
				}
				return bRes;
			}
			catch (Exception ex)
			{
				Utilities.ErrorLogger.Prompt(ex.Message);
			}

			return false;
		}
		#region Uniformity interface Implementation

		/// <summary>
		/// Explicit interface member so the shell can move focus to the grid; the returned success
		/// flag is discarded.
		/// </summary>
		void Uniformity.Focus()
		{
			bool bRes = treeRecorder1.Focus();
		}

		#endregion
#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		private TreeRecorder treeRecorder1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the component container only when called from Dispose(true), not from
			// finalisation.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the ten column headers in the order the index constants expect. Publisher and
		/// Stock Code use finders over the Dealers and Stock_Rec tables. Publisher, Stock Code,
		/// Rights Type, Exclusive Territory and Language are marked Compulsory.
		/// </summary>
		private void InitializeComponent()
		{
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_QuickInput));
			EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
			this.treeRecorder1 = new TreeRecorder();
			this.SuspendLayout();
			// 
			// treeRecorder1
			// 
			this.treeRecorder1.AnchorPoint = new System.Drawing.Point(0, 0);
			this.treeRecorder1.BackColor = System.Drawing.Color.Transparent;
			this.treeRecorder1.BorderVisible = true;
			this.treeRecorder1.CancelButtonVisible = false;
			this.treeRecorder1.CanHandleQuery = true;
			columnHeader1.AutoSearchFields = null;
			columnHeader1.Compulsory = true;
			columnHeader1.CustomEditor = null;
			columnHeader1.DataFieldName = "";
			columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader1.DateDefault = "01/01/1900 00:00:00";
			columnHeader1.DecimalPlaces = 2;
			columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
			columnHeader1.Editor = EventClasses.EditControl.Finder;
			columnHeader1.Enabled = true;
			columnHeader1.File_Filter = "*";
			columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader1.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader1.HasDecimalPlaces = false;
			columnHeader1.Lookup_CanCreate = false;
			columnHeader1.Lookup_CodeFieldName = "Code";
			columnHeader1.Lookup_DescriptionFieldName = "Company";
			columnHeader1.Lookup_Filter = "BizRelate<2 and (Accttype = 'SL' or Accttype = 'CT') and IsRightsAcct <> 0";
			columnHeader1.Lookup_OtherFieldNames = new string[] {
		"SurName",
		"OtherNames",
		"Address1",
		"PostCode",
		"Email",
		"SponsoredBy",
		"SAN_No",
		"Shop_No",
		"Town",
		"Type_Code",
		"AlternativeCode",
		"Dept",
		"Country",
		"EAN_No"};
			columnHeader1.Lookup_TableName = "Dealers";
			columnHeader1.MaximumLength = 50;
			columnHeader1.NumericDefault = 0D;
			columnHeader1.NumericMaximum = ((long)(999999999));
			columnHeader1.NumericMinimum = ((long)(0));
			columnHeader1.SelectedIndex = -1;
			columnHeader1.TabStop = true;
			columnHeader1.Text = "Publisher";
			columnHeader1.TextAlignment = EventClasses.Alignment.Left;
			columnHeader1.TextColor = System.Drawing.Color.Maroon;
			columnHeader1.TextDefault = "";
			columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader1.UseInDeleteHandler = true;
			columnHeader1.Visible = true;
			columnHeader1.Width = 100;
			columnHeader2.AutoSearchFields = null;
			columnHeader2.Compulsory = false;
			columnHeader2.CustomEditor = null;
			columnHeader2.DataFieldName = "";
			columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader2.DateDefault = "01/01/1900 00:00:00";
			columnHeader2.DecimalPlaces = 2;
			columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
			columnHeader2.Editor = EventClasses.EditControl.None;
			columnHeader2.Enabled = true;
			columnHeader2.File_Filter = "*";
			columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader2.FinderType = EventClasses.FinderPadType.Standard;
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
			columnHeader2.Text = "Publisher\'s Name";
			columnHeader2.TextAlignment = EventClasses.Alignment.Left;
			columnHeader2.TextColor = System.Drawing.Color.Maroon;
			columnHeader2.TextDefault = "";
			columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader2.UseInDeleteHandler = true;
			columnHeader2.Visible = true;
			columnHeader2.Width = 150;
			columnHeader3.AutoSearchFields = new string[] {
		"Code",
		"BKTitle",
		"ISBN",
		"ISBN_10",
		"Author"};
			columnHeader3.Compulsory = true;
			columnHeader3.CustomEditor = null;
			columnHeader3.DataFieldName = "";
			columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader3.DateDefault = "01/01/1900 00:00:00";
			columnHeader3.DecimalPlaces = 2;
			columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
			columnHeader3.Editor = EventClasses.EditControl.Finder;
			columnHeader3.Enabled = true;
			columnHeader3.File_Filter = "*";
			columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader3.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader3.HasDecimalPlaces = false;
			columnHeader3.Lookup_CanCreate = false;
			columnHeader3.Lookup_CodeFieldName = "Code";
			columnHeader3.Lookup_DescriptionFieldName = "BKTitle";
			columnHeader3.Lookup_Filter = resources.GetString("columnHeader3.Lookup_Filter");
			columnHeader3.Lookup_OtherFieldNames = new string[] {
		"ISBN",
		"ISBN_10",
		"Author",
		"Sell_Price0",
		"Supplier",
		"SubTitle",
		"Editor",
		"Status",
		"CoverType",
		"Alternative",
		"ProdFormLink",
		"MainSubject",
		"Subject",
		"Series_Title",
		"Bin_No",
		"CatalogCode"};
			columnHeader3.Lookup_TableName = "Stock_Rec";
			columnHeader3.MaximumLength = 50;
			columnHeader3.NumericDefault = 0D;
			columnHeader3.NumericMaximum = ((long)(999999999));
			columnHeader3.NumericMinimum = ((long)(0));
			columnHeader3.SelectedIndex = -1;
			columnHeader3.TabStop = true;
			columnHeader3.Text = "Stock Code";
			columnHeader3.TextAlignment = EventClasses.Alignment.Left;
			columnHeader3.TextColor = System.Drawing.Color.Maroon;
			columnHeader3.TextDefault = "";
			columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader3.UseInDeleteHandler = true;
			columnHeader3.Visible = true;
			columnHeader3.Width = 100;
			columnHeader4.AutoSearchFields = null;
			columnHeader4.Compulsory = false;
			columnHeader4.CustomEditor = null;
			columnHeader4.DataFieldName = "";
			columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader4.DateDefault = "01/01/1900 00:00:00";
			columnHeader4.DecimalPlaces = 2;
			columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
			columnHeader4.Editor = EventClasses.EditControl.None;
			columnHeader4.Enabled = true;
			columnHeader4.File_Filter = "*";
			columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader4.FinderType = EventClasses.FinderPadType.Standard;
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
			columnHeader4.Text = "Title";
			columnHeader4.TextAlignment = EventClasses.Alignment.Left;
			columnHeader4.TextColor = System.Drawing.Color.Maroon;
			columnHeader4.TextDefault = "";
			columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader4.UseInDeleteHandler = true;
			columnHeader4.Visible = true;
			columnHeader4.Width = 150;
			columnHeader5.AutoSearchFields = null;
			columnHeader5.Compulsory = true;
			columnHeader5.CustomEditor = null;
			columnHeader5.DataFieldName = "";
			columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader5.DateDefault = "01/01/1900 00:00:00";
			columnHeader5.DecimalPlaces = 2;
			columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
			columnHeader5.Editor = EventClasses.EditControl.DropDown;
			columnHeader5.Enabled = true;
			columnHeader5.File_Filter = "*";
			columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader5.FinderType = EventClasses.FinderPadType.Standard;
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
			columnHeader5.Text = "Rights Type";
			columnHeader5.TextAlignment = EventClasses.Alignment.Left;
			columnHeader5.TextColor = System.Drawing.Color.Maroon;
			columnHeader5.TextDefault = "";
			columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader5.UseInDeleteHandler = true;
			columnHeader5.Visible = true;
			columnHeader5.Width = 100;
			columnHeader6.AutoSearchFields = null;
			columnHeader6.Compulsory = true;
			columnHeader6.CustomEditor = null;
			columnHeader6.DataFieldName = "";
			columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader6.DateDefault = "01/01/1900 00:00:00";
			columnHeader6.DecimalPlaces = 2;
			columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
			columnHeader6.Editor = EventClasses.EditControl.DropDown;
			columnHeader6.Enabled = true;
			columnHeader6.File_Filter = "*";
			columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader6.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader6.HasDecimalPlaces = true;
			columnHeader6.Lookup_CanCreate = false;
			columnHeader6.Lookup_CodeFieldName = "";
			columnHeader6.Lookup_DescriptionFieldName = "";
			columnHeader6.Lookup_Filter = "";
			columnHeader6.Lookup_OtherFieldNames = null;
			columnHeader6.Lookup_TableName = "";
			columnHeader6.MaximumLength = 50;
			columnHeader6.NumericDefault = 0D;
			columnHeader6.NumericMaximum = ((long)(999999999));
			columnHeader6.NumericMinimum = ((long)(0));
			columnHeader6.SelectedIndex = -1;
			columnHeader6.TabStop = true;
			columnHeader6.Text = "Exclusive Territory";
			columnHeader6.TextAlignment = EventClasses.Alignment.Left;
			columnHeader6.TextColor = System.Drawing.Color.Maroon;
			columnHeader6.TextDefault = "";
			columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader6.UseInDeleteHandler = true;
			columnHeader6.Visible = true;
			columnHeader6.Width = 100;
			columnHeader7.AutoSearchFields = null;
			columnHeader7.Compulsory = true;
			columnHeader7.CustomEditor = null;
			columnHeader7.DataFieldName = "";
			columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader7.DateDefault = "01/01/1900 00:00:00";
			columnHeader7.DecimalPlaces = 2;
			columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
			columnHeader7.Editor = EventClasses.EditControl.DropDown;
			columnHeader7.Enabled = true;
			columnHeader7.File_Filter = "*";
			columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader7.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader7.HasDecimalPlaces = false;
			columnHeader7.Lookup_CanCreate = false;
			columnHeader7.Lookup_CodeFieldName = "Code";
			columnHeader7.Lookup_DescriptionFieldName = "Title";
			columnHeader7.Lookup_Filter = "";
			columnHeader7.Lookup_OtherFieldNames = new string[] {
		"Rate"};
			columnHeader7.Lookup_TableName = "Taxes";
			columnHeader7.MaximumLength = 50;
			columnHeader7.NumericDefault = 0D;
			columnHeader7.NumericMaximum = ((long)(999999999));
			columnHeader7.NumericMinimum = ((long)(0));
			columnHeader7.SelectedIndex = -1;
			columnHeader7.TabStop = true;
			columnHeader7.Text = "Language";
			columnHeader7.TextAlignment = EventClasses.Alignment.Left;
			columnHeader7.TextColor = System.Drawing.Color.Maroon;
			columnHeader7.TextDefault = "";
			columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader7.UseInDeleteHandler = true;
			columnHeader7.Visible = true;
			columnHeader7.Width = 100;
			columnHeader8.AutoSearchFields = null;
			columnHeader8.Compulsory = false;
			columnHeader8.CustomEditor = null;
			columnHeader8.DataFieldName = "";
			columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader8.DateDefault = "01/01/1900 00:00:00";
			columnHeader8.DecimalPlaces = 2;
			columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
			columnHeader8.Editor = EventClasses.EditControl.DropDown;
			columnHeader8.Enabled = true;
			columnHeader8.File_Filter = "*";
			columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader8.FinderType = EventClasses.FinderPadType.Standard;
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
			columnHeader8.Text = "Season";
			columnHeader8.TextAlignment = EventClasses.Alignment.Left;
			columnHeader8.TextColor = System.Drawing.Color.Maroon;
			columnHeader8.TextDefault = "";
			columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader8.UseInDeleteHandler = true;
			columnHeader8.Visible = true;
			columnHeader8.Width = 150;
			columnHeader9.AutoSearchFields = null;
			columnHeader9.Compulsory = false;
			columnHeader9.CustomEditor = null;
			columnHeader9.DataFieldName = "";
			columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader9.DateDefault = "01/01/1900 00:00:00";
			columnHeader9.DecimalPlaces = 2;
			columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
			columnHeader9.Editor = EventClasses.EditControl.DropDown;
			columnHeader9.Enabled = true;
			columnHeader9.File_Filter = "*";
			columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader9.FinderType = EventClasses.FinderPadType.Standard;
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
			columnHeader9.Text = "Agent";
			columnHeader9.TextAlignment = EventClasses.Alignment.Left;
			columnHeader9.TextColor = System.Drawing.Color.Maroon;
			columnHeader9.TextDefault = "";
			columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader9.UseInDeleteHandler = true;
			columnHeader9.Visible = true;
			columnHeader9.Width = 150;
			columnHeader10.AutoSearchFields = null;
			columnHeader10.Compulsory = false;
			columnHeader10.CustomEditor = null;
			columnHeader10.DataFieldName = "";
			columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader10.DateDefault = "01/01/1900 00:00:00";
			columnHeader10.DecimalPlaces = 2;
			columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader10.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader10.DropdownValues")));
			columnHeader10.Editor = EventClasses.EditControl.TextBox;
			columnHeader10.Enabled = true;
			columnHeader10.File_Filter = "*";
			columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
			columnHeader10.FinderType = EventClasses.FinderPadType.Standard;
			columnHeader10.HasDecimalPlaces = true;
			columnHeader10.Lookup_CanCreate = false;
			columnHeader10.Lookup_CodeFieldName = "";
			columnHeader10.Lookup_DescriptionFieldName = "";
			columnHeader10.Lookup_Filter = "";
			columnHeader10.Lookup_OtherFieldNames = null;
			columnHeader10.Lookup_TableName = "";
			columnHeader10.MaximumLength = 999999999;
			columnHeader10.NumericDefault = 0D;
			columnHeader10.NumericMaximum = ((long)(999999999));
			columnHeader10.NumericMinimum = ((long)(0));
			columnHeader10.SelectedIndex = -1;
			columnHeader10.TabStop = true;
			columnHeader10.Text = "Comment";
			columnHeader10.TextAlignment = EventClasses.Alignment.Left;
			columnHeader10.TextColor = System.Drawing.Color.Maroon;
			columnHeader10.TextDefault = "";
			columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader10.UseInDeleteHandler = true;
			columnHeader10.Visible = true;
			columnHeader10.Width = 200;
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
		columnHeader10};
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
			this.treeRecorder1.MultiSelectRows = false;
			this.treeRecorder1.Name = "treeRecorder1";
			this.treeRecorder1.ParentGrandGrandKey = null;
			this.treeRecorder1.ParentGrandKey = null;
			this.treeRecorder1.ParentKey = null;
			this.treeRecorder1.PrimaryKey = "";
			this.treeRecorder1.RowCount = 0;
			this.treeRecorder1.RowHeight = 20;
			this.treeRecorder1.SecondaryKey = "";
			this.treeRecorder1.Size = new System.Drawing.Size(1336, 504);
			this.treeRecorder1.TabIndex = 2;
			this.treeRecorder1.Title = "";
			this.treeRecorder1.TitleBarVisible = false;
			this.treeRecorder1.UseLineEditor = false;
			this.treeRecorder1.VerticalScrollVisible = true;
			// 
			// Rights_QuickInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.treeRecorder1);
			this.Name = "Rights_QuickInput";
			this.Size = new System.Drawing.Size(1336, 504);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
