using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The nominal ledger of the company DatabaseHandlers.CompanyCode: its financial periods (Fin_Period), control
    /// accounts (ControlAccts), nominal accounts (Accounts_NLA, Bank_NLA), journals (Nom_Trans: one row a debit or
    /// credit line, amounts in the home currency and in the journal's currency), its charts of classes (Top_Class,
    /// Acct_Charts, Acct_Class, Acct_SubTypes, Acct_SubClass) and the reports drawn from them.
    /// </summary>
    public partial class NominalLedger
    {
        #region Rows (MainRows / MainValue / MainExecute bind @p0, @p1, ...)

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataSet AsDataSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static DataSet Rows(string sql, params object[] values)
        {
            return AsDataSet(SharedRoutines.MainRows(sql, values));
        }

        private static string Text(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString().Trim();
        }

        #endregion

        #region Financial periods

        private bool _periodsRead;
        private int _startMonth = 1, _startingYear, _period, _year;
        private DateTime? _lastDate;

        /// <summary>
        /// Reads the company's financial year once: the month it starts in, the current nominal year (the calendar year
        /// of its first month) and the current nominal period. A company with no Fin_Period row has calendar years and
        /// today's month as its period.
        /// </summary>
        private void ReadFinancialYear()
        {
            if (_periodsRead)
            {
                return;
            }
            _periodsRead = true;
            DataTable t = SharedRoutines.MainRows("SELECT [Start_Mth], [Nominal_Year], [Nominal_Period] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company);
            DateTime today = DateTime.Today;
            int month = t.Rows.Count > 0 ? SharedRoutines.ToInteger(t.Rows[0]["Start_Mth"]) : 0;
            _startMonth = month >= 1 && month <= 12 ? month : 1;
            int year = t.Rows.Count > 0 ? SharedRoutines.ToInteger(t.Rows[0]["Nominal_Year"]) : 0;
            _startingYear = year > 0 ? year : (today.Month >= _startMonth ? today.Year : today.Year - 1);
            int period = t.Rows.Count > 0 ? SharedRoutines.ToInteger(t.Rows[0]["Nominal_Period"]) : 0;
            if (period < 1 || period > 12)
            {
                int ignored;
                FinancialPosition(today, out ignored, out period);
                period = Math.Max(1, Math.Min(12, period));
            }
            _period = period;
            _year = _startingYear;
        }

        /// <summary>The current year of the nominal ledger (Fin_Period.Nominal_Year): the calendar year its first period falls in.</summary>
        public int StartingYear
        {
            get { ReadFinancialYear(); return _startingYear; }
        }

        /// <summary>The period (1 to 12) postings go to; the company's current nominal period until a screen sets another.</summary>
        public int Period
        {
            get { ReadFinancialYear(); return _period; }
            set { ReadFinancialYear(); _period = value; }
        }

        /// <summary>The financial year postings go to (StartingYear, or StartingYear - 1 for the last year's periods).</summary>
        public int Year
        {
            get { ReadFinancialYear(); return _year; }
            set { ReadFinancialYear(); _year = value; }
        }

        /// <summary>The first day of the period of the financial year.</summary>
        public DateTime PeriodStart(int year, int period)
        {
            ReadFinancialYear();
            return new DateTime(year, _startMonth, 1).AddMonths(period - 1);
        }

        /// <summary>The financial year and period (1 to 12) a date falls in.</summary>
        private void FinancialPosition(DateTime date, out int year, out int period)
        {
            int months = date.Month - _startMonth;
            year = date.Year + (int)Math.Floor(months / 12.0);
            period = months - (year - date.Year) * 12 + 1;
        }

        /// <summary>
        /// The date a new posting of the period takes: the last date checked within it, else today when today falls in
        /// it, else the period's last day when it has passed and its first day when it is to come.
        /// </summary>
        public DateTime TransactionDate
        {
            get
            {
                DateTime start = PeriodStart(Year, Period), end = start.AddMonths(1);
                if (_lastDate.HasValue && _lastDate.Value >= start && _lastDate.Value < end)
                {
                    return _lastDate.Value;
                }
                DateTime today = DateTime.Today;
                if (today >= start && today < end)
                {
                    return today;
                }
                return today >= end ? end.AddDays(-1) : start;
            }
        }

        /// <summary>
        /// Checks a transaction date against the open financial years (the current one and the one before) and the
        /// period postings go to. A date before or after the open years (a backward or forward transaction), or in
        /// another period, gives a message and the period's transaction date instead; a date within the period is kept
        /// and becomes the period's transaction date. Period and Year are the ledger's.
        /// </summary>
        public CheckDateResult CheckFinancialDate(object cboDate)
        {
            DateTime date = SharedRoutines.ToDateTime(cboDate).Date;
            DateTime open = PeriodStart(StartingYear - 1, 1), close = PeriodStart(StartingYear + 1, 1);
            DateTime start = PeriodStart(Year, Period), end = start.AddMonths(1);
            if (date < open)
            {
                return new CheckDateResult(TransactionDate, Period, Year, string.Format("The date {0:d} falls before the open financial years, which start on {1:d}.", date, open), true, false);
            }
            if (date >= close)
            {
                return new CheckDateResult(TransactionDate, Period, Year, string.Format("The date {0:d} falls after the open financial years, which end on {1:d}.", date, close.AddDays(-1)), false, true);
            }
            if (date < start || date >= end)
            {
                return new CheckDateResult(TransactionDate, Period, Year, string.Format("The date {0:d} is not within period {1}, {2} ({3:d} to {4:d}).", date, Period, Year, start, end.AddDays(-1)), false, false);
            }
            _lastDate = date;
            return new CheckDateResult(date, Period, Year, "", false, false);
        }

        /// <summary>The source code of the nominal ledger's own journals (the activity listing's "Nominal Ledger").</summary>
        public string Source
        {
            get { return "JN"; }
        }

        #endregion

        #region Control accounts

        /// <summary>The nominal code the company's ControlAccts row holds in the field ("" when none).</summary>
        private static string ControlAccount(string field)
        {
            return Text(SharedRoutines.MainValue("SELECT [" + field + "] FROM [ControlAccts] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
        }

        public string DebtorsControl
        {
            get { return ControlAccount("DebtorsCtrl"); }
        }

        public string CreditorsControl
        {
            get { return ControlAccount("CreditorCtrl"); }
        }

        /// <summary>The retained earnings account.</summary>
        public string EarningsControl
        {
            get { return ControlAccount("Earning"); }
        }

        public string PrepaymentControl
        {
            get { return ControlAccount("PrePmt"); }
        }

        public string ProvisionsControl
        {
            get { return ControlAccount("Provisions"); }
        }

        #endregion

        #region Nominal accounts

        public bool CodeExists(string txtCode)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 LIMIT 1", Company, Text(txtCode)) != null;
        }

        /// <summary>The account's Accounts_NLA row (no rows when the code is not one).</summary>
        public DataSet getNominalRecord(string code)
        {
            return Rows("SELECT * FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 LIMIT 1", Company, Text(code));
        }

        private string AccountField(object nominalCode, string field)
        {
            return Text(SharedRoutines.MainValue("SELECT [" + field + "] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 LIMIT 1", Company, Text(nominalCode)));
        }

        public string getNominalName(object nominalcode)
        {
            return AccountField(nominalcode, "AcctName");
        }

        /// <summary>The account's top class (H_TUR, H_ASE, ...); "" when it is not classified.</summary>
        public string getNominalAcctType(string nominalCode)
        {
            return AccountField(nominalCode, "AcctType");
        }

        public string getNominalCurrency(string nominalCode)
        {
            return AccountField(nominalCode, "FX_Currency");
        }

        public bool isProfitnLossItem(string nominalCode)
        {
            return SharedRoutines.ToDouble(AccountField(nominalCode, "PL_Item")) != 0;
        }

        /// <summary>Shows the account's memo (Memo and Memo2) when the account asks for it (ShowMemos).</summary>
        public void ShowNominalMemo(string nominalCode, System.Drawing.Image applicationIcon)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [Memo], [Memo2], [ShowMemos] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 LIMIT 1", Company, Text(nominalCode));
            if (t.Rows.Count > 0 && SharedRoutines.ToBoolean(t.Rows[0]["ShowMemos"]))
            {
                string memo = Text(t.Rows[0]["Memo"]) + Text(t.Rows[0]["Memo2"]);
                if (memo != "")
                {
                    SharedRoutines.DisplayMemo("Memo on " + nominalCode, memo, applicationIcon);
                }
            }
        }

        /// <summary>
        /// Creates the account: the full account code (code, department and cost centre joined), its name, department,
        /// cost centre, currency and top class (profit and loss for turnover, cost of sales and administrative
        /// expenses, as the nominal record screen sets it), suspended or not.
        /// </summary>
        public bool CreateAccount(string lblAcct, object txtCode, object cboDept, object cboCost, object txtTitle, object cboCurrency, object cboClass, bool suspended)
        {
            string acctType = Text(cboClass);
            QueryHandler h = new QueryHandler("Accounts_NLA", QueryType.INSERT);
            h.AddParameter("CompanyRecNo", Company, FieldType.NUMERIC);
            h.AddParameter("AcctCode", Text(lblAcct), FieldType.STRING);
            h.AddParameter("AcctName", Text(txtTitle), FieldType.STRING);
            h.AddParameter("AcctType", acctType, FieldType.STRING);
            h.AddParameter("Department", Text(cboDept), FieldType.STRING);
            h.AddParameter("CostCentre", Text(cboCost), FieldType.STRING);
            h.AddParameter("FX_Currency", Text(cboCurrency), FieldType.STRING);
            h.AddParameter("Suspended", suspended, FieldType.BOOLEAN);
            h.AddParameter("PL_Item", acctType == "H_TUR" || acctType == "H_COS" || acctType == "H_ADM" ? 1 : 0, FieldType.NUMERIC);
            return DATABASE.ExecuteQuery(h);
        }

        /// <summary>Deletes the account and its bank details; refused (with a message) while it has postings.</summary>
        public bool DeleteNominal(string txtCode)
        {
            string code = Text(txtCode);
            if (SharedRoutines.MainValue("SELECT 1 FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Nom_Code] = @p1 LIMIT 1", Company, code) != null)
            {
                ErrorLogger.Prompt(string.Format("Sorry, the nominal account {0} has postings and can not be deleted.", code));
                return false;
            }
            QueryHandler account = new QueryHandler("Accounts_NLA", QueryType.DELETE);
            account.AddWhereClause(Relation.NONE, Brackets.NONE, "AcctCode", Condition.EQUAL_TO, code, Brackets.NONE, FieldType.STRING);
            account.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
            QueryHandler bank = new QueryHandler("Bank_NLA", QueryType.DELETE);
            bank.AddWhereClause(Relation.NONE, Brackets.NONE, "Code", Condition.EQUAL_TO, code, Brackets.NONE, FieldType.STRING);
            bank.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
            return DATABASE.ExecuteTransaction(new List<QueryHandler> { account, bank });
        }

        /// <summary>The company's departments (misc codes "Departments": code, title).</summary>
        public DataSet getDepartments()
        {
            return SharedRoutines.getMiscCodeList(34);
        }

        /// <summary>The company's cost centres (misc codes "Cost Centres": code, title).</summary>
        public DataSet getCostCentres()
        {
            return SharedRoutines.getMiscCodeList(67);
        }

        /// <summary>Fills the combo with the company's currencies (code as value and text).</summary>
        public void PopulateCurrency(object cboCurrency)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor combo = (Infragistics.Win.UltraWinEditors.UltraComboEditor)cboCurrency;
            combo.Items.Clear();
            foreach (DataRow r in SharedRoutines.MainRows("SELECT [ccode] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 ORDER BY [ccode]", Company).Rows)
            {
                combo.Items.Add(Text(r[0]), Text(r[0]));
            }
        }

        /// <summary>
        /// The account's twelve periods of the current year: the period's name, its actual movement (debits less
        /// credits), this year's budget and last year's (Curr_Budg_n, Last_Budg_n).
        /// </summary>
        public DataSet getPeriodBudgets(string txtCode)
        {
            string code = Text(txtCode);
            DataTable t = new DataTable("Budgets");
            t.Columns.Add("Period", typeof(string));
            t.Columns.Add("Actual", typeof(decimal));
            t.Columns.Add("Budget", typeof(decimal));
            t.Columns.Add("Prior Year Budget", typeof(decimal));
            DataTable account = SharedRoutines.MainRows("SELECT * FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 LIMIT 1", Company, code);
            Dictionary<int, decimal> actuals = SharedRoutines.MainRows("SELECT [Period], SUM([DB_Amount] - [CR_Amount]) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Nom_Code] = @p1 AND [Year] = @p2 GROUP BY [Period]", Company, code, StartingYear)
                .Rows.Cast<DataRow>().ToDictionary(r => SharedRoutines.ToInteger(r[0]), r => SharedRoutines.ToDecimal(r[1]));
            for (int i = 1; i <= 12; i++)
            {
                decimal actual;
                actuals.TryGetValue(i, out actual);
                t.Rows.Add("Period " + i, actual,
                    account.Rows.Count > 0 ? SharedRoutines.ToDecimal(account.Rows[0]["Curr_Budg_" + i]) : 0m,
                    account.Rows.Count > 0 ? SharedRoutines.ToDecimal(account.Rows[0]["Last_Budg_" + i]) : 0m);
            }
            return AsDataSet(t);
        }

        /// <summary>The bank accounts (the ControlAccts bank code range): code, name, balance and currency.</summary>
        public DataSet getCashBookBanks()
        {
            return Rows("SELECT a.[AcctCode] AS [Code], a.[AcctName] AS [Bank Account], " +
                "(SELECT IFNULL(SUM(n.[DB_Amount] - n.[CR_Amount]), 0) FROM [Nom_Trans] n WHERE n.[CompanyRecNo] = a.[CompanyRecNo] AND n.[Nom_Code] = a.[AcctCode] AND n.[Year] = @p1) AS [Balance], " +
                "IF(IFNULL(a.[FX_Currency], '') = '', @p2, a.[FX_Currency]) AS [Forex Currency] " +
                "FROM [Accounts_NLA] a JOIN [ControlAccts] c ON c.[CompanyRecNo] = a.[CompanyRecNo] " +
                "WHERE a.[CompanyRecNo] = @p0 AND a.[AcctCode] >= c.[FromBankCode] AND a.[AcctCode] <= c.[ToBankCode] ORDER BY a.[AcctCode]",
                Company, StartingYear, SharedRoutines.DefaultCurrency);
        }

        #endregion

        #region Journals

        /// <summary>
        /// Adds to qhs the insert of one journal line into Nom_Trans: the debit or credit in the home currency and in the
        /// journal's currency (at rate units to one home unit), its period and year, source, the ledger account it
        /// concerns (entity_code), a memo, and AllocateCR set on the lines of a provision.
        /// </summary>
        public void FillNomTransInsertHandler(object qhs, long journalNo, string description, object transactionDate, string nominalCode, string analysis, string details, string refNo, object debit, object credit, object Trans_Prd, object Trans_Year, bool AllocateCR, object txn_source, object entity_code, object txn_currency, decimal debit_fx, decimal credit_fx, double rate, string memo = default)
        {
            QueryHandler h = new QueryHandler("Nom_Trans", QueryType.INSERT);
            h.AddParameter("CompanyRecNo", Company, FieldType.NUMERIC);
            h.AddParameter("Journ_No", journalNo, FieldType.NUMERIC);
            h.AddParameter("Description", Text(description), FieldType.STRING);
            h.AddParameter("Trans_Date", SharedRoutines.ToDateTime(transactionDate).Date, FieldType.DateTime);
            h.AddParameter("Nom_Code", Text(nominalCode), FieldType.STRING);
            h.AddParameter("Analysis", Text(analysis), FieldType.STRING);
            h.AddParameter("Details", Text(details), FieldType.STRING);
            h.AddParameter("Reference", Text(refNo), FieldType.STRING);
            h.AddParameter("DB_Amount", SharedRoutines.ToDecimal(debit), FieldType.NUMERIC);
            h.AddParameter("CR_Amount", SharedRoutines.ToDecimal(credit), FieldType.NUMERIC);
            h.AddParameter("Period", SharedRoutines.ToInteger(Trans_Prd), FieldType.NUMERIC);
            h.AddParameter("Year", SharedRoutines.ToInteger(Trans_Year), FieldType.NUMERIC);
            h.AddParameter("AllocateCR", AllocateCR, FieldType.BOOLEAN);
            h.AddParameter("Source", Text(txn_source), FieldType.STRING);
            h.AddParameter("Entity_Code", Text(entity_code), FieldType.STRING);
            h.AddParameter("FX_Currency", Text(txn_currency), FieldType.STRING);
            h.AddParameter("FX_Debit", debit_fx, FieldType.NUMERIC);
            h.AddParameter("FX_Credit", credit_fx, FieldType.NUMERIC);
            h.AddParameter("FX_Rate", rate == 0 ? 1 : rate, FieldType.NUMERIC);
            h.AddParameter("Memo", Text(memo), FieldType.STRING);
            h.AddParameter("UserID", DatabaseHandlers.USERID, FieldType.STRING);
            h.AddParameter("Posted", DateTime.Now, FieldType.DateTime);
            ((List<QueryHandler>)qhs).Add(h);
        }

        /// <summary>The lines of a posted journal in the currency (to reverse them): RecNo, code, analysis, details, reference, amounts.</summary>
        public DataSet getJournalRecords(string refNo, object transactionCurrency)
        {
            return Rows("SELECT [RecNo], [Nom_Code], [Analysis], [Details], [Reference], [DB_Amount], [CR_Amount], [FX_Debit], [FX_Credit] FROM [Nom_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Journ_No] = @p1 AND [FX_Currency] = @p2 ORDER BY [RecNo]", Company, SharedRoutines.ToLong(refNo), Text(transactionCurrency));
        }

        #endregion
    }
}
