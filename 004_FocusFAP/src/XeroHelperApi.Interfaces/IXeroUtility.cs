/*
 * Declares everything the Xero integration asks of the host program, so XeroController can work
 * without knowing how the ledgers or the token store are kept. The controller reads session values
 * through GetTokenVaue and passes the tenant as orgId to the map, compliance and document methods.
 * It fetches one posted document at a time and, after each successful upload, calls the matching
 * Flag method. Many members, such as payment import, periods, allocation and unresolved
 * transactions, are not called by XeroController at all.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using XeroHelperApi.Enumerations;
using XeroHelperApi.Model;

namespace XeroHelperApi.Interfaces
{
    /// <summary>
    /// The host program's Xero data access: token storage, code maps between the ledgers and the
    /// Xero organisation, the transactions waiting for upload and the payments coming back.
    /// </summary>
    public interface IXeroUtility
    {
        bool HasDatabaseConnection { get; }
        bool IsAdministrator { get; }

        /// <summary>
        /// Tokens are name and value pairs. XeroController uses the names ExpiresAt, TenantId,
        /// AccessToken and ApiUrl, and treats a blank or whitespace value from GetTokenVaue the
        /// same as a missing one.
        /// </summary>
        bool DeleteToken(string name);
        IEnumerable<CodeName> GetAccountClasses();
        IEnumerable<CodeName> GetAccounts(string xeroAcctType);
        IEnumerable<string> GetXeroAccountTypes();
        CodeNameType GetNominalValues(string nominalCode);
        string GetTokenVaue(string name);
        bool SaveToken(string name, string value);
        bool SaveMissingXeroAccounts(string orgId, IEnumerable<CodeNameType> xeroAccts);
        bool SaveMissingXeroTaxRates(string orgId, IEnumerable<CodeNameType> xeroTaxes);
        bool SaveMissingXeroCurrencies(string orgId, IEnumerable<CodeNameType> xeroCurrencies);
        /// <summary>
        /// Each map is kept per Xero organisation, so the same ledger code can point at different
        /// Xero codes in different tenants. When the controller calls, orgId is the TenantId token
        /// value.
        /// </summary>
        IEnumerable<CodeNameTypeMap> GetAccountsMap(string orgId);
        bool SaveAccountMap(string orgId, string fapCode, string xeroCode, string name, string xeroType);
        bool SaveAccountMaps(string orgId, IEnumerable<CodeName> codeMapValues);
        void PromptMessage(string message);
        bool Confirm(string message);
        IEnumerable<CodeNameTypeMap> GetTaxRatesMap(string orgId);
        IEnumerable<CodeName> GetTaxRates(string codeType);
        bool SaveTaxRateMaps(string orgId, IEnumerable<CodeName> dataMaps);
        IEnumerable<CodeNameTypeMap> GetCurrenciesMap(string orgId);
        IEnumerable<CodeName> GetCurrencies(string codeType);
        bool SaveCurrencyMaps(string orgId, IEnumerable<CodeName> dataMaps);
        bool HasPendingSalesInvoices();
        bool HasPendingSalesCreditNotes();
        bool HasPendingSalesPayments();
        bool HasPendingPurchaseInvoices();
        bool HasPendingPurchaseCreditNotes();
        bool HasPendingPurchasePayments();
        IEnumerable<TransactionAnalysisArgs> GetSalesInvoiceTransactionAnalysisArgs();
        IEnumerable<TransactionAnalysisArgs> GetSalesCreditNoteTransactionAnalysisArgs();
        IEnumerable<TransactionAnalysisArgs> GetSalesPaymentTransactionAnalysisArgs();
        IEnumerable<TransactionAnalysisArgs> GetPurchaseInvoiceTransactionAnalysisArgs();
        IEnumerable<TransactionAnalysisArgs> GetPurchaseCreditNoteTransactionAnalysisArgs();
        IEnumerable<TransactionAnalysisArgs> GetPurchasePaymentTransactionAnalysisArgs();
        bool IsTaxCodeMapped(string orgId, string taxCode);
        bool IsCurrencyCodeMapped(string orgId, string currencyCode);
        bool IsNominalCodeMapped(string orgId, string nominalCode);
        bool IsNominalXeroMapped(string orgId, string xeroCode);
        bool IsCurrencyXeroMapped(string orgId, string xeroCode);
        /// <summary>
        /// XeroController calls GetDealerCode with the contact code on a Xero document to find the
        /// ledger account behind it, and treats a blank answer as no mapped account.
        /// </summary>
        string GetNominalCodeMapped(string orgId, string xeroAccountCode);
        string GetCurrencyCodeMapped(string orgId, string xeroCode);
        string GetDealerXeroCode(string dealerCode);
        string GetDealerCode(string xeroCode);
        IEnumerable<XeroStock> GetStockItems(IEnumerable<string> codes);
        /// <summary>
        /// The controller uses only the first contact returned and also copes with a null result.
        /// </summary>
        IEnumerable<XeroContact> GetContacts(IEnumerable<string> codes);
        /// <summary>
        /// The controller calls these only after Xero has accepted the document, so a failed send
        /// leaves the transaction unflagged.
        /// </summary>
        void FlagSalesAsUploaded(string transactionId);
        void FlagPurchaseAsUploaded(string transactionId);
        /// <summary>
        /// The controller treats a null result from these as nothing to upload, and returns false
        /// without sending or flagging.
        /// </summary>
        XeroPayment GetSalesPayment(string orgId, string transactionId);
        XeroPayment GetPurchasePayment(string orgId, string transactionId);
        XeroInvoice GetSalesInvoice(string orgId, string transactionId);
        XeroInvoice GetPurchaseInvoice(string orgId, string transactionId);
        XeroCreditNote GetSalesCreditNote(string orgId, string transactionId);
        XeroCreditNote GetPurchaseCreditNote(string orgId, string transactionId);
        void HandleError(string msg);
        void HandleError(Exception ex);
        void OpenErrorLogFile();
        bool SetPurchaseAllocationValues();
        bool SetSalesAllocationValues();
        bool IsDealerMappedToXero(string accountCode);
        /// <summary>
        /// These return nothing and the controller ignores any outcome, so a refusal can only
        /// surface as an exception.
        /// </summary>
        void ThrowIfNonCompliantSalesTransForRoyalty(string orgId, string salesCriteria);
        void ThrowIfNonCompliantSalesOrders(string orgId, string orderCriteria);
        void ThrowIfNonCompliantConsignments(string orgId, string acctCode, string taxCode, string[] nominalCodes);
        void ThrowIfNonCompliantRightsTransactions(string orgId, string[] acctCodes, string[] nominalCodes);
        Tuple<DateTime, DateTime> GetPeriodDateRange(bool forSales);
        int GetPeriodNumber(bool forSales);
        bool IsPaymentImported(string paymentId);
        bool IsContactExisting(string contactCode);
        bool ImportPayment(string orgId, XeroPayment pmt, bool forSales, bool forRefunds);
        bool SaveToImportLog(string orgId, string paymentId);
        bool CreateNewContact(XeroPayment pmt);
        string GetInvoiceStatus();
        string GetCreditStatus();
        bool SaveCreditStatus(string status);
        bool SaveInvoiceStatus(string status);
        IEnumerable<Tuple<string, string>> GetUnResolvedTransactions(bool forSales, XeroUploadArea uploadArea);
    }
}
