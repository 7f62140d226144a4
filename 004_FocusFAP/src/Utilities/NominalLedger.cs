using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The NominalLedger routines the screens call.</summary>
    public partial class NominalLedger
    {
        public NominalLedger()
        {
        }

        public bool AutoInsertCodeIntoChart(string lblAcct, object cboClass, object cboAcctClass, object cboAcctSubClass)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public void AutoInsertCodesIntoChart()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public string BalanceSheetStockAccount { get { throw new NotImplementedException("FinancialEnding"); } }

        public string BalanceSheetStockAccountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string BankChargesControl { get { throw new NotImplementedException("Payment"); } }

        public bool CanCloseYear()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public CheckDateResult CheckFinancialDate(object cboDate)
        {
            throw new NotImplementedException("JournalPanel");
        }

        public string ClosingStockAccount { get { throw new NotImplementedException("FinancialEnding"); } }

        public string ClosingStockAccountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public bool CodeExists(string txtCode)
        {
            throw new NotImplementedException("JournalPrepayments");
        }

        public string CodeFormat { get { throw new NotImplementedException("NominalNewRec"); } }

        public string ContraPostingControl { get { throw new NotImplementedException("ContraPosting"); } }

        public bool CreateAccount(string lblAcct, object txtCode, object cboDept, object cboCost, object txtTitle, object cboCurrency, object cboClass, bool @value)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public string CreditorsControl { get { throw new NotImplementedException("Allocation"); } }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string DebtorsControl { get { throw new NotImplementedException("Allocation"); } }

        public bool DeleteNominal(string txtCode)
        {
            throw new NotImplementedException("Nominals");
        }

        public bool DeleteRedundantClasses()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public bool DisabledStructuredAccts { get { throw new NotImplementedException("NominalNewRec"); } }

        public string EarningsControl { get { throw new NotImplementedException("FinancialEnding"); } }

        /// <summary>Adds to qhs the insert of one nominal transaction line (debit or credit, base and foreign amounts).</summary>
        public void FillNomTransInsertHandler(object qhs, long journalNo, string description, object transactionDate, string nominalCode, string analysis, string details, string refNo, object debit, object credit, object Trans_Prd, object Trans_Year, bool AllocateCR, object txn_source, object entity_code, object txn_currency, decimal debit_fx, decimal credit_fx, double rate, string @value3 = default)
        {
            throw new NotImplementedException("Allocation");
        }

        public object FillOBhandlers(object handlers, string sendCode, string recCode, decimal amt)
        {
            throw new NotImplementedException("OpeningBalances");
        }

        public bool InsertNominalLayout(string cboLayouts, object booleanValue)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public int InsertNominalSubClass(string @value, string @value2, object type, object key, object tbl, object chartName)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public decimal LastValuationAmount { get { throw new NotImplementedException("FinancialEnding"); } }

        public decimal LastValuationAmountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationCriteria { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationCriteriaWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationDate { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationDateWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public object LastValuedBy { get { throw new NotImplementedException("FinancialEnding"); } }

        public object LastValuedByWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public long NextJournalNumber(bool @value)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public string OpeningStockAccount { get { throw new NotImplementedException("FinancialEnding"); } }

        public string OpeningStockAccountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string OtherChargeAControl { get { throw new NotImplementedException("Payment"); } }

        public string OtherChargeBControl { get { throw new NotImplementedException("Payment"); } }

        public string OtherChargeCControl { get { throw new NotImplementedException("Payment"); } }

        public string ParentID { get; set; }

        public object ParentType { get; set; }

        public int Period { get; set; }

        public void PopulateCurrency(object cboCurrency)
        {
            throw new NotImplementedException("JournalPanel");
        }

        /// <summary>How the company posts to the nominal ledger (OpnCompany.PostingMode; "Real-time" when not set).</summary>
        public object PostingMode
        {
            get
            {
                string mode = Convert.ToString(SharedRoutines.MainValue("SELECT [PostingMode] FROM [OpnCompany] WHERE [CompanyCode] = @p0", Database.DatabaseHandlers.CompanyCode)) ?? "";
                return mode.Trim() == "" ? "Real-time" : mode.Trim();
            }
        }

        public string PurchaseVATControl { get { throw new NotImplementedException("FinancialEnding"); } }

        public string RecordID { get; set; }

        public event EventHandler RecordSaved;
        public bool RestoreAccountClasses(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public bool RunRollOver()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public string SalesVATControl { get { throw new NotImplementedException("FinancialEnding"); } }

        public string Source { get { throw new NotImplementedException("JournalPanel"); } }

        public int StartingYear { get { throw new NotImplementedException("JournalPanel"); } }

        public object StructureSeparator { get { throw new NotImplementedException("NominalNewRec"); } }

        public double ToString()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DateTime TransactionDate { get { throw new NotImplementedException("JournalPanel"); } }

        public bool UpdateNominalLayout(string cboLayouts, object booleanValue)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public void UpgradeAcctClass(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public int Year { get; set; }

        public DataSet getAcctClasses(object cboClass)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public DataSet getAcctSubClassRanges(string lblAcct, object cboClass)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public DataSet getAcctSubClasses(object cboClass, object cboAcctClass)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public DataSet getActivity(NominalActivityGroups group, FinancialYears year, string criteria)
        {
            throw new NotImplementedException("Nominals");
        }

        public DataSet getActivity(string nominals, object all, object replace)
        {
            throw new NotImplementedException("Nominals");
        }

        public DataSet getActivityLedger(string nomc, double p, object yr)
        {
            throw new NotImplementedException("ReportViewer_System");
        }

        public DataSet getAllTopClasses()
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public DataSet getApplicableTopClasses(string lblAcct)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public DataSet getAuditTrail(string sql1, string sql2)
        {
            throw new NotImplementedException("ReportViewer_System");
        }

        public DataSet getBalanceSheetData(double p5, object yr3, string dept2)
        {
            throw new NotImplementedException("ReportViewer_System");
        }

        public DataSet getBankNominalRecord()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public object getCashBookBanks()
        {
            throw new NotImplementedException("CashBook_Main");
        }

        public DataSet getCostCentres()
        {
            throw new NotImplementedException("Nominals");
        }

        public DataSet getDepartments()
        {
            throw new NotImplementedException("Nominals");
        }

        public object getJournalAmount(object paymentRow, string bankControl)
        {
            throw new NotImplementedException("Payment");
        }

        public DataSet getJournalAmounts(object paymentRow, string bankControl)
        {
            throw new NotImplementedException("Payment");
        }

        public string getNominalAcctType(string nominalCode)
        {
            throw new NotImplementedException("JournalPost");
        }

        public string getNominalCurrency(string nominalCode)
        {
            throw new NotImplementedException("JournalPost");
        }

        public DataSet getNominalLayouts()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public DataSet getNominalRecord(string code)
        {
            throw new NotImplementedException("Nominals");
        }

        public object getNominalTopClass()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public string getNominalTopClassName(object @value)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public double getOpeningBalance(string lowRange, string highRange)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public DataSet getPeriodBudgets(string txtCode)
        {
            throw new NotImplementedException("Nominals");
        }

        public DataSet getProfitnLossData(double p6, object yr4, string dept3)
        {
            throw new NotImplementedException("ReportViewer_System");
        }

        public DataSet getTrialBalance(double p3, object yr2, string dept)
        {
            throw new NotImplementedException("ReportViewer_System");
        }

        public object isDefaultLayout(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public bool isProfitnLossItem(string nominalCode)
        {
            throw new NotImplementedException("JournalPost");
        }

        public bool isValidNominal(object debtorsControl)
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public bool ClassifyAccounts()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public bool DeleteNominalChart(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public bool DeleteNominalSubClass(double index)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        /// <summary>Shows the nominal account's memo in a popup window with the icon.</summary>
        public void ShowNominalMemo(string nominalCode, System.Drawing.Image applicationIcon)
        {
            throw new NotImplementedException("LedgerPosting_Multi");
        }

        public string UnclassifiedCodes { get { throw new NotImplementedException("NominalLayout"); } }

        public bool UpdateNominalSubClass(string fieldName, object fieldValue, double index)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public DataSet getNominalClassClashes(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public object getNominalClassRange(object tbl, object key, string cboLayouts, string parentKey)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public DataSet getNominalLayoutView(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public object getNominalMainClass(string rowKey, string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public string getNominalName(object nominalcode)
        {
            throw new NotImplementedException("LedgerPosting_Multi");
        }

        public object getNominalSubClass(object tbl, object key, string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public DataSet getUnclassifiedCodes()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public void PopulateBankNominals(object cboBankNC)
        {
            throw new NotImplementedException("Payment");
        }

        public object PrepaymentControl { get { throw new NotImplementedException("JournalPrepayments"); } }

        public object ProvisionsControl { get { throw new NotImplementedException("JournalPrepayments"); } }

        public DataSet getJournalRecords(string refNo, object transactionCurrency)
        {
            throw new NotImplementedException("JournalPost");
        }
    }
}
