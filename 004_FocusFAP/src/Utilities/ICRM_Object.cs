using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a CRM Object.</summary>
    public interface ICRM_Object
    {
        void AfterTransitionExecuted(bool succeeded);
        bool AllDayEvent { get; set; }
        string ApptDescription { get; }
        DateTime ApptEnd { get; }
        string ApptLocation { get; }
        DateTime ApptStart { get; }
        string ApptSubject { get; }
        string CRM_AssignedEmployee { get; }
        string CRM_Attendees { get; }
        double CRM_Cost_Actual { get; }
        double CRM_Cost_Budget { get; }
        int CRM_Distributions { get; }
        string CRM_Priority { get; }
        string CRM_Purpose { get; }
        string CRM_RelatedContact { get; }
        int CRM_Response_Actual { get; }
        int CRM_Response_Budget { get; }
        double CRM_Revenue_Actual { get; }
        double CRM_Revenue_Budget { get; }
        string CRM_Status { get; }
        string CRM_Type { get; }
        List<CRM_CampaignWave> CRM_Waves { get; }
        event EventHandler<EventClasses.Tupple> CompanyValueChanged;
        bool DoTransitionActions(string recordID);
        string GetContactPerson();
        bool IsOkToSave();
        event EventHandler ReLoadRequested;
        event EventHandler<EventClasses.Tupple> RecordTitleChanged;
        string Record_ID { get; }
        string RecurrenceDescription { get; }
        bool RecurrenceExists { get; }
        void SetCompanyCode(string companyName);
        void SetContactPerson(string contactID);
    }
}
