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

        public bool AcctIsSuspended(string txtCode)
        {
            throw new NotImplementedException("Payment");
        }

        public string BuildAddress(string txtCode, bool @value = default, bool @value2 = default)
        {
            throw new NotImplementedException("stockpanel");
        }

        public bool CanPrintReceipt { get { throw new NotImplementedException("Payment"); } }

        public bool ChangeCustomerReference(object recno, object cref, object accountCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public CheckDateResult CheckFinancialDate(object columnValue)
        {
            throw new NotImplementedException("Payment");
        }

        public QueryHandler ClearDealerRightsProfileItems(object accountCode, object itemType)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
        }

        public QueryHandler ClearDealerRightsProfilePeople(object accountCode)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
        }

        public bool CodeExists(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public bool CodeExists_Any(string mskCode)
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public string CodeFormat { get { throw new NotImplementedException("DealerNewRec"); } }

        public NominalLedger ControlNominal { get { throw new NotImplementedException("LedgerPosting_Single"); } }

        public bool CopyMatrixToSortKey5Accounts(object accountCode, string[] ids)
        {
            throw new NotImplementedException("Matrix");
        }

        public bool CopyMatrixToSortKey5Accounts_Overwrite(object accountCode, object @value)
        {
            throw new NotImplementedException("Matrix");
        }

        public int CreateStatements(object dateValue, object booleanValue, object booleanValue2, string filt, object @value, object value6 = default, object value7 = default)
        {
            throw new NotImplementedException("Statement_Add");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string DefaultNominal { get { throw new NotImplementedException("LedgerPosting_Multi"); } }

        public object DefaultTaxCode { get { throw new NotImplementedException("LedgerPosting_Multi"); } }

        public bool DeleteAccount(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public bool DeleteMatrixRecord(string matrixId, object promptResult)
        {
            throw new NotImplementedException("Matrix");
        }

        public void DoElectronicStatement(List<string> lstStatements)
        {
            throw new NotImplementedException("Statement");
        }

        public object EmailStatements(List<string> lstStatements, bool @value)
        {
            throw new NotImplementedException("Statement");
        }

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

        public string GetDealerCurrency(string columnText)
        {
            throw new NotImplementedException("LedgerPosting_Multi");
        }

        public List<string> GetDealerRightsProfileItem(string accountCode, Rights_AcctItemType language)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
        }

        public object GetDealerRightsProfilePeople(object accountCode)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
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

        public DataSet GetSalesTracking(string _transID)
        {
            throw new NotImplementedException("DealerProfile_EditTrans");
        }

        public bool InsertAccountMemo(string txtCode, string @value)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public QueryHandler InsertDealerRightsProfileItems(object accountCode, string i, object itemType)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
        }

        public QueryHandler InsertDealerRightsProfilePeople(object accountCode, string i, string i2, string i3, string i4, string i5, string i6, string i7)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
        }

        public bool InsertNewAccount(string mskCode, string txtCompany, object integerValue, string cboTypeCode, string cboTitle, string txtLast, string txtOther, string @value, string @value2, string @value3, string @value4, string @value5, string txtPost, string cboCountry, bool forRights = default)
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public bool IsConsignee(object txtCode)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public bool IsContraAccount(object accountCode)
        {
            throw new NotImplementedException("Dealers_AcctHolder");
        }

        public bool IsInDealerAccts(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public bool IsRealTimeNominalPosting()
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public bool IsSubscriptionsAcctType(object cboTypeCode)
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public bool MoveTransaction(long recordNumber, object transactionId, object txtAcctFrom, object txtAcctTo)
        {
            throw new NotImplementedException("DealerProfile_MoveTrans");
        }

        public string ParseStatementBody(object acctCode, string txtStmtBody)
        {
            throw new NotImplementedException("Dealers_StmtBody");
        }

        public bool PaymentPosted(object accountCode, object amount, object narration)
        {
            throw new NotImplementedException("PaymentShortcut");
        }

        public int Period { get { throw new NotImplementedException("FinancialEnding"); } }

        public void PopulateAcctTypes(object dgCommRate, string acctCode)
        {
            throw new NotImplementedException("Dealers_Commission");
        }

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

        public bool ReceiptExists(object refer)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public bool ReferenceExists(object accountCode, string txtRef)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public bool RemoveRedundantMatrixQty()
        {
            throw new NotImplementedException("Matrix");
        }

        public void RunPeriodEnd()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public void RunYearEnd()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public StockLedger STOCK { get { throw new NotImplementedException("LedgerPosting_Single"); } }

        public void ShowDealerMemo(string txtCode, object applicationIcon)
        {
            throw new NotImplementedException("LedgerPanel");
        }

        public void StoreSalesTracking_RAR(string _transID, string file)
        {
            throw new NotImplementedException("DealerProfile_EditTrans");
        }

        public void StoreSalesTracking_RPO(string _transID, string file)
        {
            throw new NotImplementedException("DealerProfile_EditTrans");
        }

        public bool SynchronizeAddressLines(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public DateTime TransactionDate { get { throw new NotImplementedException("LedgerPanel"); } }

        public object TransactionTable { get { throw new NotImplementedException("DBXeroUtility"); } }

        public bool UpdateLabelAddress(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public bool UpdateStatementBody(string s, string txtStmtBody)
        {
            throw new NotImplementedException("Dealers_StmtBody");
        }

        public void UpgradeMatrix()
        {
            throw new NotImplementedException("Matrix");
        }

        public string eStatementFolder { get { throw new NotImplementedException("Statement"); } }

        public object getAccountMemos(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getAgedAnalysis(object dateValue, object @value, object selectedIndex, object selectedIndex2, object acctFilter)
        {
            throw new NotImplementedException("AgedAnalysis");
        }

        public DataSet getAllocationHistory(long refx)
        {
            throw new NotImplementedException("DealerProfile");
        }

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

        public string getDealerAcctType(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public DataSet getDealerAddress(string _acctCode)
        {
            throw new NotImplementedException("CustomFieldsLIVE");
        }

        public string getDealerAnalysis(string acctCode)
        {
            throw new NotImplementedException("ContraPosting");
        }

        public decimal getDealerBalance(string acctCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getDealerBankRec(string acctCode)
        {
            throw new NotImplementedException("Dealers_Bank");
        }

        public string getDealerCostCode(string txtCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public double getDealerDiscount(string accountCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public string getDealerEmail(string ac)
        {
            throw new NotImplementedException("Statement");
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

        public DataSet getDealerRecord(string txtCode)
        {
            throw new NotImplementedException("stockpanel");
        }

        public string getDealerSaleType(object accountCode)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public string getDealerShipperCode(string txtCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public string getDealerSortKey5(object accountCode)
        {
            throw new NotImplementedException("Matrix");
        }

        public string getDealerSource(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public DataSet getDefaults()
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public Database.QueryHandler getDetailInsertHandler(bool isInvoice, string txtDocNo, object transactionDate, object transactionDueDate, object accountCode, string txtRef, string txtDescr, object transactionCurrency, object transactionPeriod, object transactionYear, string cboAnalysis, object txtDisc, string nomCode, string index, object index2, object details, decimal net, string taxCode, decimal vAT, bool updateNominal, long journalNo, bool isFWDTrans, bool isBWDTrans, string saleType)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public object getGeographicalAreas()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public DataSet getHeaderTransaction(object _transID)
        {
            throw new NotImplementedException("DealerProfile_EditTrans");
        }

        public DataSet getInvoiceDetails(object refNo)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public object getLanguages()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public object getMatrixQty(object matrixID)
        {
            throw new NotImplementedException("MatrixEntry");
        }

        public DataSet getMatrixRecords(object accountCode)
        {
            throw new NotImplementedException("Matrix");
        }

        public string getNewAccountCode()
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public string[] getPDFStatements(List<string> lstStatements)
        {
            throw new NotImplementedException("Statement");
        }

        public DataSet getPaymentRecord(string pmtReference)
        {
            throw new NotImplementedException("Payment");
        }

        public void getPeriodBoundaryDates(object integerValue, object integerValue2, ref DateTime sd, ref DateTime ed)
        {
            throw new NotImplementedException("TaxControl");
        }

        public object getProfile_AgeTrans(string txtCode, object selectedIndex, object cboAgeDate)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_AllTrans(string txtCode, object @value, double docType, object @value2, string txtFilter)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Cheques(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Consignments(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Dues(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_EDI(string txtCode, object selectedIndex)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Header(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Inspection(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Letters(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Returns(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Royalty(string txtCode, object selectedIndex)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Statements(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public object getRightsCodes()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public string getShipperAddress(object cboShip)
        {
            throw new NotImplementedException("POP_Order");
        }

        public string getStatementAcctCode(object lstStatements)
        {
            throw new NotImplementedException("Statement");
        }

        public DataSet getStatementBatchData(object s)
        {
            throw new NotImplementedException("Statement");
        }

        public DataSet getStatementBatchNos()
        {
            throw new NotImplementedException("Statement");
        }

        public DataSet getStatementBatch_IDs(string idNo)
        {
            throw new NotImplementedException("Statement");
        }

        public DataSet getTaxSummaries(object selectedIndex, object integerValue, object integerValue2, object integerValue3, object integerValue4, object dateValue, object dateValue2, object @value, object @value2, bool @value3, object @value4, object @value5)
        {
            throw new NotImplementedException("TaxControl");
        }

        public object getTerritories()
        {
            throw new NotImplementedException("Royalty_Rates");
        }

        public string getTimeUpdated(string txtCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public object getTransStatusTypes()
        {
            throw new NotImplementedException("DealerProfile");
        }

        public object getTransactionTypes()
        {
            throw new NotImplementedException("DealerProfile");
        }

        public bool ChangeStockCode(object recordNumber, object fromStock, object txtToStock)
        {
            throw new NotImplementedException("DealerProfile_MoveStock");
        }

        public bool DuplicateStock(string txtCode, string txtDupe)
        {
            throw new NotImplementedException("Dealers");
        }

        public DataSet GetAccountSearchTransactions(object criteriaPack)
        {
            throw new NotImplementedException("DealerProfile_FindAcctByTrans");
        }

        public bool IsPurchaseOrContra(string _acctCode)
        {
            throw new NotImplementedException("Prefer_Defaults_Dealers");
        }

        public bool IsSalesOrContra(string _acctCode)
        {
            throw new NotImplementedException("Dealers");
        }

        public string Source { get { throw new NotImplementedException("LedgerPanel"); } }

        public DataSet getAccountCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getAgedAccounts(object dataSource, object useCurrentAge, object use30DaysAge, object use60DaysAge, object use90DaysAge, object use120DaysAge, object use150DaysAge, object dateValue)
        {
            throw new NotImplementedException("AgedAnalysis");
        }

        public DataSet getConsigneeCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getContraCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public object getDealerInterests(object acctCode)
        {
            throw new NotImplementedException("Dealers_Interests");
        }

        public object getDealerKeywords(object acctCode)
        {
            throw new NotImplementedException("Dealers_Keywords");
        }

        public object getDealerSubjects(object acctCode)
        {
            throw new NotImplementedException("Dealers_Subjects");
        }

        public DataSet getDealerSummaries(string code)
        {
            throw new NotImplementedException("Dealers");
        }

        public DataSet getDefaultsACC(string _acctCode)
        {
            throw new NotImplementedException("Prefer_Defaults_Dealers");
        }

        public string getMiscSubject(string columnValue)
        {
            throw new NotImplementedException("Dealers_Subjects");
        }

        public DataSet getPublisherCodesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public bool UpdateDealerContact(string mskCode, object mailName, object phone, object txtMobile, object fax, object email, object txtWebsite)
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public DataSet getProfile_MoreDetails(object refer, double typ, object tid, object linenumber)
        {
            throw new NotImplementedException("DealerProfile");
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

        public bool CanDoBeyondUseGDPR(string accountCode, bool isSales)
        {
            throw new NotImplementedException("IAccountLedger");
        }

        public bool CanDoFullDeletionGDPR(string accountCode, bool isSales)
        {
            throw new NotImplementedException("IAccountLedger");
        }

        public bool DeleteAccountGDPR(string accountCode)
        {
            throw new NotImplementedException("IAccountLedger");
        }

        public bool PutBeyondUseGDPR(string accountCode)
        {
            throw new NotImplementedException("IAccountLedger");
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
