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

        public CheckDateResult CheckFinancialDate(object cboDate)
        {
            throw new NotImplementedException("JournalPanel");
        }

        public string CodeFormat { get { throw new NotImplementedException("NominalNewRec"); } }

        public bool CreateAccount(string lblAcct, object txtCode, object cboDept, object cboCost, object txtTitle, object cboCurrency, object cboClass, bool @value)
        {
            throw new NotImplementedException("NominalNewRec");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DeleteNominal(string txtCode)
        {
            throw new NotImplementedException("Nominals");
        }

        public bool DeleteRedundantClasses()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public bool DisabledStructuredAccts { get { throw new NotImplementedException("NominalNewRec"); } }

        public bool InsertNominalLayout(string cboLayouts, object booleanValue)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public int InsertNominalSubClass(string @value, string @value2, object type, object key, object tbl, object chartName)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public string ParentID { get; set; }

        public object ParentType { get; set; }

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

        public string RecordID { get; set; }

        public event EventHandler RecordSaved;
        public bool RestoreAccountClasses(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public string Source { get { throw new NotImplementedException("JournalPanel"); } }

        public int StartingYear { get { throw new NotImplementedException("JournalPanel"); } }

        public object StructureSeparator { get { throw new NotImplementedException("NominalNewRec"); } }

        public DateTime TransactionDate { get { throw new NotImplementedException("JournalPanel"); } }

        public bool UpdateNominalLayout(string cboLayouts, object booleanValue)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public void UpgradeAcctClass(string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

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

        public object getNominalSubClass(object tbl, object key, string cboLayouts)
        {
            throw new NotImplementedException("NominalLayout");
        }

        public DataSet getUnclassifiedCodes()
        {
            throw new NotImplementedException("NominalLayout");
        }

        public object PrepaymentControl { get { throw new NotImplementedException("JournalPrepayments"); } }

        public object ProvisionsControl { get { throw new NotImplementedException("JournalPrepayments"); } }

        public DataSet getJournalRecords(string refNo, object transactionCurrency)
        {
            throw new NotImplementedException("JournalPost");
        }
    }
}
