using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Rights routines the screens call.</summary>
    public class Rights
    {
        public Rights()
        {
        }

        public static object Interfaces { get { throw new NotImplementedException("Rights_Accounts_Title"); } }

        public static object Views { get { throw new NotImplementedException("Rights_Accounts_Title"); } }

        public Ledger ACCOUNT { get { throw new NotImplementedException("Rights_QuickInput"); } }

        public object AdvanceNotPaid(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object AuthorCopySent(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet BuildMoreFeeInfoData(object feeRecordIds)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool ClearRightsAllowed(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool ContractConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool ConvertToContract(string requestId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool ConvertToInterest(string requestId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object CorrectDuplicateRefs(DataSet cds)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public int CountRightsAccounts()
        {
            throw new NotImplementedException("Rights_Main");
        }

        public bool CreateRightsRecord(string requestId, string stkCode, object accountCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DeleteRightsAllowed(long recordId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool DeleteRightsRecord(string requestId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public int Dues_Count(RIGHTSDUES rtype)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public bool EnableDrawnFeature { get { throw new NotImplementedException("RightsHostBase"); } }

        public DataSet GetApplicableRoyaltyRates(string stockCode, string rightsCode, string territory, string language)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public Task<List<string>> GetContractDocumentFiles(string requestId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetCurrencies()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public string GetCurrencySymbol(string currencyCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetDealsReport(object repType)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet GetDoReversionFromList()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetDurationTypes()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetFeeTypes()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetInstallmentMethods()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetPaymentOnStatuses()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetRightsOptions(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetRightsSold(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetRoyaltyInDueDays()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet GetStartPoints()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool InsertRightsAllowed(string stockCode, string innerText, string innerText2, string innerText3, string innerText4, string innerText5)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool InsertRightsInterest(string accountCode, string stkCode, object rightsCode, object language, object territory, string @value, string @value2, object interestType, object dateValue, object integerValue, object @value3, object @value4, object @value5)
        {
            throw new NotImplementedException("Rights_Interest");
        }

        public bool InsertRightsType(string @value, string @value2, string @value3)
        {
            throw new NotImplementedException("Rights_RoyaltyIN");
        }

        public object IsCanceled(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object IsClosed(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object IsCompleted(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public bool IsConfirmed(string requestId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object IsCounterSigned(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object IsDrawn(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object IsExpired(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object IsFollowupFlagged(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object IsOption(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object IsSigned(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet LoadFullRightsData(string requestId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool OptionConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public SalesOrderProcess SOP { get { throw new NotImplementedException("RightsHostBase"); } }

        public StockLedger STOCK { get; } = new StockLedger();

        public bool SaveContractDocumentFiles(string requestId, List<string> contractFiles)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public void UpdateContractFees(string requestId, DataSet contractFees)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object UpdateContractGeneral(string requestId, string alternativeTitle, DateTime effectiveFromDate, DateTime expiryDate, string durationType, double licenseYears, string licenseStartPoint, double firstPubDeadlineMonths, DateTime manuscriptDueDate, DateTime manuscriptRecvDate, DateTime publicationDueDate, DateTime publicationActualDate, DateTime reversionDueDate, DateTime reversionActualDate, DateTime completeCopiesDueDate, DateTime completeCopiesRecvDate, double numberOfCompleteCopies, double copyrightYear, string iSBN, string doReversionFrom)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool UpdateContractLicenses(string requestId, bool licenseRenewed, bool licenseCancelled, DateTime licenseCancelledDate, string licenseCancellationReason, DataSet contractLicenses)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object UpdateContractProgress(string requestId, bool willContractBeDrawn, DateTime willContractBeDrawnDate, bool contractIsDrawn, DateTime contractIsDrawnDate, bool signedByLicensor, DateTime signedByLicensorDate, bool countersignedByLicensee, DateTime countersignedByLicenseeDate, string contractNumber, DateTime contractDate, bool workingCopiesSentToLicensee, DateTime @value, bool materialSentToLicensee, DateTime materialSentToLicenseeDate, bool electronicCopySent, DateTime electronicCopySentDate, bool sampleCopiesSentToAuthor, DateTime sampleCopiesSentToAuthorDate, bool sampleCopiesReceived, DateTime sampleCopiesReceivedDate, string royaltyInDueDay, bool invoiceIsSent, DateTime invoiceSentDate, bool advancePayReceived, DateTime advancePayReceivedDate, bool isFirstPublication, double firstPublicationQty, DateTime firstPublicationDate, bool isReprint1, double reprint1Qty, DateTime reprint1Date, bool isReprint2, double reprint2Qty, DateTime reprint2Date)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool UpdateFeeHeaderData(string requestId, string feeSpecifications, string feePaymentTerms, string feeTotal)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool UpdateInterestGeneral(string requestId, DateTime interestDate, string interestType, DateTime optionExpiryDate, string rightsCode, string language, string season, string @value, string exclusive, string nonExclusive, string excluding, bool useRevised, string exclusiveRevised, string nonExclusiveRevised, string excludingRevised, bool dontNotifyMyOption, bool dontNotifyOtherOption, bool dontNotifyMyContract, string subAgent)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public void UpdateInterestProgress(string requestId, bool forFollowup, DateTime followupDate, bool isCompleted, DateTime completedDate, bool isSent, DateTime sentDate, bool isReceived, DateTime receiptDate, bool isNegotiating, DateTime negotiationDate, bool isClosed, DateTime closedDate, bool isConfirmed, bool isDecisionMade, DateTime decisionMadeDate, string decisionType, string decisionComments)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool UpdateReadingCopies(string requestId, DataSet readingCopies)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public void UpgradeRightsRecords()
        {
            throw new NotImplementedException("Rights_Main");
        }

        public bool ValidateRightsAllowedStock(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object WillBeDrawn(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet getAgents()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getAllowedLanguages(string stockCode, string rightsCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getAllowedRights(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getAllowedRightsRecords(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getAllowedTerritories(string stockCode, string rightsCode, string language, object exclusive)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getAllowedTitles(object selectedCriteria_STK)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet getDecisions()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public string getDuesQuery(RIGHTSDUES dt)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet getDuplicateRefs(object selectedFlag, object selectedCriteria_ACC)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet getExplorerData()
        {
            throw new NotImplementedException("Rights_Reporting");
        }

        public object getFlagColor(object row, object row2, object row3, object row4, object row5, object row6, object row7, object row8, object row9, object row10, object row11, object row12, object row13)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet getFormats()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getInterestTypes()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getLanguages()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getMaterials()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getPermissionReferences(string row)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet getPermissionsAccts()
        {
            throw new NotImplementedException("Rights_Main");
        }

        public object getPermitTitles(string permitID)
        {
            throw new NotImplementedException("Rights_Permit");
        }

        public DataSet getRightSalesRecords(string acctCode, object selectedFlag)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public DataSet getRightsAccounts(object _filterFlag)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object getRightsAllowed(string stkCode)
        {
            throw new NotImplementedException("Rights_Allowed");
        }

        public string getRightsAllowedXml(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object getRightsDescription(string trw)
        {
            throw new NotImplementedException("Rights_Main");
        }

        public string getRightsRec_Stock(string requestId)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getRightsTitles(string accountCode, object isConfirmed)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getRightsTransactions(bool prmShowGenerated, object prmEarliest)
        {
            throw new NotImplementedException("Rights_Reporting");
        }

        /// <summary>The company's kinds of rights (RightsReg): code and title.</summary>
        public DataSet getRightsTypes()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [rcode], [Description] FROM [RightsReg] WHERE [CompanyRecNo] = @p0 ORDER BY [Description]", Database.DatabaseHandlers.CompanyCode));
            return ds;
        }

        public QueryHandler getRoyaltyINHandler(object txtCode, object objContractNum, long iValue, double iValue2, object dateValue, string txtStmtNo, object txtNarration, string pubID, string resID, string langID, string exclusive)
        {
            throw new NotImplementedException("Rights_RoyaltyIN");
        }

        public object getRoyaltyINdata(object txtCode, object @value, object sortBy)
        {
            throw new NotImplementedException("Rights_RoyaltyIN");
        }

        public DataSet getSeasons()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public DataSet getTerritories()
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public QueryHandler geteSalesHandler(string txtStmtNo, object dateValue, string dr, object dr2, object dr3)
        {
            throw new NotImplementedException("Rights_RoyaltyIN");
        }

        public DataSet getAvailableRights(string str)
        {
            throw new NotImplementedException("Rights_TitleExplorer");
        }

        public string getOptionsAcct(string str, string row, string row2, string row3)
        {
            throw new NotImplementedException("Rights_TitleExplorer");
        }

        public string getOptionsRefNo(object tagString, string node, string node2, string node3)
        {
            throw new NotImplementedException("Rights_TitleExplorer");
        }
    }
}
