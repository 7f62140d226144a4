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

        public string BalanceSheetStockAccount { get { throw new NotImplementedException("FinancialEnding"); } }

        public string BalanceSheetStockAccountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string BankChargesControl { get { throw new NotImplementedException("Payment"); } }

        public bool CanCloseYear()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public string ClosingStockAccount { get { throw new NotImplementedException("FinancialEnding"); } }

        public string ClosingStockAccountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string ContraPostingControl { get { throw new NotImplementedException("ContraPosting"); } }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public object FillOBhandlers(object handlers, string sendCode, string recCode, decimal amt)
        {
            throw new NotImplementedException("OpeningBalances");
        }

        public decimal LastValuationAmount { get { throw new NotImplementedException("FinancialEnding"); } }

        public decimal LastValuationAmountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationCriteria { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationCriteriaWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationDate { get { throw new NotImplementedException("FinancialEnding"); } }

        public string LastValuationDateWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public object LastValuedBy { get { throw new NotImplementedException("FinancialEnding"); } }

        public object LastValuedByWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string OpeningStockAccount { get { throw new NotImplementedException("FinancialEnding"); } }

        public string OpeningStockAccountWIP { get { throw new NotImplementedException("FinancialEnding"); } }

        public string OtherChargeAControl { get { throw new NotImplementedException("Payment"); } }

        public string OtherChargeBControl { get { throw new NotImplementedException("Payment"); } }

        public string OtherChargeCControl { get { throw new NotImplementedException("Payment"); } }

        public string ParentID { get; set; }

        public object ParentType { get; set; }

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
        public bool RunRollOver()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public string SalesVATControl { get { throw new NotImplementedException("FinancialEnding"); } }

        public double ToString()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getBankNominalRecord()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public object getJournalAmount(object paymentRow, string bankControl)
        {
            throw new NotImplementedException("Payment");
        }

        public DataSet getJournalAmounts(object paymentRow, string bankControl)
        {
            throw new NotImplementedException("Payment");
        }

        public DataSet getNominalAccounts(string replace = default)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public bool isValidNominal(object debtorsControl)
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public void PopulateBankNominals(object cboBankNC)
        {
            throw new NotImplementedException("Payment");
        }
    }
}

