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

        public bool ChangeCustomerReference(object recno, object cref, object accountCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public QueryHandler ClearDealerRightsProfileItems(object accountCode, object itemType)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
        }

        public QueryHandler ClearDealerRightsProfilePeople(object accountCode)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
        }

        public bool CodeExists_Any(string mskCode)
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public string CodeFormat { get { throw new NotImplementedException("DealerNewRec"); } }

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

        public bool ForSalesLedger { get; private set; }

        public object GetDealerRightsProfilePeople(object accountCode)
        {
            throw new NotImplementedException("Dealers_RightsProfile");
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

        public bool IsContraAccount(object accountCode)
        {
            throw new NotImplementedException("Dealers_AcctHolder");
        }

        public bool IsInDealerAccts(string txtCode)
        {
            throw new NotImplementedException("Dealers");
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

        public void PopulateAcctTypes(object dgCommRate, string acctCode)
        {
            throw new NotImplementedException("Dealers_Commission");
        }

        public bool ReceiptExists(object refer)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public bool RemoveRedundantMatrixQty()
        {
            throw new NotImplementedException("Matrix");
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

        public string getDealerAcctType(string txtCode)
        {
            throw new NotImplementedException("Dealers");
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

        public string getDealerFirstName(object acctCode)
        {
            throw new NotImplementedException("Questionnaire");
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

        public string getDealerSurName(object acctCode)
        {
            throw new NotImplementedException("Questionnaire");
        }

        public DataSet getDefaults()
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public DataSet getHeaderTransaction(object _transID)
        {
            throw new NotImplementedException("DealerProfile_EditTrans");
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

        public DataSet getProfile_SalesByTitle(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getProfile_Statements(string txtCode)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getQuestionnaire(double refNo)
        {
            throw new NotImplementedException("Questionnaire");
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

        public DataSet getAgedAccounts(object dataSource, object useCurrentAge, object use30DaysAge, object use60DaysAge, object use90DaysAge, object use120DaysAge, object use150DaysAge, object dateValue)
        {
            throw new NotImplementedException("AgedAnalysis");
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

        public string getUniversityAddress(object txtInstitution)
        {
            throw new NotImplementedException("Questionnaire");
        }

        public bool UpdateDealerContact(string mskCode, object mailName, object phone, object txtMobile, object fax, object email, object txtWebsite)
        {
            throw new NotImplementedException("DealerNewRec");
        }

        public DataSet getProfile_MoreDetails(object refer, double typ, object tid, object linenumber)
        {
            throw new NotImplementedException("DealerProfile");
        }

        public DataSet getAccountTerritories(string _acctCode)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public bool IgnorePostage(object accountCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool IsCreditLimited(string txtCode, object numericValue)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getDealerCountry(string txtCode)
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
