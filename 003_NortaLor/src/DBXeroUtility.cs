/*
 * Implements IXeroUtility over the local SQL database. It keeps the Xero mapping tables for
 * accounts, tax rates and currencies, along with tokens and status settings. It reports pending
 * sales and purchase transactions and builds them into Xero invoices, credit notes and payments,
 * and it imports Xero payments and contacts back into the ledger. Mapping rows are first inserted
 * with an empty FAPCode by the SaveMissing* methods and later filled by SaveAccountMap or the
 * Save*Maps methods. Lookups, document builders and the ThrowIfNonCompliant* checks read the
 * mappings through views that split a semicolon-separated FAPCode into one row per code. Most
 * queries are filtered by DatabaseHandlers.CompanyCode, and mapping queries are also filtered by
 * the Xero OrgId.
 */
namespace NortaLor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using Utilities;
    using FocusFAPInterfaces;
    using System.Data.Common;
    using XeroIntegrationWpf.Model;
    using XeroHelperApi.Enumerations;
    using Commons;
    using Database;

    /// <summary>
    /// Stateless apart from the DATABASE handler and the two allocation dictionaries; every read
    /// goes straight to the database, so results reflect the tables at call time.
    /// </summary>
    public class DBXeroUtility : XeroHelperApi.Interfaces.IXeroUtility
    {
        /// <summary>
        /// Filled only by SetPurchaseAllocationValues, keyed by Transaction_ID; stays null until
        /// that call succeeds or after it fails.
        /// </summary>
        private IDictionary<string, AllocationValues> purchaseAllocations;
        /// <summary>
        /// Filled only by SetSalesAllocationValues; same shape and null rules as
        /// purchaseAllocations.
        /// </summary>
        private IDictionary<string, AllocationValues> salesAllocations;

        #region Constructor

        /// <summary>
        /// Field initializers for the map views run before this body, so the views exist even if
        /// DatabaseHandlers construction throws afterwards.
        /// </summary>
        public DBXeroUtility()
        {
            this.DATABASE = new DatabaseHandlers();
        }

        #endregion

        #region Get Views
        /// <summary>
        /// Built once per instance from the static helper so the invoice, credit note and
        /// compliance queries can embed the split view as a subquery.
        /// </summary>
        private readonly string XeroAccountMapView = GetXeroTableMapView("[dbo].XeroAccountMap");
        private readonly string XeroCurrencyMapView = GetXeroTableMapView("[dbo].XeroCurrencyMap");
        private readonly string XeroTaxRateMapView = GetXeroTableMapView("[dbo].XeroTaxRateMap");

        /// <summary>
        /// Returns a parenthesised derived table that expands each map row into one row per FAPCode
        /// entry by turning the list into XML and shredding it. For example, FAPCode "4000; 4010"
        /// becomes &lt;M&gt;4000&lt;/M&gt;&lt;M&gt; 4010&lt;/M&gt;, which yields two rows with
        /// FAPCode '4000' and '4010' after LTRIM/RTRIM. An empty FAPCode yields one row with ''.
        /// That is why callers add FAPCode &lt;&gt; '' where they need only real mappings.
        /// tableName is pasted into the SQL as given.
        /// </summary>
        private static string GetXeroTableMapView(string tableName)
        {
            return @"(

                        SELECT [XeroCode]
			                    ,[OrgId],[CompanyRecNo],LTRIM(RTRIM(Split.a.value('.', 'VARCHAR(100)'))) 'FAPCode' 
		                FROM
                        (
                                SELECT[XeroCode]

                                , [OrgId], [CompanyRecNo], CAST ('<M>' + REPLACE([FAPCode], ';', '</M><M>') + '</M>' AS XML) AS Data

                                FROM " + tableName + @"
		                ) AS A

                        CROSS APPLY Data.nodes('/M') AS Split(a)
	                        
                    )";
        }
        #endregion


        #region Implementation

        /// <summary>
        /// Set only in the constructor; all query methods except HasDatabaseConnection go through
        /// this instance.
        /// </summary>
        public DatabaseHandlers DATABASE
        {
            get;
            private set;
        }

        /// <summary>
        /// Uses a separate DatabaseHandlers rather than DATABASE, and disposes the connection
        /// straight away; true just means CreateConnection returned an object.
        /// </summary>
        public bool HasDatabaseConnection
        {
            get
            {
                using (DbConnection conn = new DatabaseHandlers().CreateConnection())
                {
                    return conn != null;
                }
            }
        }

        public bool IsAdministrator
        {
            get
            {
                return SharedRoutines.IsXeroAdministrator;
            }
        }

        /// <summary>
        /// Removes the token row for this name within the current company; returns whatever
        /// ExecuteQuery reports.
        /// </summary>
        public bool DeleteToken(string name)
        {
            string query = string.Format("Delete from dbo.XeroTokens where Name = '{0}' and CompanyRecNo = {1}", name.AsSQLQuoted(), DatabaseHandlers.CompanyCode);

            return DATABASE.ExecuteQuery(query);
        }

        /// <summary>
        /// Reads classes only from charts flagged CurrentChart &lt;&gt; 0, with no company filter.
        /// Returns null when no table comes back. Otherwise it returns a deferred sequence that
        /// reads the rows when enumerated.
        /// </summary>
        public IEnumerable<XeroHelperApi.Model.CodeName> GetAccountClasses()
        {
            string query = "SELECT [Type],[Description] FROM [dbo].[Acct_Class] where ChartName in (SELECT [ChartName] FROM [dbo].[Acct_Charts] where [CurrentChart] <> 0)";
            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.CodeName
                {
                    Code = row[0].ToString(),
                    Name = row[1].ToString()
                });
            }

            return null;
        }

        /// <summary>
        /// Filters Accounts_NLA for the current company by the local account types mapped from a
        /// Xero account type, ordered by name. A blank xeroAcctType applies no type filter and
        /// lists every account.
        /// </summary>
        public IEnumerable<XeroHelperApi.Model.CodeName> GetAccounts(string xeroAcctType)
        {
            // Case-insensitive lookup into GetAccountTypeMaps; for "Bank" the mapped value is
            // looked up but not used, because the bank branch filters by code range instead.
            var acctType = GetAccountTypeMaps().FirstOrDefault(x => x.FromValue.Equals(xeroAcctType, StringComparison.OrdinalIgnoreCase))?.ToValue;
            string query = $"SELECT [AcctCode], [AcctName] FROM [dbo].[Accounts_NLA] where CompanyRecNo = {DatabaseHandlers.CompanyCode} ";
            if (!string.IsNullOrWhiteSpace(xeroAcctType))
            {
                // Bank accounts are chosen by the FromBankCode..ToBankCode range from
                // ControlAccts, not by AcctType.
                if (xeroAcctType.Equals("Bank", StringComparison.OrdinalIgnoreCase))
                {
                    query += " and AcctCode >= (Select top 1 FromBankCode from ControlAccts where ControlAccts.CompanyRecNo = Accounts_NLA.CompanyRecNo)";
                    query += " and AcctCode <= (Select top 1 ToBankCode from ControlAccts where ControlAccts.CompanyRecNo = Accounts_NLA.CompanyRecNo)";
                }
                else
                {
                    // Turns a multi-valued map into an IN list: "Expense" maps to "H_COS;H_ADM"
                    // and becomes IN ('H_COS','H_ADM'). A type missing from the map leaves
                    // acctType null, giving IN ('').
                    query += $" and AcctType IN ('{acctType?.Replace(";", "','")}')";
                }
            }

            query += " order by AcctName";

            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.CodeName
                {
                    Code = row[0].ToString(),
                    Name = row[1].ToString()
                });
            }

            return null;
        }

        /// <summary>
        /// Fixed table from Xero account type names to local AcctType codes. A ToValue can hold
        /// several codes separated by ';'. Entry order matters because GetNominalValues takes the
        /// first entry whose ToValue contains a code.
        /// </summary>
        private IEnumerable<MapValue> GetAccountTypeMaps()
        {
            return new[]
            {
                new MapValue { FromValue = "Revenue", ToValue = "H_TUR" },
                new MapValue { FromValue = "Sales", ToValue = "H_TUR" },
                new MapValue { FromValue = "OtherIncome", ToValue = "H_TUR" },

                new MapValue { FromValue = "Expense", ToValue = "H_COS;H_ADM" },
                new MapValue { FromValue = "DirectCosts", ToValue = "H_COS" },
                new MapValue { FromValue = "WagesExpense", ToValue = "H_ADM" },
                new MapValue { FromValue = "Overheads", ToValue = "H_ADM" },
                new MapValue { FromValue = "Depreciation", ToValue = "H_ADM" },
                new MapValue { FromValue = "SuperannuationExpense", ToValue = "H_ADM" },

                new MapValue { FromValue = "Fixed", ToValue = "H_ASE" },
                new MapValue { FromValue = "Current", ToValue = "H_ASE" },
                new MapValue { FromValue = "Bank", ToValue = "H_ASE" },
                new MapValue { FromValue = "Inventory", ToValue = "H_ASE" },
                new MapValue { FromValue = "Prepayment", ToValue = "H_ASE" },
                new MapValue { FromValue = "NonCurrent", ToValue = "H_ASE" },

                new MapValue { FromValue = "Liability", ToValue = "H_LIB" },
                new MapValue { FromValue = "CurrentLiability", ToValue = "H_LIB" },
                new MapValue { FromValue = "TermLiability", ToValue = "H_LIB" },
                new MapValue { FromValue = "PayGLiability", ToValue = "H_LIB" },
                new MapValue { FromValue = "SuperannuationLiability", ToValue = "H_LIB"},

                new MapValue { FromValue = "Equity", ToValue = "H_CAP" }
            };
        }


        /// <summary>
        /// Returns the FromValue names upper-cased, e.g. "DirectCosts" becomes "DIRECTCOSTS",
        /// matching the CodeType values produced by GetNominalValues.
        /// </summary>
        public IEnumerable<string> GetXeroAccountTypes()
        {
            return GetAccountTypeMaps()?.Select(x => x.FromValue.ToUpperInvariant());
        }

        /// <summary>
        /// Loads one nominal record through NominalLedger and converts its first row. It returns
        /// null when there is no dataset, no table or no row.
        /// </summary>
        public XeroHelperApi.Model.CodeNameType GetNominalValues(string nominalCode)
        {
            Utilities.NominalLedger nl = new Utilities.NominalLedger();
            DataSet ds = nl.getNominalRecord(nominalCode);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }

            var acctTypeMaps = GetAccountTypeMaps();
            // CodeType is a reverse lookup: AcctType "H_ADM" first matches "Expense" (ToValue
            // "H_COS;H_ADM") and gives "EXPENSE"; "H_TUR" gives "REVENUE". An AcctType absent from
            // every ToValue leaves CodeType null.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.CodeNameType
            {
                Code = row["AcctCode"].ToString(),
                Name = row["AcctName"].ToString(),
                FAPType = row["AcctType"].ToString(),
                CodeType = acctTypeMaps.FirstOrDefault(x => x.ToValue.Split(';').ToList()
                        .Contains(row["AcctType"].ToString()))?.FromValue
                        .ToUpperInvariant()
                        
            }).FirstOrDefault();
        }

        /// <summary>
        /// Returns null when no token row exists for the name in the current company, and SaveToken
        /// treats that as a signal to insert.
        /// </summary>
        public string GetTokenVaue(string name)
        {
            return DATABASE.GetValue("XeroTokens", "Value", 
                    string.Format("Name = '{0}' and CompanyRecNo = {1}", name.AsSQLQuoted(), DatabaseHandlers.CompanyCode))?.ToString();
        }

        /// <summary>
        /// Upserts a token row. Both paths set Value and UpdatedDate, but only the insert path sets
        /// CompanyRecNo, Name and CreatedDate; the update path matches on Name and CompanyRecNo
        /// instead.
        /// </summary>
        public bool SaveToken(string name, string value)
        {
            // A stored value that is null, empty or whitespace is treated the same as no row, so
            // the insert path is taken.
            QueryType qType = string.IsNullOrWhiteSpace(GetTokenVaue(name)) ? QueryType.Insert : QueryType.Update;
            QueryHandler qh = new QueryHandler("XeroTokens", qType);

            if (qType == QueryType.Update)
            {
                qh.AddWhereClause(Relation.None, Brackets.None, "Name", Condition.EqualTo, name, Brackets.None, FieldType.String);
                qh.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.EqualTo, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Integer);
            }
            else
            {
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                qh.AddParameter("Name", name, FieldType.String);
                qh.AddParameter("CreatedDate", DateTime.Now, FieldType.Date);
            }

            qh.AddParameter("Value", value, FieldType.String);
            qh.AddParameter("UpdatedDate", DateTime.Now, FieldType.Date);
            string query = qh.ToString();

            return DATABASE.ExecuteQuery(query);
        }

        /// <summary>
        /// The three SaveMissing* methods differ only in the table they pass to
        /// InitializeNewXeroMaps.
        /// </summary>
        public bool SaveMissingXeroAccounts(string orgId, IEnumerable<XeroHelperApi.Model.CodeNameType> xeroAccts)
        {
            return this.InitializeNewXeroMaps("XeroAccountMap", orgId, xeroAccts);
        }

        public bool SaveMissingXeroTaxRates(string orgId, IEnumerable<XeroHelperApi.Model.CodeNameType> xeroTaxes)
        {
            return this.InitializeNewXeroMaps("XeroTaxRateMap", orgId, xeroTaxes);
        }

        public bool SaveMissingXeroCurrencies(string orgId, IEnumerable<XeroHelperApi.Model.CodeNameType> xeroCurrencies)
        {
            return this.InitializeNewXeroMaps("XeroCurrencyMap", orgId, xeroCurrencies);
        }

        public IEnumerable<XeroHelperApi.Model.CodeNameTypeMap> GetAccountsMap(string orgId)
        {
            return this.GetAllMapping(orgId, "XeroAccountMap");
        }

        /// <summary>
        /// Inserts a placeholder map row (FAPCode '') for each Xero code not yet present for this
        /// OrgId and company; existing rows, including their FAPCode, are left untouched.
        /// </summary>
        private bool InitializeNewXeroMaps(string tableName, string orgId, IEnumerable<XeroHelperApi.Model.CodeNameType> xeroEntities)
        {
            bool ok = true;
            // xeroEntities must not be null; an empty sequence does nothing and returns true.
            foreach (var code in xeroEntities)
            {
                string value = DATABASE.GetValue(tableName, "[XeroCode]",
                        $"[XeroCode] = '{code.Code.AsSQLQuoted()}' and [OrgId] = '{orgId.AsSQLQuoted()}' and CompanyRecNo = {DatabaseHandlers.CompanyCode}")?.ToString();

                if (string.IsNullOrWhiteSpace(value))
                {
                    QueryHandler qh = new QueryHandler(tableName, QueryType.Insert);
                    qh.AddParameter("XeroCode", code.Code, FieldType.String);
                    qh.AddParameter("XeroName", code.Name, FieldType.String);
                    qh.AddParameter("XeroType", code.CodeType, FieldType.String);
                    qh.AddParameter("FAPCode", "", FieldType.String);
                    qh.AddParameter("OrgId", orgId, FieldType.String);
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                    qh.AddParameter("CreatedDate", DateTime.Now, FieldType.Date);
                    qh.AddParameter("UpdatedDate", DateTime.Now, FieldType.Date);
                    string query = qh.ToString();

                    // ok is evaluated first, so once any insert returns false the remaining
                    // inserts are not executed and the method returns false.
                    ok = ok && DATABASE.ExecuteQuery(query);
                }
            }

            return ok;
        }

        /// <summary>
        /// Upserts one account mapping keyed by XeroCode, OrgId and company. A new row stores all
        /// given fields; an existing row only has FAPCode and UpdatedDate changed, keeping its
        /// XeroName and XeroType.
        /// </summary>
        public bool SaveAccountMap(string orgId, string fapCode, string xeroCode, string name, string xeroType)
        {
            string tableName = "XeroAccountMap";
            string curMap = DATABASE.GetValue(tableName, "[XeroCode]",
                        $"[XeroCode] = '{xeroCode.AsSQLQuoted()}' and [OrgId] = '{orgId.AsSQLQuoted()}' and CompanyRecNo = {DatabaseHandlers.CompanyCode}")?.ToString();

            if (string.IsNullOrWhiteSpace(curMap))
            {
                QueryHandler qh = new QueryHandler(tableName, QueryType.Insert);
                qh.AddParameter("XeroCode", xeroCode, FieldType.String);
                qh.AddParameter("XeroName", name, FieldType.String);
                qh.AddParameter("XeroType", xeroType, FieldType.String);
                qh.AddParameter("FAPCode", fapCode, FieldType.String);
                qh.AddParameter("OrgId", orgId, FieldType.String);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                qh.AddParameter("CreatedDate", DateTime.Now, FieldType.Date);
                qh.AddParameter("UpdatedDate", DateTime.Now, FieldType.Date);
                string query1 = qh.ToString();

                return DATABASE.ExecuteQuery(query1);
            }

            //Need to update
            QueryHandler qh1 = new QueryHandler(tableName, QueryType.Update);
            // Reached only when a row already exists; the where clause uses the same three keys as
            // the existence check above.
            qh1.AddWhereClause(Relation.None, Brackets.None, "XeroCode", Condition.EqualTo, xeroCode, Brackets.None, FieldType.String);
            qh1.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.EqualTo, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Integer);
            qh1.AddWhereClause(Relation.And, Brackets.None, "OrgId", Condition.EqualTo, orgId, Brackets.None, FieldType.String);
            qh1.AddParameter("FAPCode", fapCode, FieldType.String);
            qh1.AddParameter("UpdatedDate", DateTime.Now, FieldType.Date);

            string query2 = qh1.ToString();

            return DATABASE.ExecuteQuery(query2);
        }

        /// <summary>
        /// Writes FAPCode for each pair, using Code as the XeroCode key and Name as the local code
        /// to store. Rows that do not exist are not created, because this is an update only.
        /// </summary>
        private bool SaveMappedEntities(string tableName, string orgId, IEnumerable<XeroHelperApi.Model.CodeName> codeMapValues)
        {
            bool ok = true;
            foreach (var map in codeMapValues)
            {
                QueryHandler qh = new QueryHandler(tableName, QueryType.Update);
                qh.AddWhereClause(Relation.None, Brackets.None, "XeroCode", Condition.EqualTo, map.Code, Brackets.None, FieldType.String);
                qh.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.EqualTo, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Integer);
                qh.AddWhereClause(Relation.And, Brackets.None, "OrgId", Condition.EqualTo, orgId, Brackets.None, FieldType.String);
                qh.AddParameter("FAPCode", map.Name, FieldType.String);
                qh.AddParameter("UpdatedDate", DateTime.Now, FieldType.Date);

                string query = qh.ToString();

                // Same short-circuit as InitializeNewXeroMaps: after the first false result the
                // later updates are skipped.
                ok = ok && DATABASE.ExecuteQuery(query);
            }

            return ok;
        }

        public bool SaveAccountMaps(string orgId, IEnumerable<XeroHelperApi.Model.CodeName> codeMapValues)
        {
            return this.SaveMappedEntities("XeroAccountMap", orgId, codeMapValues);
        }

        public void PromptMessage(string message)
        {
            ErrorLogger.Prompt(message);
        }

        public bool Confirm(string message)
        {
            return ErrorLogger.ConfirmTrue(message);
        }

        public IEnumerable<XeroHelperApi.Model.CodeNameTypeMap> GetTaxRatesMap(string orgId)
        {
            return this.GetAllMapping(orgId, "XeroTaxRateMap");
        }

        /// <summary>
        /// Reads the raw map table, not the split view, so MapCode keeps the full
        /// semicolon-separated FAPCode string; returns null when no table comes back.
        /// </summary>
        private IEnumerable<XeroHelperApi.Model.CodeNameTypeMap> GetAllMapping(string orgId, string tableName)
        {
            // tableName is pasted in as given, and the OrgId is passed through AsSQLQuoted inside
            // quotes.
            string query = $@"SELECT [XeroCode],[XeroName],[XeroType],[FAPCode]  FROM {tableName} where [OrgId] = '{orgId.AsSQLQuoted()}' and CompanyRecNo = {DatabaseHandlers.CompanyCode}";
            query += " order by XeroName";
            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.CodeNameTypeMap
                {
                    Code = row[0].ToString(),
                    Name = row[1].ToString() ?? "",
                    CodeType = row[2].ToString(),
                    MapCode = row[3].ToString()
                });
            }

            return null;
        }

        /// <summary>
        /// Lists local tax codes from SharedRoutines.getTaxRecords by column position: 0 is the
        /// code, 1 the description, 2 the rate.
        /// </summary>
        public IEnumerable<XeroHelperApi.Model.CodeName> GetTaxRates(string codeType)
        {
            DataSet ds = SharedRoutines.getTaxRecords();
            if (ds != null && ds.Tables.Count > 0)
            {
                // The display name appends the rate, e.g. description "Standard" with rate 20
                // gives "Standard, Rate=20%".
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.CodeName
                {
                    Code = row[0].ToString(),
                    Name = row[1].ToString() + ", Rate=" + row[2].ToString() + "%"
                });
            }

            return null;
        }

        public bool SaveTaxRateMaps(string orgId, IEnumerable<XeroHelperApi.Model.CodeName> dataMaps)
        {
            return this.SaveMappedEntities("XeroTaxRateMap", orgId, dataMaps);
        }

        public IEnumerable<XeroHelperApi.Model.CodeNameTypeMap> GetCurrenciesMap(string orgId)
        {
            return this.GetAllMapping(orgId, "XeroCurrencyMap");
        }

        /// <summary>
        /// Uses column 1 of getCurrencyRecords as both Code and Name and appends column 4 as the
        /// rate, e.g. "EUR, Rate=1.15".
        /// </summary>
        public IEnumerable<XeroHelperApi.Model.CodeName> GetCurrencies(string codeType)
        {
            DataSet ds = SharedRoutines.getCurrencyRecords();
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.CodeName
                {
                    Code = row[1].ToString(),
                    Name = row[1].ToString() + ", Rate=" + row[4].ToString()
                });
            }

            return null;
        }

        public bool SaveCurrencyMaps(string orgId, IEnumerable<XeroHelperApi.Model.CodeName> dataMaps)
        {
            return this.SaveMappedEntities("XeroCurrencyMap", orgId, dataMaps);
        }

        /// <summary>
        /// The six HasPending* methods share HasPendingTransactions and differ only in table,
        /// DocType and Type; invoices and credit notes check Type 2 rows, payments Type 1 rows.
        /// </summary>
        public bool HasPendingSalesInvoices()
        {
            return HasPendingTransactions("Sales_Trans", 1, 2);
        }

        public bool HasPendingSalesCreditNotes()
        {
            return HasPendingTransactions("Sales_Trans", 2, 2);
        }

        public bool HasPendingSalesPayments()
        {
            return HasPendingTransactions("Sales_Trans", 3, 1);
        }

        public bool HasPendingPurchaseInvoices()
        {
            return HasPendingTransactions("Purch_Trans", 1, 2);
        }

        public bool HasPendingPurchaseCreditNotes()
        {
            return HasPendingTransactions("Purch_Trans", 2, 2);
        }

        public bool HasPendingPurchasePayments()
        {
            return HasPendingTransactions("Purch_Trans", 3, 1);
        }

        /// <summary>
        /// Each Get*TransactionAnalysisArgs uses the same table, DocType and Type pair as its
        /// matching HasPending* method.
        /// </summary>
        public IEnumerable<XeroHelperApi.Model.TransactionAnalysisArgs> GetSalesInvoiceTransactionAnalysisArgs()
        {
            return this.GetTransactionAnalysisArgs("Sales_Trans", 1, 2);
        }

        public IEnumerable<XeroHelperApi.Model.TransactionAnalysisArgs> GetSalesCreditNoteTransactionAnalysisArgs()
        {
            return this.GetTransactionAnalysisArgs("Sales_Trans", 2, 2);
        }

        public IEnumerable<XeroHelperApi.Model.TransactionAnalysisArgs> GetSalesPaymentTransactionAnalysisArgs()
        {
            return this.GetTransactionAnalysisArgs("Sales_Trans", 3, 1);
        }

        public IEnumerable<XeroHelperApi.Model.TransactionAnalysisArgs> GetPurchaseInvoiceTransactionAnalysisArgs()
        {
            return this.GetTransactionAnalysisArgs("Purch_Trans", 1, 2);
        }

        public IEnumerable<XeroHelperApi.Model.TransactionAnalysisArgs> GetPurchaseCreditNoteTransactionAnalysisArgs()
        {
            return this.GetTransactionAnalysisArgs("Purch_Trans", 2, 2);
        }

        public IEnumerable<XeroHelperApi.Model.TransactionAnalysisArgs> GetPurchasePaymentTransactionAnalysisArgs()
        {
            return this.GetTransactionAnalysisArgs("Purch_Trans", 3, 1);
        }

        /// <summary>
        /// Selects one entry per matching row, ordered by Transaction_ID. A row qualifies if it is
        /// not yet uploaded or still has Period_Allocn &gt; 0. Returns null when no table comes
        /// back.
        /// </summary>
        private IEnumerable<XeroHelperApi.Model.TransactionAnalysisArgs> GetTransactionAnalysisArgs(string tableName, int docType, int typeIndex)
        {
            // Unlike HasPendingTransactions, this also picks up rows already uploaded that still
            // carry a period allocation.
            string query = $@"SELECT [Account],[Nominal],[FX_Code],[TaxCode],[Stock_Code],[Transaction_ID] FROM {tableName}
                          where CompanyRecNo = {DatabaseHandlers.CompanyCode} and (IsXeroUploaded = 0 or Period_Allocn > 0) and DocType={docType} and Type={typeIndex}
                          order by [Transaction_ID]";

            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.TransactionAnalysisArgs
                {
                    DealerCode = row[0].ToString(),
                    NominalCode = row[1].ToString(),
                    CurrencyCode = row[2].ToString(),
                    TaxCode = row[3].ToString(),
                    StockCode = row[4].ToString(),
                    TransactionId = row[5].ToString()
                });
            }

            return null;
        }

        /// <summary>
        /// Existence test for rows not yet uploaded: SELECT top(1) 1 returns at most one row, so
        /// the row count acts as a boolean.
        /// </summary>
        private bool HasPendingTransactions(string tableName, int docType, int typeIndex)
        {
            // IsXeroUploaded = 0 is false for NULL in SQL, so rows with a NULL flag are not
            // counted here, whereas the Build* queries use isnull(...,0) = 0 and do include them.
            string query = $@"SELECT top(1) 1 FROM {tableName}
                          where CompanyRecNo = {DatabaseHandlers.CompanyCode} and [IsXeroUploaded] = 0 and DocType={docType} and Type={typeIndex}";

            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Count > 0;
            }

            return false;
        }

        public bool IsTaxCodeMapped(string orgId, string taxCode)
        {
            return this.IsMappedFAPcode("XeroTaxRateMap", orgId, taxCode);
        }

        public bool IsCurrencyCodeMapped(string orgId, string currencyCode)
        {
            return this.IsMappedFAPcode("XeroCurrencyMap", orgId, currencyCode);
        }

        public bool IsNominalCodeMapped(string orgId, string nominalCode)
        {
            return this.IsMappedFAPcode("XeroAccountMap", orgId, nominalCode);
        }

        public bool IsNominalXeroMapped(string orgId, string xeroCode)
        {
            return this.IsMappedXeroCode("XeroAccountMap", orgId, xeroCode);
        }

        public bool IsCurrencyXeroMapped(string orgId, string xeroCode)
        {
            return this.IsMappedXeroCode("XeroCurrencyMap", orgId, xeroCode);
        }

        /// <summary>
        /// True when the Xero code has at least one non-empty local code in the split view for this
        /// OrgId; the view is not filtered by company here.
        /// </summary>
        private bool IsMappedXeroCode(string tableName, string orgId, string xeroCode)
        {
            string query = @"select * from " + GetXeroTableMapView(tableName) + $@" X
	                    where XeroCode='{xeroCode?.AsSQLQuoted()}' and OrgId = '{orgId.AsSQLQuoted()}'
                        and FAPCode <> '' and FAPCode is not null";
            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Count > 0;
            }

            return false;
        }

        public string GetNominalCodeMapped(string orgId, string xeroAccountCode)
        {
            return GetFAPCodeMapped(orgId, xeroAccountCode, "XeroAccountMap");
        }

        public string GetCurrencyCodeMapped(string orgId, string xeroCode)
        {
            return GetFAPCodeMapped(orgId, xeroCode, "XeroCurrencyMap");
        }

        /// <summary>
        /// Returns the first local code the split view yields for the Xero code, or string.Empty
        /// when there is none.
        /// </summary>
        private string GetFAPCodeMapped(string orgId, string xeroCode, string tableName)
        {
            string query = @"select FAPCode from " + GetXeroTableMapView(tableName) + $@" X
	                    where XeroCode='{xeroCode?.AsSQLQuoted()}' and OrgId = '{orgId.AsSQLQuoted()}'
                        and FAPCode <> '' and FAPCode is not null";
            DataSet ds = DATABASE.GetRecordset(query);
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
            {
                return string.Empty;
            }

            // There is no ORDER BY, so when FAPCode lists several codes, which one is returned
            // depends on the row order from the server.
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// Reads Dealers.XeroCode for a local dealer code; null when no row matches.
        /// </summary>
        public string GetDealerXeroCode(string dealerCode)
        {
            return DATABASE.GetValue("Dealers", "XeroCode", $"Code = '{dealerCode?.AsSQLQuoted()}' and CompanyRecNo = {DatabaseHandlers.CompanyCode}")?.ToString();
        }

        /// <summary>
        /// Reverse of GetDealerXeroCode; ImportPayment uses it to find the local dealer from a Xero
        /// contact code.
        /// </summary>
        public string GetDealerCode(string xeroCode)
        {
            return DATABASE.GetValue("Dealers", "Code", $"XeroCode = '{xeroCode?.AsSQLQuoted()}' and CompanyRecNo = {DatabaseHandlers.CompanyCode}")?.ToString();
        }

        /// <summary>
        /// Searches the split view, so a local code matches even when it is one entry of a list:
        /// "4010" is found in a map whose FAPCode is "4000;4010". There is no FAPCode &lt;&gt; ''
        /// filter, so an empty fapCode matches any unmapped placeholder row.
        /// </summary>
        private bool IsMappedFAPcode(string tableName, string orgId, string fapCode)
        {
            string query = @"select * from " + GetXeroTableMapView(tableName) + $@" X
	                    where FAPCode='{fapCode?.AsSQLQuoted()}' and OrgId = '{orgId.AsSQLQuoted()}'
                    ";
            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Count > 0;
            }

            return false;
        }

        /// <summary>
        /// codes must not be null; null entries become '' in the IN list, and an empty sequence
        /// gives IN (''). Returns a deferred sequence, or null when no table comes back.
        /// </summary>
        public IEnumerable<XeroHelperApi.Model.XeroStock> GetStockItems(IEnumerable<string> codes)
        {
            string query = $"Select Code, BKTitle, SubTitle, ActualStock from Stock_Rec where Code IN ('{string.Join("','", codes.Select(x => x?.AsSQLQuoted()))}') and CompanyRecNo = {DatabaseHandlers.CompanyCode}";
            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.XeroStock
                {
                    Code = row["Code"].ToString(),
                    Name = row["BKTitle"].ToString(),
                    Description = row["SubTitle"].ToString(),
                    PurchaseDescription = row["SubTitle"].ToString(),
                    QuantityOnHand = row["ActualStock"].ToDecimal()
                });
            }

            return null;
        }

        /// <summary>
        /// Same IN-list building as GetStockItems, reading Dealers for the current company.
        /// </summary>
        public IEnumerable<XeroHelperApi.Model.XeroContact> GetContacts(IEnumerable<string> codes)
        {
            string query = $"Select Code, Company, Surname, OtherNames, Email, VAT_No from Dealers where Code IN ('{string.Join("','", codes.Select(x => x?.AsSQLQuoted()))}') and CompanyRecNo = {DatabaseHandlers.CompanyCode}";
            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.XeroContact
                {
                    AccountNumber = row["Code"].ToString(),
                    Name = row["Company"].ToString(),
                    EmailAddress = row["Email"].ToString(),
                    LastName = row["OtherNames"].ToString(),
                    FirstName = row["Surname"].ToString(),
                    TaxNumber = row["VAT_No"].ToString()
                });
            }

            return null;
        }

        /// <summary>
        /// Sets the flag on every row sharing the Transaction_ID, so header and line rows are
        /// marked together.
        /// </summary>
        private bool FlagTransactionAsUploaded(string tableName, string transactionId)
        {
            string query = $@"Update {tableName} SET [IsXeroUploaded] = 1
                          where CompanyRecNo = {DatabaseHandlers.CompanyCode} and Transaction_ID = '{transactionId.AsSQLQuoted()}'";
            return DATABASE.ExecuteQuery(query);
        }

        /// <summary>
        /// Builds a payment from the single DocType 3 / Type 1 row of a transaction that is not yet
        /// uploaded; returns null when there is no table, and the default (null) when no row
        /// matches.
        /// </summary>
        private XeroHelperApi.Model.XeroPayment BuildXeroPayment(string tableName, string transactionId, string orgId)
        {
            // The account lookup uses the raw XeroAccountMap table, so only a map whose whole
            // FAPCode equals the Nominal matches, not one entry of a semicolon list. top(1) picks
            // one row when several match.
            string query = $@"SELECT [Account],  Nominal,FX_Total,DOC_Ref,FX_Rate,FX_Code,Date, a.XeroCode FROM {tableName} t
                          outer apply(select top(1) XeroCode from dbo.XeroAccountMap x where t.Nominal = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) a
                          where CompanyRecNo = {DatabaseHandlers.CompanyCode} and Transaction_ID = '{transactionId.AsSQLQuoted()}'
                            and DocType=3 and Type=1 and isnull(IsXeroUploaded, 0) = 0";

            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                // Amount is made positive with Math.Abs whatever the sign of FX_Total.
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new XeroHelperApi.Model.XeroPayment
                {
                    AccountCode = row["XeroCode"].ToString(),
                    Amount = Math.Abs(row["FX_Total"].ToDecimal()),
                    Reference = row["DOC_Ref"].ToString(),
                    CurrencyRate = row["FX_Rate"].ToDecimal(),
                    Date = row["Date"].ToString().ToDateTime()
                }).FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Restricts the shared builder to one transaction with DocType 1 that is not yet uploaded;
        /// both header and line rows are returned because Type is not filtered.
        /// </summary>
        private XeroHelperApi.Model.XeroInvoice BuildXeroInvoice(string tableName, string transactionId, string orgId)
        {
            return this.BuildXeroInvoiceWithFilter(tableName, 
                    $"where t.CompanyRecNo = {DatabaseHandlers.CompanyCode} and Transaction_ID = '{transactionId.AsSQLQuoted()}' and DocType=1 and isnull(IsXeroUploaded, 0) = 0", orgId);
        }

        /// <summary>
        /// Runs one query per call and folds the rows into a single invoice. sqlFilterClause must
        /// begin with "where" and is inserted before the ORDER BY. The inner join to Dealers drops
        /// any row whose Account has no dealer in the same company. Account, currency and tax codes
        /// come from the split map views and are only non-null when a non-empty mapping exists for
        /// the OrgId.
        /// </summary>
        private XeroHelperApi.Model.XeroInvoice BuildXeroInvoiceWithFilter(string tableName, string sqlFilterClause, string orgId)
        {
            // Rows are ordered by Transaction_ID then Type, so within a transaction the Type 1
            // header row comes before the rest.
            string query = $@"SELECT [Account], Cust_Ref, DOC_Description, Details, Nominal, t.Discount, Unit_Price, Stock_Qty,FX_Amount, FX_TaxAmt, FX_Total, INV_Disc,Date,DOC_Ref,FX_Rate,FX_Code,Date,Due_Date, a.XeroCode as AccountCode, d.XeroCode as ContactCode, b.XeroCode as CurrencyCode, c.XeroCode as TaxRateCode, Type FROM {tableName} t
                          inner join dbo.Dealers d on t.Account = d.Code and d.CompanyRecNo = t.CompanyRecNo
                          outer apply(select top(1) XeroCode from {XeroAccountMapView}  x where x.FAPCode <> '' and t.Nominal = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) a
                          outer apply(select top(1) XeroCode from {XeroCurrencyMapView} x where x.FAPCode <> '' and t.FX_Code = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) b
                          outer apply(select top(1) XeroCode from {XeroTaxRateMapView}  x where x.FAPCode <> '' and t.TaxCode = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) c
                          {sqlFilterClause}
                            order by Transaction_ID, Type";

            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    XeroHelperApi.Model.XeroInvoice invoice = null;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // A Type 1 row starts a new invoice. If the filter matches several
                        // transactions, each header replaces the previous invoice and only the
                        // last one is returned.
                        if (row["Type"].ToInteger() == 1)
                        {
                            invoice = new XeroHelperApi.Model.XeroInvoice
                            {
                                ContactCode = row["ContactCode"].ToString(),
                                CurrencyCode = row["CurrencyCode"].ToString(),
                                DueDate = row["Due_Date"].ToString().ToDateTime(),
                                InvoiceNumber = row["DOC_Ref"].ToString(),
                                SubTotal = row["FX_Amount"].ToDecimal(),
                                TotalTax = row["FX_TaxAmt"].ToDecimal(),
                                Total = row["FX_Total"].ToDecimal(),
                                TotalDiscount = row["INV_Disc"].ToDecimal(),
                                Reference = row["Cust_Ref"].ToString(),
                                CurrencyRate = row["FX_Rate"].ToDecimal(),
                                Date = row["Date"].ToString().ToDateTime()
                            };
                        }
                        else
                        {
                            // Line values are made positive; header totals on invoices are copied
                            // with their sign, unlike the credit note builder.
                            var lineAmt = Math.Abs(row["FX_Amount"].ToDecimal());
                            // A zero quantity becomes null so no unit price is derived from it.
                            int? qty = Math.Abs(row["Stock_Qty"].ToInteger());
                            if (qty == 0) qty = null;
                            // Unit price is the line amount over quantity, rounded to 4 places
                            // away from zero: 10 over 3 gives 3.3333, and 0.00005 over 1 stays
                            // 0.0001.
                            decimal? unitAmt = qty is null ? null : (decimal?)Math.Round((lineAmt / qty.Value), 4, MidpointRounding.AwayFromZero);
                            var taxAmt = Math.Abs(row["FX_TaxAmt"].ToDecimal());
                            // The description falls back through Details, DOC_Description,
                            // Cust_Ref and then DOC_Ref, taking the first one that is not blank.
                            string desc = string.IsNullOrWhiteSpace(row["Details"].ToString()) ? row["DOC_Description"].ToString() : row["Details"].ToString();
                            if (string.IsNullOrWhiteSpace(desc))
                            {
                                desc = row["Cust_Ref"].ToString();
                            }
                            if (string.IsNullOrWhiteSpace(desc))
                            {
                                desc = row["DOC_Ref"].ToString();
                            }

                            // Line rows that arrive before any header row are dropped, because
                            // invoice is still null.
                            invoice?.AddLineItem(new XeroHelperApi.Model.XeroLineItem
                            {
                                AccountCode = row["AccountCode"].ToString(),
                                Description = desc,
                                DiscountRate = row["Discount"].ToDecimal(),
                                UnitAmount = unitAmt,
                                LineAmount = lineAmt,
                                Quantity = qty,
                                TaxAmount = taxAmt,
                                TaxType = row["TaxRateCode"].ToString(),
                                Number = row["DOC_Ref"].ToString(),
                                ItemCode = ""
                            });
                        }
                    }

                    // Returns null when the query gives no rows, or when rows exist but none has
                    // Type 1.
                    return invoice;
                }
            }

            return null;
        }

        /// <summary>
        /// Same as BuildXeroInvoice but for DocType 2.
        /// </summary>
        private XeroHelperApi.Model.XeroCreditNote BuildXeroCreditNote(string tableName, string transactionId, string orgId)
        {
            return this.BuildXeroCreditNoteWithFilter(tableName,
                   $"where t.CompanyRecNo = {DatabaseHandlers.CompanyCode} and Transaction_ID = '{transactionId.AsSQLQuoted()}' and DocType=2 and isnull(IsXeroUploaded, 0) = 0", orgId);
        }

        /// <summary>
        /// Mirrors BuildXeroInvoiceWithFilter row for row. The differences are that header
        /// SubTotal, TotalTax and Total are made positive, the document number goes to
        /// CreditNoteNumber, and there is no TotalDiscount.
        /// </summary>
        private XeroHelperApi.Model.XeroCreditNote BuildXeroCreditNoteWithFilter(string tableName, string sqlFilterClause, string orgId)
        {
            string query = $@"SELECT [Account], Cust_Ref, DOC_Description, Details, Nominal, t.Discount, Unit_Price, Stock_Qty,FX_Amount, FX_TaxAmt, FX_Total, INV_Disc,Date,DOC_Ref,FX_Rate,FX_Code,Date,Due_Date, a.XeroCode as AccountCode, d.XeroCode as ContactCode, b.XeroCode as CurrencyCode, c.XeroCode as TaxRateCode, Type FROM {tableName} t
                          inner join dbo.Dealers d on t.Account = d.Code and d.CompanyRecNo = t.CompanyRecNo
                          outer apply(select top(1) XeroCode from {XeroAccountMapView} x where x.FAPCode <> '' and t.Nominal = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) a
                          outer apply(select top(1) XeroCode from {XeroCurrencyMapView} x where x.FAPCode <> '' and t.FX_Code = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) b
                          outer apply(select top(1) XeroCode from {XeroTaxRateMapView} x where x.FAPCode <> '' and t.TaxCode = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) c
                          {sqlFilterClause}
                            order by Transaction_ID, Type";

            DataSet ds = DATABASE.GetRecordset(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    XeroHelperApi.Model.XeroCreditNote invoice = null;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        if (row["Type"].ToInteger() == 1)
                        {
                            invoice = new XeroHelperApi.Model.XeroCreditNote
                            {
                                ContactCode = row["ContactCode"].ToString(),
                                CurrencyCode = row["CurrencyCode"].ToString(),
                                DueDate = row["Due_Date"].ToString().ToDateTime(),
                                CreditNoteNumber = row["DOC_Ref"].ToString(),
                                SubTotal = Math.Abs(row["FX_Amount"].ToDecimal()),
                                TotalTax = Math.Abs(row["FX_TaxAmt"].ToDecimal()),
                                Total = Math.Abs(row["FX_Total"].ToDecimal()),
                                Reference = row["Cust_Ref"].ToString(),
                                CurrencyRate = row["FX_Rate"].ToDecimal(),
                                Date = row["Date"].ToString().ToDateTime()
                            };
                        }
                        else
                        {
                            var lineAmt = Math.Abs(row["FX_Amount"].ToDecimal());
                            int? qty = Math.Abs(row["Stock_Qty"].ToInteger());
                            if (qty == 0) qty = null;
                            decimal? unitAmt = qty is null ? null : (decimal?)Math.Round((lineAmt / qty.Value), 4, MidpointRounding.AwayFromZero);
                            var taxAmt = Math.Abs(row["FX_TaxAmt"].ToDecimal());
                            string desc = string.IsNullOrWhiteSpace(row["Details"].ToString()) ? row["DOC_Description"].ToString() : row["Details"].ToString();
                            if (string.IsNullOrWhiteSpace(desc))
                            {
                                desc = row["Cust_Ref"].ToString();
                            }
                            if (string.IsNullOrWhiteSpace(desc))
                            {
                                desc = row["DOC_Ref"].ToString();
                            }

                            // Explicit null check with the same effect as invoice?. in the invoice
                            // builder: lines before a header are dropped.
                            if (invoice != null)
                            {
                                invoice.AddLineItem(new XeroHelperApi.Model.XeroLineItem
                                {
                                    AccountCode = row["AccountCode"].ToString(),
                                    Description = desc,
                                    DiscountRate = row["Discount"].ToDecimal(),
                                    UnitAmount = unitAmt,
                                    LineAmount = lineAmt,
                                    Quantity = qty,
                                    TaxAmount = taxAmt,
                                    TaxType = row["TaxRateCode"].ToString(),
                                    Number = row["DOC_Ref"].ToString(),
                                    ItemCode = ""
                                });
                            }
                        }
                    }

                    return invoice;
                }
            }

            return null;
        }

        /// <summary>
        /// The flag result is discarded; callers get no indication of whether the update succeeded.
        /// </summary>
        public void FlagSalesAsUploaded(string transactionId)
        {
            bool ok = this.FlagTransactionAsUploaded("Sales_Trans", transactionId);
        }

        public void FlagPurchaseAsUploaded(string transactionId)
        {
            bool ok = this.FlagTransactionAsUploaded("Purch_Trans", transactionId);
        }

        public XeroHelperApi.Model.XeroPayment GetSalesPayment(string orgId, string transactionId)
        {
            return this.BuildXeroPayment("Sales_Trans", transactionId, orgId);
        }

        public XeroHelperApi.Model.XeroPayment GetPurchasePayment(string orgId, string transactionId)
        {
            return this.BuildXeroPayment("Purch_Trans", transactionId, orgId);
        }

        public XeroHelperApi.Model.XeroInvoice GetSalesInvoice(string orgId, string transactionId)
        {
            return this.BuildXeroInvoice("Sales_Trans", transactionId, orgId);
        }

        public XeroHelperApi.Model.XeroInvoice GetPurchaseInvoice(string orgId, string transactionId)
        {
            return this.BuildXeroInvoice("Purch_Trans", transactionId, orgId);
        }

        public XeroHelperApi.Model.XeroCreditNote GetSalesCreditNote(string orgId, string transactionId)
        {
            return this.BuildXeroCreditNote("Sales_Trans", transactionId, orgId);
        }

        public XeroHelperApi.Model.XeroCreditNote GetPurchaseCreditNote(string orgId, string transactionId)
        {
            return this.BuildXeroCreditNote("Purch_Trans", transactionId, orgId);
        }
        
        public void HandleError(string msg)
        {
            CommonRoutines.HandleError(msg);
        }

        public void HandleError(Exception ex)
        {
            CommonRoutines.HandleError(ex);
        }

        public void OpenErrorLogFile()
        {
            ErrorLogger.OpenErrorLogFile();
        }

        /// <summary>
        /// Loads purchase allocations into the field; false means the query produced no table or
        /// threw.
        /// </summary>
        public bool SetPurchaseAllocationValues()
        {
            this.purchaseAllocations = this.GetAllocationValues("Purch_Trans");
            return this.purchaseAllocations != null;
        }

        public bool SetSalesAllocationValues()
        {
            this.salesAllocations = this.GetAllocationValues("Sales_Trans");
            return this.salesAllocations != null;
        }

        /// <summary>
        /// Groups allocation history by Transaction_ID for DocType 1 to 3 header rows with a
        /// non-empty history. A row qualifies if it is not yet uploaded or still has a period
        /// allocation. Any exception is swallowed and gives null, as does a missing table; an empty
        /// table gives an empty dictionary.
        /// </summary>
        private IDictionary<string, AllocationValues> GetAllocationValues(string tableName)
        {
            try
            {
                // Alloc_Hist values '', '0' and NULL are excluded, so every entry has a real
                // history string to split.
                string query = $@"SELECT Transaction_ID, DOC_Ref, DocType, Alloc_Ref, Alloc_Hist, Period_Allocn_FX, Allocated_FX
                         FROM {tableName} where CompanyRecNo = {DatabaseHandlers.CompanyCode} and Type=1 and DocType <=3 
						    and Alloc_Hist is not null and Alloc_Hist <> '' and Alloc_Hist <> '0'
                            and (IsXeroUploaded = 0 or Period_Allocn > 0)
                            order by Alloc_Ref, DocType";

                DataSet ds = DATABASE.GetRecordset(query);
                if (ds != null && ds.Tables.Count > 0)
                {
                    // The first row for a Transaction_ID fixes DocType, DOC_Ref, amounts and
                    // Alloc_Ref. Later rows with the same id only add their history.
                    var allocations = new Dictionary<string, AllocationValues>();
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string transactionId = row["Transaction_ID"].ToString();
                        if (!allocations.ContainsKey(transactionId))
                        {
                            allocations.Add(transactionId, new AllocationValues(row["DocType"].ToInteger(), row["DOC_Ref"].ToString(),
                                    row["Period_Allocn_FX"].ToDecimal(), row["Allocated_FX"].ToDecimal(), row["Alloc_Ref"].ToLong(), row["Alloc_Hist"].ToString()));
                        }
                        else
                        {
                            // Only Alloc_Hist is taken from duplicate rows; their other columns
                            // are ignored.
                            allocations[transactionId].AddAllocationHistory(row["Alloc_Hist"].ToString());
                        }
                    }

                    return allocations;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Immutable-from-outside snapshot of one transaction's allocation state. AllocationHistory
        /// never contains the transaction's own AllocationReference.
        /// </summary>
        private sealed class AllocationValues
        {
            /// <summary>
            /// Backing store for AllocationHistory. It always holds an array that the setter has
            /// already filtered.
            /// </summary>
            private IEnumerable<long> _AllocationHistory;

            /// <summary>
            /// AllocationReference must be assigned before AllocationHistory, because the history
            /// setter filters against it; with the order reversed the filter would compare against
            /// 0.
            /// </summary>
            public AllocationValues(int docType, string docNo, decimal periodAllocn, decimal totalAllocation, long allocnRef, string allocnHistory)
            {
                this.DocType = docType;
                this.DocumentNumber = docNo;
                this.PeriodAllocation = periodAllocn;
                this.TotalAllocation = totalAllocation;
                this.AllocationReference = allocnRef;
                // Splits on ';' and converts each part with ToLong, e.g. "12;15;18" with allocnRef
                // 15 ends up as {12, 18}.
                this.AllocationHistory = allocnHistory.Split(';').Select(x => x.ToLong()).ToArray();
            }

            public int DocType { get; private set; }
        
            public string DocumentNumber { get; private set; }

            public decimal PeriodAllocation { get; private set; }

            public decimal TotalAllocation { get; private set; }

            public long AllocationReference { get; private set; }

            public IEnumerable<long> AllocationHistory
            {
                get
                {
                    return this._AllocationHistory;
                }
                private set
                {
                    // Filters out the transaction's own reference each time it is set; duplicates
                    // from different rows are kept.
                    this._AllocationHistory = value?.Where(x => x != this.AllocationReference).ToArray();
                }
            }

            /// <summary>
            /// Copies the current history, appends the new parts and reassigns through the setter
            /// so the own-reference filter is applied again.
            /// </summary>
            internal void AddAllocationHistory(string allocnHistory)
            {
                var allocations = new List<long>(this.AllocationHistory);
                allocations.AddRange(allocnHistory.Split(';').Select(x => x.ToLong()).ToArray());
                this.AllocationHistory = allocations.ToArray();
            }
        }

        #endregion

        #region Xero Payment Import

        /// <summary>
        /// True when the local dealer has a non-blank Xero code.
        /// </summary>
        public bool IsDealerMappedToXero(string accountCode)
        {
            return !string.IsNullOrWhiteSpace(GetDealerXeroCode(accountCode));
        }

        /// <summary>
        /// Throws when any royalty-relevant sales line would reference an unmapped contact,
        /// currency, tax code or nominal. salesCriteria is a raw SQL condition supplied by the
        /// caller and is spliced into the query in parentheses.
        /// </summary>
        public void ThrowIfNonCompliantSalesTransForRoyalty(string orgId, string salesCriteria)
        {
            // The company filter is always added, either alone when no criteria are given or
            // appended with And.
            if (string.IsNullOrWhiteSpace(salesCriteria)) salesCriteria = $"Sales_Trans.CompanyRecNo = {DatabaseHandlers.CompanyCode}";
            else salesCriteria += $" And Sales_Trans.CompanyRecNo = {DatabaseHandlers.CompanyCode}";

            // The dealers considered are the union of royalty authors and payees linked to the
            // sales lines' stock codes. Each dealer is paired with every account listed as
            // OtherPrefers.Roy_Nominal or ControlAccts.VATCtrl, so an unmapped nominal is reported
            // even if the dealer is fully mapped. Only unpaid, non-exempt lines with DocType <= 2
            // and Type 2 are checked. Rows appear only when some mapping is null or empty, and
            // GROUP BY collapses repeats.
            string query = $@"Select DL.Code as FromContact, DL.XeroCode as ToContact, DL.CurrencyCode as FromCurrency, b.XeroCode as ToCurrency, 
					DL.Tax as FromTax, c.XeroCode as ToTax, d.AcctCode as FromNominal, a.XeroCode as ToNominal
					 from 
					 (
						select Code, CurrencyCode, Tax, XeroCode, StockCode, RoyaltyReg.CompanyRecNo from 
							Dealers inner join RoyaltyReg ON Dealers.Code = RoyaltyReg.AuthorCode and Dealers.CompanyRecNo = RoyaltyReg.CompanyRecNo
						UNION
						select PayeeCode, CurrencyCode, Tax, XeroCode, StockCode, ROYAL_Payees.CompanyRecNo from 
							Dealers inner join ROYAL_Payees ON Dealers.Code = ROYAL_Payees.PayeeCode and Dealers.CompanyRecNo = ROYAL_Payees.CompanyRecNo
					 ) DL
					  inner join Sales_Trans ON DL.StockCode = Sales_Trans.Stock_Code 
	                cross apply (select AcctCode from dbo.Accounts_NLA where AcctCode in
		                (
			                select Roy_Nominal from OtherPrefers
			                union all
			                select VATCtrl from ControlAccts
		                )) as d
	                outer apply(select top(1) XeroCode from {XeroAccountMapView}  x where x.FAPCode <> '' and d.AcctCode = x.FAPCode		and x.OrgId = '{orgId.AsSQLQuoted()}' ) a
                    outer apply(select top(1) XeroCode from {XeroCurrencyMapView} x where x.FAPCode <> '' and DL.CurrencyCode = x.FAPCode   and x.OrgId = '{orgId.AsSQLQuoted()}' ) b
                    outer apply(select top(1) XeroCode from {XeroTaxRateMapView}  x where x.FAPCode <> '' and DL.Tax = x.FAPCode			and x.OrgId = '{orgId.AsSQLQuoted()}' ) c
                where (a.XeroCode is null or b.XeroCode is null or c.XeroCode is null or DL.XeroCode is null or a.XeroCode = '' or b.XeroCode  = '' or c.XeroCode  = '' or DL.XeroCode  = '') 
	                and Sales_Trans.DocType <= 2 and Sales_Trans.Type = 2 and Sales_Trans.Royal_Paid = 0 and Sales_Trans.Royalty_Exempt=0 
	                and Sales_Trans.CompanyRecNo = DL.CompanyRecNo
	                and ({salesCriteria})
                Group By DL.Code, DL.XeroCode , DL.CurrencyCode , b.XeroCode , 
					                DL.Tax , c.XeroCode , d.AcctCode , a.XeroCode ";

            this.ThrowIfNonCompliantWithXero(query);
        }

        /// <summary>
        /// Checks sales order heads and details for unmapped contact, currency, tax and nominal
        /// codes. orderCriteria is a raw SQL condition appended in parentheses, and a blank value
        /// adds nothing.
        /// </summary>
        public void ThrowIfNonCompliantSalesOrders(string orgId, string orderCriteria)
        {
            string query = string.IsNullOrWhiteSpace(orderCriteria) ? string.Empty : " And (" + orderCriteria + ")";

            // This query tests only for null Xero codes, not empty strings, and has no company
            // filter of its own beyond what orderCriteria adds. The dealer lookup is joined on the
            // order's CompanyRecNo.
            string sql = $@" Select Sales_Ord_Head.Cust_Code as FromContact, d.XeroCode as ToContact, Sales_Ord_Head.CurrencyCode as FromCurrency, b.XeroCode as ToCurrency, 
					Sales_Ord_Detail.TaxCode as FromTax, c.XeroCode as ToTax, Sales_Ord_Detail.Nominal as FromNominal, a.XeroCode as ToNominal
					
                     from (Sales_Ord_Head inner join Sales_Ord_Detail on  Sales_Ord_Head.Ord_Ref =  Sales_Ord_Detail.Ord_Ref)  
						  outer apply(select top(1) XeroCode from {XeroAccountMapView}  x where x.FAPCode <> '' and Sales_Ord_Detail.Nominal = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) a
                          outer apply(select top(1) XeroCode from {XeroCurrencyMapView} x where x.FAPCode <> '' and Sales_Ord_Head.CurrencyCode = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) b
                          outer apply(select top(1) XeroCode from {XeroTaxRateMapView}  x where x.FAPCode <> '' and Sales_Ord_Detail.TaxCode = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) c
                          outer apply(select top(1) XeroCode from dbo.Dealers x where Sales_Ord_Head.Cust_Code = x.Code and x.CompanyRecNo = Sales_Ord_Head.CompanyRecNo) d
					where (a.XeroCode is null or b.XeroCode is null or c.XeroCode is null or d.XeroCode is null){query}
                    group by 
					Sales_Ord_Head.Cust_Code, d.XeroCode, Sales_Ord_Head.CurrencyCode, b.XeroCode, 
					Sales_Ord_Detail.TaxCode, c.XeroCode, Sales_Ord_Detail.Nominal, a.XeroCode";

            this.ThrowIfNonCompliantWithXero(sql);
        }

        /// <summary>
        /// Checks one dealer against a fixed tax code and a list of nominal accounts. The tax code
        /// is reported as FromTax literally, whatever the dealer's own Tax column holds.
        /// nominalCodes must not be null; codes not present in Accounts_NLA are not checked at all.
        /// </summary>
        public void ThrowIfNonCompliantConsignments(string orgId, string acctCode, string taxCode, string[] nominalCodes)
        {
            string query = $@"Select DL.Code as FromContact, DL.XeroCode as ToContact, DL.CurrencyCode as FromCurrency, b.XeroCode as ToCurrency, 
					('{taxCode?.AsSQLQuoted()}') as FromTax, c.XeroCode as ToTax, d.AcctCode as FromNominal, a.XeroCode as ToNominal
					from Dealers DL
	                    cross apply (select AcctCode from dbo.Accounts_NLA where AcctCode in ('{string.Join("','", nominalCodes.Select(x => x?.AsSQLQuoted()))}')) as d 
	                    outer apply(select top(1) XeroCode from {XeroAccountMapView}  x where x.FAPCode <> '' and d.AcctCode = x.FAPCode		and x.OrgId = '{orgId.AsSQLQuoted()}' ) a
                        outer apply(select top(1) XeroCode from {XeroCurrencyMapView} x where x.FAPCode <> '' and DL.CurrencyCode = x.FAPCode and x.OrgId = '{orgId.AsSQLQuoted()}' ) b
                        outer apply(select top(1) XeroCode from {XeroTaxRateMapView}  x where x.FAPCode <> '' and '{taxCode?.AsSQLQuoted()}' = x.FAPCode		and x.OrgId = '{orgId.AsSQLQuoted()}' ) c
                    where (a.XeroCode is null or b.XeroCode is null or c.XeroCode is null or DL.XeroCode is null or a.XeroCode = '' or b.XeroCode  = '' or c.XeroCode  = '' or DL.XeroCode  = '') 
                    and DL.Code = '{acctCode?.AsSQLQuoted()}' and DL.CompanyRecNo = {DatabaseHandlers.CompanyCode}
                    Group By DL.Code, DL.XeroCode , DL.CurrencyCode , b.XeroCode ,DL.Tax , c.XeroCode , d.AcctCode , a.XeroCode 
                    ";

            this.ThrowIfNonCompliantWithXero(query);
        }

        /// <summary>
        /// Like the consignment check, but for several dealers and using each dealer's own Tax
        /// code; acctCodes and nominalCodes must not be null.
        /// </summary>
        public void ThrowIfNonCompliantRightsTransactions(string orgId, string[] acctCodes, string[] nominalCodes)
        {
            string query = $@"Select DL.Code as FromContact, DL.XeroCode as ToContact, DL.CurrencyCode as FromCurrency, b.XeroCode as ToCurrency, 
					            DL.Tax as FromTax, c.XeroCode as ToTax, d.AcctCode as FromNominal, a.XeroCode as ToNominal
					 from Dealers DL
	                    cross apply (select AcctCode from dbo.Accounts_NLA where AcctCode IN ('{string.Join("','", nominalCodes.Select(x => x?.AsSQLQuoted()))}')) as d 
	                    outer apply(select top(1) XeroCode from {XeroAccountMapView}  x where x.FAPCode <> '' and d.AcctCode = x.FAPCode		and x.OrgId = '{orgId.AsSQLQuoted()}' ) a
                        outer apply(select top(1) XeroCode from {XeroCurrencyMapView} x where x.FAPCode <> '' and DL.CurrencyCode = x.FAPCode   and x.OrgId = '{orgId.AsSQLQuoted()}' ) b
                        outer apply(select top(1) XeroCode from {XeroTaxRateMapView}  x where x.FAPCode <> '' and DL.Tax = x.FAPCode			and x.OrgId = '{orgId.AsSQLQuoted()}' ) c
                    where (a.XeroCode is null or b.XeroCode is null or c.XeroCode is null or DL.XeroCode is null or a.XeroCode = '' or b.XeroCode  = '' or c.XeroCode  = '' or DL.XeroCode  = '') 
                    and DL.Code IN ('{string.Join("','", acctCodes.Select(x => x?.AsSQLQuoted()))}') and DL.CompanyRecNo = {DatabaseHandlers.CompanyCode}
                    Group By DL.Code, DL.XeroCode , DL.CurrencyCode , b.XeroCode ,DL.Tax , c.XeroCode , d.AcctCode , a.XeroCode ";

            this.ThrowIfNonCompliantWithXero(query);
        }

        /// <summary>
        /// Does nothing when the query returns no table or no rows. Otherwise it throws one
        /// Exception listing, per category, the distinct local codes whose Xero counterpart is null
        /// or empty.
        /// </summary>
        private void ThrowIfNonCompliantWithXero(string sql)
        {
            DataSet ds = DATABASE.GetRecordset(sql);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder("Please map these codes to Xero:\r\n");
                    // DataTable.Select filters the already-fetched rows in memory. A row can
                    // appear under several headings when more than one mapping is missing.
                    var customerCodes = ds.Tables[0].Select("ToContact is null or ToContact = ''")?.Select(row => row["FromContact"].ToString())?.Distinct();
                    if (customerCodes != null)
                    {
                        if (customerCodes.Any())
                        {
                            sb.AppendLine("Customer Codes: " + string.Join(", ", customerCodes));
                        }
                    }

                    var currencyCodes = ds.Tables[0].Select("ToCurrency is null or ToCurrency = ''")?.Select(row => row["FromCurrency"].ToString())?.Distinct();
                    if (currencyCodes != null)
                    {
                        if (currencyCodes.Any())
                        {
                            sb.AppendLine("Currency Codes: " + string.Join(", ", currencyCodes));
                        }
                    }

                    var taxCodes = ds.Tables[0].Select("ToTax is null or ToTax = ''")?.Select(row => row["FromTax"].ToString())?.Distinct();
                    if (taxCodes != null)
                    {
                        if (taxCodes.Any())
                        {
                            sb.AppendLine("Tax Codes: " + string.Join(", ", taxCodes));
                        }
                    }

                    var nominalCodes = ds.Tables[0].Select("ToNominal is null or ToNominal = ''")?.Select(row => row["FromNominal"].ToString())?.Distinct();
                    if (nominalCodes != null)
                    {
                        if (nominalCodes.Any())
                        {
                            sb.AppendLine("Nominal Codes: " + string.Join(", ", nominalCodes));
                        }
                    }

                    // Line breaks become <br/> so the message can be shown as HTML, e.g. "Please
                    // map these codes to Xero:<br/>Tax Codes: T1, T2<br/>".
                    throw new Exception(sb.ToString().Replace("\r\n", "<br/>"));
                }
            }
        }

        /// <summary>
        /// Returns the first and last dates of the ledger's current period and year; the two
        /// DateTime defaults are overwritten through ref.
        /// </summary>
        public Tuple<DateTime, DateTime> GetPeriodDateRange(bool forSales)
        {
            DateTime startDate, endDate;

            startDate = new DateTime();
            endDate = new DateTime();

            Ledger l = new Ledger(forSales);
            // Ledger supplies both the period and year and the boundary calculation; forSales
            // chooses which ledger is used.
            l.getPeriodBoundaryDates(l.Period, l.Year, ref startDate, ref endDate);

            return new Tuple<DateTime, DateTime>(startDate, endDate);
        }

        public int GetPeriodNumber(bool forSales)
        {
            Ledger l = new Ledger(forSales);

            return l.Period;
        }

        /// <summary>
        /// Appends, without executing, an import-log insert so it can be committed in the same
        /// transaction as the rows already in qhs. The OrgId is stored in the FileName column, and
        /// LogTime is stored as an "HH:mm:ss" string.
        /// </summary>
        private void FillDTFImportLogHandlers(List<QueryHandler> qhs, string paymentId, string orgId)
        {
            QueryHandler dftimportLog = new QueryHandler("DTF_ImportLog", QueryType.Insert);
            dftimportLog.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            dftimportLog.AddParameter("TransactionID", paymentId, FieldType.String);
            dftimportLog.AddParameter("FileName", orgId, FieldType.String);
            dftimportLog.AddParameter("LogDate", DateTime.Today, FieldType.Date);
            dftimportLog.AddParameter("LogTime", DateTime.Now.ToString("HH:mm:ss"), FieldType.String);
            dftimportLog.AddParameter("UserID", DatabaseHandlers.USERID, FieldType.String);

            qhs.Add(dftimportLog);
        }

        /// <summary>
        /// A blank id returns false without querying; otherwise checks DTF_ImportLog for this
        /// company.
        /// </summary>
        public bool IsPaymentImported(string paymentId)
        {
            if (string.IsNullOrWhiteSpace(paymentId)) return false;

            return this.DATABASE.Exists("DTF_ImportLog", "TransactionID", paymentId, " CompanyRecNo = " + DatabaseHandlers.CompanyCode);
        }
        /// <summary>
        /// Looks for a dealer whose XeroCode equals the given code in the current company.
        /// </summary>
        public bool IsContactExisting(string contactCode)
        {
            if (string.IsNullOrWhiteSpace(contactCode)) return false;

            return this.DATABASE.Exists("Dealers", "XeroCode", contactCode, " CompanyRecNo = " + DatabaseHandlers.CompanyCode);
        }

        /// <summary>
        /// Imports one Xero payment as a ledger payment. It resolves the dealer, nominal and
        /// currency through the mappings, converts the amount to local currency and draws new
        /// cheque and allocation references. Ledger rows and the import-log row are then committed
        /// in one transaction, and only on success is the new transaction flagged as uploaded. The
        /// flag update runs after the transaction, outside it.
        /// </summary>
        public bool ImportPayment(string orgId, XeroHelperApi.Model.XeroPayment pmt, bool forSales, bool forRefunds)
        {
            Ledger l = new Ledger(forSales);
            List<QueryHandler> rows = new List<QueryHandler>();
            // Resolves the local dealer from the Xero contact code; a contact created by
            // CreateNewContact has its local code stored as Dealers.XeroCode, so this finds it.
            string dealerAcctCode = this.GetDealerCode(pmt.ContactCode);
            string fapAccountCode = this.GetNominalCodeMapped(orgId, pmt.AccountCode);
            string fapCurrencyCode = this.GetCurrencyCodeMapped(orgId, pmt.CurrencyCode);
            decimal amt = ((decimal?)pmt.Amount).ToDecimal();
            decimal convAmt = SharedRoutines.ConvertCurrencyTo_Local(amt, ((double?)pmt.CurrencyRate).ToDouble());
            // Both references are drawn before the transaction is executed.
            string transId = SharedRoutines.getNextReference(ReferenceTypes.Cheque_RN, true).ToString();
            long allocId = SharedRoutines.getNextReference(ReferenceTypes.Allocation, true);

            // FillPaymentInsertHandler appends the payment rows to rows and returns the
            // Transaction_ID that is flagged afterwards; !forRefunds is passed as its second
            // argument.
            string transactionId = l.FillPaymentInsertHandler(rows, !forRefunds, transId, l.TransactionDate, dealerAcctCode, "Payment from Xero",
                                            l.Period, l.Year, "", fapAccountCode, "", pmt.GetPaymentID(), new CurrencyValue(fapCurrencyCode, convAmt, amt),
                                            null, true, allocId, false, "", false, false, false, "Xero",
                                           null, null, null, null, new CurrencyValue(fapCurrencyCode, convAmt, amt), null);

            // The log row is queued last in the same list, so it is committed or rolled back
            // together with the payment.
            this.FillDTFImportLogHandlers(rows, pmt.GetPaymentID(), orgId);

            // The flag is set only after a successful commit. A false result leaves nothing
            // written by this method apart from the references already drawn.
            if (this.DATABASE.ExecuteTransaction(rows))
            {
                if (forSales)
                {
                    this.FlagSalesAsUploaded(transactionId);
                }
                else
                {
                    this.FlagPurchaseAsUploaded(transactionId);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Logs a payment id as imported without creating any ledger rows, so IsPaymentImported
        /// will report it from then on.
        /// </summary>
        public bool SaveToImportLog(string orgId, string paymentId)
        {
            List<QueryHandler> rows = new List<QueryHandler>();
            this.FillDTFImportLogHandlers(rows, paymentId, orgId);

            return this.DATABASE.ExecuteTransaction(rows);
        }

        /// <summary>
        /// Finds or creates a local dealer for the payment's contact. On success it writes the
        /// local code into pmt.ContactCode, mutating the argument, and returns true.
        /// </summary>
        public bool CreateNewContact(XeroHelperApi.Model.XeroPayment pmt)
        {
            // isSupplier is true only when ContactIsCustomer and ContactIsSupplier are both true,
            // and it is passed on as the contra flag.
            bool isCustomer = pmt.ContactIsCustomer.HasValue && pmt.ContactIsCustomer.Value;
            bool isSupplier = pmt.ContactIsCustomer.HasValue && pmt.ContactIsCustomer.Value && pmt.ContactIsSupplier.HasValue && pmt.ContactIsSupplier.Value;

            string code = CreateNewContact(isCustomer, isSupplier,
                                        pmt.ContactName,
                                        pmt.ContactSurName,
                                        pmt.ContactFirstName,
                                        pmt.ContactEmailAddress,
                                        pmt.ContactAddressLine1,
                                        pmt.ContactAddressLine2,
                                        pmt.ContactAddressLine3,
                                        pmt.ContactAddressLine4,
                                        pmt.ContactAddressCity,
                                        pmt.ContactAddressPostCode,
                                        pmt.ContactAddressCountry);

            if (!string.IsNullOrWhiteSpace(code))
            {
                pmt.ContactCode = code;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the local account code of a matching or newly created dealer, or null. A match
        /// is looked up by email first and then by name; only when both fail is a new account
        /// inserted.
        /// </summary>
        private string CreateNewContact(bool forSales, bool isContra, string contactName,
                                        string Surname, string OtherNames,
                                        string emailAddress,
                                        string Address1, string Address2, string Address3, string Address4, string Address5,
                                        string PostCode, string Country)
        {
            Ledger l = new Ledger(forSales);
            bool ok = false;
            string acctCode = l.getDealerAcctCodeByEmail(emailAddress);
            ok = !string.IsNullOrWhiteSpace(acctCode);
            if (!ok)
            {
                // Name lookup runs only when the email lookup found nothing.
                acctCode = l.getDealerAcctCodeByName(contactName);
                ok = !string.IsNullOrWhiteSpace(acctCode);
            }

            if (!ok)
            {
                DataSet dsTypes = l.GetAcctTypes(AcctTypeCategory.DebtorsCategory);
                // A new account gets the Code of the first debtors-category account type, or an
                // empty type when none exist, and zero discount.
                string cusType = dsTypes != null && dsTypes.Tables.Count > 0 && dsTypes.Tables[0].Rows.Count > 0 ? dsTypes.Tables[0].Rows[0]["Code"].ToString() : string.Empty;
                int discount = 0;
                acctCode = l.getNewAccountCode();

                ok = l.InsertNewAccount(acctCode, contactName, discount, cusType, "", Surname, OtherNames,
                                            Address1, Address2, Address3, Address4, Address5,
                                            PostCode, Country);

            }

            if (ok)
            {
                // Contra wins over the ledger side: isContra gives "CT", otherwise forSales gives
                // "SL" and purchase gives "PL".
                string acctType = isContra ? "CT" : forSales ? "SL" : "PL";
                // Applies to found dealers as well as new ones: XeroCode is set to the local code
                // itself, which is what GetDealerCode later matches. The update result does not
                // affect the return value.
                string query = $"Update Dealers SET XeroCode = '{acctCode?.AsSQLQuoted()}', AcctType = '{acctType}' where Code = '{acctCode?.AsSQLQuoted()}' and CompanyRecNo = {DatabaseHandlers.CompanyCode}";
                this.DATABASE.ExecuteQuery(query);
                return acctCode;
            }

            return null;
        }

        /// <summary>
        /// The invoice and credit statuses are single per-company settings in OtherPrefers; null
        /// when no row exists.
        /// </summary>
        public string GetInvoiceStatus()
        {
            return DATABASE.GetValue("OtherPrefers", "XeroInvStatus", $" CompanyRecNo = {DatabaseHandlers.CompanyCode}")?.ToString();
        }

        public string GetCreditStatus()
        {
            return DATABASE.GetValue("OtherPrefers", "XeroCreStatus", $" CompanyRecNo = {DatabaseHandlers.CompanyCode}")?.ToString();
        }

        /// <summary>
        /// Updates only an existing OtherPrefers row for the company; no row is inserted when none
        /// exists.
        /// </summary>
        public bool SaveCreditStatus(string status)
        {
            string query = $"Update OtherPrefers SET XeroCreStatus = '{status.AsSQLQuoted()}' where CompanyRecNo = {DatabaseHandlers.CompanyCode}";
            return DATABASE.ExecuteQuery(query);
        }

        public bool SaveInvoiceStatus(string status)
        {
            string query = $"Update OtherPrefers SET XeroInvStatus = '{status.AsSQLQuoted()}' where CompanyRecNo = {DatabaseHandlers.CompanyCode}";
            return DATABASE.ExecuteQuery(query);
        }

        #endregion

        #region Resolve

        /// <summary>
        /// Returns pairs of Transaction_IDs for the ledger's current period and year. Payment and
        /// CreditNote pair each id with itself, while PaymentImport pairs an invoice id with a
        /// payment id. Any other area leaves the query text empty.
        /// </summary>
        public IEnumerable<Tuple<string, string>> GetUnResolvedTransactions(bool forSales, XeroUploadArea uploadArea)
        {
            string strSQL = "";
            switch (uploadArea)
            {
                // Lists invoice headers (DocType 1, Type 1) not yet uploaded whose Alloc_Hist is
                // not shared by any fully allocated payment header (DocType 3) in the same period.
                case XeroUploadArea.Payment:
                    // find invoices not matched to a payment by allocation history
                    strSQL = @"select Transaction_ID, Transaction_ID from {3} where CompanyRecNo = {2} and Period = {0} and Year = {1} and Transaction_ID NOT IN
                            (
                                select a.Transaction_ID from
                                (
                                    select Alloc_Hist, Transaction_ID from {3} where CompanyRecNo = {2} and DocType = 1 and Type = 1 and UnAllocated = 0 and Period = {0} and	Year = 	{1}
                                ) a                               
                                inner join                        
                                (                                 
                                    select Alloc_Hist, Transaction_ID from {3} where CompanyRecNo = {2} and DocType = 3 and Type = 1 and UnAllocated = 0 and Period = {0} and	Year = 	{1}
                                ) b
                                ON a.Alloc_Hist = b.Alloc_Hist
                            ) 
                            and DocType = 1 and Type = 1 and IsXeroUploaded = 0";
                    break;
                // Lists credit-note headers in the current period that are not yet uploaded.
                case XeroUploadArea.CreditNote:
                    // find credit notes
                    strSQL = @"select Transaction_ID, Transaction_ID from {3} where CompanyRecNo = {2} and Period = {0} and Year = {1}
                                and DocType = 2 and Type = 1 and IsXeroUploaded = 0";
                    break;
                // Pairs fully allocated invoices and payments in the period that share the same
                // Alloc_Hist string, where neither side is uploaded, treating NULL as not
                // uploaded. One invoice can pair with several payments and the reverse.
                case XeroUploadArea.PaymentImport:
                    strSQL = @"select a.Transaction_ID, b.Transaction_ID from
                            (
                                select Alloc_Hist, Transaction_ID, isnull(IsXeroUploaded, 0) as IsXeroInvUploaded from {3} where CompanyRecNo = {2} and DocType = 1 and Type = 1 and UnAllocated = 0 and Period = {0} and	Year = 	{1}
                            ) a                               
                            inner join                        
                            (                                 
                                select Alloc_Hist, Transaction_ID, isnull(IsXeroUploaded, 0) as IsXeroPmtUploaded from {3} where CompanyRecNo = {2} and DocType = 3 and Type = 1 and UnAllocated = 0 and Period = {0} and	Year = 	{1}
                            ) b
                            ON a.Alloc_Hist = b.Alloc_Hist
                            where a.IsXeroInvUploaded = 0 and b.IsXeroPmtUploaded=0";

                    break;
            }

            Ledger l = new Ledger(forSales);
            // Fills the composite-format placeholders: {0} is the period, {1} the year, {2} the
            // company, and {3} the ledger's transaction table.
            strSQL = string.Format(strSQL, l.Period, l.Year, DatabaseHandlers.CompanyCode, l.TransactionTable);
            DataSet ds = DATABASE.GetRecordset(strSQL);
            if (ds != null && ds.Tables.Count > 0)
            {
                // Deferred like the other readers; returns null when no table comes back.
                return ds.Tables[0].Rows.Cast<DataRow>().Select(row => new Tuple<string, string>(
                    row[0].ToString(),
                    row[1].ToString()
                ));
            }

            return null;
        }

        #endregion
    }
}
