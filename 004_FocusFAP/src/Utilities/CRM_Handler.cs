using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CRM Handler routines the screens call.</summary>
    public partial class CRM_Handler : Utilities.IDashboard_Handler, Utilities.IFAP_LayoutController
    {
        public CRM_Handler()
        {
        }

        public static string getOutlookContactID(object contactItem)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public Ledger ACCOUNT { get { throw new NotImplementedException("CRM_TransitionEditor"); } }

        public event EventHandler<InputEventArgs> AccountRequired;
        public string ActiveProjectsReport { get { throw new NotImplementedException("Prefer_Others_CRM"); } }

        public bool AddCompanyName(string companyCode, object companyName)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public bool AddSystemAction(string strID, object toCRMobjectType, string curRow, string @value)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public void AddToOutlookContacts(object mso, List<string> _syncContactIDs)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public AppSettings AppSettings { get { throw new NotImplementedException("CRM_Events"); } }

        public bool CanUpdateDashboard(object ti)
        {
            throw new NotImplementedException("Dashboard");
        }

        public string CaseReferencePrefix { get; set; }

        public bool CompanyExists(string companyCode)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public bool ContactExists(string contactid)
        {
            throw new NotImplementedException("CRM_Contact");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string DefaultDashboardLayout { get { throw new NotImplementedException("Dashboard_New"); } }

        public bool DeleteAppointment(object appointmentID, object calType)
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public bool DeleteCRMobjects(object _listType, object selectedIDs)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public bool DeleteDashboard(string sCodeName)
        {
            throw new NotImplementedException("Dashboard");
        }

        public bool DeleteUserGadget(object gadget_ID)
        {
            throw new NotImplementedException("Dashboard_Gadget_Edit");
        }

        public bool EnforceAccount { get { throw new NotImplementedException("CRM_Contact"); } }

        public bool ExecuteCRMActions(object @value, object gadgetType)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public void ExecuteTransitionAction(DataSet dsData, object opportunity, object actionID, object conditionID)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public void ExportToOutlookContact(object contactItem)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public bool FollowupExists(object recordID)
        {
            throw new NotImplementedException("CRM_Followup");
        }

        public DataSet GetRecordset(object queryString)
        {
            throw new NotImplementedException("Dashboard_Gadget_Edit");
        }

        public DataTable GetStockCodes(object cboPriority)
        {
            throw new NotImplementedException("CRM_Events");
        }

        public bool HistoryExists(object recordID)
        {
            throw new NotImplementedException("CRM_History");
        }

        /// <summary>The record number of the CRM contact the Outlook contact was imported into; null when it was not imported.</summary>
        public long? ImportOutlookContact(object contactItem, object photoFileName)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public bool InsertDashboard(string _dashBoardID, object txtName, object booleanValue, object booleanValue2, object defaultDashboardLayout)
        {
            throw new NotImplementedException("Dashboard_New");
        }

        public bool InsertHistoryAction(object txtDetails, object cboBY, object dateValue, object parentID, object parentType, object parentTitle, object cboType, object attachedFiles)
        {
            throw new NotImplementedException("CRM_History");
        }

        public bool IsGadgetTestSuccess(object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter)
        {
            throw new NotImplementedException("Dashboard_Gadget_Edit");
        }

        public string LastDashboardKeyName { get { throw new NotImplementedException("Dashboard"); } }

        public bool NoteExists(object recordID)
        {
            throw new NotImplementedException("CRM_Note");
        }

        public void SaveCampaignWaves(string guid, object cRM_Waves)
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public bool SaveDashboardLayout(string sCodeName, object valueSettings)
        {
            throw new NotImplementedException("Dashboard");
        }

        public bool SaveTransitionAction(string _ID, string txtCaption, object _flowType, object actionType, object @value)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public bool SaveTransitionCondition(string _ID, string txtCaption, object _flowType, object @value)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public bool SaveWorkLayout(object _workflowType, object settings_Stages, object settings_Transitions)
        {
            throw new NotImplementedException("CRM_Workflow");
        }

        public event EventHandler<InputEventArgs> StockRequired;
        public string Sync_EmailMap { get { throw new NotImplementedException("Prefer_Others_CRM"); } }

        public int Sync_Interval { get { throw new NotImplementedException("CRM_MainControl"); } }

        public string Sync_MailMap { get { throw new NotImplementedException("Prefer_Others_CRM"); } }

        public string Sync_PhoneMap { get { throw new NotImplementedException("Prefer_Others_CRM"); } }

        public bool UpdateAppointment(string guid, object apptStart, object apptEnd, object apptSubject, object apptDescription, object apptLocation, object allDayEvent, object calType, object cRM_Status = default, object cRM_Type = default, object cRM_Priority = default, object cRM_Purpose = default, object cRM_Company = default, object cRM_Tags = default, object cRM_AssignedEmployee = default, object cRM_RelatedContact = default, string @value = default, object cRMObjectType = default, object cRM_Distributions = default, object cRM_Response_Budget = default, object cRM_Response_Actual = default, object cRM_Cost_Budget = default, object cRM_Cost_Actual = default, object cRM_Revenue_Budget = default, object cRM_Revenue_Actual = default, object cRM_Attendees = default, object cRM_SharedUsers = default)
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public bool UpdateCampaignRecord(string strID, string curRow, string curRow2, object curRow3, object curRow4, object curRow5, object curRow6)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public void UpdateContactPhoto(string _id, object photoImage)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public bool UpdateEventRecord(string strID, string curRow, string curRow2, string curRow3, string curRow4)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public bool UpdateHistoryAction(object recordID, object txtDetails, object cboBY, object dateValue, object parentID, object parentType, object parentTitle, object cboType, object attachedFiles)
        {
            throw new NotImplementedException("CRM_History");
        }

        public bool UpdateLeadsRecord(string strID, string curRow, string curRow2, string curRow3, string curRow4, string curRow5, string curRow6, string curRow7, string curRow8)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public bool UpdateOpportunityRecord(string strID, string curRow, string curRow2, string curRow3, string curRow4, string curRow5, string curRow6, string curRow7, string curRow8, string curRow9, object curRow10, object toDateTime, object toDateTime2)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public bool UpdateSupportRecord(string strID, string curRow, string curRow2, string curRow3, string curRow4, string curRow5, string curRow6, string curRow7)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public bool UpdateTaskRecord(string strID, string curRow, string curRow2, string curRow3, string curRow4)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public void UpdateTaskRecurrence(object appointmentID, object type, object @value)
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public bool UpdateUserGadget(object gadget_ID, object gadget_Kind, object gadget_Caption, object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter)
        {
            throw new NotImplementedException("Dashboard_Gadget_Edit");
        }

        public DataSet getActiveProjects()
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public DataSet getAddresses(string _contactID)
        {
            throw new NotImplementedException("CRM_Contact");
        }

        public DataSet getAllAppointments(string _crmCompanyCode)
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public DataSet getAppointment(object record_ID, object ct)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public string[] getAttachedHistoryFiles(object recordID)
        {
            throw new NotImplementedException("CRM_History");
        }

        public string[] getAttachedOpportunityFiles(object record_ID)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public DataSet getAttendanceSheet(object @value)
        {
            throw new NotImplementedException("CRM_DelegateAttendance");
        }

        public DataSet getCalendarAnniversaries(string _crmCompanyCode)
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public DataSet getCalendarBirthDays(string _crmCompanyCode)
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public DataSet getCalendarTypes()
        {
            throw new NotImplementedException("CRM_Calendar");
        }

        public DataSet getCampaignNames()
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public DataSet getCampaignWaveNames()
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public List<CRM_CampaignWave> getCampaignWaves(object record_ID)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public string getContactAccount(object record_ID)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public string getContactEmailAddress(object s)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public string getContactName(string parentCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getContactNames(object user, string companyCode = default)
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public DataSet getContactRecord(object record_ID)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public DataSet getContactTypes()
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public DateTime getContactUpdateDate(string _contactID)
        {
            throw new NotImplementedException("CRM_Contact");
        }

        public string getDashboardLayout(object ti)
        {
            throw new NotImplementedException("Dashboard");
        }

        public object getDashboardNames()
        {
            throw new NotImplementedException("Dashboard");
        }

        public DataSet getEmails(string _contactID)
        {
            throw new NotImplementedException("CRM_Contact");
        }

        public DataSet getEventNames()
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public object getFieldNamesOnly(object @value)
        {
            throw new NotImplementedException("Dashboard_Gadget_Edit");
        }

        public DataSet getFollowupRecord(object recordID)
        {
            throw new NotImplementedException("CRM_Followup");
        }

        public DataSet getGadgetTypes()
        {
            throw new NotImplementedException("Dashboard");
        }

        public DataSet getHistory(object recordID)
        {
            throw new NotImplementedException("CRM_History");
        }

        public DataSet getListingDatasource(object _listType, object _parentCode, object _parentType, string strQuery)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public DataSet getListingRecordIDs(object opportunity)
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public DataSet getNextWorkStages(object general, object @value = default)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public DataSet getNoteRecord(object recordID)
        {
            throw new NotImplementedException("CRM_Note");
        }

        public DataSet getNoteTypes()
        {
            throw new NotImplementedException("CRM_Listing");
        }

        public string getObjectFieldValue(string contactID, object prospects, string @value)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public DataSet getOpportunity(object record_ID)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public DataSet getOpportunityDelegates(object record_ID)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public DataSet getOpportunityNames()
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public DataSet getPhoneNumbers(string _contactID)
        {
            throw new NotImplementedException("CRM_Contact");
        }

        public string getStagesXmlSettings(object _workflowType)
        {
            throw new NotImplementedException("CRM_Workflow");
        }

        public DataSet getSupportCase(object record_ID)
        {
            throw new NotImplementedException("CRM_Object");
        }

        public DataSet getSupportNames()
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public DataSet getTaskNames()
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public DataSet getTransitionAction(string _ID)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public string getTransitionActionTitles(string _previousWorkStage, object case_Workflow)
        {
            throw new NotImplementedException("CRM_Events");
        }

        public DataSet getTransitionActionTypes(object _flowType)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public DataSet getTransitionCondition(string _ID)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public DataSet getTransitionEmailRecipients(object _flowType)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public string getTransitionXmlSettings(object _workflowType)
        {
            throw new NotImplementedException("CRM_Workflow");
        }

        public DataSet getUserGadgetNames()
        {
            throw new NotImplementedException("Dashboard_Gadget_Edit");
        }

        public DataRow getUserGadgetRecord(string sID)
        {
            throw new NotImplementedException("Dashboard_Gadget_Edit");
        }

        public int get_UserGadgetType(string id)
        {
            throw new NotImplementedException("Dashboard");
        }

        public bool ExecuteTransitionActions(string recordID, CRM_ObjectTypes campaign, object _previousWorkStage, object cboWorkflow)
        {
            throw new NotImplementedException("CRM_Events");
        }

        public bool OpportunityExists(string opportunityID)
        {
            throw new NotImplementedException("CRM_Events");
        }

        public bool SetOpportunityWorkfowStage(object _apptID, object _previousWorkStage)
        {
            throw new NotImplementedException("CRM_Events");
        }

        public bool SetSupportWorkfowStage(object _apptID, object _previousWorkStage)
        {
            throw new NotImplementedException("CRM_Events");
        }

        public bool SupportCaseExists(string recordID)
        {
            throw new NotImplementedException("CRM_Events");
        }

        public string Sync_Classifications { get { throw new NotImplementedException("Prefer_Others_CRM"); } }

        public string getCampaignName(string id)
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public string getEventName(string id)
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public string getNextCaseReference()
        {
            throw new NotImplementedException("CRM_Events");
        }

        public string getOpportunityName(string id)
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public string getSupportName(string id)
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }

        public string getTaskName(string id)
        {
            throw new NotImplementedException("CRM_Object_Dropdown");
        }
    }
}
