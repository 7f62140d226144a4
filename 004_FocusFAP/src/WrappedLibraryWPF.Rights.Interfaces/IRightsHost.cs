/*
 * Declares what the rights views need from their host program. Look-up lists and records come back
 * as DataSets, and the views read only the first table's DefaultView. A null DataSet, or one with
 * no tables, counts as no data. Save and delete calls report success as a bool, which the views
 * use to decide whether to reload and raise their change events; the Update methods return
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace WrappedLibraryWPF.Rights.Interfaces
{
    /// <summary>What the rights views ask of the program that hosts them: look-up lists, the rights records and their updates.</summary>
    public interface IRightsHost
    {
        string AccountCode { get; set; }
        bool CanAddMiscCodes { get; }
        bool EnableDrawnFeature { get; }

        /// <summary>
        /// RightsAccountsView calls this from SetRightsHost and on every reload, and its first
        /// table becomes Accounts.
        /// </summary>
        DataSet GetRightsAccounts();
        bool Confirm(string message, bool useYesNo = false);
        DataSet GetInterestTypes();
        DataSet GetTerritories();
        DataSet GetSeasons();
        DataSet GetFormats();
        string GetStockTitle(string stockCode);
        string GetStockAuthor(string stockCode);
        DataSet GetAllowedRights(string stockCode);
        DataSet GetAllowedLanguages(string stockCode, string rightsCode);
        DataSet GetAllowedExclusiveTerritories(string stockCode, string rightsCode, string language);
        DataSet GetAllowedNonExclusiveTerritories(string stockCode, string rightsCode, string language);
        DataSet GetAllowedExcludingTerritories(string stockCode, string rightsCode, string language);
        DataSet GetDecisions();
        DataSet GetMaterials();
        DataSet GetDurationTypes();
        DataSet GetStartPoints();
        DataSet GetSubAgents();
        DataSet GetDoReversionFromList();
        DataSet GetFeeTypes();
        DataSet GetCurrencies();
        DataSet GetPaymentOnStatuses();
        DataSet GetInstallmentMethods();
        DataSet GetRoyaltyInDueDays();
        DataSet GetRightsCodes();
        DataSet GetLanguages();
        bool SaveRightsAllowed(string stockCode, long settingsId);
        /// <summary>
        /// RightsAllowedView.SaveRightAllowed calls this overload, and false makes it skip both the
        /// reload and the RightsAllowedChanged event. The five trailing arguments are all strings,
        /// so arguments passed in the wrong order still compile.
        /// </summary>
        bool SaveRightsAllowed(string stockCode, string rightsCode, string language, string exclusive, string nonExclusive, string excluding);
        /// <summary>
        /// True makes RightsAllowedView reload the list and raise RightsAllowedChanged; false is
        /// dropped without any message.
        /// </summary>
        bool DeleteRightsAllowed(long recordId);
        /// <summary>
        /// RightsAllowedView reads this on SetRightsHost and again after each successful save or
        /// delete, so a change shows only if the host returns the updated rows here.
        /// </summary>
        DataSet GetAllowedRightsRecords(string stockCode);
        void Prompt(string message);
        DataSet GetRightsOptions(string stockCode);
        DataSet GetRightsSold(string stockCode);
        /// <summary>
        /// Takes the same parameters in the same order as IsContractConflicted, and all seven are
        /// strings, so the compiler cannot catch an argument passed in the wrong place.
        /// </summary>
        bool IsOptionConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID);
        bool IsContractConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID);
        bool CreateRecord(string requestId, string stkCode);
        /// <summary>
        /// The Update methods return nothing, so a failed write gives the caller no status. Their
        /// long lists of same-typed positional arguments leave order as the only check, which named
        /// arguments avoid.
        /// </summary>
        void UpdateInterestGeneral(string requestId , DateTime InterestDate , string InterestType , DateTime OptionExpiryDate , string RightsCode , string Language , string Season , string Format , string Exclusive , string NonExclusive , string Excluding , bool UseRevised , string ExclusiveRevised , string NonExclusiveRevised , string ExcludingRevised , bool DontNotifyMyOption , bool DontNotifyOtherOption , bool DontNotifyMyContract , string SubAgent);
        /// <summary>
        /// Each stage flag comes before its date, for example ForFollowup then FollowupDate, except
        /// IsConfirmed, which has no date.
        /// </summary>
        void UpdateInterestProgress(string requestId , bool ForFollowup, DateTime FollowupDate , bool IsCompleted, DateTime CompletedDate , bool IsSent, DateTime SentDate , bool IsReceived, DateTime ReceiptDate , bool IsNegotiating, DateTime NegotiationDate , bool IsClosed, DateTime ClosedDate , bool IsConfirmed, bool IsDecisionMade, DateTime DecisionMadeDate , string DecisionType , string DecisionComments);
        void UpdateReadingCopies(string requestId, DataSet ReadingCopies);
        void UpdateContractFees(string requestId, DataSet contractFees);
        void UpdateContractLicenses(string requestId , bool LicenseRenewed , bool LicenseCancelled , DateTime LicenseCancelledDate , string LicenseCancellationReason , DataSet ContractLicenses);
        void UpdateFeeHeaderData(string requestId, string feeTotal, string feeSpecifications, string feePaymentTerms);
        void UpdateContractGeneral(string requestId, string AlternativeTitle , DateTime EffectiveFromDate , DateTime ExpiryDate , string DurationType , int LicenseYears , string LicenseStartPoint , int FirstPubDeadlineMonths , DateTime ManuscriptDueDate, DateTime ManuscriptRecvDate , DateTime PublicationDueDate, DateTime PublicationActualDate , DateTime ReversionDueDate, DateTime ReversionActualDate , DateTime CompleteCopiesDueDate, DateTime CompleteCopiesRecvDate, int NumberOfCompleteCopies , int CopyrightYear , string ISBN , string DoReversionFrom);
        /// <summary>
        /// Flags pair with dates as in UpdateInterestProgress, but ContractNumber, RoyaltyInDueDay
        /// and the quantities break the bool-then-DateTime pattern, so check positions when adding
        /// a field.
        /// </summary>
        void UpdateContractProgress(string requestId , bool WillContractBeDrawn, DateTime WillContractBeDrawnDate , bool ContractIsDrawn, DateTime ContractIsDrawnDate , bool SignedByLicensor, DateTime SignedByLicensorDate , bool CountersignedByLicensee, DateTime CountersignedByLicenseeDate , string ContractNumber, DateTime ContractDate , bool WorkingCopiesSentToLicensee, DateTime WorkingCopiesSentToLicenseeDate , bool MaterialSentToLicensee, DateTime MaterialSentToLicenseeDate , bool ElectronicCopySent, DateTime ElectronicCopySentDate , bool SampleCopiesSentToAuthor, DateTime SampleCopiesSentToAuthorDate , bool SampleCopiesReceived, DateTime SampleCopiesReceivedDate , string RoyaltyInDueDay , bool InvoiceIsSent, DateTime InvoiceSentDate , bool AdvancePayReceived, DateTime AdvancePayReceivedDate , bool IsFirstPublication, int FirstPublicationQty, DateTime FirstPublicationDate , bool IsReprint1, int Reprint1Qty, DateTime Reprint1Date , bool IsReprint2, int Reprint2Qty, DateTime Reprint2Date);
        DataSet GetRightsTitles(string accountCode, bool isConfirmed);
        bool DoNewInterest();
        bool EditRightsDetail(string requestId, bool asConfirmed = false);
        bool ConvertToContract(string RequestId);
        bool ConvertToInterest(string requestId);
        string GetRightsStockCode(string requestId);
        /// <summary>
        /// RightsDataView.LoadRightsDetails sets RequestId and AsConfirmed before calling this, so
        /// both are set even when it returns null, and its first table becomes Details.
        /// </summary>
        DataSet LoadFullRightsData(string requestId);
        void DeleteRightsRecord(string requestId);
        bool IsConfirmed(string requestId);
        void SaveRightsAllowedAsNewTemplate(string stockCode);
        DataSet GetAllowedRightsTemplates();
        bool ValidateStock(string stockCode);
        DataSet GetRoyaltyRates(string stockCode, string rightsCode, string territory, string language);
        bool OrderExists(long orderRef);
        string GetAgencyAddress(string agentCode);
        string GetAccountAddress(string accountCode);
        bool UpdateAgencyAddress(string agentCode, string address);
        string CreateNewAgent();
        string GetCurrencySymbol(string currencyCode);
        /// <summary>
        /// The only asynchronous member; SaveContractDocumentFiles, its save counterpart, is
        /// synchronous and returns a bool.
        /// </summary>
        Task<List<string>> GetContractDocumentFiles(string requestId);
        bool SaveContractDocumentFiles(string requestId, List<string> contractFiles);
        double GetInstallmentRate(string installmentCode);
        void DisplayMoreFeesInfo(IEnumerable<long> feeRecordIds);
    }
}
