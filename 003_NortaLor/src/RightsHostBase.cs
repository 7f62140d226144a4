/*
 * A WinForms user control that implements the rights host interface by passing nearly every call
 * to one Rights instance, and the template calls to one AppSettings instance. Lookup methods
 * return the DataSets from Rights unchanged. Update methods pass their field sets straight
 * through, and several of them drop the result. A few methods add user interaction: confirmations
 * and messages go through ErrorLogger, and modal popups through SharedDialogs, which host either a
 * Rights_Accounts_Title editor or a GridReport. Set AccountCode before calling CreateRecord,
 * because that call reads it.
 */
using Utilities;
using NortaLor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace NortaLor
{
    public class RightsHostBase : UserControl, WrappedLibraryWPF.Rights.Interfaces.IRightsHost
    {
        /// <summary>
        /// The only account filter in the class: the constructor sets it and only GetRightsAccounts
        /// reads it. It is protected, so derived controls can read or change it.
        /// </summary>
        protected RIGHTSFLAGS _filterFlag;

        /// <summary>
        /// Allows the control to be created without arguments, in which case the account list is
        /// filtered with RGT_SHOW_ALL.
        /// </summary>
        public RightsHostBase() : this(RIGHTSFLAGS.RGT_SHOW_ALL) { }

        /// <summary>
        /// Field initializers create this instance before either constructor body runs, and every
        /// data call on this host goes through it.
        /// </summary>
        readonly Rights _rgt = new Rights();
        /// <summary>
        /// Used only by the template methods: SaveRightsAllowed by settings id,
        /// SaveRightsAllowedAsNewTemplate and GetAllowedRightsTemplates.
        /// </summary>
        readonly AppSettings _AppSettings = new AppSettings();

        public RightsHostBase(RIGHTSFLAGS filterFlag) {
            this._filterFlag = filterFlag;
        }

        /// <summary>
        /// Nothing here sets this value; it stays null until a caller assigns it, and CreateRecord
        /// passes it on as the owning account.
        /// </summary>
        public string AccountCode { get; set; }

        public bool CanAddMiscCodes
        {
            get { return SharedRoutines.CanAddMiscCodes; }
        }

        public bool EnableDrawnFeature
        {
            // A null Rights instance counts as enabled; otherwise the Rights instance decides.
            get { return _rgt == null || _rgt.EnableDrawnFeature; }
        }

        /// <summary>
        /// The filter flag fixed at construction limits which accounts come back.
        /// </summary>
        public DataSet GetRightsAccounts() {
            return _rgt.getRightsAccounts(_filterFlag);
        }

        /// <summary>
        /// useYesNo picks Yes/No buttons instead of a single OK button, and the method returns
        /// whatever ConfirmTrue reports.
        /// </summary>
        public bool Confirm(string message, bool useYesNo = false) {
            return ErrorLogger.ConfirmTrue(message, useYesNo ? csMessageButtons.YesNo : csMessageButtons.OK);
        }

        public DataSet GetInterestTypes() {
            return _rgt.getInterestTypes();
        }
        public DataSet GetTerritories() {
            return _rgt.getTerritories();
        }
        public DataSet GetSeasons() {
            return _rgt.getSeasons();
        }
        public DataSet GetFormats() {
            return _rgt.getFormats();
        }
        public string GetStockTitle(string stockCode) {
            return _rgt.STOCK.getStockTitle(stockCode);
        }
        public string GetStockAuthor(string stockCode) {
            return _rgt.STOCK.getStockAuthors(stockCode);
        }
        public DataSet GetAllowedRights(string stockCode) {
            return _rgt.getAllowedRights(stockCode);
        }
        public DataSet GetAllowedLanguages(string stockCode, string rightsCode) {
            return _rgt.getAllowedLanguages(stockCode, rightsCode);
        }
        /// <summary>
        /// The three territory getters differ only in the TerritoryTypes value they pass:
        /// Exclusive, NonExclusive or Excluding.
        /// </summary>
        public DataSet GetAllowedExclusiveTerritories(string stockCode, string rightsCode, string language) {
            return _rgt.getAllowedTerritories(stockCode, rightsCode, language, TerritoryTypes.Exclusive);
        }
        public DataSet GetAllowedNonExclusiveTerritories(string stockCode, string rightsCode, string language) {
            return _rgt.getAllowedTerritories(stockCode, rightsCode, language, TerritoryTypes.NonExclusive);
        }
        public DataSet GetAllowedExcludingTerritories(string stockCode, string rightsCode, string language) {
            return _rgt.getAllowedTerritories(stockCode, rightsCode, language, TerritoryTypes.Excluding);
        }
        public DataSet GetDecisions() {
            return _rgt.getDecisions();
        }
        public DataSet GetMaterials() {
            return _rgt.getMaterials();
        }
        public DataSet GetDurationTypes() {
            return _rgt.GetDurationTypes();
        }
        public DataSet GetStartPoints() {
            return _rgt.GetStartPoints();
        }
        /// <summary>
        /// Sub agents come from the general agent list in Rights.
        /// </summary>
        public DataSet GetSubAgents() {
            return _rgt.getAgents();
        }
        public DataSet GetDoReversionFromList() {
            return _rgt.GetDoReversionFromList();
        }
        public DataSet GetFeeTypes() {
            return _rgt.GetFeeTypes();
        }
        public DataSet GetCurrencies() {
            return _rgt.GetCurrencies();
        }
        public DataSet GetPaymentOnStatuses() {
            return _rgt.GetPaymentOnStatuses();
        }
        public DataSet GetInstallmentMethods() {
            return _rgt.GetInstallmentMethods();
        }
        public DataSet GetRoyaltyInDueDays() {
            return _rgt.GetRoyaltyInDueDays();
        }
        /// <summary>
        /// Rights codes come from the rights types list.
        /// </summary>
        public DataSet GetRightsCodes() {
            return _rgt.getRightsTypes();
        }
        public DataSet GetLanguages() {
            return _rgt.getLanguages();
        }

        /// <summary>
        /// Replaces the stock's rights-allowed rows with those held in a stored template. The steps
        /// are: validate the code, ask the user, load the setting by id as XML, clear the existing
        /// rows, then insert one row per record. Any exception is shown through Prompt and yields
        /// false.
        /// </summary>
        public bool SaveRightsAllowed(string stockCode, long settingsId) {
            try {
                // A blank or whitespace stock code throws before any confirmation or data access,
                // so the catch shows "Unspecified stock code." and the method returns false.
                if (string.IsNullOrWhiteSpace(stockCode)) throw new Exception("Unspecified stock code.");

                // Declining returns false before anything is cleared, so the existing rows stay as
                // they were.
                if (!Confirm("About to overwrite rights allowed with the selected template." + Environment.NewLine + "Proceed?", true)) return false;

                var settings = _AppSettings.GetValue(settingsId);
                XmlDocument xDoc = settings.ToXmlDocument();

                // Clearing comes before the inserts, so the template replaces the stock's rows
                // rather than merging with them.
                bool deleteAllExisting = _rgt.ClearRightsAllowed(stockCode);
                // Each "record" child of the root element gives one insert; a template with three
                // records makes three InsertRightsAllowed calls. A record missing any of the
                // Rights, Language, Exclusive, Non_Exclusive or Excluding children makes
                // SelectSingleNode return null. InnerText then throws NullReferenceException,
                // which the catch turns into a prompt and false.
                foreach (XmlNode node in xDoc.DocumentElement.SelectNodes("record")) {
                    bool saved = _rgt.InsertRightsAllowed(stockCode,
                        node.SelectSingleNode("Rights").InnerText,
                        node.SelectSingleNode("Language").InnerText,
                        node.SelectSingleNode("Exclusive").InnerText,
                        node.SelectSingleNode("Non_Exclusive").InnerText,
                        node.SelectSingleNode("Excluding").InnerText);

                    // The first failed insert stops the loop and returns false; this method does
                    // not undo the clear or the inserts made before it.
                    if (!saved) return false;
                }

                // Reached when every insert succeeded. That includes a template with no records,
                // which leaves the stock with its rights-allowed rows cleared.
                return true;
            } catch (Exception ex) {
                Prompt(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A single-row insert with no confirmation and no clearing of existing rows.
        /// </summary>
        public bool SaveRightsAllowed(string stockCode, string rightsCode, string language, string exclusive, string nonExclusive, string excluding) {
            return _rgt.InsertRightsAllowed(stockCode, rightsCode, language, exclusive, nonExclusive, excluding);
        }

        public bool DeleteRightsAllowed(long recordId) {
            return _rgt.DeleteRightsAllowed(recordId);
        }

        public DataSet GetAllowedRightsRecords(string stockCode) {
            return _rgt.getAllowedRightsRecords(stockCode);
        }

        public void Prompt(string message) {
            ErrorLogger.Prompt(message);
        }

        public DataSet GetRightsOptions(string stockCode) {
            return _rgt.GetRightsOptions(stockCode);
        }

        public DataSet GetRightsSold(string stockCode) {
            return _rgt.GetRightsSold(stockCode);
        }

        /// <summary>
        /// Takes the same arguments as IsContractConflicted; this one asks Rights about option
        /// conflicts, the other about contract conflicts.
        /// </summary>
        public bool IsOptionConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID) {
            return _rgt.OptionConflicted(stkCode, rightsCode, language, exclusive, nonexclusive, excluding, requestID);
        }

        public bool IsContractConflicted(string stkCode, string rightsCode, string language, string exclusive, string nonexclusive, string excluding, string requestID) {
            return _rgt.ContractConflicted(stkCode, rightsCode, language, exclusive, nonexclusive, excluding, requestID);
        }

        /// <summary>
        /// The owning account is AccountCode, not a parameter, so an unset property passes null to
        /// CreateRightsRecord.
        /// </summary>
        public bool CreateRecord(string requestId, string stkCode) {
            return _rgt.CreateRightsRecord(requestId, stkCode, AccountCode);
        }

        /// <summary>
        /// Passes all arguments to Rights in the same order. The result from Rights is stored in a
        /// local and not returned, so callers cannot see whether the update succeeded.
        /// </summary>
        public void UpdateInterestGeneral(string requestId
            , DateTime InterestDate
            , string InterestType
            , DateTime OptionExpiryDate
            , string RightsCode
            , string Language
            , string Season
            , string Format
            , string Exclusive
            , string NonExclusive
            , string Excluding
            , bool UseRevised
            , string ExclusiveRevised
            , string NonExclusiveRevised
            , string ExcludingRevised
            , bool DontNotifyMyOption
            , bool DontNotifyOtherOption
            , bool DontNotifyMyContract
            , string SubAgent
            ) {

            var result = _rgt.UpdateInterestGeneral(requestId
            , InterestDate
            , InterestType
            , OptionExpiryDate
            , RightsCode
            , Language
            , Season
            , Format
            , Exclusive
            , NonExclusive
            , Excluding
            , UseRevised
            , ExclusiveRevised
            , NonExclusiveRevised
            , ExcludingRevised
            , DontNotifyMyOption
            , DontNotifyOtherOption
            , DontNotifyMyContract
            , SubAgent
            );
        }

        /// <summary>
        /// Each progress flag is paired with its date, and the pairs go to Rights in the declared
        /// order; nothing is returned.
        /// </summary>
        public void UpdateInterestProgress(string requestId
            , bool ForFollowup, DateTime FollowupDate
            , bool IsCompleted, DateTime CompletedDate
            , bool IsSent, DateTime SentDate
            , bool IsReceived, DateTime ReceiptDate
            , bool IsNegotiating, DateTime NegotiationDate
            , bool IsClosed, DateTime ClosedDate
            , bool IsConfirmed, bool IsDecisionMade, DateTime DecisionMadeDate
            , string DecisionType
            , string DecisionComments
        ) {

            _rgt.UpdateInterestProgress(requestId
                , ForFollowup, FollowupDate
                , IsCompleted, CompletedDate
                , IsSent, SentDate
                , IsReceived, ReceiptDate
                , IsNegotiating, NegotiationDate
                , IsClosed, ClosedDate
                , IsConfirmed, IsDecisionMade, DecisionMadeDate
                , DecisionType
                , DecisionComments
            );
        }

        /// <summary>
        /// The Rights result is not passed back to the caller.
        /// </summary>
        public void UpdateReadingCopies(string requestId, DataSet ReadingCopies) {            
            var result = _rgt.UpdateReadingCopies(
                requestId, ReadingCopies
            );
        }

        /// <summary>
        /// Rights receives the fee rows as a DataSet keyed by the request id.
        /// </summary>
        public void UpdateContractFees(string requestId, DataSet contractFees) {
            _rgt.UpdateContractFees(requestId, contractFees);
        }

        public void UpdateContractLicenses(string requestId
            , bool LicenseRenewed
            , bool LicenseCancelled
            , DateTime LicenseCancelledDate
            , string LicenseCancellationReason
            , DataSet ContractLicenses
        ) {
            // Renewal and cancellation details travel together with the license rows in one call.
            var result = _rgt.UpdateContractLicenses(
                requestId
                , LicenseRenewed
                , LicenseCancelled, LicenseCancelledDate
                , LicenseCancellationReason
                , ContractLicenses
            );
        }

        /// <summary>
        /// The argument order changes here: feeTotal is the second parameter of this method but is
        /// passed last to Rights, after feeSpecifications and feePaymentTerms. Keep this mapping if
        /// either signature changes.
        /// </summary>
        public void UpdateFeeHeaderData(string requestId, string feeTotal, string feeSpecifications, string feePaymentTerms) {
            var result = _rgt.UpdateFeeHeaderData(requestId, feeSpecifications, feePaymentTerms, feeTotal);
        }

        public void UpdateContractGeneral(string requestId,
            string AlternativeTitle
            , DateTime EffectiveFromDate
            , DateTime ExpiryDate
            , string DurationType
            , int LicenseYears
            , string LicenseStartPoint
            , int FirstPubDeadlineMonths
            , DateTime ManuscriptDueDate, DateTime ManuscriptRecvDate
            , DateTime PublicationDueDate, DateTime PublicationActualDate
            , DateTime ReversionDueDate, DateTime ReversionActualDate
            , DateTime CompleteCopiesDueDate, DateTime CompleteCopiesRecvDate, int NumberOfCompleteCopies
            , int CopyrightYear
            , string ISBN
            , string DoReversionFrom
        ) {

            // Dates are passed as non-nullable DateTime values, so how an empty date is
            // represented is left to the caller and Rights.
            var results = _rgt.UpdateContractGeneral(requestId
            , AlternativeTitle
            , EffectiveFromDate
            , ExpiryDate
            , DurationType
            , LicenseYears
            , LicenseStartPoint
            , FirstPubDeadlineMonths
            , ManuscriptDueDate, ManuscriptRecvDate
            , PublicationDueDate, PublicationActualDate
            , ReversionDueDate, ReversionActualDate
            , CompleteCopiesDueDate, CompleteCopiesRecvDate, NumberOfCompleteCopies
            , CopyrightYear
            , ISBN
            , DoReversionFrom
            );
        }

        public void UpdateContractProgress(string requestId
            , bool WillContractBeDrawn, DateTime WillContractBeDrawnDate
            , bool ContractIsDrawn, DateTime ContractIsDrawnDate
            , bool SignedByLicensor, DateTime SignedByLicensorDate
            , bool CountersignedByLicensee, DateTime CountersignedByLicenseeDate
            , string ContractNumber, DateTime ContractDate
            , bool WorkingCopiesSentToLicensee, DateTime WorkingCopiesSentToLicenseeDate
            , bool MaterialSentToLicensee, DateTime MaterialSentToLicenseeDate
            , bool ElectronicCopySent, DateTime ElectronicCopySentDate
            , bool SampleCopiesSentToAuthor, DateTime SampleCopiesSentToAuthorDate
            , bool SampleCopiesReceived, DateTime SampleCopiesReceivedDate
            , string RoyaltyInDueDay
            , bool InvoiceIsSent, DateTime InvoiceSentDate
            , bool AdvancePayReceived, DateTime AdvancePayReceivedDate
            , bool IsFirstPublication, int FirstPublicationQty, DateTime FirstPublicationDate
            , bool IsReprint1, int Reprint1Qty, DateTime Reprint1Date
            , bool IsReprint2, int Reprint2Qty, DateTime Reprint2Date
        ) {

            // The flag/date pairs and the three quantity/date publication groups go to Rights in
            // the declared order; the result is discarded.
            var results = _rgt.UpdateContractProgress(requestId
            , WillContractBeDrawn, WillContractBeDrawnDate
            , ContractIsDrawn, ContractIsDrawnDate
            , SignedByLicensor, SignedByLicensorDate
            , CountersignedByLicensee, CountersignedByLicenseeDate
            , ContractNumber, ContractDate
            , WorkingCopiesSentToLicensee, WorkingCopiesSentToLicenseeDate
            , MaterialSentToLicensee, MaterialSentToLicenseeDate
            , ElectronicCopySent, ElectronicCopySentDate
            , SampleCopiesSentToAuthor, SampleCopiesSentToAuthorDate
            , SampleCopiesReceived, SampleCopiesReceivedDate
            , RoyaltyInDueDay
            , InvoiceIsSent, InvoiceSentDate
            , AdvancePayReceived, AdvancePayReceivedDate
            , IsFirstPublication, FirstPublicationQty, FirstPublicationDate
            , IsReprint1, Reprint1Qty, Reprint1Date
            , IsReprint2, Reprint2Qty, Reprint2Date
            );
        }

        /// <summary>
        /// isConfirmed is passed as given to choose which titles Rights returns for the account.
        /// </summary>
        public DataSet GetRightsTitles(string accountCode, bool isConfirmed) {
            return _rgt.getRightsTitles(accountCode, isConfirmed);
        }

        /// <summary>
        /// The editor gets a null request id and is not confirmed, so it opens as a new interest.
        /// The saved flag is set by the SaveButtonClicked handler. Because the popup is modal, the
        /// method returns only after the dialog closes, and it returns true if Save was clicked at
        /// least once, whatever the dialog result.
        /// </summary>
        public bool DoNewInterest() {
            bool saved = false;
            var child1 = new Rights_Accounts_Title(this, null, false);
            child1.SaveButtonClicked += (s, e) => saved = true;

            // The dialog result is ignored; only the saved flag decides the return value.
            var result = SharedDialogs.displayPopupModal("New Rights Details...", child1, null, new System.Drawing.Size(1180, 530), false, true, false, true);
            return saved;
        }

        /// <summary>
        /// Same pattern as DoNewInterest, but the editor loads an existing request, can open it as
        /// confirmed, and uses a wider 1280×530 popup.
        /// </summary>
        public bool EditRightsDetail(string requestId, bool asConfirmed = false) {
            bool saved = false;
            var child1 = new Rights_Accounts_Title(this, requestId, asConfirmed);
            child1.SaveButtonClicked += (s, e) => saved = true;

            var result = SharedDialogs.displayPopupModal("Edit Rights Details...", child1, null, new System.Drawing.Size(1280, 530), false, true, false, true);
            return saved;
        }

        /// <summary>
        /// ConvertToContract and ConvertToInterest both forward one request id and return the
        /// Rights result.
        /// </summary>
        public bool ConvertToContract(string RequestId) {
            return _rgt.ConvertToContract(RequestId);
        }

        public bool ConvertToInterest(string requestId) {
            return _rgt.ConvertToInterest(requestId);
        }

        public string GetRightsStockCode(string requestId) {
            return _rgt.getRightsRec_Stock(requestId);
        }

        public DataSet LoadFullRightsData(string requestId) {
            return _rgt.LoadFullRightsData(requestId);
        }

        /// <summary>
        /// The result of the delete is not passed back.
        /// </summary>
        public void DeleteRightsRecord(string requestId) {
            var result = _rgt.DeleteRightsRecord(requestId);
        }

        public bool IsConfirmed(string requestId) {
            return _rgt.IsConfirmed(requestId);
        }

        /// <summary>
        /// A template is saved only when the user enters a name that is not blank or whitespace.
        /// The XML comes from the stock's current rights-allowed rows and is stored under the
        /// RightsAllowedTemplate setting type, the type listed by GetAllowedRightsTemplates.
        /// </summary>
        public void SaveRightsAllowedAsNewTemplate(string stockCode) {
            string templateName = SharedDialogs.InputBox("Please enter the settings name below.", 100);
            if (!string.IsNullOrWhiteSpace(templateName)) {
                string xml = _rgt.getRightsAllowedXml(stockCode);
                bool result = _AppSettings.SaveSettings(AppSettingType.RightsAllowedTemplate, templateName, xml, false);
            }
        }

        /// <summary>
        /// Lists the RightsAllowedTemplate settings, the same type SaveRightsAllowedAsNewTemplate
        /// writes.
        /// </summary>
        public DataSet GetAllowedRightsTemplates() {
            return _AppSettings.GetSettings(AppSettingType.RightsAllowedTemplate);
        }

        public bool ValidateStock(string stockCode) {
            return _rgt.ValidateRightsAllowedStock(stockCode);
        }

        public DataSet GetRoyaltyRates(string stockCode, string rightsCode, string territory, string language) {
            return _rgt.GetApplicableRoyaltyRates(stockCode, rightsCode, territory, language);
        }

        /// <summary>
        /// Order lookups go through the SOP member of Rights.
        /// </summary>
        public bool OrderExists(long orderRef) {
            return _rgt.SOP.OrderExists(orderRef);
        }
        
        /// <summary>
        /// The agency address is read through SharedRoutines, but UpdateAgencyAddress writes
        /// through Rights.ACCOUNT.
        /// </summary>
        public string GetAgencyAddress(string agentCode) {
            return SharedRoutines.getSalesReps_Address(agentCode);
        }

        public string GetAccountAddress(string accountCode) {
            return _rgt.ACCOUNT.BuildAddress(accountCode);
        }

        public bool UpdateAgencyAddress(string agentCode, string address) {
            return _rgt.ACCOUNT.UpdateAgencyAddress(agentCode, address);
        }

        /// <summary>
        /// A null result from the misc-code prompt returns an empty string without inserting
        /// anything. Otherwise the new agent is inserted with the prompt's key and text, and the
        /// key is returned so the caller can select it.
        /// </summary>
        public string CreateNewAgent() {
            var result = SharedDialogs.PromptNew_MiscCode(MiscCodeTypes.Agents);
            if (result != null) {
                _rgt.ACCOUNT.InsertNewAgent(result.Key, result.Text);
                return result.Key;
            }

            return string.Empty;
        }

        public string GetCurrencySymbol(string currencyCode) {
            return _rgt.GetCurrencySymbol(currencyCode);
        }

        /// <summary>
        /// Awaits the file list from Rights for the request.
        /// </summary>
        public async Task<List<string>> GetContractDocumentFiles(string requestId) {
            return await _rgt.GetContractDocumentFiles(requestId);
        }

        /// <summary>
        /// Hands the full file list to Rights with the request id and returns its result.
        /// </summary>
        public bool SaveContractDocumentFiles(string requestId, List<string> contractFiles) {
            return _rgt.SaveContractDocumentFiles(requestId, contractFiles);
        }

        /// <summary>
        /// The installment rate comes from SharedRoutines rather than the Rights instance.
        /// </summary>
        public double GetInstallmentRate(string installmentCode) {
            return SharedRoutines.GetInstallmentRate(installmentCode);
        }

      
        /// <summary>
        /// Fetches additional details about the specified fee records and builds in-place details to display.
        /// </summary>
		public void DisplayMoreFeesInfo(IEnumerable<long> feeRecordIds) {
            // A null or empty id sequence returns before any data is built or any dialog is shown.
            if (feeRecordIds == null || !feeRecordIds.Any()) return;

            DataSet ds = _rgt.BuildMoreFeeInfoData(feeRecordIds);
            // The grid hides the Reference column and shows its toolbar.
            var grid = new Library.GridReport() { HiddenColumns = new string[] { "Reference" }, DataSource = ds, Visible_ToolBar = true, DocumentTitle = "More rights fees information..." };
            // Shown as an 800×600 modal popup; the dialog result is not used.
            var dr = SharedDialogs.displayPopupModal("More rights fees information", grid, null, new System.Drawing.Size(800, 600), false, true);
        }
    }
}
