using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Commons;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The customer (sales ledger, AcctType SL) and supplier (purchase ledger, PL) accounts: the Dealers record of an
    /// account and the rows beside it (DealerAccts for an account of the ledger, banks, interests, keywords, subjects,
    /// commission rates, rights profile, memos), new codes, deletion (also by the GDPR rules) and duplication. A contra
    /// account (CT) belongs to both ledgers. Rows belong to the company DatabaseHandlers.CompanyCode.
    /// </summary>
    public partial class Ledger
    {
        #region Rows

        /// <summary>"SL" for the sales ledger, "PL" for the purchase ledger.</summary>
        private string LedgerCode
        {
            get { return ForSalesLedger ? "SL" : "PL"; }
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            return SharedRoutines.MainRows(sql, values);
        }

        private static object Value(string sql, params object[] values)
        {
            return SharedRoutines.MainValue(sql, values);
        }

        private static DataSet AsDataSet(params DataTable[] tables)
        {
            DataSet ds = new DataSet();
            foreach (DataTable t in tables) { ds.Tables.Add(t); }
            return ds;
        }

        /// <summary>The account's Dealers row (null when there is none).</summary>
        private static DataRow DealerRow(string code)
        {
            DataTable t = Rows("SELECT * FROM [Dealers] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1", code ?? "", Company);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The field type a value of this kind is written as.</summary>
        private static FieldType TypeOf(object value)
        {
            if (value is DateTime) { return FieldType.DateTime; }
            if (value is bool) { return FieldType.Boolean; }
            if (value is decimal || value is double || value is float || value is int || value is long || value is short || value is ulong || value is byte) { return FieldType.Numeric; }
            return FieldType.Text;
        }

        /// <summary>Handlers inserting copies of the table's rows of the account under the new code (its RecNo left to the table).</summary>
        private static IEnumerable<QueryHandler> CopyRows(string table, string codeField, string code, string newCode)
        {
            foreach (DataRow r in Rows("SELECT * FROM [" + table + "] WHERE [" + codeField + "] = @p0 AND [CompanyRecNo] = @p1", code, Company).Rows)
            {
                QueryHandler q = new QueryHandler(table, QueryType.Insert);
                foreach (DataColumn c in r.Table.Columns)
                {
                    if (string.Equals(c.ColumnName, "RecNo", StringComparison.OrdinalIgnoreCase) || c.DataType == typeof(byte[])) { continue; }
                    object v = string.Equals(c.ColumnName, codeField, StringComparison.OrdinalIgnoreCase) ? newCode : r[c];
                    q.AddParameter(c.ColumnName, v, TypeOf(v));
                }
                yield return q;
            }
        }

        private static QueryHandler DeleteRows(string table, string codeField, string code)
        {
            QueryHandler q = new QueryHandler(table, QueryType.Delete);
            q.AddWhereClause(Relation.None, codeField, Condition.Equals, code, FieldType.Text);
            q.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            return q;
        }

        /// <summary>The tables holding rows of an account besides Dealers, and the field holding its code.</summary>
        private static readonly string[][] _accountTables =
        {
            new[] { "DealerAccts", "Code" }, new[] { "DealerBanks", "DealerCode" }, new[] { "DealerKwds", "DealerCode" },
            new[] { "Dealer_Interests", "Account" }, new[] { "Dealer_Subjects", "Account" }, new[] { "Pub_Comm_Rates", "AcctCode" },
            new[] { "Matrix", "AcctCode" }, new[] { "Matrix_Qty", "AcctCode" }, new[] { "Rights_AcctItems", "AcctCode" },
            new[] { "Rights_Peoples", "AcctCode" }, new[] { "Account_Memos", "AcctCode" }, new[] { "Marketing", "Account" }
        };

        #endregion

        #region The account record

        /// <summary>Whether the code is taken by any account of the company: a Dealers record or a ledger account.</summary>
        public bool CodeExists_Any(string mskCode)
        {
            return CodeExists(mskCode) || IsInDealerAccts(mskCode);
        }

        /// <summary>Whether the account has a ledger account (DealerAccts).</summary>
        public bool IsInDealerAccts(string txtCode)
        {
            return Value("SELECT 1 FROM [DealerAccts] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", txtCode ?? "", Company) != null;
        }

        /// <summary>The ledger type (SL, PL or CT) of the account's ledger account.</summary>
        public string getDealerAcctType(string txtCode)
        {
            return Text(Value("SELECT [AcctType] FROM [DealerAccts] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1", txtCode ?? "", Company));
        }

        /// <summary>The account's type (the ledger account's, else the record's); "" when neither says.</summary>
        private string AccountType(object code)
        {
            string type = getDealerAcctType(Text(code));
            return type != "" ? type : Text(DealerField("AcctType", Text(code)));
        }

        public bool IsContraAccount(object accountCode)
        {
            return AccountType(accountCode) == "CT";
        }

        /// <summary>Whether the account is a customer or contra account; an account of no type belongs to this ledger.</summary>
        public bool IsSalesOrContra(string _acctCode)
        {
            string type = AccountType(_acctCode);
            return type == "" ? ForSalesLedger : type == "SL" || type == "CT";
        }

        /// <summary>Whether the account is a supplier or contra account; an account of no type belongs to this ledger.</summary>
        public bool IsPurchaseOrContra(string _acctCode)
        {
            string type = AccountType(_acctCode);
            return type == "" ? !ForSalesLedger : type == "PL" || type == "CT";
        }

        /// <summary>Whether the account type (AcctTypes.Code) is one for subscribers.</summary>
        public bool IsSubscriptionsAcctType(object cboTypeCode)
        {
            return SharedRoutines.ToBoolean(Value("SELECT [For_Subscribe] FROM [AcctTypes] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1", Text(cboTypeCode), Company));
        }

        public string getDealerSortKey5(object accountCode)
        {
            return Text(DealerField("SortKey5", Text(accountCode)));
        }

        public string getDealerSource(string txtCode)
        {
            return Text(DealerField("Source", txtCode));
        }

        /// <summary>The time of day the record was last saved (Dealers.TimeUpdated), to see whether another user saved it since.</summary>
        public string getTimeUpdated(string txtCode)
        {
            return Text(DealerField("TimeUpdated", txtCode));
        }

        /// <summary>
        /// The account's name and address as lines: the contact (mail name, else title and names) when asked, the
        /// company (else the contact's names), the address lines, town, post code and country; on one line, separated by
        /// commas, for an export.
        /// </summary>
        public string BuildAddress(string txtCode, bool withContact = default, bool onOneLine = default)
        {
            DataRow r = DealerRow(txtCode);
            if (r == null) { return ""; }
            List<string> lines = new List<string>();
            string names = string.Join(" ", new[] { Text(r["Title"]), Text(r["OtherNames"]), Text(r["SurName"]) }.Where(s => s.Trim() != ""));
            if (withContact)
            {
                string contact = Text(r["MailName"]).Trim();
                lines.Add(contact != "" ? contact : names);
            }
            // An account with no company name goes by its contact's names.
            lines.Add(Text(r["Company"]) != "" || withContact ? Text(r["Company"]) : names);
            foreach (string f in new[] { "Address1", "Address2", "Address3", "Address4", "Address5", "Town", "PostCode", "Country" })
            {
                lines.Add(Text(r[f]));
            }
            return string.Join(onOneLine ? ", " : "\r\n", lines.Select(s => s.Trim()).Where(s => s != "").Distinct());
        }

        /// <summary>Stores the account's label address (name, company and address lines) for letters and statements.</summary>
        public bool UpdateLabelAddress(string txtCode)
        {
            return SharedRoutines.MainExecute("UPDATE [Dealers] SET [Label_Address] = @p0 WHERE [Code] = @p1 AND [CompanyRecNo] = @p2",
                BuildAddress(txtCode, true), txtCode ?? "", Company) > 0;
        }

        /// <summary>Moves the account's address lines up over blank ones (Address1 to Address5); true when a line moved.</summary>
        public bool SynchronizeAddressLines(string txtCode)
        {
            DataRow r = DealerRow(txtCode);
            if (r == null) { return false; }
            string[] fields = { "Address1", "Address2", "Address3", "Address4", "Address5" };
            string[] lines = fields.Select(f => Text(r[f])).ToArray();
            string[] packed = lines.Where(s => s.Trim() != "").Concat(Enumerable.Repeat("", fields.Length)).Take(fields.Length).ToArray();
            if (lines.SequenceEqual(packed)) { return false; }
            return SharedRoutines.MainExecute("UPDATE [Dealers] SET [Address1] = @p0, [Address2] = @p1, [Address3] = @p2, [Address4] = @p3, [Address5] = @p4 " +
                "WHERE [Code] = @p5 AND [CompanyRecNo] = @p6", packed[0], packed[1], packed[2], packed[3], packed[4], txtCode, Company) > 0;
        }

        /// <summary>Stores the account's contact: mail name, telephone, mobile, fax, e-mail and web site.</summary>
        public bool UpdateDealerContact(string mskCode, object mailName, object phone, object txtMobile, object fax, object email, object txtWebsite)
        {
            return SharedRoutines.MainExecute("UPDATE [Dealers] SET [MailName] = @p0, [Phone] = @p1, [Mobile] = @p2, [Fax] = @p3, [Email] = @p4, [Website] = @p5 " +
                "WHERE [Code] = @p6 AND [CompanyRecNo] = @p7", Text(mailName), Text(phone), Text(txtMobile), Text(fax), Text(email), Text(txtWebsite), mskCode ?? "", Company) > 0;
        }

        #endregion

        #region New accounts and their codes

        /// <summary>The company's code format of this ledger (CodeFormats: style, free format, prefix, last number, length, suffix); null when none.</summary>
        private DataRow CodeFormatRow()
        {
            DataTable t = Rows(string.Format("SELECT [{0}_CodeStyle] AS [Style], [{0}Code] AS [Mask], [Sys_{0}_Prefix] AS [Prefix], [Sys_{0}_LastNo] AS [LastNo], " +
                "[Sys_{0}_Length] AS [Length], [Sys_{0}_Suffix] AS [Suffix] FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", LedgerCode), Company);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The input mask of codes of the ledger when the company formats them freely ("" for system codes).</summary>
        public string CodeFormat
        {
            get
            {
                DataRow f = CodeFormatRow();
                return f != null && SharedRoutines.ToInteger(f["Style"]) == 1 ? Text(f["Mask"]) : "";
            }
        }

        private static string SystemCode(DataRow f, int number)
        {
            return Text(f["Prefix"]) + number.ToString(CultureInfo.InvariantCulture).PadLeft(Math.Max(0, SharedRoutines.ToInteger(f["Length"])), '0') + Text(f["Suffix"]);
        }

        /// <summary>The next free system code of the ledger (prefix, number after the last one given, suffix); "" when codes are not system made.</summary>
        public string getNewAccountCode()
        {
            DataRow f = CodeFormatRow();
            if (f == null || SharedRoutines.ToInteger(f["Style"]) != 0) { return ""; }
            int n = SharedRoutines.ToInteger(f["LastNo"]) + 1;
            while (CodeExists_Any(SystemCode(f, n))) { n++; }
            return SystemCode(f, n);
        }

        /// <summary>Records the system code as the last one given, so the next new code follows it.</summary>
        private void TakeSystemCode(string code)
        {
            DataRow f = CodeFormatRow();
            if (f == null || SharedRoutines.ToInteger(f["Style"]) != 0) { return; }
            Match m = Regex.Match(code, "^" + Regex.Escape(Text(f["Prefix"])) + "([0-9]+)" + Regex.Escape(Text(f["Suffix"])) + "$");
            int n;
            if (m.Success && int.TryParse(m.Groups[1].Value, out n) && n > SharedRoutines.ToInteger(f["LastNo"]))
            {
                SharedRoutines.MainExecute(string.Format("UPDATE [CodeFormats] SET [Sys_{0}_LastNo] = @p0 WHERE [CompanyRecNo] = @p1", LedgerCode), n, Company);
            }
        }

        /// <summary>
        /// Creates the account: its Dealers record of this ledger (category, type, name and address) and, for a category
        /// with a ledger account (below Contacts), its DealerAccts row, in one transaction.
        /// </summary>
        public bool InsertNewAccount(string mskCode, string txtCompany, object categoryCode, string cboTypeCode, string cboTitle, string txtLast, string txtOther, string address1, string address2, string address3, string address4, string address5, string txtPost, string cboCountry, bool forRights = default)
        {
            int category = SharedRoutines.ToInteger(categoryCode);
            QueryHandler dealer = new QueryHandler("Dealers", QueryType.Insert);
            dealer.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            dealer.AddParameter("Code", mskCode, FieldType.Text);
            dealer.AddParameter("Company", txtCompany, FieldType.Text);
            dealer.AddParameter("AcctType", LedgerCode, FieldType.Text);
            dealer.AddParameter("BizRelate", category, FieldType.Numeric);
            dealer.AddParameter("Type_Code", cboTypeCode ?? "", FieldType.Text);
            dealer.AddParameter("Title", cboTitle ?? "", FieldType.Text);
            dealer.AddParameter("SurName", txtLast ?? "", FieldType.Text);
            dealer.AddParameter("OtherNames", txtOther ?? "", FieldType.Text);
            dealer.AddParameter("Address1", address1 ?? "", FieldType.Text);
            dealer.AddParameter("Address2", address2 ?? "", FieldType.Text);
            dealer.AddParameter("Address3", address3 ?? "", FieldType.Text);
            dealer.AddParameter("Address4", address4 ?? "", FieldType.Text);
            dealer.AddParameter("Address5", address5 ?? "", FieldType.Text);
            dealer.AddParameter("PostCode", txtPost ?? "", FieldType.Text);
            dealer.AddParameter("Country", cboCountry ?? "", FieldType.Text);
            dealer.AddParameter("IsRightsAcct", forRights, FieldType.Boolean);
            dealer.AddParameter("DateCreated", DateTime.Today, FieldType.Date);
            dealer.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType.Text);
            dealer.AddParameter("TimeUpdated", DateTime.Now.ToLongTimeString(), FieldType.Text);
            List<QueryHandler> qhs = new List<QueryHandler> { dealer };
            if (category < (int)AcctTypeCategory.Contacts)
            {
                QueryHandler acct = new QueryHandler("DealerAccts", QueryType.Insert);
                acct.AddParameter("CompanyRecNo", Company, FieldType.Integer);
                acct.AddParameter("Code", mskCode, FieldType.Text);
                acct.AddParameter("Name", txtCompany, FieldType.Text);
                acct.AddParameter("AcctType", LedgerCode, FieldType.Text);
                qhs.Add(acct);
            }
            if (!DATABASE.ExecuteTransaction(qhs)) { return false; }
            TakeSystemCode(mskCode);
            return true;
        }

        #endregion

        #region Deleting and duplicating

        /// <summary>Whether the account has transactions in the ledger.</summary>
        private static bool HasTransactions(string code, bool inSalesLedger)
        {
            return Value("SELECT 1 FROM [" + (inSalesLedger ? "Sales_Trans" : "Purch_Trans") + "] WHERE [Account] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", code, Company) != null;
        }

        /// <summary>Deletes the account's record and every row beside it, in one transaction.</summary>
        private bool RemoveAccount(string code)
        {
            List<QueryHandler> qhs = new List<QueryHandler> { DeleteRows("Dealers", "Code", code) };
            qhs.AddRange(_accountTables.Select(t => DeleteRows(t[0], t[1], code)));
            return DATABASE.ExecuteTransaction(qhs);
        }

        /// <summary>Deletes the account and its rows; refused (with a message) while it has ledger transactions.</summary>
        public bool DeleteAccount(string txtCode)
        {
            if (HasTransactions(txtCode, true) || HasTransactions(txtCode, false))
            {
                ErrorLogger.Prompt(string.Format("Sorry, the account '{0}' has ledger transactions and can not be deleted.", txtCode));
                return false;
            }
            return RemoveAccount(txtCode);
        }

        /// <summary>Copies the account under a new code: its record (as created now, by this user), ledger account (no balance), bank, classifications, commission rates and rights profile.</summary>
        public bool DuplicateStock(string txtCode, string txtDupe)
        {
            if (!CodeExists(txtCode) || CodeExists_Any(txtDupe)) { return false; }
            List<QueryHandler> qhs = CopyRows("Dealers", "Code", txtCode, txtDupe).ToList();
            foreach (QueryHandler q in qhs)
            {
                foreach (string f in new[] { "DateCreated", "CreatedBy", "DateUpdated", "UpdatedBy", "TimeUpdated" }) { q.DelParameter(f); }
                q.AddParameter("DateCreated", DateTime.Today, FieldType.Date);
                q.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType.Text);
                q.AddParameter("TimeUpdated", DateTime.Now.ToLongTimeString(), FieldType.Text);
            }
            foreach (string[] t in _accountTables.Where(t => t[0] != "Matrix" && t[0] != "Matrix_Qty" && t[0] != "Account_Memos" && t[0] != "Marketing"))
            {
                foreach (QueryHandler q in CopyRows(t[0], t[1], txtCode, txtDupe))
                {
                    if (t[0] == "DealerAccts") { q.DelParameter("SL_Balance"); }
                    qhs.Add(q);
                }
            }
            return DATABASE.ExecuteTransaction(qhs);
        }

        #endregion

        #region Deletion by the GDPR rules

        /// <summary>An account may be fully deleted from a ledger that holds no transaction of it.</summary>
        public bool CanDoFullDeletionGDPR(string accountCode, bool isSales)
        {
            return !HasTransactions(accountCode, isSales);
        }

        /// <summary>An account may be put beyond use when it owes nothing in the ledger (every transaction settled).</summary>
        public bool CanDoBeyondUseGDPR(string accountCode, bool isSales)
        {
            return SharedRoutines.ToDecimal(Value("SELECT SUM([FX_Total] - IFNULL([Allocated_FX], 0)) FROM [" + (isSales ? "Sales_Trans" : "Purch_Trans") +
                "] WHERE [Account] = @p0 AND [CompanyRecNo] = @p1 AND [Type] = 1", accountCode ?? "", Company)) == 0;
        }

        public bool DeleteAccountGDPR(string accountCode)
        {
            return RemoveAccount(accountCode);
        }

        /// <summary>
        /// Puts the account beyond use: its personal details (names, address, contact, bank, memos, notes, people,
        /// classifications) are removed and it is closed and put on stop; its code and ledger history stay.
        /// </summary>
        public bool PutBeyondUseGDPR(string accountCode)
        {
            QueryHandler dealer = new QueryHandler("Dealers", QueryType.Update);
            dealer.AddWhereClause(Relation.None, "Code", Condition.Equals, accountCode, FieldType.Text);
            dealer.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            dealer.AddParameter("Company", accountCode, FieldType.Text);
            foreach (string f in new[] { "Title", "SurName", "OtherNames", "Suffix", "Position", "MailName", "Address1", "Address2", "Address3", "Address4",
                "Address5", "Town", "PostCode", "Email", "Phone", "Mobile", "Fax", "Website", "Label_Address", "Memo", "Memo2", "Note", "ScrollNote", "Comments",
                "StatementBody", "VAT_No", "DD_Ref" })
            {
                dealer.AddParameter(f, "", FieldType.Text);
            }
            foreach (string f in new[] { "Closed", "Suspended", "DoNotMerge" }) { dealer.AddParameter(f, true, FieldType.Boolean); }
            foreach (string f in new[] { "Phoneable", "RecvFax", "RecvMail", "RecvCat", "RecvEmails", "RecvDemoVer", "PassMyDetails", "RecvSample", "RecvPress", "ShowMemo" })
            {
                dealer.AddParameter(f, false, FieldType.Boolean);
            }
            QueryHandler acct = new QueryHandler("DealerAccts", QueryType.Update);
            acct.AddWhereClause(Relation.None, "Code", Condition.Equals, accountCode, FieldType.Text);
            acct.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
            acct.AddParameter("Name", accountCode, FieldType.Text);
            List<QueryHandler> qhs = new List<QueryHandler> { dealer, acct };
            qhs.AddRange(_accountTables.Where(t => new[] { "DealerBanks", "DealerKwds", "Dealer_Interests", "Dealer_Subjects", "Rights_Peoples", "Account_Memos", "Marketing" }.Contains(t[0]))
                .Select(t => DeleteRows(t[0], t[1], accountCode)));
            return DATABASE.ExecuteTransaction(qhs);
        }

        #endregion

        #region Defaults and the panels of the account window

        public DataSet getDefaults()
        {
            return getDefaultsALL();
        }

        /// <summary>The account's own defaults: its Dealers record, with its nominal, discount and payment day under the defaults' names.</summary>
        public DataSet getDefaultsACC(string _acctCode)
        {
            return AsDataSet(Rows("SELECT d.*, d.[DefaultNom] AS [NomCode], d.[Discount] AS [SettDisc], d.[PmtDueDay] AS [PmtDays] FROM [Dealers] d " +
                "WHERE d.[Code] = @p0 AND d.[CompanyRecNo] = @p1", _acctCode ?? "", Company));
        }

        public DataSet getDealerBankRec(string acctCode)
        {
            return AsDataSet(Rows("SELECT * FROM [DealerBanks] WHERE [DealerCode] = @p0 AND [CompanyRecNo] = @p1", acctCode ?? "", Company));
        }

        public object getDealerInterests(object acctCode)
        {
            return AsDataSet(Rows("SELECT [InterestCode], [Remarks], [Account], [CompanyRecNo] FROM [Dealer_Interests] WHERE [Account] = @p0 AND [CompanyRecNo] = @p1", Text(acctCode), Company));
        }

        public object getDealerKeywords(object acctCode)
        {
            return AsDataSet(Rows("SELECT [Keyword], [DealerCode], [CompanyRecNo] FROM [DealerKwds] WHERE [DealerCode] = @p0 AND [CompanyRecNo] = @p1", Text(acctCode), Company));
        }

        /// <summary>The account's subjects with their titles (misc codes of type 45).</summary>
        public object getDealerSubjects(object acctCode)
        {
            return AsDataSet(Rows("SELECT s.[SubjectCode], m.[Description2] AS [Title], s.[Remarks], s.[Account], s.[CompanyRecNo] FROM [Dealer_Subjects] s " +
                "LEFT JOIN [MiscCodes] m ON m.[Description] = s.[SubjectCode] AND m.[Type] = 45 AND m.[CompanyRecNo] = s.[CompanyRecNo] " +
                "WHERE s.[Account] = @p0 AND s.[CompanyRecNo] = @p1", Text(acctCode), Company));
        }

        /// <summary>The title of a subject code ("" when the code is unknown).</summary>
        public string getMiscSubject(string columnValue)
        {
            return Text(Value("SELECT [Description2] FROM [MiscCodes] WHERE [Description] = @p0 AND [Type] = 45 AND [CompanyRecNo] = @p1", columnValue ?? "", Company));
        }

        /// <summary>Shows the account's distributor commission rates in the grid: a rate (0 when none) for each account type of the company.</summary>
        public void PopulateAcctTypes(object dgCommRate, string acctCode)
        {
            DataTable t = Rows("SELECT IFNULL(r.[Rate], 0) AS [Rate], a.[Code] AS [AcctType], a.[Description] FROM [AcctTypes] a " +
                "LEFT JOIN [Pub_Comm_Rates] r ON r.[AcctType] = a.[Code] AND r.[AcctCode] = @p0 AND r.[CompanyRecNo] = a.[CompanyRecNo] " +
                "WHERE a.[CompanyRecNo] = @p1 ORDER BY a.[Description]", acctCode ?? "", Company);
            DataTable rates = t.Clone();
            rates.Columns["Rate"].DataType = typeof(double);
            foreach (DataRow r in t.Rows) { rates.ImportRow(r); }
            ((System.Windows.Forms.DataGridView)dgCommRate).DataSource = rates;
        }

        #endregion

        #region Rights profile

        public List<string> GetDealerRightsProfileItem(string accountCode, Rights_AcctItemType language)
        {
            return Rows("SELECT [ItemCode] FROM [Rights_AcctItems] WHERE [AcctCode] = @p0 AND [CompanyRecNo] = @p1 AND [ItemType] = @p2 ORDER BY [RecNo]",
                accountCode ?? "", Company, (int)language).Rows.Cast<DataRow>().Select(r => Text(r[0])).ToList();
        }

        public QueryHandler ClearDealerRightsProfileItems(object accountCode, object itemType)
        {
            QueryHandler q = DeleteRows("Rights_AcctItems", "AcctCode", Text(accountCode));
            q.AddWhereClause(Relation.And, "ItemType", Condition.Equals, Convert.ToInt32(itemType, CultureInfo.InvariantCulture), FieldType.Integer);
            return q;
        }

        /// <summary>The insert of an item of the profile (null for a blank item).</summary>
        public QueryHandler InsertDealerRightsProfileItems(object accountCode, string i, object itemType)
        {
            if (string.IsNullOrWhiteSpace(i)) { return null; }
            QueryHandler q = new QueryHandler("Rights_AcctItems", QueryType.Insert);
            q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            q.AddParameter("AcctCode", Text(accountCode), FieldType.Text);
            q.AddParameter("ItemType", Convert.ToInt32(itemType, CultureInfo.InvariantCulture), FieldType.Integer);
            q.AddParameter("ItemCode", i.Trim(), FieldType.Text);
            return q;
        }

        /// <summary>The account's people: title, first and last name, position, e-mail, telephone and fax.</summary>
        public object GetDealerRightsProfilePeople(object accountCode)
        {
            return AsDataSet(Rows("SELECT [Title], [FirstName], [LastName], [Position], [Email], [Phone], [Fax] FROM [Rights_Peoples] " +
                "WHERE [AcctCode] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [RecNo]", Text(accountCode), Company));
        }

        public QueryHandler ClearDealerRightsProfilePeople(object accountCode)
        {
            return DeleteRows("Rights_Peoples", "AcctCode", Text(accountCode));
        }

        /// <summary>The insert of a person of the profile (null when every entry is blank).</summary>
        public QueryHandler InsertDealerRightsProfilePeople(object accountCode, string title, string firstName, string lastName, string position, string email, string phone, string fax)
        {
            string[] values = { title, firstName, lastName, position, email, phone, fax };
            if (values.All(string.IsNullOrWhiteSpace)) { return null; }
            QueryHandler q = new QueryHandler("Rights_Peoples", QueryType.Insert);
            q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
            q.AddParameter("AcctCode", Text(accountCode), FieldType.Text);
            string[] fields = { "Title", "FirstName", "LastName", "Position", "Email", "Phone", "Fax" };
            for (int n = 0; n < fields.Length; n++) { q.AddParameter(fields[n], values[n] ?? "", FieldType.Text); }
            return q;
        }

        #endregion

        #region Statement body

        /// <summary>
        /// The statement e-mail body with its functions replaced: {0} date, {1} time, {2} mail name, {3} company name,
        /// {4} label address, {5} aged amount, {6} aged amount in the account's currency, {7} its rate, {8} as-at date
        /// and {9} days. Aged figures are the account's outstanding balance today. Throws on an unknown function or a
        /// brace left open.
        /// </summary>
        public string ParseStatementBody(object acctCode, string txtStmtBody)
        {
            decimal balanceFX = OutstandingFX(Text(acctCode), DateTime.Today);
            decimal rate = AccountRate(Text(acctCode));
            return ParseStatementBody(Text(acctCode), txtStmtBody, DateTime.Today, balanceFX, rate, OldestDays(Text(acctCode), DateTime.Today));
        }

        private string ParseStatementBody(string code, string body, DateTime asAt, decimal balanceFX, decimal rate, int days)
        {
            DataRow r = DealerRow(code);
            string mailName = r == null ? "" : Text(r["MailName"]).Trim();
            if (mailName == "" && r != null) { mailName = string.Join(" ", new[] { Text(r["Title"]), Text(r["OtherNames"]), Text(r["SurName"]) }.Where(s => s.Trim() != "")); }
            string[] values =
            {
                DateTime.Today.ToShortDateString(), DateTime.Now.ToShortTimeString(), mailName, r == null ? "" : Text(r["Company"]), BuildAddress(code, true),
                SharedRoutines.FormatAmount(balanceFX / (rate == 0 ? 1 : rate)), SharedRoutines.FormatAmount(balanceFX), rate.ToString(CultureInfo.CurrentCulture),
                asAt.ToShortDateString(), days.ToString(CultureInfo.CurrentCulture)
            };
            StringBuilder sb = new StringBuilder();
            string text = body ?? "";
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '}') { throw new FormatException("A '}' without its '{' in the statement body."); }
                if (text[i] != '{') { sb.Append(text[i]); continue; }
                int end = text.IndexOf('}', i);
                int n;
                if (end < 0 || !int.TryParse(text.Substring(i + 1, end - i - 1), NumberStyles.None, CultureInfo.InvariantCulture, out n) || n >= values.Length)
                {
                    throw new FormatException("Unknown function in the statement body at " + text.Substring(i, Math.Min(10, text.Length - i)));
                }
                sb.Append(values[n]);
                i = end;
            }
            return sb.ToString();
        }

        /// <summary>Sets the statement body of the company's accounts that meet the criteria (an SQL condition on Dealers).</summary>
        public bool UpdateStatementBody(string s, string txtStmtBody)
        {
            try
            {
                SharedRoutines.MainExecute("UPDATE [Dealers] SET [StatementBody] = @p0 WHERE [CompanyRecNo] = @p1" +
                    (string.IsNullOrWhiteSpace(s) ? "" : " AND (" + s + ")"), txtStmtBody ?? "", Company);
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        #endregion
    }
}
