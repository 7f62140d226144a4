using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Ledger routines the screens call.</summary>
    public partial class Ledger : Focus.FAP.Utilities.Interfaces.IAccountLedger
    {
        /// <summary>The sales (customers) ledger when forSalesLedger, else the purchase (suppliers) ledger.</summary>
        public Ledger(bool forSalesLedger)
        {
            ForSalesLedger = forSalesLedger;
        }

        public bool CanPrintReceipt { get { throw new NotImplementedException("Payment"); } }

        public CheckDateResult CheckFinancialDate(object columnValue)
        {
            throw new NotImplementedException("Payment");
        }

        public NominalLedger ControlNominal { get { throw new NotImplementedException("LedgerPosting_Single"); } }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string DefaultNominal { get { throw new NotImplementedException("LedgerPosting_Multi"); } }

        public object DefaultTaxCode { get { throw new NotImplementedException("LedgerPosting_Multi"); } }

        public void FillAllocationHandler(object qhs, string details, double why, object accountCode, object dxFX, object dx, object strRefNo, bool _fwdAlloc, string lvAlloc, object transactionDate)
        {
            throw new NotImplementedException("Allocation");
        }

        public string FillHeaderInsertHandler(object qhs, bool isInvoice, string txtDocNo, object transactionDate, object transactionDueDate, object accountCode, string txtRef, string txtDescr, object transactionCurrency, object transactionPeriod, object transactionYear, string cboAnalysis, decimal net, object tax, bool _Allocate, object alloc_Ref, bool isFWDTrans, bool isBWDTrans, double @value, string @value2, string @value3, string _SaleType)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public object FillOBhandlers(object handlers, string sendCode, decimal amt)
        {
            throw new NotImplementedException("OpeningBalances");
        }

        public string FillPaymentInsertHandler(object rows, object forRefunds, string transId, object transactionDate, string dealerAcctCode, string @value, object period, object year, string @value2, string fapAccountCode, string @value3, string getPaymentID, object amt, object @value4, bool @value5, long allocId, bool @value6, string @value7, bool @value8, bool @value9, bool @value10, string @value11, object @value12, object @value13, object @value14, object @value15, object amt2, object @value16, object @value17 = default, object @value18 = default)
        {
            throw new NotImplementedException("DBXeroUtility");
        }

        public bool ForSalesLedger { get; private set; }

        public DataSet GetAcctTypes(AcctTypeCategory debtorsCategory)
        {
            throw new NotImplementedException("DBXeroUtility");
        }

        public string GetDealerTaxCode(string columnText)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public QueryHandler GetInsertChequeDetailHandler(string subItems, object itm, string subItems2, object subItems3, string subItems4, string subItems5, long headRec, string link_ID, object aux_ChequeNumber, object accountCode)
        {
            throw new NotImplementedException("Allocation");
        }

        public QueryHandler GetInsertChequeHeaderHandler(long headRec, string link_ID, object transactionDate, object aux_PaymentMethod, object txtBalance, object aux_ChequeNumber, object accountCode)
        {
            throw new NotImplementedException("Allocation");
        }

        public DataSet GetPastHmrcSubmissions()
        {
            throw new NotImplementedException("TaxControl");
        }

        public bool IsConsignee(object txtCode)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public bool IsRealTimeNominalPosting()
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public bool PaymentPosted(object accountCode, object amount, object narration)
        {
            throw new NotImplementedException("PaymentShortcut");
        }

        public int Period { get { throw new NotImplementedException("FinancialEnding"); } }

        public void PopulateAnalysis(object cboAnalysis)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public void PopulateCurrency(object cboCurrency)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public DataSet PostBatchNC()
        {
            throw new NotImplementedException("frmMainNew");
        }

        public DataSet PostRealNC()
        {
            throw new NotImplementedException("frmMainNew");
        }

        public bool PostValuation(object sTK_Opening_NC, object sTK_Closing_NC, object sTK_Balance_NC, object sTK_ValuationCriteria, object sTK_LastValuation, decimal newValue, bool @value)
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public bool ReBuildBalance(object txtCrit)
        {
            throw new NotImplementedException("BuildBalance");
        }

        public bool ReferenceExists(object accountCode, string txtRef)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public void RunPeriodEnd()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public void RunYearEnd()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public StockLedger STOCK { get { throw new NotImplementedException("LedgerPosting_Single"); } }

        public object TransactionTable { get { throw new NotImplementedException("DBXeroUtility"); } }

        public int Year { get { throw new NotImplementedException("FinancialEnding"); } }

        public DataSet getAllocationRecords(object accountCode, object @value, long l)
        {
            throw new NotImplementedException("Allocation");
        }

        public string getDealerAcctCodeByEmail(string emailAddress)
        {
            throw new NotImplementedException("DBXeroUtility");
        }

        public string getDealerAcctCodeByName(string contactName)
        {
            throw new NotImplementedException("DBXeroUtility");
        }

        public string getDealerAnalysis(string acctCode)
        {
            throw new NotImplementedException("ContraPosting");
        }

        public decimal getDealerBalance(string acctCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public string getDealerCostCode(string txtCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public decimal getDealerCredLimit(string sponsor)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public double getDealerDiscount(string accountCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public string getDealerFirstName(object acctCode)
        {
            throw new NotImplementedException("Questionnaire");
        }

        public string getDealerLocation(object txtCode)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public string getDealerNominalCode(string accountCode)
        {
            throw new NotImplementedException("LedgerPosting_Multi");
        }

        public string getDealerPayMethod(object txtCode)
        {
            throw new NotImplementedException("ContraPosting");
        }

        public string getDealerSaleType(object accountCode)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public string getDealerShipperCode(string txtCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public string getDealerSponsor(string acctCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public string getDealerSurName(object acctCode)
        {
            throw new NotImplementedException("Questionnaire");
        }

        public Database.QueryHandler getDetailInsertHandler(bool isInvoice, string txtDocNo, object transactionDate, object transactionDueDate, object accountCode, string txtRef, string txtDescr, object transactionCurrency, object transactionPeriod, object transactionYear, string cboAnalysis, object txtDisc, string nomCode, string index, object index2, object details, decimal net, string taxCode, decimal vAT, bool updateNominal, long journalNo, bool isFWDTrans, bool isBWDTrans, string saleType)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public object getGeographicalAreas()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public DataSet getInvoiceDetails(object refNo)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public object getLanguages()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public DataSet getPaymentRecord(string pmtReference)
        {
            throw new NotImplementedException("Payment");
        }

        public void getPeriodBoundaryDates(object integerValue, object integerValue2, ref DateTime sd, ref DateTime ed)
        {
            throw new NotImplementedException("TaxControl");
        }

        public DataSet getQuestionnaire(double refNo)
        {
            throw new NotImplementedException("Questionnaire");
        }

        public object getRightsCodes()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public string getShipperAddress(object cboShip)
        {
            throw new NotImplementedException("POP_Order");
        }

        public DataSet getTaxSummaries(object selectedIndex, object integerValue, object integerValue2, object integerValue3, object integerValue4, object dateValue, object dateValue2, object @value, object @value2, bool @value3, object @value4, object @value5)
        {
            throw new NotImplementedException("TaxControl");
        }

        public object getTerritories()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public DataSet getAccountCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getConsigneeCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getContraCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getPublisherCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public string getUniversityAddress(object txtInstitution)
        {
            throw new NotImplementedException("Questionnaire");
        }

        public void InsertNewAgent(object result, string result2)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool UpdateAgencyAddress(string agentCode, string address)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getAccountTerritories(string _acctCode)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public int getDealerPriceNo(string accountCode)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public bool DeleteConsignDues(object duesRecNo)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public void FillHeaderConsignmentHandler(object qhs, string invNo, DateTime transDate, DateTime dueDate, string acctCode, string @value, string stkLocn, string foreignCur, object period, object year, string @value2)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public bool IgnorePostage(object accountCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool IsCreditLimited(string txtCode, object numericValue)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public void PopulatePayMethods(object cboPayMethod)
        {
            throw new NotImplementedException("Payment");
        }

        public bool ProjectRoyaltyAdvanceEnabled { get { throw new NotImplementedException("Payment"); } }

        public bool SaveAsConsignDues(object duesRecNo, long invNo, string acctCode, string stkInvShipper, string foreignCur, DateTime transDate, string stkLocn, string toLocation, string ref_no, string stkCode, double qty, decimal price, decimal vat, object _STOCKERRORS)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public object getDealerCountry(string txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DateTime getDealerDueDate(string txtCode, DateTime transactionDate)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string[] getDealerJournalTypes(string dealer)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public string getDealerMemo(string txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getDealerTypeCode(string dealer)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public QueryHandler getDetailConsignmentHandler(string invNo, DateTime transDate, DateTime dueDate, string acctCode, object transactionReference, string title, string foreignCur, double forexRate, object period, object year, string @value, double @value2, object stkCode, string stkCode2, double qty, string toLocation, string tax, string stkLocn, string toLocation2)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public string getDealerFullName(string vendor)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public string getDealerMailingName(string @value)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }
    }
}
