using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the ledger postings take from and write to the nominal ledger: the control accounts (ControlAccts), the
    /// nominal accounts (Accounts_NLA), journal numbers, the postings themselves (Nom_Trans: one row a debit or credit of
    /// a nominal code in a journal, opening balances in period 0), the stock valuations and the nominal year-end
    /// roll-over (Fin_Period).
    /// </summary>
    public partial class NominalLedger
    {
        #region Periods

        private static object FinancialPeriodField(string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0", Company);
        }

        /// <summary>Whether the previous financial year has been confirmed as closed (Period Settings), which the roll-over needs.</summary>
        public bool CanCloseYear()
        {
            return SharedRoutines.ToBoolean(FinancialPeriodField("ClosePrevYr"));
        }

        #endregion

        #region Control accounts

        private static string Control(string field)
        {
            return Text(SharedRoutines.MainValue("SELECT [" + field + "] FROM [ControlAccts] WHERE [CompanyRecNo] = @p0", Company));
        }

        public string SalesVATControl { get { return Control("SalesVatCtrl"); } }

        public string PurchaseVATControl { get { return Control("PurchVatCtrl"); } }

        public string ContraPostingControl { get { return Control("ContraNC"); } }

        public string BankChargesControl { get { return Control("BankChgNC"); } }

        public string OtherChargeAControl { get { return Control("OtherChgA"); } }

        public string OtherChargeBControl { get { return Control("OtherChgB"); } }

        public string OtherChargeCControl { get { return Control("OtherChgC"); } }

        internal string SalesDiscountControl { get { return Control("SalesDisc"); } }

        internal string PurchaseDiscountControl { get { return Control("PurchDisc"); } }

        internal string ExchangeDifferenceControl { get { return Control("XchangeNC"); } }

        internal string DefaultBankControl { get { return Control("DefaBank"); } }

        public string OpeningStockAccount { get { return Control("STK_Opening"); } }

        public string ClosingStockAccount { get { return Control("STK_Closing"); } }

        public string BalanceSheetStockAccount { get { return Control("STK_Balance"); } }

        public string OpeningStockAccountWIP { get { return Control("WIP_Opening"); } }

        public string ClosingStockAccountWIP { get { return Control("WIP_Closing"); } }

        public string BalanceSheetStockAccountWIP { get { return Control("WIP_Balance"); } }

        /// <summary>The last stock valuation posted, its criteria, when and by whom (WIP: of work in progress).</summary>
        public decimal LastValuationAmount { get { return SharedRoutines.ToDecimal(Control("STK_LastValue")); } }

        public string LastValuationCriteria { get { return Control("STK_LastCriteria"); } }

        public string LastValuationDate { get { return Control("STK_LastDate"); } }

        public object LastValuedBy { get { return Control("STK_LastBy"); } }

        public decimal LastValuationAmountWIP { get { return SharedRoutines.ToDecimal(Control("WIP_LastValue")); } }

        public string LastValuationCriteriaWIP { get { return Control("WIP_LastCriteria"); } }

        public string LastValuationDateWIP { get { return Control("WIP_LastDate"); } }

        public object LastValuedByWIP { get { return Control("WIP_LastBy"); } }

        #endregion

        #region Nominal accounts

        /// <summary>Whether the code is a nominal account that can be posted to (given, existing and not suspended).</summary>
        public bool isValidNominal(object debtorsControl)
        {
            return Text(debtorsControl) != "" &&
                SharedRoutines.MainValue("SELECT 1 FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND IFNULL([Suspended], 0) = 0", Company, Text(debtorsControl)) != null;
        }

        /// <summary>The bank accounts (the nominal codes of the control accounts' bank range).</summary>
        public void PopulateBankNominals(object cboBankNC)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cbo = cboBankNC as Infragistics.Win.UltraWinEditors.UltraComboEditor;
            if (cbo == null) { return; }
            cbo.Items.Clear();
            foreach (DataRow r in SharedRoutines.MainRows("SELECT n.[AcctCode], n.[AcctName] FROM [Accounts_NLA] n JOIN [ControlAccts] c ON c.[CompanyRecNo] = n.[CompanyRecNo] " +
                "WHERE n.[CompanyRecNo] = @p0 AND n.[AcctCode] >= c.[FromBankCode] AND n.[AcctCode] <= c.[ToBankCode] ORDER BY n.[AcctCode]", Company).Rows)
            {
                cbo.Items.Add(Text(r[0]), Text(r[0]) + " - " + Text(r[1]));
            }
        }

        #endregion

        #region Journals

        /// <summary>The next journal number, above every journal posted; taken when <paramref name="value"/>.</summary>
        public long NextJournalNumber(bool @value)
        {
            long posted = SharedRoutines.ToLong(SharedRoutines.MainValue("SELECT MAX([Journ_No]) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Company));
            return SharedRoutines.NextNumber("Journal", @value, posted);
        }

        /// <summary>Adds to the handlers an opening balance (period 0 of the open year): <paramref name="amt"/> debited to the receiving account and credited to the giving one.</summary>
        public object FillOBhandlers(object handlers, string sendCode, string recCode, decimal amt)
        {
            long journal = NextJournalNumber(true);
            string currency = SharedRoutines.DefaultCurrency;
            DateTime date = DateTime.Today;
            FillNomTransInsertHandler(handlers, journal, "Opening Balance", date, sendCode, "", "Opening Balance", "O/B", amt > 0 ? amt : 0, amt < 0 ? -amt : 0, 0, Year, false, "NL", "", currency, amt > 0 ? amt : 0, amt < 0 ? -amt : 0, 1);
            FillNomTransInsertHandler(handlers, journal, "Opening Balance", date, recCode, "", "Opening Balance", "O/B", amt < 0 ? -amt : 0, amt > 0 ? amt : 0, 0, Year, false, "NL", "", currency, amt < 0 ? -amt : 0, amt > 0 ? amt : 0, 1);
            return handlers;
        }

        /// <summary>The amount (in the transaction's currency) that journal <paramref name="paymentRow"/> posted to the nominal code.</summary>
        public object getJournalAmount(object paymentRow, string bankControl)
        {
            return Math.Abs(SharedRoutines.ToDecimal(SharedRoutines.MainValue("SELECT SUM([FX_Debit] - [FX_Credit]) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Journ_No] = @p1 AND [Nom_Code] = @p2",
                Company, SharedRoutines.ToLong(paymentRow), bankControl ?? "")));
        }

        /// <summary>Each posting of journal <paramref name="paymentRow"/> to the nominal code, in the order posted (one column: the amount in the transaction's currency).</summary>
        public DataSet getJournalAmounts(object paymentRow, string bankControl)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT ABS([FX_Debit] - [FX_Credit]) AS [Amount] FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Journ_No] = @p1 AND [Nom_Code] = @p2 ORDER BY [RecNo]",
                Company, SharedRoutines.ToLong(paymentRow), bankControl ?? ""));
            return ds;
        }

        #endregion

        #region Year-end roll-over

        /// <summary>
        /// Closes the nominal year: the year's balance of each profit and loss account is cleared to retained earnings
        /// in one journal (period 12), the budgets become last year's, and the nominal ledger moves to period 1 of the
        /// next year.
        /// </summary>
        public bool RunRollOver()
        {
            try
            {
                int year = Year;
                ReleaseStart?.Invoke(this, new EventClasses.Tupple("RollOver", "Rolling over year " + year + "..."));
                DataTable balances = SharedRoutines.MainRows("SELECT t.[Nom_Code], SUM(t.[DB_Amount] - t.[CR_Amount]) AS [Balance] FROM [Nom_Trans] t JOIN [Accounts_NLA] a " +
                    "ON a.[CompanyRecNo] = t.[CompanyRecNo] AND a.[AcctCode] = t.[Nom_Code] WHERE t.[CompanyRecNo] = @p0 AND t.[Year] = @p1 AND IFNULL(a.[PL_Item], 0) <> 0 " +
                    "GROUP BY t.[Nom_Code] HAVING SUM(t.[DB_Amount] - t.[CR_Amount]) <> 0", Company, year);
                List<QueryHandler> qhs = new List<QueryHandler>();
                long journal = NextJournalNumber(true);
                int startMonth = Math.Max(1, SharedRoutines.ToInteger(FinancialPeriodField("Start_Mth")));
                DateTime yearEnd = new DateTime(year, Math.Min(startMonth, 12), 1).AddYears(1).AddDays(-1);
                string currency = SharedRoutines.DefaultCurrency;
                decimal total = 0;
                int done = 0;
                foreach (DataRow r in balances.Rows)
                {
                    decimal b = SharedRoutines.ToDecimal(r[1]);
                    total += b;
                    FillNomTransInsertHandler(qhs, journal, "Year-End Roll-Over", yearEnd, Text(r[0]), "", "Transfer to retained earnings", "YE", b < 0 ? -b : 0, b > 0 ? b : 0, 12, year, false, "YE", "", currency, b < 0 ? -b : 0, b > 0 ? b : 0, 1);
                    ReleaseInProgress?.Invoke(this, new EventClasses.ProgressEvent(++done, balances.Rows.Count, "Closing profit and loss accounts..."));
                }
                if (total != 0)
                {
                    FillNomTransInsertHandler(qhs, journal, "Year-End Roll-Over", yearEnd, EarningsControl, "", "Profit and loss for the year", "YE", total > 0 ? total : 0, total < 0 ? -total : 0, 12, year, false, "YE", "", currency, total > 0 ? total : 0, total < 0 ? -total : 0, 1);
                }
                QueryHandler budgets = new QueryHandler("Accounts_NLA", QueryType.Update);
                for (int i = 1; i <= 12; i++) { budgets.AddParameter("Last_Budg_" + i, "[Curr_Budg_" + i + "]", FieldType.Raw); }
                budgets.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
                qhs.Add(budgets);
                QueryHandler period = new QueryHandler("Fin_Period", QueryType.Update);
                period.AddParameter("Nominal_Year", year + 1, FieldType.Integer);
                period.AddParameter("Nominal_Period", 1, FieldType.Integer);
                period.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, Company, FieldType.Integer);
                qhs.Add(period);
                bool ok = DATABASE.ExecuteTransaction(qhs);
                if (ok) { _year = 0; _period = 0; }
                ReleaseEnd?.Invoke(this, EventArgs.Empty);
                if (!ok) { ReleaseAlert?.Invoke(this, new EventClasses.Tupple("RollOver", "The year-end roll-over could not be saved.")); }
                return ok;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        #endregion
    }
}
