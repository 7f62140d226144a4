/*
 * Reads and writes rights deals and their look-up lists. Most of the SQL text runs through
 * SharedRoutines (MainRows, MainValue, MainExecute), and the rest through QueryHandler objects
 * that DATABASE executes; values bind in order as @p0, @p1 and so on, with the current company
 * usually @p0. A deal is one Rights_Titles row found by Request_Ref. UpdateDeal writes groups of
 * its fields, and ReplaceRows and DeleteRightsRecord change its child rows inside one transaction.
 * Shared fragments (LiveContract, LiveOption, FlagCondition, StatusColumn, DealColumns with
 * DealJoins) expect the deal table under alias t and embed today's date, so flags, searches,
 * conflict checks and reports use the same deal states.
 */
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Rights deals. The rights a title may be sold in (Rights_Allowed: type of rights, language and territories) are
    /// sold to licensees (accounts flagged IsRightsAcct) as interests, options and contracts: a Rights_Titles row each,
    /// keyed by its Request_Ref, with its reading copies (Rights_Materials), fees (Rights_Fees) and licences
    /// (Rights_Licences). Permissions (Rights_Permissions with their titles Rights_Permit_Titles) grant the use of
    /// material; royalties in (Rights_Trans, with electronic sales Rights_eSales) are what licensees report. Types of
    /// rights are RightsReg; territories and languages are codes (MiscCodes OrgTerritory and LANGCONT); the other
    /// look-up lists of rights deals are Rights_Codes by kind.
    /// </summary>
    public class Rights
    {
        /// <summary>
        /// Nothing is prepared here: the ledger and the sales order process are built on first use
        /// by their properties, and the database and stock objects by their initialisers.
        /// </summary>
        public Rights()
        {
        }

        /// <summary>
        /// Executes the QueryHandler lists built in this class, singly through ExecuteQuery or
        /// all-or-nothing through ExecuteTransaction; each Rights instance has its own.
        /// </summary>
        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        /// <summary>
        /// Used here only by getFormats, for the product form names.
        /// </summary>
        public StockLedger STOCK { get; } = new StockLedger();

        /// <summary>
        /// Null until ACCOUNT is first read; after that the same ledger is returned for the life of
        /// this instance.
        /// </summary>
        private Ledger _account;
        /// <summary>
        /// Null until SOP is first read, then kept, as with _account.
        /// </summary>
        private SalesOrderProcess _sop;

        /// <summary>The licensees' (sales) ledger.</summary>
        public Ledger ACCOUNT
        {
            // The ?? assignment builds the ledger (passing true) on the first read only and caches
            // it in _account.
            get { return _account ?? (_account = new Ledger(true)); }
        }

        /// <summary>
        /// The sales order process of this instance, built lazily and cached in _sop in the same
        /// way as ACCOUNT.
        /// </summary>
        public SalesOrderProcess SOP
        {
            get { return _sop ?? (_sop = new SalesOrderProcess(true)); }
        }

        /// <summary>Whether contracts show their "will be drawn" step (not removed in the company's preferences).</summary>
        public bool EnableDrawnFeature
        {
            // The preference is read from OtherPrefers on every access and is not cached. A true
            // RemoveContractDrawn gives false, which hides the step.
            get { return !SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [RemoveContractDrawn] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company)); }
        }

        #region Data access

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        /// <summary>
        /// Turns null and DBNull into "" so callers can compare with "" and call Trim without null
        /// checks. Other values are converted with the invariant culture, so 12.5 becomes "12.5"
        /// whatever the user's locale.
        /// </summary>
        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static DataSet Set(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows(sql, values));
            return ds;
        }

        /// <summary>An update of the deal's fields (name, value, type triples).</summary>
        private bool UpdateDeal(string requestId, params object[] fieldValues)
        {
            // One update of Rights_Titles gathers every field given, so all of them are written by
            // a single statement.
            QueryHandler q = new QueryHandler("Rights_Titles", QueryType.Update);
            // Walks the arguments three at a time: name, value, FieldType. The test i + 2 < Length
            // drops a trailing incomplete group. With 10 arguments, i takes the values 0, 3 and 6,
            // and at 9 the test 11 < 10 fails, so three fields are written.
            for (int i = 0; i + 2 < fieldValues.Length; i += 3)
            {
                object value = fieldValues[i + 1];
                // The views give DateTime.MinValue (or the zero date) for a date not entered.
                if (value is DateTime && ((DateTime)value <= SharedRoutines.ZeroDate)) { value = null; }
                // The name must be a string and the type a FieldType. Any other object in those
                // positions throws InvalidCastException before anything is written.
                q.AddParameter((string)fieldValues[i], value, (FieldType)fieldValues[i + 2]);
            }
            // CompanyRows narrows the update to the company's rows whose Request_Ref equals the
            // id; a null id becomes "". The result is ExecuteQuery's bool.
            return DATABASE.ExecuteQuery(SharedRoutines.CompanyRows(q, "Request_Ref", requestId ?? ""));
        }

        /// <summary>Replaces the deal's rows of a table with the rows given, by the columns the table has.</summary>
        private static IEnumerable<QueryHandler> ReplaceRows(string table, string keyField, string requestId, DataSet rows)
        {
            // The delete of the deal's current rows is placed first, so inside the transaction the
            // old rows are gone before the new ones are inserted.
            List<QueryHandler> queries = new List<QueryHandler> { SharedRoutines.CompanyRows(new QueryHandler(table, QueryType.Delete), keyField, requestId ?? "") };
            // With no DataSet, or one without tables, the list holds only the delete, and the deal
            // is left with no rows in that table.
            DataTable t = rows == null || rows.Tables.Count == 0 ? null : rows.Tables[0];
            if (t == null) { return queries; }
            // The table's real column names, read through a fresh DatabaseHandlers because this
            // static method cannot reach DATABASE. Row columns are matched against them.
            List<string> fields = new DatabaseHandlers().FieldNamesOf(table).ToList();
            // Rows marked Deleted are skipped, which removes them from the deal. Added, modified
            // and unchanged rows are all inserted afresh.
            foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                QueryHandler q = new QueryHandler(table, QueryType.Insert);
                // Company and key come from the arguments, not from the row, so rows copied from
                // another deal are filed under this one.
                q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
                q.AddParameter(keyField, requestId, FieldType.Text);
                foreach (DataColumn c in t.Columns)
                {
                    // Column names are matched without regard to case. Columns the table lacks,
                    // such as joined display columns, find no field and are skipped.
                    string field = fields.FirstOrDefault(f => string.Equals(f, c.ColumnName, StringComparison.OrdinalIgnoreCase));
                    // RecNo is left out so that the database numbers the new rows. CompanyRecNo
                    // and the key are left out because they were set just above.
                    if (field == null || field == "RecNo" || field == "CompanyRecNo" || string.Equals(field, keyField, StringComparison.OrdinalIgnoreCase)) { continue; }
                    // The field type follows the column's .NET type: DateTime gives DateTime, bool
                    // gives Boolean, string gives Text, and anything else gives Numeric. An int
                    // Qty column is therefore sent as Numeric.
                    q.AddParameter(field, r[c], c.DataType == typeof(DateTime) ? FieldType.DateTime : c.DataType == typeof(bool) ? FieldType.Boolean
                        : c.DataType == typeof(string) ? FieldType.Text : FieldType.Numeric);
                }
                queries.Add(q);
            }
            // The caller runs the list as one transaction, so a failing insert leaves the old rows
            // in place.
            return queries;
        }

        /// <summary>
        /// A quoted yyyy-MM-dd literal of the local date, written into SQL text rather than bound.
        /// It is rebuilt on each read, so a query built after midnight uses the new day.
        /// </summary>
        private static string Today
        {
            get { return "'" + DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'"; }
        }

        #endregion

        #region Look-up lists

        /// <summary>A rights look-up list (code, description) of Rights_Codes.</summary>
        private static DataSet Codes(string codeType)
        {
            // Rows are filtered by company and CodeType and sorted by Description, so the lists
            // show in alphabetical order. A kind with no codes gives an empty table.
            return Set("SELECT [Code], [Description] FROM [Rights_Codes] WHERE [CompanyRecNo] = @p0 AND [CodeType] = @p1 ORDER BY [Description]", Company, codeType);
        }

        /// <summary>
        /// The getters below differ only in the CodeType string they pass to Codes.
        /// </summary>
        public DataSet getInterestTypes() { return Codes("INTEREST_TYPE"); }

        public DataSet getSeasons() { return Codes("SEASON"); }

        public DataSet getDecisions() { return Codes("DECISION"); }

        public DataSet getMaterials() { return Codes("MATERIAL"); }

        public DataSet GetDurationTypes() { return Codes("DURATION"); }

        public DataSet GetStartPoints() { return Codes("START_POINT"); }

        public DataSet GetDoReversionFromList() { return Codes("REVERSION_FROM"); }

        public DataSet GetFeeTypes() { return Codes("FEE_TYPE"); }

        public DataSet GetPaymentOnStatuses() { return Codes("PAYMENT_ON"); }

        public DataSet GetRoyaltyInDueDays() { return Codes("ROYALTYIN_DUEDAY"); }

        /// <summary>The instalments fees are paid in (code, title) with their rates.</summary>
        public DataSet GetInstallmentMethods()
        {
            // Sorted by Code, not by title. PercentRate comes with each row so a caller can apply
            // the instalment's rate.
            return Set("SELECT [Code], [Title], [PercentRate] FROM [InstallmentRates] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company);
        }

        /// <summary>The types of rights: code, description, category.</summary>
        public DataSet getRightsTypes()
        {
            // Category comes with each type so callers can group the types of rights.
            return Set("SELECT [RCode], [Description], [Category] FROM [RightsReg] WHERE [CompanyRecNo] = @p0 ORDER BY [Description]", Company);
        }

        /// <summary>The description of a type of rights (the code itself when it has none).</summary>
        public object getRightsDescription(string trw)
        {
            // Text makes a missing row or a null description "", which the next line replaces by
            // the code given, even when that code is null.
            string d = Text(SharedRoutines.MainValue("SELECT [Description] FROM [RightsReg] WHERE [CompanyRecNo] = @p0 AND [RCode] = @p1", Company, trw ?? ""));
            return d == "" ? trw : d;
        }

        /// <summary>Adds a type of rights unless it exists.</summary>
        public bool InsertRightsType(string code, string description, string category)
        {
            // An existing code is left as it is and reported as success, so a second call with a
            // new description or category changes nothing.
            if (SharedRoutines.MainValue("SELECT 1 FROM [RightsReg] WHERE [CompanyRecNo] = @p0 AND [RCode] = @p1", Company, code ?? "") != null) { return true; }
            // Success means exactly one row was inserted. Null arguments are stored as "".
            return SharedRoutines.MainExecute("INSERT INTO [RightsReg] ([CompanyRecNo], [RCode], [Description], [Category]) VALUES (@p0, @p1, @p2, @p3)",
                Company, code ?? "", description ?? "", category ?? "") == 1;
        }

        /// <summary>The territories (code, title).</summary>
        public DataSet getTerritories()
        {
            // Territory codes come from MiscCodes of type OrgTerritory; getAllowedTerritories
            // joins on the same type.
            return SharedRoutines.getMiscCodeList(MiscCodeTypes.OrgTerritory);
        }

        /// <summary>The languages (code, title).</summary>
        public DataSet getLanguages()
        {
            // Language codes are MiscCodes of type LANGCONT, the type getAllowedLanguages joins
            // on.
            return SharedRoutines.getMiscCodeList(MiscCodeTypes.LANGCONT);
        }

        /// <summary>The formats (product forms) a right may be sold in.</summary>
        public DataSet getFormats()
        {
            // Delegates to the stock ledger's product form names.
            return STOCK.getProductFormNames();
        }

        /// <summary>The agents (code, name).</summary>
        public DataSet getAgents()
        {
            // Agents are REP_COMMISSION rows, sorted by name.
            return Set("SELECT [Rep_Code], [Rep_Name] FROM [REP_COMMISSION] WHERE [CompanyRecNo] = @p0 ORDER BY [Rep_Name]", Company);
        }

        /// <summary>The currencies (code, code).</summary>
        public DataSet GetCurrencies()
        {
            // The code is selected twice, so a list bound to a value column and a text column
            // shows the code in both.
            return Set("SELECT [ccode], [ccode] AS [Description] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 ORDER BY [ccode]", Company);
        }

        public string GetCurrencySymbol(string currencyCode)
        {
            // The symbol comes from SharedRoutines.getForexSymbol for the code given.
            return SharedRoutines.getForexSymbol(currencyCode);
        }

        #endregion

        #region Rights allowed on a title

        /// <summary>Whether the stock item exists (rights allowed are kept for stock items only).</summary>
        public bool ValidateRightsAllowedStock(string stockCode)
        {
            // A null, empty or blank code is refused before any query. Otherwise the code must
            // exist in Stock_Rec for the current company.
            return !string.IsNullOrWhiteSpace(stockCode) && SharedRoutines.MainValue("SELECT 1 FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, stockCode) != null;
        }

        /// <summary>The title's rights allowed: id, rights, language, territories and the number of countries of the exclusive territory.</summary>
        public DataSet getAllowedRightsRecords(string stockCode)
        {
            // Countries counts the commas in Exclusive and adds one, and is 0 when Exclusive is
            // empty. For "FR,DE,IT" the length is 8 and 6 without commas, so 2 + 1 = 3.
            return Set("SELECT [RecNo], [Rights], [Language], [Exclusive], [Non_Exclusive], [Excluding], " +
                "IF([Exclusive] = '', 0, LENGTH([Exclusive]) - LENGTH(REPLACE([Exclusive], ',', '')) + 1) AS [Countries] " +
                "FROM [Rights_Allowed] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY [Rights], [Language], [Exclusive]", Company, stockCode ?? "");
        }

        /// <summary>The title's rights allowed as the grid edits them: rights, language, territories, then the row's id.</summary>
        public DataSet getRightsAllowed(string stkCode)
        {
            // The same rows as getAllowedRightsRecords without Countries, with RecNo last so the
            // grid's editable columns come first.
            return Set("SELECT [Rights], [Language], [Exclusive], [Non_Exclusive], [Excluding], [RecNo] FROM [Rights_Allowed] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 " +
                "ORDER BY [Rights], [Language], [Exclusive]", Company, stkCode ?? "");
        }

        public bool InsertRightsAllowed(string stockCode, string rights, string language, string exclusive, string nonexclusive, string excluding)
        {
            // The stock code is checked first; a missing title prompts the user and inserts
            // nothing.
            if (!ValidateRightsAllowedStock(stockCode))
            {
                ErrorLogger.Prompt("Please enter a valid stock code for the rights allowed.");
                return false;
            }
            // Null rights, language or territory lists are stored as "". Success means one row was
            // inserted.
            return SharedRoutines.MainExecute("INSERT INTO [Rights_Allowed] ([CompanyRecNo], [StockCode], [Rights], [Language], [Exclusive], [Non_Exclusive], [Excluding]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", Company, stockCode, rights ?? "", language ?? "", exclusive ?? "", nonexclusive ?? "", excluding ?? "") == 1;
        }

        public bool DeleteRightsAllowed(long recordId)
        {
            // True only when exactly one row went. An id that does not exist, or belongs to
            // another company, gives false.
            return SharedRoutines.MainExecute("DELETE FROM [Rights_Allowed] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", Company, recordId) == 1;
        }

        public bool ClearRightsAllowed(string stockCode)
        {
            // The count of deleted rows is not checked, so a title with no rights allowed also
            // reports true.
            SharedRoutines.MainExecute("DELETE FROM [Rights_Allowed] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1", Company, stockCode ?? "");
            return true;
        }

        /// <summary>The title's rights allowed as a template (&lt;settings&gt;&lt;record&gt;&lt;Rights/&gt;&lt;Language/&gt;&lt;Exclusive/&gt;&lt;Non_Exclusive/&gt;&lt;Excluding/&gt;&lt;/record&gt;...).</summary>
        public string getRightsAllowedXml(string stockCode)
        {
            // The XML is built by hand. Rights, language and territories go into each record;
            // RecNo and Countries are left out.
            StringBuilder xml = new StringBuilder("<settings>");
            // Rows come in getAllowedRightsRecords order: rights, language, exclusive territory.
            foreach (DataRow r in getAllowedRightsRecords(stockCode).Tables[0].Rows)
            {
                xml.Append("<record>");
                foreach (string field in new[] { "Rights", "Language", "Exclusive", "Non_Exclusive", "Excluding" })
                {
                    // SecurityElement.Escape replaces <, >, &, quotes and apostrophes, so a value
                    // such as "A&B" is written as "A&amp;B" and the XML stays well formed.
                    xml.AppendFormat("<{0}>{1}</{0}>", field, System.Security.SecurityElement.Escape(Text(r[field])));
                }
                xml.Append("</record>");
            }
            // A title with no rights allowed gives the bare "<settings></settings>".
            return xml.Append("</settings>").ToString();
        }

        /// <summary>The types of rights allowed on the title (code, description).</summary>
        public DataSet getAllowedRights(string stockCode)
        {
            // DISTINCT collapses the several rows one type of rights can have (one per language or
            // territory). The description falls back to the code when it is missing or empty.
            return Set("SELECT DISTINCT a.[Rights], IFNULL(NULLIF(g.[Description], ''), a.[Rights]) AS [Description] FROM [Rights_Allowed] a " +
                "LEFT JOIN [RightsReg] g ON g.[RCode] = a.[Rights] AND g.[CompanyRecNo] = a.[CompanyRecNo] WHERE a.[CompanyRecNo] = @p0 AND a.[StockCode] = @p1 ORDER BY a.[Rights]",
                Company, stockCode ?? "");
        }

        /// <summary>The languages the rights are allowed in on the title (every language where ALL is allowed).</summary>
        public DataSet getAllowedLanguages(string stockCode, string rightsCode)
        {
            // The first part lists the LANGCONT languages that a row for these rights allows by
            // name or through 'ALL', so 'ALL' expands to every language code. The UNION adds
            // languages stored on rows that have no code in the list, showing the stored value in
            // both columns. Empty and 'ALL' values are kept out of the second part.
            return Set("SELECT m.[Description], m.[Description2] FROM [MiscCodes] m WHERE m.[CompanyRecNo] = @p0 AND m.[Type] = @p3 AND EXISTS (SELECT 1 FROM [Rights_Allowed] a " +
                "WHERE a.[CompanyRecNo] = @p0 AND a.[StockCode] = @p1 AND a.[Rights] = @p2 AND (a.[Language] = m.[Description] OR a.[Language] = 'ALL')) " +
                "UNION SELECT a.[Language], a.[Language] FROM [Rights_Allowed] a WHERE a.[CompanyRecNo] = @p0 AND a.[StockCode] = @p1 AND a.[Rights] = @p2 AND a.[Language] NOT IN ('', 'ALL') " +
                "AND NOT EXISTS (SELECT 1 FROM [MiscCodes] m WHERE m.[CompanyRecNo] = @p0 AND m.[Type] = @p3 AND m.[Description] = a.[Language])",
                Company, stockCode ?? "", rightsCode ?? "", (int)MiscCodeTypes.LANGCONT);
        }

        /// <summary>The territories (exclusive, non-exclusive or excluded) the rights are allowed in, in the language, on the title.</summary>
        public DataSet getAllowedTerritories(string stockCode, string rightsCode, string language, object exclusive)
        {
            // The object must box a TerritoryTypes value or its underlying integer type, or the
            // cast throws InvalidCastException.
            TerritoryTypes type = (TerritoryTypes)exclusive;
            // Exclusive and NonExclusive pick their own columns; any other value picks Excluding.
            string field = type == TerritoryTypes.Exclusive ? "Exclusive" : type == TerritoryTypes.NonExclusive ? "Non_Exclusive" : "Excluding";
            // The column name comes only from the three fixed names above. The whole stored value
            // is matched to a territory code, so a single code shows its title and a comma list
            // shows itself. Rows in the language or in 'ALL' count, and empty values are left out.
            return Set("SELECT DISTINCT a.[" + field + "], IFNULL(NULLIF(m.[Description2], ''), a.[" + field + "]) AS [Title] FROM [Rights_Allowed] a " +
                "LEFT JOIN [MiscCodes] m ON m.[Description] = a.[" + field + "] AND m.[CompanyRecNo] = a.[CompanyRecNo] AND m.[Type] = @p4 " +
                "WHERE a.[CompanyRecNo] = @p0 AND a.[StockCode] = @p1 AND a.[Rights] = @p2 AND (a.[Language] = @p3 OR a.[Language] = 'ALL') AND a.[" + field + "] <> ''",
                Company, stockCode ?? "", rightsCode ?? "", language ?? "", (int)MiscCodeTypes.OrgTerritory);
        }

        /// <summary>The titles with rights allowed or deals (code, title), within the criteria on Stock_Rec given.</summary>
        public DataSet getAllowedTitles(object selectedCriteria_STK)
        {
            // Text makes a null criterion "", and an empty criterion adds no clause.
            string criteria = Text(selectedCriteria_STK).Trim();
            // A title with both rights allowed and deals appears once, because the two sets are
            // tested with OR. Any criterion is appended as SQL over Stock_Rec columns inside
            // parentheses.
            return Set("SELECT [Code], [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND ([Code] IN (SELECT [StockCode] FROM [Rights_Allowed] WHERE [CompanyRecNo] = @p0) " +
                "OR [Code] IN (SELECT [StockCode] FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0))" + (criteria == "" ? "" : " AND (" + criteria + ")") + " ORDER BY [BKTitle]", Company);
        }

        /// <summary>The rights allowed on the title that no live contract holds: rights, language, exclusive territory.</summary>
        public DataSet getAvailableRights(string str)
        {
            // An allowed row is dropped when a live contract (LiveContract) holds the same stock,
            // rights, language and exact exclusive territory string. Options and interests do not
            // make it unavailable.
            return Set("SELECT DISTINCT a.[Rights] AS [RightsCode], a.[Language], a.[Exclusive] AS [Territory] FROM [Rights_Allowed] a WHERE a.[CompanyRecNo] = @p0 AND a.[StockCode] = @p1 " +
                "AND NOT EXISTS (SELECT 1 FROM [Rights_Titles] t WHERE t.[CompanyRecNo] = a.[CompanyRecNo] AND t.[StockCode] = a.[StockCode] AND t.[RightsCode] = a.[Rights] " +
                "AND t.[Language] = a.[Language] AND t.[Exclusive_Tertry] = a.[Exclusive] AND " + LiveContract("t") + ") ORDER BY a.[Rights], a.[Language]", Company, str ?? "");
        }

        #endregion

        #region Deals: states and flags

        /// <summary>
        /// A live contract is confirmed, not cancelled, and has no end date or ends today or later,
        /// so a contract ending today is still live. The alias is a parameter so the fragment fits
        /// any query.
        /// </summary>
        private static string LiveContract(string t)
        {
            return string.Format("{0}.[IsConfirmed] <> 0 AND {0}.[LicenceCanceled] = 0 AND ({0}.[ToDate] IS NULL OR {0}.[ToDate] >= {1})", t, Today);
        }

        private static string LiveOption(string t)
        {
            // A live option is unconfirmed, of type 'Option', not closed, and expires today or
            // later. A NULL expiry fails the comparison, so such an option is not live.
            return string.Format("{0}.[IsConfirmed] = 0 AND {0}.[SUBM_Type] = 'Option' AND {0}.[Closed] = 0 AND {0}.[Option_ExpireDate] >= {1}", t, Today);
        }

        /// <summary>The condition on Rights_Titles (alias t) of a flag.</summary>
        private static string FlagCondition(RIGHTSFLAGS flag)
        {
            // The contract flags follow the steps: offered only before "will be drawn", then
            // drawn, signed and countersigned, each condition ending where the next step starts.
            // Any flag not listed, RIGHT_NULL included, gives "1 = 1", so every deal matches.
            switch (flag)
            {
                // Follow-ups are split by Completed into open (here) and done (next case).
                case RIGHTSFLAGS.FOLLOWUP_INTERESTS: return "t.[Followup] <> 0 AND t.[Completed] = 0";
                case RIGHTSFLAGS.FOLLOWUP_COMPLETED: return "t.[Followup] <> 0 AND t.[Completed] <> 0";
                // Shares LiveOption, so the tree's options and GetRightsOptions agree.
                case RIGHTSFLAGS.OPTION_INTERESTS: return LiveOption("t");
                case RIGHTSFLAGS.CLOSED_WITHDRAWN: return "t.[Closed] <> 0";
                // Confirmed deals that no contract step has touched yet.
                case RIGHTSFLAGS.CONFIRMED_OFFERED: return "t.[IsConfirmed] <> 0 AND t.[WillBeDrawn] = 0 AND t.[IsDrawn] = 0 AND t.[SignedBy] = 0";
                case RIGHTSFLAGS.CONTRACT_WILL_BE_DRAWN: return "t.[WillBeDrawn] <> 0 AND t.[IsDrawn] = 0";
                case RIGHTSFLAGS.CONTRACT_DRAWN: return "t.[IsDrawn] <> 0 AND t.[SignedBy] = 0";
                case RIGHTSFLAGS.CONTRACT_SIGNED: return "t.[SignedBy] <> 0 AND t.[CounterSigned] = 0";
                case RIGHTSFLAGS.CONTRACT_COUNTERSIGNED: return "t.[CounterSigned] <> 0";
                case RIGHTSFLAGS.AUTHOR_COPY_SENT: return "t.[AuthorCopy_Sent] <> 0";
                // An unpaid advance counts only on confirmed deals; interests never match it.
                case RIGHTSFLAGS.ADVANCE_NOT_PAID: return "t.[IsConfirmed] <> 0 AND t.[Advance_Paid] = 0";
                case RIGHTSFLAGS.LICENSE_CANCELLED: return "t.[LicenceCanceled] <> 0";
                // A NULL ToDate fails the comparison, so a contract with no end date never counts
                // as expired.
                case RIGHTSFLAGS.EXPIRED_CONTRACTS: return "t.[IsConfirmed] <> 0 AND t.[ToDate] < " + Today;
                // The opposite of LiveOption on the date alone: an unconfirmed option whose expiry
                // is before today, closed or not.
                case RIGHTSFLAGS.EXPIRED_OPTIONS: return "t.[IsConfirmed] = 0 AND t.[SUBM_Type] = 'Option' AND t.[Option_ExpireDate] < " + Today;
                // Interests that are neither options, follow-ups nor closed.
                case RIGHTSFLAGS.PLAIN_INTERESTS: return "t.[IsConfirmed] = 0 AND t.[SUBM_Type] <> 'Option' AND t.[Followup] = 0 AND t.[Closed] = 0";
                default: return "1 = 1";
            }
        }

        /// <summary>Whether the deal meets the condition on Rights_Titles (alias t).</summary>
        private static bool DealIs(string requestId, string condition)
        {
            // The condition is appended as SQL and must refer to the deal as t. LIMIT 1 stops at
            // the first match, and a missing deal gives false. A null id becomes "", matching only
            // deals without a reference.
            return SharedRoutines.MainValue("SELECT 1 FROM [Rights_Titles] t WHERE t.[CompanyRecNo] = @p0 AND t.[Request_Ref] = @p1 AND " + condition + " LIMIT 1", Company, requestId ?? "") != null;
        }

        /// <summary>Whether the interest is flagged for follow-up.</summary>
        public bool IsFollowupFlagged(string row) { return DealIs(row, "t.[Followup] <> 0"); }

        /// <summary>Whether the follow-up of the interest is completed.</summary>
        public bool IsCompleted(string row) { return DealIs(row, "t.[Completed] <> 0"); }

        /// <summary>Whether the interest is an option.</summary>
        public bool IsOption(string row) { return DealIs(row, "t.[SUBM_Type] = 'Option'"); }

        /// <summary>Whether the deal is a contract (not an interest).</summary>
        public bool IsConfirmed(string requestId) { return DealIs(requestId, "t.[IsConfirmed] <> 0"); }

        /// <summary>Whether the contract is signed by the licensor.</summary>
        public bool IsSigned(string row) { return DealIs(row, "t.[SignedBy] <> 0"); }

        /// <summary>Whether the contract is countersigned by the licensee.</summary>
        public bool IsCounterSigned(string row) { return DealIs(row, FlagCondition(RIGHTSFLAGS.CONTRACT_COUNTERSIGNED)); }

        /// <summary>Whether the contract's licence is cancelled.</summary>
        public bool IsCanceled(string row) { return DealIs(row, FlagCondition(RIGHTSFLAGS.LICENSE_CANCELLED)); }

        /// <summary>Whether the interest is closed or withdrawn.</summary>
        public bool IsClosed(string row) { return DealIs(row, FlagCondition(RIGHTSFLAGS.CLOSED_WITHDRAWN)); }

        /// <summary>Whether the contract, or the option, has expired.</summary>
        public bool IsExpired(string row)
        {
            // True for a confirmed deal past its ToDate or an unconfirmed option past its expiry,
            // each as FlagCondition defines them.
            return DealIs(row, "((" + FlagCondition(RIGHTSFLAGS.EXPIRED_CONTRACTS) + ") OR (" + FlagCondition(RIGHTSFLAGS.EXPIRED_OPTIONS) + "))");
        }

        /// <summary>Whether the contract will be drawn.</summary>
        public bool WillBeDrawn(string row) { return DealIs(row, "t.[WillBeDrawn] <> 0"); }

        /// <summary>Whether the contract is drawn.</summary>
        public bool IsDrawn(string row) { return DealIs(row, "t.[IsDrawn] <> 0"); }

        /// <summary>Whether the sample copies have been sent to the author.</summary>
        public bool AuthorCopySent(string row) { return DealIs(row, FlagCondition(RIGHTSFLAGS.AUTHOR_COPY_SENT)); }

        /// <summary>Whether the contract's advance is not paid.</summary>
        public bool AdvanceNotPaid(string row) { return DealIs(row, FlagCondition(RIGHTSFLAGS.ADVANCE_NOT_PAID)); }

        /// <summary>
        /// The flag of a deal in its states, as the index of its image in the rights tree (0 EmptyFlag, 1 Blue, 2 Red,
        /// 3 Gray, 4 Black, 5 Green, 6 Pink, 7 Cyan, 8 Yellow, 9 Purple, 10 LightGreen, 11 LightYellow, 12 BlackWhite),
        /// the colours of the flag links: the furthest step the deal has reached.
        /// </summary>
        public int getFlagColor(bool followup, bool completed, bool option, bool confirmed, bool signed, bool counterSigned, bool canceled, bool closed, bool expired,
            bool willBeDrawn, bool drawn, bool authorCopySent, bool advanceNotPaid)
        {
            // Checks run from the strongest state down and the first hit decides. A cancelled
            // licence returns 4 even when the deal has also expired.
            if (canceled) { return 4; }
            // An expired deal shows no flag (0), like an interest with no state.
            if (expired) { return 0; }
            if (confirmed)
            {
                // A countersigned contract with the advance unpaid gives 12 even if the author
                // copy was sent. With the advance paid and the author copy sent, authorCopySent
                // makes it 11; with neither, it is 1.
                if (counterSigned) { return advanceNotPaid ? 12 : authorCopySent ? 11 : 1; }
                // Signed but not countersigned gives 5, drawn but unsigned gives 10.
                if (signed) { return 5; }
                if (drawn) { return 10; }
                // Confirmed with no later step: 9 once it is marked "will be drawn", otherwise 2.
                return willBeDrawn ? 9 : 2;
            }
            // Unconfirmed deals are checked as closed, then option, then follow-up. A closed
            // option therefore shows 3, not 8.
            if (closed) { return 3; }
            if (option) { return 8; }
            // A follow-up shows 7 when completed and 6 while open; a plain interest falls through
            // to 0.
            if (followup) { return completed ? 7 : 6; }
            return 0;
        }

        #endregion

        #region Accounts and their deals (the rights tree)

        /// <summary>The number of rights accounts.</summary>
        public int CountRightsAccounts()
        {
            // Only Dealers rows flagged IsRightsAcct are counted.
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [IsRightsAcct] <> 0", Company));
        }

        /// <summary>
        /// The rights accounts (code, name, ...): with a flag those with a deal of that flag, with text those whose code
        /// or name holds it.
        /// </summary>
        public DataSet getRightsAccounts(object _filterFlag)
        {
            // A RIGHTSFLAGS argument gives no text search. Any other object is read as search
            // text.
            string search = _filterFlag is RIGHTSFLAGS ? "" : Text(_filterFlag).Trim();
            // A flag other than RIGHT_NULL keeps the accounts that have at least one deal in that
            // state. Text and RIGHT_NULL add no condition.
            string condition = _filterFlag is RIGHTSFLAGS && (RIGHTSFLAGS)_filterFlag != RIGHTSFLAGS.RIGHT_NULL
                ? " AND EXISTS (SELECT 1 FROM [Rights_Titles] t WHERE t.[CompanyRecNo] = d.[CompanyRecNo] AND t.[Acct_Code] = d.[Code] AND " + FlagCondition((RIGHTSFLAGS)_filterFlag) + ")" : "";
            // "@p1 = ''" turns the search off when the text is empty. Otherwise it is matched
            // anywhere in the code or name, so "ook" finds "Bookhouse". A % or _ typed into it
            // acts as a LIKE wildcard.
            return Set("SELECT d.[Code], d.[Company], d.[Email], d.[Country], d.[Agent] FROM [Dealers] d WHERE d.[CompanyRecNo] = @p0 AND d.[IsRightsAcct] <> 0" + condition +
                " AND (@p1 = '' OR d.[Code] LIKE CONCAT('%', @p1, '%') OR d.[Company] LIKE CONCAT('%', @p1, '%')) ORDER BY d.[Company]", Company, search);
        }

        /// <summary>
        /// The account's deals of the flag chosen (every deal with none): reference, title (Stock_Title), rights,
        /// language and territory.
        /// </summary>
        public DataSet getRightSalesRecords(string acctCode, RIGHTSFLAGS selectedFlag)
        {
            // Stock_Title prefers the deal's Alt_BKTitle when it is not empty, then the title from
            // Stock_Rec, then "". Deals are listed oldest interest first.
            return Set("SELECT t.[Request_Ref], t.[StockCode], IFNULL(NULLIF(t.[Alt_BKTitle], ''), IFNULL(s.[BKTitle], '')) AS [Stock_Title], t.[RightsCode], t.[Language], " +
                "t.[Exclusive_Tertry], t.[SUBM_Type], t.[IsConfirmed]" + DealJoins + "WHERE t.[CompanyRecNo] = @p0 AND t.[Acct_Code] = @p1 AND " + FlagCondition(selectedFlag) +
                " ORDER BY t.[Interest_Date]", Company, acctCode ?? "");
        }

        /// <summary>
        /// The references held by more than one deal (Request_Ref, Count) among the deals of the flag chosen of the
        /// rights accounts whose code or name holds the text given.
        /// </summary>
        public DataSet getDuplicateRefs(RIGHTSFLAGS selectedFlag, string selectedCriteria_ACC)
        {
            // The inner query picks the references of the chosen accounts' deals in the flag
            // state. The outer count then covers all the company's deals with those references, so
            // one flagged deal and one unflagged deal on the same reference count 2. Empty
            // references are left out.
            return Set("SELECT t.[Request_Ref], COUNT(*) AS [Count] FROM [Rights_Titles] t WHERE t.[CompanyRecNo] = @p0 AND t.[Request_Ref] <> '' AND t.[Request_Ref] IN " +
                "(SELECT t.[Request_Ref] FROM [Rights_Titles] t INNER JOIN [Dealers] d ON d.[Code] = t.[Acct_Code] AND d.[CompanyRecNo] = t.[CompanyRecNo] WHERE t.[CompanyRecNo] = @p0 " +
                "AND d.[IsRightsAcct] <> 0 AND (@p1 = '' OR d.[Code] LIKE CONCAT('%', @p1, '%') OR d.[Company] LIKE CONCAT('%', @p1, '%')) AND " + FlagCondition(selectedFlag) + ") " +
                "GROUP BY t.[Request_Ref] HAVING COUNT(*) > 1", Company, (selectedCriteria_ACC ?? "").Trim());
        }

        /// <summary>
        /// Gives each deal sharing a reference of those given (getDuplicateRefs) a new one; the deal created first
        /// keeps it, with the reading copies, fees and licences under it.
        /// </summary>
        public void CorrectDuplicateRefs(DataSet cds)
        {
            // Each row given must have a Request_Ref column, as getDuplicateRefs supplies.
            foreach (DataRow r in cds.Tables[0].Rows)
            {
                // The duplicates are counted again now, so a reference already put right, or one
                // no longer shared, is skipped.
                int count = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0 AND [Request_Ref] = @p1", Company, Text(r["Request_Ref"])));
                if (count < 2) { continue; }
                // Sorting by DateCreated descending and limiting to count − 1 gives new UUIDs to
                // all but the earliest created deal. With 3 sharing a reference, the 2 newest
                // change. The oldest keeps the reference and so the child rows filed under it.
                SharedRoutines.MainExecute("UPDATE [Rights_Titles] SET [Request_Ref] = UUID() WHERE [CompanyRecNo] = @p0 AND [Request_Ref] = @p1 ORDER BY [DateCreated] DESC LIMIT " +
                    (count - 1).ToString(CultureInfo.InvariantCulture), Company, Text(r["Request_Ref"]));
            }
        }

        /// <summary>Gives the deals without a request reference one.</summary>
        public void UpgradeRightsRecords()
        {
            // Deals with a NULL or empty Request_Ref get a UUID, so each of them can then be
            // addressed by the methods that look deals up by reference.
            SharedRoutines.MainExecute("UPDATE [Rights_Titles] SET [Request_Ref] = UUID() WHERE [CompanyRecNo] = @p0 AND ([Request_Ref] IS NULL OR [Request_Ref] = '')", Company);
        }

        /// <summary>
        /// The condition choosing the rights accounts (Dealers joined to their deals Rights_Titles) with work of the kind
        /// falling due (the chase letters' mail-merge criteria).
        /// </summary>
        public string getDuesQuery(RIGHTSDUES dt)
        {
            // The end of the 30-day window, quoted like Today; the windows below include both
            // ends.
            string soon = "'" + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
            string due;
            // Each kind gives a condition on Rights_Titles. Any value without its own case,
            // expiring contracts among them, falls to the default.
            switch (dt)
            {
                case RIGHTSDUES.AdvancesAndFees: due = "Rights_Titles.IsConfirmed <> 0 and Rights_Titles.Advance_Paid = 0"; break;
                // Confirmed, uncancelled contracts that have a royalty-in due day set.
                case RIGHTSDUES.RoyaltyIn: due = "Rights_Titles.IsConfirmed <> 0 and Rights_Titles.LicenceCanceled = 0 and Rights_Titles.RoyaltyIn_DueDay <> ''"; break;
                case RIGHTSDUES.CounterSignatures: due = "Rights_Titles.SignedBy <> 0 and Rights_Titles.CounterSigned = 0"; break;
                // The publication is due today or earlier and no actual date has been entered;
                // reversions below follow the same rule.
                case RIGHTSDUES.Publications: due = "Rights_Titles.IsConfirmed <> 0 and Rights_Titles.Pub_Due <= " + Today + " and Rights_Titles.Pub_Actual is null"; break;
                case RIGHTSDUES.Reversions: due = "Rights_Titles.IsConfirmed <> 0 and Rights_Titles.Reversion_Due <= " + Today + " and Rights_Titles.Reversion_Actual is null"; break;
                case RIGHTSDUES.ExpiringOption_NotifyMe:
                case RIGHTSDUES.ExpiringOption_NotifyOthers:
                    // Unconfirmed options expiring from today to 30 days ahead. NotifyMe drops
                    // deals with NoNotify_MyOption set, and NotifyOthers drops those with
                    // NoNotify_OtherOption set.
                    due = "Rights_Titles.IsConfirmed = 0 and Rights_Titles.SUBM_Type = 'Option' and Rights_Titles.Option_ExpireDate >= " + Today + " and Rights_Titles.Option_ExpireDate <= " + soon +
                        (dt == RIGHTSDUES.ExpiringOption_NotifyMe ? " and Rights_Titles.NoNotify_MyOption = 0" : " and Rights_Titles.NoNotify_OtherOption = 0");
                    break;
                // Confirmed contracts ending within the 30-day window, unless NoNotify_MyContract
                // is set.
                default: due = "Rights_Titles.IsConfirmed <> 0 and Rights_Titles.ToDate >= " + Today + " and Rights_Titles.ToDate <= " + soon + " and Rights_Titles.NoNotify_MyContract = 0"; break;
            }
            // The condition uses the full table names Dealers and Rights_Titles and writes the
            // company number in as text, so a caller must join the two tables under those names,
            // as Dues_Count does.
            return string.Format("Dealers.CompanyRecNo = {0} and Rights_Titles.CompanyRecNo = {0} and Dealers.IsRightsAcct <> 0 and {1}", Company, due);
        }

        /// <summary>The number of rights accounts with work of the kind falling due.</summary>
        public int Dues_Count(RIGHTSDUES rtype)
        {
            // The join is on the account code only; the company filters come from getDuesQuery.
            // COUNT(DISTINCT) counts an account with several deals falling due once.
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(DISTINCT Dealers.Code) FROM Dealers INNER JOIN Rights_Titles ON Dealers.Code = Rights_Titles.Acct_Code WHERE " + getDuesQuery(rtype)));
        }

        #endregion

        #region Deals: records

        /// <summary>
        /// The columns refer to aliases t, d and s from DealJoins. Company and BKTitle become ""
        /// when the account or the title is missing.
        /// </summary>
        private const string DealColumns = "t.[Request_Ref], t.[Acct_Code], IFNULL(d.[Company], '') AS [Company], t.[StockCode], IFNULL(s.[BKTitle], '') AS [BKTitle], t.[RightsCode], t.[Language], " +
            "t.[Exclusive_Tertry], t.[NonExclu_Tertry], t.[Excluded_Tertry], t.[SUBM_Type], t.[Interest_Date], t.[Option_ExpireDate], t.[IsConfirmed], t.[SUBM_DMade_Flag], " +
            "t.[SignedBy], t.[CounterSigned], t.[LicenceCanceled], t.[FromDate], t.[ToDate], t.[Contract_Ref], t.[SubAgent]";

        /// <summary>
        /// LEFT JOINs keep deals whose account or title no longer exists. The trailing space lets
        /// "WHERE" follow directly.
        /// </summary>
        private const string DealJoins = " FROM [Rights_Titles] t LEFT JOIN [Dealers] d ON d.[Code] = t.[Acct_Code] AND d.[CompanyRecNo] = t.[CompanyRecNo] " +
            "LEFT JOIN [Stock_Rec] s ON s.[Code] = t.[StockCode] AND s.[CompanyRecNo] = t.[CompanyRecNo] ";

        /// <summary>The account's interests (not <paramref name="isConfirmed"/>) or contracts.</summary>
        public DataSet getRightsTitles(string accountCode, bool isConfirmed)
        {
            // The boolean test (IsConfirmed <> 0) is compared with the bound bool, so false gives
            // the interests and true the contracts, newest interest date first.
            return Set("SELECT " + DealColumns + DealJoins + "WHERE t.[CompanyRecNo] = @p0 AND t.[Acct_Code] = @p1 AND (t.[IsConfirmed] <> 0) = @p2 ORDER BY t.[Interest_Date] DESC",
                Company, accountCode ?? "", isConfirmed);
        }

        /// <summary>The title's deals within the condition on Rights_Titles given.</summary>
        public DataSet getRightsTitles(string stockCode, string filter)
        {
            // The condition names Rights_Titles by its own name: it is applied before the table is joined.
            return Set("SELECT " + DealColumns + DealJoins.Replace("[Rights_Titles] t", "(SELECT * FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1" +
                (string.IsNullOrWhiteSpace(filter) ? "" : " AND (" + filter + ")") + ") t") + "ORDER BY t.[RightsCode], t.[Language]", Company, stockCode ?? "");
        }

        /// <summary>The title's live options.</summary>
        public DataSet GetRightsOptions(string stockCode)
        {
            // Live options of the title, soonest expiry first.
            return Set("SELECT " + DealColumns + DealJoins + "WHERE t.[CompanyRecNo] = @p0 AND t.[StockCode] = @p1 AND " + LiveOption("t") + " ORDER BY t.[Option_ExpireDate]", Company, stockCode ?? "");
        }

        /// <summary>The title's rights sold: its live contracts.</summary>
        public DataSet GetRightsSold(string stockCode)
        {
            // LiveContract decides what counts as sold, the same test getAvailableRights uses to
            // hide rights.
            return Set("SELECT " + DealColumns + DealJoins + "WHERE t.[CompanyRecNo] = @p0 AND t.[StockCode] = @p1 AND " + LiveContract("t") + " ORDER BY t.[RightsCode], t.[Language]", Company, stockCode ?? "");
        }

        /// <summary>The deal's stock code.</summary>
        public string getRightsRec_Stock(string requestId)
        {
            // "" when no deal has the reference.
            return Text(SharedRoutines.MainValue("SELECT [StockCode] FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0 AND [Request_Ref] = @p1", Company, requestId ?? ""));
        }

        /// <summary>The deal with its title and account (table Rights), reading copies (ReadingCopies), fees (Fees) and licences (Licences).</summary>
        public DataSet LoadFullRightsData(string requestId)
        {
            // The returned set always has four tables; a missing deal leaves Rights empty and the
            // three child tables empty.
            DataSet ds = new DataSet();
            // t.* keeps every deal field, with the account name and stock title added through
            // DealJoins.
            DataTable deal = SharedRoutines.MainRows("SELECT t.*, IFNULL(d.[Company], '') AS [Company], IFNULL(s.[BKTitle], '') AS [BKTitle]" + DealJoins + "WHERE t.[CompanyRecNo] = @p0 AND t.[Request_Ref] = @p1",
                Company, requestId ?? "");
            // Callers find the tables by these names rather than by position.
            deal.TableName = "Rights";
            ds.Tables.Add(deal);
            // Reading copies are keyed by Ref_No, fees and licences by Request_Ref. All three hold
            // the deal's reference, as in ReplaceRows and DeleteRightsRecord.
            foreach (string[] t in new[] { new[] { "ReadingCopies", "Rights_Materials", "Ref_No" }, new[] { "Fees", "Rights_Fees", "Request_Ref" }, new[] { "Licences", "Rights_Licences", "Request_Ref" } })
            {
                // Sorted by RecNo, which keeps the order the rows were inserted in.
                DataTable rows = SharedRoutines.MainRows("SELECT * FROM [" + t[1] + "] WHERE [CompanyRecNo] = @p0 AND [" + t[2] + "] = @p1 ORDER BY [RecNo]", Company, requestId ?? "");
                rows.TableName = t[0];
                ds.Tables.Add(rows);
            }
            return ds;
        }

        /// <summary>
        /// Starts a deal (an interest) on the title for the account. Refused without a title that exists or without an
        /// account.
        /// </summary>
        public bool CreateRightsRecord(string requestId, string stkCode, object accountCode)
        {
            // The title must exist in Stock_Rec; otherwise the user is prompted and nothing is
            // inserted.
            if (!ValidateRightsAllowedStock(stkCode))
            {
                ErrorLogger.Prompt("Please enter the stock code of a title for the rights.");
                return false;
            }
            // A blank account is refused. An account with spaces around it passes, and Text stores
            // it untrimmed.
            if (Text(accountCode).Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the account code of the customer of the rights.");
                return false;
            }
            // A blank id is replaced by a new GUID. Interest_Date is today and DateCreated is the
            // server's NOW(), which CorrectDuplicateRefs sorts by. Success means one row was
            // inserted.
            return SharedRoutines.MainExecute("INSERT INTO [Rights_Titles] ([CompanyRecNo], [Request_Ref], [StockCode], [Acct_Code], [Interest_Date], [DateCreated]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, NOW())", Company, string.IsNullOrWhiteSpace(requestId) ? Guid.NewGuid().ToString() : requestId, stkCode, Text(accountCode), DateTime.Today) == 1;
        }

        /// <summary>Places an interest (an option when of that type, expiring the days given after its date) in the rights of a title.</summary>
        public bool InsertRightsInterest(string accountCode, string stkCode, object rightsCode, object language, object exclusiveTerritories, string nonExclusiveTerritories, string excludedTerritories, object interestType, object interestDate, object optionDays, object comments, object subAgent, object season)
        {
            // The id is made here so that the insert and the update that follows address the same
            // row.
            string requestId = Guid.NewGuid().ToString();
            // The deal is inserted first and then filled in by a separate update, not inside one
            // transaction.
            if (!CreateRightsRecord(requestId, stkCode, accountCode)) { return false; }
            DateTime date = SharedRoutines.ToDateTime(interestDate);
            // "Option" is matched without regard to case; SUBM_Type is stored exactly as given.
            bool option = Text(interestType).Equals("Option", StringComparison.OrdinalIgnoreCase);
            // An option's expiry is the interest date plus optionDays; with 90 days it ends 90
            // days after the interest. Other types store NULL. A date at or before the zero date
            // is stored as NULL by UpdateDeal.
            return UpdateDeal(requestId, "RightsCode", Text(rightsCode), FieldType.Text, "Language", Text(language), FieldType.Text, "Exclusive_Tertry", Text(exclusiveTerritories), FieldType.Text,
                "NonExclu_Tertry", nonExclusiveTerritories ?? "", FieldType.Text, "Excluded_Tertry", excludedTerritories ?? "", FieldType.Text, "SUBM_Type", Text(interestType), FieldType.Text,
                "Interest_Date", date, FieldType.Date, "Option_ExpireDate", option ? (object)date.AddDays(SharedRoutines.ToInteger(optionDays)) : null, FieldType.Date,
                "Comments", Text(comments), FieldType.Text, "SubAgent", Text(subAgent), FieldType.Text, "Season", Text(season), FieldType.Text);
        }

        public bool UpdateInterestGeneral(string requestId, DateTime interestDate, string interestType, DateTime optionExpiryDate, string rightsCode, string language, string season, string @value, string exclusive, string nonExclusive, string excluding, bool useRevised, string exclusiveRevised, string nonExclusiveRevised, string excludingRevised, bool dontNotifyMyOption, bool dontNotifyOtherOption, bool dontNotifyMyContract, string subAgent)
        {
            return UpdateDeal(requestId, "Interest_Date", interestDate, FieldType.Date, "SUBM_Type", interestType, FieldType.Text, "Option_ExpireDate", optionExpiryDate, FieldType.Date,
                "RightsCode", rightsCode, FieldType.Text, "Language", language, FieldType.Text, "Season", season, FieldType.Text, "Format", @value, FieldType.Text,
                "Exclusive_Tertry", exclusive, FieldType.Text, "NonExclu_Tertry", nonExclusive, FieldType.Text, "Excluded_Tertry", excluding, FieldType.Text,
                "UseRevised", useRevised, FieldType.Boolean, "Exclusive_Revised", exclusiveRevised, FieldType.Text, "NonExclu_Revised", nonExclusiveRevised, FieldType.Text,
                "Excluded_Revised", excludingRevised, FieldType.Text, "NoNotify_MyOption", dontNotifyMyOption, FieldType.Boolean,
                "NoNotify_OtherOption", dontNotifyOtherOption, FieldType.Boolean, "NoNotify_MyContract", dontNotifyMyContract, FieldType.Boolean, "SubAgent", subAgent, FieldType.Text);
        }

        /// <summary>
        /// The result of UpdateDeal is discarded here. IsConfirmed is written directly, without the
        /// live-contract test that ConvertToContract makes. Dates left at DateTime.MinValue become
        /// NULL.
        /// </summary>
        public void UpdateInterestProgress(string requestId, bool forFollowup, DateTime followupDate, bool isCompleted, DateTime completedDate, bool isSent, DateTime sentDate, bool isReceived, DateTime receiptDate, bool isNegotiating, DateTime negotiationDate, bool isClosed, DateTime closedDate, bool isConfirmed, bool isDecisionMade, DateTime decisionMadeDate, string decisionType, string decisionComments)
        {
            UpdateDeal(requestId, "Followup", forFollowup, FieldType.Boolean, "Followup_Date", followupDate, FieldType.Date, "Completed", isCompleted, FieldType.Boolean,
                "Completed_Date", completedDate, FieldType.Date, "Sent", isSent, FieldType.Boolean, "Sent_Date", sentDate, FieldType.Date, "Received", isReceived, FieldType.Boolean,
                "Receipt_Date", receiptDate, FieldType.Date, "Negotiating", isNegotiating, FieldType.Boolean, "Negotiation_Date", negotiationDate, FieldType.Date,
                "Closed", isClosed, FieldType.Boolean, "Closed_Date", closedDate, FieldType.Date, "IsConfirmed", isConfirmed, FieldType.Boolean,
                "SUBM_DMade_Flag", isDecisionMade, FieldType.Boolean, "SUBM_DMade_Date", decisionMadeDate, FieldType.Date, "Decision", decisionType, FieldType.Text,
                "Decision_Comments", decisionComments, FieldType.Text);
        }

        /// <summary>Replaces the deal's reading copies (rows of Rights_Materials columns: Material, Qty, IsSent, Sent_Date, Remarks).</summary>
        public bool UpdateReadingCopies(string requestId, DataSet readingCopies)
        {
            // Rights_Materials rows belong to the deal through Ref_No; the old rows are deleted
            // and the given rows inserted in one transaction.
            return DATABASE.ExecuteTransaction(ReplaceRows("Rights_Materials", "Ref_No", requestId, readingCopies));
        }

        /// <summary>Replaces the contract's fees (rows of Rights_Fees columns).</summary>
        public void UpdateContractFees(string requestId, DataSet contractFees)
        {
            // Fees are replaced as in UpdateReadingCopies, keyed by Request_Ref; the transaction's
            // result is not returned.
            DATABASE.ExecuteTransaction(ReplaceRows("Rights_Fees", "Request_Ref", requestId, contractFees));
        }

        /// <summary>
        /// The licence fields of the deal are updated first.
        /// </summary>
        public bool UpdateContractLicenses(string requestId, bool licenseRenewed, bool licenseCancelled, DateTime licenseCancelledDate, string licenseCancellationReason, DataSet contractLicenses)
        {
            // The && means the licence rows are replaced only after the deal update succeeds, so a
            // failed update leaves them unchanged.
            return UpdateDeal(requestId, "LicenceRenewed", licenseRenewed, FieldType.Boolean, "LicenceCanceled", licenseCancelled, FieldType.Boolean,
                "LicenceCancel_Date", licenseCancelledDate, FieldType.Date, "LicenceCancel_Reason", licenseCancellationReason, FieldType.Text)
                && DATABASE.ExecuteTransaction(ReplaceRows("Rights_Licences", "Request_Ref", requestId, contractLicenses));
        }

        /// <summary>
        /// The fee total is stored as text, as given.
        /// </summary>
        public bool UpdateFeeHeaderData(string requestId, string feeSpecifications, string feePaymentTerms, string feeTotal)
        {
            return UpdateDeal(requestId, "Fee_Specs", feeSpecifications, FieldType.Text, "Fee_Terms", feePaymentTerms, FieldType.Text, "Fee_Total", feeTotal, FieldType.Text);
        }

        /// <summary>
        /// Numeric fields arrive as double. Dates at or before the zero date become NULL. The
        /// object returned is UpdateDeal's bool.
        /// </summary>
        public object UpdateContractGeneral(string requestId, string alternativeTitle, DateTime effectiveFromDate, DateTime expiryDate, string durationType, double licenseYears, string licenseStartPoint, double firstPubDeadlineMonths, DateTime manuscriptDueDate, DateTime manuscriptRecvDate, DateTime publicationDueDate, DateTime publicationActualDate, DateTime reversionDueDate, DateTime reversionActualDate, DateTime completeCopiesDueDate, DateTime completeCopiesRecvDate, double numberOfCompleteCopies, double copyrightYear, string isbn, string doReversionFrom)
        {
            return UpdateDeal(requestId, "Alt_BKTitle", alternativeTitle, FieldType.Text, "FromDate", effectiveFromDate, FieldType.Date, "ToDate", expiryDate, FieldType.Date,
                "Duration_Type", durationType, FieldType.Text, "Licence_Years", licenseYears, FieldType.Numeric, "Licence_Start", licenseStartPoint, FieldType.Text,
                "FirstPub_Months", firstPubDeadlineMonths, FieldType.Numeric, "MS_Due", manuscriptDueDate, FieldType.Date, "MS_Recv", manuscriptRecvDate, FieldType.Date,
                "Pub_Due", publicationDueDate, FieldType.Date, "Pub_Actual", publicationActualDate, FieldType.Date, "Reversion_Due", reversionDueDate, FieldType.Date,
                "Reversion_Actual", reversionActualDate, FieldType.Date, "Copies_Due", completeCopiesDueDate, FieldType.Date, "Copies_Recv", completeCopiesRecvDate, FieldType.Date,
                "Copies_Qty", numberOfCompleteCopies, FieldType.Numeric, "Copyright_Year", copyrightYear, FieldType.Numeric, "Contract_ISBN", isbn, FieldType.Text,
                "Reversion_From", doReversionFrom, FieldType.Text);
        }

        public object UpdateContractProgress(string requestId, bool willContractBeDrawn, DateTime willContractBeDrawnDate, bool contractIsDrawn, DateTime contractIsDrawnDate, bool signedByLicensor, DateTime signedByLicensorDate, bool countersignedByLicensee, DateTime countersignedByLicenseeDate, string contractNumber, DateTime contractDate, bool workingCopiesSentToLicensee, DateTime @value, bool materialSentToLicensee, DateTime materialSentToLicenseeDate, bool electronicCopySent, DateTime electronicCopySentDate, bool sampleCopiesSentToAuthor, DateTime sampleCopiesSentToAuthorDate, bool sampleCopiesReceived, DateTime sampleCopiesReceivedDate, string royaltyInDueDay, bool invoiceIsSent, DateTime invoiceSentDate, bool advancePayReceived, DateTime advancePayReceivedDate, bool isFirstPublication, double firstPublicationQty, DateTime firstPublicationDate, bool isReprint1, double reprint1Qty, DateTime reprint1Date, bool isReprint2, double reprint2Qty, DateTime reprint2Date)
        {
            return UpdateDeal(requestId, "WillBeDrawn", willContractBeDrawn, FieldType.Boolean, "WillBeDrawn_Date", willContractBeDrawnDate, FieldType.Date,
                "IsDrawn", contractIsDrawn, FieldType.Boolean, "Drawn_Date", contractIsDrawnDate, FieldType.Date, "SignedBy", signedByLicensor, FieldType.Boolean,
                "Signed_Date", signedByLicensorDate, FieldType.Date, "CounterSigned", countersignedByLicensee, FieldType.Boolean, "CounterSigned_Date", countersignedByLicenseeDate, FieldType.Date,
                "Contract_Ref", contractNumber, FieldType.Text, "Contract_Date", contractDate, FieldType.Date, "WorkCopies_Sent", workingCopiesSentToLicensee, FieldType.Boolean,
                "WorkCopies_Date", @value, FieldType.Date, "Material_Sent", materialSentToLicensee, FieldType.Boolean, "Material_Date", materialSentToLicenseeDate, FieldType.Date,
                "eCopy_Sent", electronicCopySent, FieldType.Boolean, "eCopy_Date", electronicCopySentDate, FieldType.Date, "AuthorCopy_Sent", sampleCopiesSentToAuthor, FieldType.Boolean,
                "AuthorCopy_Date", sampleCopiesSentToAuthorDate, FieldType.Date, "Samples_Recv", sampleCopiesReceived, FieldType.Boolean, "Samples_Date", sampleCopiesReceivedDate, FieldType.Date,
                "RoyaltyIn_DueDay", royaltyInDueDay, FieldType.Text, "Invoice_Sent", invoiceIsSent, FieldType.Boolean, "Invoice_Date", invoiceSentDate, FieldType.Date,
                "Advance_Paid", advancePayReceived, FieldType.Boolean, "Advance_Date", advancePayReceivedDate, FieldType.Date, "FirstPub", isFirstPublication, FieldType.Boolean,
                "FirstPub_Qty", firstPublicationQty, FieldType.Numeric, "FirstPub_Date", firstPublicationDate, FieldType.Date, "Reprint1", isReprint1, FieldType.Boolean,
                "Reprint1_Qty", reprint1Qty, FieldType.Numeric, "Reprint1_Date", reprint1Date, FieldType.Date, "Reprint2", isReprint2, FieldType.Boolean,
                "Reprint2_Qty", reprint2Qty, FieldType.Numeric, "Reprint2_Date", reprint2Date, FieldType.Date);
        }

        /// <summary>Makes the interest a contract; refused while another live contract holds the same rights of the title.</summary>
        public bool ConvertToContract(string requestId)
        {
            // The deal's title, rights, language and territories, read so they can be tested
            // against the live contracts.
            DataTable deal = SharedRoutines.MainRows("SELECT [StockCode], [RightsCode], [Language], [Exclusive_Tertry], [NonExclu_Tertry], [Excluded_Tertry] FROM [Rights_Titles] " +
                "WHERE [CompanyRecNo] = @p0 AND [Request_Ref] = @p1", Company, requestId ?? "");
            // A reference with no deal gives false without any prompt.
            if (deal.Rows.Count == 0) { return false; }
            DataRow r = deal.Rows[0];
            // The six columns are read by position, in the order of the select above. Its own
            // reference is passed, so the deal does not conflict with itself.
            if (ContractConflicted(Text(r[0]), Text(r[1]), Text(r[2]), Text(r[3]), Text(r[4]), Text(r[5]), requestId))
            {
                // The message contains HTML markup (<b>, <br/>) and is passed to
                // ErrorLogger.Prompt as it stands.
                ErrorLogger.Prompt("<b>Sorry, an active Contract exists on this rights credential.</b><br/>Can't convert the interest to a contract.");
                return false;
            }
            // The deal becomes a contract and is marked as decided today.
            return UpdateDeal(requestId, "IsConfirmed", true, FieldType.Boolean, "SUBM_DMade_Flag", true, FieldType.Boolean, "SUBM_DMade_Date", DateTime.Today, FieldType.Date);
        }

        /// <summary>Makes the contract an interest again.</summary>
        public bool ConvertToInterest(string requestId)
        {
            // Only IsConfirmed is cleared; the decision flag, its date and every contract step
            // keep their values.
            return UpdateDeal(requestId, "IsConfirmed", false, FieldType.Boolean);
        }

        /// <summary>Deletes the deal with its reading copies, fees and licences.</summary>
        public bool DeleteRightsRecord(string requestId)
        {
            // The three child tables are cleared before the deal itself, all in one transaction,
            // each through CompanyRows by company and its key column. If any delete fails, nothing
            // is removed.
            return DATABASE.ExecuteTransaction(new[] { new[] { "Rights_Materials", "Ref_No" }, new[] { "Rights_Fees", "Request_Ref" }, new[] { "Rights_Licences", "Request_Ref" }, new[] { "Rights_Titles", "Request_Ref" } }
                .Select(t => SharedRoutines.CompanyRows(new QueryHandler(t[0], QueryType.Delete), t[1], requestId ?? "")).ToList());
        }

        /// <summary>Whether another deal (not <paramref name="requestID"/>) meeting the condition holds the same rights, language and exclusive territory of the title.</summary>
        private static bool Conflicted(string condition, string stkCode, string rightsCode, string language, string exclusive, string requestID)
        {
            // The match is on stock, rights, language and the exact exclusive territory string.
            // The deal itself is excluded by its reference, so re-saving a deal never finds
            // itself. The condition must refer to the deal as t.
            return SharedRoutines.MainValue("SELECT 1 FROM [Rights_Titles] t WHERE t.[CompanyRecNo] = @p0 AND t.[StockCode] = @p1 AND t.[RightsCode] = @p2 AND t.[Language] = @p3 " +
                "AND t.[Exclusive_Tertry] = @p4 AND t.[Request_Ref] <> @p5 AND " + condition + " LIMIT 1", Company, stkCode ?? "", rightsCode ?? "", language ?? "", exclusive ?? "", requestID ?? "") != null;
        }

        public bool OptionConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID)
        {
            // Reports another live option on the same stock, rights, language and exclusive
            // territory.
            return Conflicted(LiveOption("t"), stkCode, rightsCode, language, exclusive, requestID);
        }

        public bool ContractConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID)
        {
            // Reports another live contract on the same stock, rights, language and exclusive
            // territory; ConvertToContract calls it before confirming.
            return Conflicted(LiveContract("t"), stkCode, rightsCode, language, exclusive, requestID);
        }

        /// <summary>The account holding a live option on the rights of the title ("" when none).</summary>
        public string getOptionsAcct(string stkCode, string rightsCode, string language, string exclusive)
        {
            // When several live options match, LIMIT 1 with no ORDER BY returns whichever the
            // database finds first.
            return Text(SharedRoutines.MainValue("SELECT t.[Acct_Code] FROM [Rights_Titles] t WHERE t.[CompanyRecNo] = @p0 AND t.[StockCode] = @p1 AND t.[RightsCode] = @p2 AND t.[Language] = @p3 " +
                "AND t.[Exclusive_Tertry] = @p4 AND " + LiveOption("t") + " LIMIT 1", Company, stkCode ?? "", rightsCode ?? "", language ?? "", exclusive ?? ""));
        }

        /// <summary>The reference of the live option on the rights of the title ("" when none).</summary>
        public string getOptionsRefNo(object stkCode, string rightsCode, string language, string exclusive)
        {
            // The same search as getOptionsAcct, returning the reference; the stock code is
            // converted with Text.
            return Text(SharedRoutines.MainValue("SELECT t.[Request_Ref] FROM [Rights_Titles] t WHERE t.[CompanyRecNo] = @p0 AND t.[StockCode] = @p1 AND t.[RightsCode] = @p2 AND t.[Language] = @p3 " +
                "AND t.[Exclusive_Tertry] = @p4 AND " + LiveOption("t") + " LIMIT 1", Company, Text(stkCode), rightsCode ?? "", language ?? "", exclusive ?? ""));
        }

        /// <summary>The rates of the title's authors on the income of the rights (theirs, or for any rights, territory or language).</summary>
        public DataSet GetApplicableRoyaltyRates(string stockCode, string rightsCode, string territory, string language)
        {
            // Each of rights type, territory and language must match exactly or be 'ANY' or ''. A
            // rate with RightsType 'ANY', Territory 'FR' and Language '' applies to any rights
            // sold in FR, in any language.
            return Set("SELECT r.[AuthorCode], IFNULL(d.[Company], '') AS [Company], r.[Royalty], r.[RightsType], r.[Territory], r.[Language] FROM [Rights_RoyaltyReg] r " +
                "LEFT JOIN [Dealers] d ON d.[Code] = r.[AuthorCode] AND d.[CompanyRecNo] = r.[CompanyRecNo] WHERE r.[CompanyRecNo] = @p0 AND r.[StockCode] = @p1 " +
                "AND r.[RightsType] IN (@p2, 'ANY', '') AND r.[Territory] IN (@p3, 'ANY', '') AND r.[Language] IN (@p4, 'ANY', '') ORDER BY r.[AuthorCode]",
                Company, stockCode ?? "", rightsCode ?? "", territory ?? "", language ?? "");
        }

        /// <summary>The contract's document files.</summary>
        public Task<List<string>> GetContractDocumentFiles(string requestId)
        {
            // The company is read before Task.Run, so the background query uses the company
            // current at the time of the call.
            int company = Company;
            // The stored value is split on '|' with empty parts removed, so "" gives an empty list
            // and "a.pdf||b.pdf" gives two names.
            return Task.Run(() => Text(SharedRoutines.MainValue("SELECT [Contract_Files] FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0 AND [Request_Ref] = @p1", company, requestId ?? ""))
                .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList());
        }

        /// <summary>
        /// The names are joined with '|', the separator GetContractDocumentFiles splits on, so a
        /// name containing '|' comes back as two. A null list stores "".
        /// </summary>
        public bool SaveContractDocumentFiles(string requestId, List<string> contractFiles)
        {
            return UpdateDeal(requestId, "Contract_Files", string.Join("|", contractFiles ?? new List<string>()), FieldType.Text);
        }

        /// <summary>The fees given (by id) with their deal's title and account; Reference is the deal.</summary>
        public DataSet BuildMoreFeeInfoData(IEnumerable<long> feeRecordIds)
        {
            // A null or empty set of ids becomes -1, which keeps the IN list valid SQL and matches
            // only a fee whose RecNo is -1.
            List<long> ids = (feeRecordIds ?? Enumerable.Empty<long>()).ToList();
            if (ids.Count == 0) { ids.Add(-1); }
            // The ids are longs written in as invariant text. Title and account come through the
            // fee's deal, so a fee whose deal is gone shows "" for both.
            return Set("SELECT f.[Request_Ref] AS [Reference], IFNULL(s.[BKTitle], '') AS [Title], t.[Acct_Code] AS [Account], IFNULL(d.[Company], '') AS [Company], f.[Fee_Type], f.[Currency], " +
                "f.[Amount], f.[Payment_On], f.[Installment], f.[Due_Date], f.[Paid], f.[Paid_Date], f.[Order_Ref], f.[Remarks] FROM [Rights_Fees] f " +
                "LEFT JOIN [Rights_Titles] t ON t.[Request_Ref] = f.[Request_Ref] AND t.[CompanyRecNo] = f.[CompanyRecNo] " +
                "LEFT JOIN [Stock_Rec] s ON s.[Code] = t.[StockCode] AND s.[CompanyRecNo] = f.[CompanyRecNo] LEFT JOIN [Dealers] d ON d.[Code] = t.[Acct_Code] AND d.[CompanyRecNo] = f.[CompanyRecNo] " +
                "WHERE f.[CompanyRecNo] = @p0 AND f.[RecNo] IN (" + string.Join(", ", ids.Select(i => i.ToString(CultureInfo.InvariantCulture))) + ") ORDER BY f.[Due_Date]", Company);
        }

        #endregion

        #region Reports

        /// <summary>The status of a deal (alias t) as the deals report shows it.</summary>
        private static string StatusColumn
        {
            // Cases are tried in order and the first one wins: a confirmed, signed, countersigned
            // and cancelled deal shows 'Cancelled'. A confirmed deal with only one signature shows
            // 'Contract in progress'. An unconfirmed closed option shows 'Closed'.
            get
            {
                return "CASE WHEN t.[IsConfirmed] <> 0 AND t.[LicenceCanceled] <> 0 THEN 'Cancelled' WHEN t.[IsConfirmed] <> 0 AND t.[SignedBy] <> 0 AND t.[CounterSigned] <> 0 THEN 'Contracted' " +
                    "WHEN t.[IsConfirmed] <> 0 THEN 'Contract in progress' WHEN t.[Closed] <> 0 THEN 'Closed' WHEN t.[SUBM_Type] = 'Option' AND t.[Option_ExpireDate] < " + Today +
                    " THEN 'Option expired' WHEN t.[SUBM_Type] = 'Option' THEN 'Option' ELSE 'Interest' END";
            }
        }

        /// <summary>The deals of the kinds chosen (RightsDealsTypes bits ORed together).</summary>
        public DataSet GetDealsReport(object repType)
        {
            // The integer is read as RightsDealsTypes bits; each bit set adds one kind.
            RightsDealsTypes types = (RightsDealsTypes)SharedRoutines.ToInteger(repType);
            // Among confirmed deals these two split on whether both signatures are present, and
            // the cancelled and uncancelled kinds then split each of them.
            string contracted = "t.[IsConfirmed] <> 0 AND t.[SignedBy] <> 0 AND t.[CounterSigned] <> 0", inProgress = "t.[IsConfirmed] <> 0 AND NOT (t.[SignedBy] <> 0 AND t.[CounterSigned] <> 0)";
            Dictionary<RightsDealsTypes, string> kinds = new Dictionary<RightsDealsTypes, string>
            {
                { RightsDealsTypes.CONTRACTED, contracted + " AND t.[LicenceCanceled] = 0" },
                { RightsDealsTypes.CONTRACT_IN_PROGRESS, inProgress + " AND t.[LicenceCanceled] = 0" },
                { RightsDealsTypes.OPTION, LiveOption("t") },
                { RightsDealsTypes.INTEREST, "t.[IsConfirmed] = 0 AND t.[SUBM_Type] <> 'Option' AND t.[Closed] = 0" },
                { RightsDealsTypes.CONTRACTED_CANCELLED, contracted + " AND t.[LicenceCanceled] <> 0" },
                { RightsDealsTypes.CONTRACT_IN_PROGRESS_CANCELLED, inProgress + " AND t.[LicenceCanceled] <> 0" },
                { RightsDealsTypes.EXPIRED_OPTION, FlagCondition(RIGHTSFLAGS.EXPIRED_OPTIONS) },
                { RightsDealsTypes.CLOSED_WITHDRAWN, "t.[IsConfirmed] = 0 AND t.[Closed] <> 0" }
            };
            // Only kinds whose bit is set are kept, each in parentheses; CONTRACTED | OPTION gives
            // two conditions joined by OR.
            string[] chosen = kinds.Where(k => (types & k.Key) != 0).Select(k => "(" + k.Value + ")").ToArray();
            // No bit set gives "1 = 0", an empty report. Rows are sorted by account name, then
            // title.
            return Set("SELECT t.[Request_Ref], t.[Acct_Code] AS [Account], IFNULL(d.[Company], '') AS [Company], t.[StockCode] AS [Stock Code], IFNULL(s.[BKTitle], '') AS [Title], " +
                "t.[RightsCode] AS [Rights], t.[Language], t.[Exclusive_Tertry] AS [Territory], " + StatusColumn + " AS [Status], t.[Interest_Date] AS [Date], t.[ToDate] AS [Expiry]" + DealJoins +
                "WHERE t.[CompanyRecNo] = @p0 AND (" + (chosen.Length == 0 ? "1 = 0" : string.Join(" OR ", chosen)) + ") ORDER BY IFNULL(d.[Company], ''), IFNULL(s.[BKTitle], '')", Company);
        }

        /// <summary>Every title's rights allowed with the deals held on them.</summary>
        public DataSet getExplorerData()
        {
            // Each rights allowed row is joined to every deal on the same stock, rights, language
            // and exclusive territory string, so a row with two deals appears twice. A row with
            // none shows 'Available' and no account.
            return Set("SELECT t.[Request_Ref], a.[StockCode] AS [Stock Code], IFNULL(s.[BKTitle], '') AS [Title], a.[Rights], a.[Language], a.[Exclusive] AS [Territory], " +
                "IFNULL(t.[Acct_Code], '') AS [Account], IFNULL(d.[Company], '') AS [Company], IF(t.[Request_Ref] IS NULL, 'Available', " + StatusColumn + ") AS [Status] " +
                "FROM [Rights_Allowed] a LEFT JOIN [Stock_Rec] s ON s.[Code] = a.[StockCode] AND s.[CompanyRecNo] = a.[CompanyRecNo] " +
                "LEFT JOIN [Rights_Titles] t ON t.[StockCode] = a.[StockCode] AND t.[RightsCode] = a.[Rights] AND t.[Language] = a.[Language] AND t.[Exclusive_Tertry] = a.[Exclusive] AND t.[CompanyRecNo] = a.[CompanyRecNo] " +
                "LEFT JOIN [Dealers] d ON d.[Code] = t.[Acct_Code] AND d.[CompanyRecNo] = a.[CompanyRecNo] WHERE a.[CompanyRecNo] = @p0 ORDER BY IFNULL(s.[BKTitle], ''), a.[Rights], a.[Language]", Company);
        }

        /// <summary>The royalties in entered (generated into invoices, or not) since the date given.</summary>
        public DataSet getRightsTransactions(bool prmShowGenerated, object prmEarliest)
        {
            // (Generated <> 0) = @p1 returns either the generated or the not yet generated
            // royalties. Rows dated on or after the earliest date are listed by date, then by
            // entry order.
            return Set("SELECT r.[RecNo], r.[Request_Ref], r.[Acct_Code] AS [Account], IFNULL(d.[Company], '') AS [Company], r.[Trans_Date] AS [Date], r.[Statement_No] AS [Statement], r.[ISBN], " +
                "r.[RightsCode] AS [Rights], r.[Language], r.[Exclusive], r.[Quantity], r.[Amount], r.[Narration], r.[Invoice_Ref] FROM [Rights_Trans] r " +
                "LEFT JOIN [Dealers] d ON d.[Code] = r.[Acct_Code] AND d.[CompanyRecNo] = r.[CompanyRecNo] WHERE r.[CompanyRecNo] = @p0 AND (r.[Generated] <> 0) = @p1 AND r.[Trans_Date] >= @p2 " +
                "ORDER BY r.[Trans_Date], r.[RecNo]", Company, prmShowGenerated, SharedRoutines.ToDateTime(prmEarliest));
        }

        #endregion

        #region Permissions

        /// <summary>The licensees with permissions (code, name).</summary>
        public DataSet getPermissionsAccts()
        {
            // The licensee's code stands in for its name when no account has that code. ORDER BY 2
            // sorts by that name column.
            return Set("SELECT DISTINCT p.[Licensee], IFNULL(d.[Company], p.[Licensee]) AS [Company] FROM [Rights_Permissions] p LEFT JOIN [Dealers] d ON d.[Code] = p.[Licensee] AND d.[CompanyRecNo] = p.[CompanyRecNo] " +
                "WHERE p.[CompanyRecNo] = @p0 AND p.[Licensee] <> '' ORDER BY 2", Company);
        }

        /// <summary>The licensee's permissions: id, type of rights, language.</summary>
        public DataSet getPermissionReferences(string row)
        {
            // The licensee's permissions, oldest first by Permit_Date.
            return Set("SELECT [Permit_ID], [RightsCode], [Language] FROM [Rights_Permissions] WHERE [CompanyRecNo] = @p0 AND [Licensee] = @p1 ORDER BY [Permit_Date]", Company, row ?? "");
        }

        /// <summary>The permission's titles: line id, then stock code, fee, processed, paid, amount paid, ISBN and order.</summary>
        public object getPermitTitles(string permitID)
        {
            // The ISBN comes from Stock_Rec, "" for a code that is not in stock. The lines are
            // listed in entry order.
            return Set("SELECT p.[RecNo], p.[StockCode], p.[Permit_Fee], p.[Processed], p.[Paid], p.[PaidAmt], IFNULL(s.[ISBN], '') AS [ISBN], p.[Order_Ref] FROM [Rights_Permit_Titles] p " +
                "LEFT JOIN [Stock_Rec] s ON s.[Code] = p.[StockCode] AND s.[CompanyRecNo] = p.[CompanyRecNo] WHERE p.[CompanyRecNo] = @p0 AND p.[Permit_Ref] = @p1 ORDER BY p.[RecNo]",
                Company, permitID ?? "");
        }

        #endregion

        #region Royalties in

        /// <summary>
        /// The licensee's contracts to enter royalties in against: the deal (key), then quantity and amount (0),
        /// ISBN, title, rights, language, exclusive territory and agency; live ones, or expired too; in the order chosen.
        /// </summary>
        public object getRoyaltyINdata(object txtCode, object @value, object sortBy)
        {
            // Only these four column names can reach ORDER BY, matched without regard to case;
            // anything else sorts by Contract_ISBN.
            string order = new[] { "Contract_ISBN", "ALT_BKTitle", "RightsCode", "SubAgent" }.FirstOrDefault(s => s.Equals(Text(sortBy), StringComparison.OrdinalIgnoreCase)) ?? "Contract_ISBN";
            // A true @value (@p2) includes contracts past their ToDate; cancelled ones are always
            // left out. Quantity and Amount start at 0 for entry. ISBN and title fall back to the
            // stock record when the contract's own are empty.
            return Set("SELECT t.[Request_Ref], 0 AS [Quantity], 0 AS [Amount], IFNULL(NULLIF(t.[Contract_ISBN], ''), IFNULL(s.[ISBN], '')) AS [Contract_ISBN], " +
                "IFNULL(NULLIF(t.[Alt_BKTitle], ''), IFNULL(s.[BKTitle], '')) AS [ALT_BKTitle], t.[RightsCode], t.[Language], t.[Exclusive_Tertry], t.[SubAgent] " +
                "FROM [Rights_Titles] t LEFT JOIN [Stock_Rec] s ON s.[Code] = t.[StockCode] AND s.[CompanyRecNo] = t.[CompanyRecNo] " +
                "WHERE t.[CompanyRecNo] = @p0 AND t.[Acct_Code] = @p1 AND t.[IsConfirmed] <> 0 AND t.[LicenceCanceled] = 0 AND (@p2 OR t.[ToDate] IS NULL OR t.[ToDate] >= @p3) ORDER BY " + order,
                Company, Text(txtCode), SharedRoutines.ToBoolean(@value), DateTime.Today);
        }

        /// <summary>The insert of a royalty in reported by the licensee on a contract (none when neither quantity nor amount).</summary>
        public QueryHandler getRoyaltyINHandler(object txtCode, object objContractNum, long quantity, double amount, object transDate, string txtStmtNo, object txtNarration, string pubID, string resID, string langID, string exclusive)
        {
            // A line with neither quantity nor amount gives null, which the caller must skip. A
            // non-zero negative amount is kept.
            if (quantity == 0 && amount == 0) { return null; }
            // Only the handler is built here. The row is not marked generated;
            // ProcessRightsTransactions later selects rows by Generated = 0 and marks them.
            QueryHandler q = new QueryHandler("Rights_Trans", QueryType.Insert);
            q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            q.AddParameter("Acct_Code", Text(txtCode), FieldType.Text);
            q.AddParameter("Request_Ref", Text(objContractNum), FieldType.Text);
            q.AddParameter("Trans_Date", transDate, FieldType.Date);
            q.AddParameter("Statement_No", txtStmtNo ?? "", FieldType.Text);
            q.AddParameter("Narration", Text(txtNarration), FieldType.Text);
            q.AddParameter("ISBN", pubID ?? "", FieldType.Text);
            q.AddParameter("RightsCode", resID ?? "", FieldType.Text);
            q.AddParameter("Language", langID ?? "", FieldType.Text);
            q.AddParameter("Exclusive", exclusive ?? "", FieldType.Text);
            q.AddParameter("Quantity", quantity, FieldType.Integer);
            q.AddParameter("Amount", amount, FieldType.Numeric);
            return q;
        }

        /// <summary>
        /// Invoices the royalties in given (their ids) to their licensees: an invoice each on the sales ledger, to the rights
        /// nominal of the company's preferences; the royalties in are marked generated with the invoice's reference.
        /// </summary>
        public bool ProcessRightsTransactions(IEnumerable<long> recordIds)
        {
            // The rights nominal is read once and used for every invoice of this run.
            string nominal = Text(SharedRoutines.MainValue("SELECT [Rights_Nominal] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company));
            List<QueryHandler> queries = new List<QueryHandler>();
            // A null set of ids gives no queries, and so false below.
            foreach (long id in recordIds ?? Enumerable.Empty<long>())
            {
                // Ids that do not exist, belong to another company or are already generated give
                // no row and are skipped, so running twice does not invoice twice.
                DataTable t = SharedRoutines.MainRows("SELECT [Acct_Code], [Amount], [Narration], [Statement_No] FROM [Rights_Trans] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1 AND [Generated] = 0", Company, id);
                if (t.Rows.Count == 0) { continue; }
                DataRow r = t.Rows[0];
                decimal amount = SharedRoutines.ToDecimal(r["Amount"]);
                // The reference is "RGT" followed by the id, so id 57 gives "RGT57". The same
                // reference goes on the invoice rows and on the royalty line, and one transaction
                // GUID ties the invoice rows together.
                string reference = "RGT" + id.ToString(CultureInfo.InvariantCulture), transaction = Guid.NewGuid().ToString();
                // Two Sales_Trans rows are written for each royalty line, identical except for
                // Type, 1 and then 2.
                foreach (int type in new[] { 1, 2 })
                {
                    QueryHandler invoice = new QueryHandler("Sales_Trans", QueryType.Insert);
                    invoice.AddParameter("CompanyRecNo", Company, FieldType.Integer);
                    invoice.AddParameter("Type", type, FieldType.Integer);
                    // The document type follows the sign, and the amounts below are stored without
                    // it. −40 gives DocType 2 with FX_Amount and FX_Total 40; +40 gives DocType 1.
                    invoice.AddParameter("DocType", amount < 0 ? 2 : 1, FieldType.Integer);
                    invoice.AddParameter("Account", Text(r["Acct_Code"]), FieldType.Text);
                    invoice.AddParameter("Date", DateTime.Today, FieldType.Date);
                    invoice.AddParameter("DOC_Ref", reference, FieldType.Text);
                    invoice.AddParameter("Cust_Ref", Text(r["Statement_No"]), FieldType.Text);
                    invoice.AddParameter("Details", Text(r["Narration"]) == "" ? "Royalties in" : Text(r["Narration"]), FieldType.Text);
                    invoice.AddParameter("Nominal", nominal, FieldType.Text);
                    invoice.AddParameter("Transaction_ID", transaction, FieldType.Text);
                    // The rate is fixed at 1, so FX_Amount and FX_Total are both the absolute
                    // amount.
                    invoice.AddParameter("FX_Rate", 1, FieldType.Numeric);
                    invoice.AddParameter("FX_Amount", Math.Abs(amount), FieldType.Numeric);
                    invoice.AddParameter("FX_Total", Math.Abs(amount), FieldType.Numeric);
                    invoice.AddParameter("Royalty_Exempt", 1, FieldType.Integer);
                    queries.Add(invoice);
                }
                // Marks the royalty line invoiced today under the invoice's reference; CompanyRows
                // limits the update to this line's RecNo.
                QueryHandler generated = new QueryHandler("Rights_Trans", QueryType.Update);
                generated.AddParameter("Generated", true, FieldType.Boolean);
                generated.AddParameter("Generated_Date", DateTime.Today, FieldType.Date);
                generated.AddParameter("Invoice_Ref", reference, FieldType.Text);
                queries.Add(SharedRoutines.CompanyRows(generated, "RecNo", id));
            }
            // With nothing to invoice it returns false without touching the database. Otherwise
            // every invoice and every mark is committed together or not at all.
            return queries.Count > 0 && DATABASE.ExecuteTransaction(queries);
        }

        /// <summary>The insert of one title's electronic sales of a licensee's statement.</summary>
        public QueryHandler geteSalesHandler(string txtStmtNo, object transDate, string isbn, object quantity, object amount)
        {
            // Only the insert handler for Rights_eSales is built here, with quantity and amount
            // passed through unconverted.
            QueryHandler q = new QueryHandler("Rights_eSales", QueryType.Insert);
            q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            q.AddParameter("Statement_No", txtStmtNo ?? "", FieldType.Text);
            q.AddParameter("Trans_Date", transDate, FieldType.Date);
            q.AddParameter("ISBN", isbn ?? "", FieldType.Text);
            q.AddParameter("Quantity", quantity, FieldType.Integer);
            q.AddParameter("Amount", amount, FieldType.Numeric);
            return q;
        }

        #endregion
    }
}
