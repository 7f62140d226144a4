/*
 * Declares what the CRM record window needs from the editor it hosts. This covers appointment
 * values (subject, location, start and end, all-day, recurrence), CRM values such as status,
 * priority, purpose, assigned employee and related contact, and paired budget and actual figures.
 * Transition, save-check and company or contact calls let the window drive the editor. Three
 * events let the editor tell the window that the company or record title changed, or that it wants
 * a reload.
 */
using System;
using System.Collections.Generic;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the CRM record window (CRM_Object) asks of the editor it hosts for a kind of record (such as CRM_Events or CRM_Contact).</summary>
    public interface ICRM_Object
    {
        void AfterTransitionExecuted(bool succeeded);
        bool AllDayEvent { get; set; }
        string ApptDescription { get; set; }
        DateTime ApptEnd { get; set; }
        string ApptLocation { get; set; }
        DateTime ApptStart { get; set; }
        string ApptSubject { get; set; }
        string CRM_AssignedEmployee { get; set; }
        string CRM_Attendees { get; set; }
        /// <summary>
        /// Figures come in budget and actual pairs: cost and revenue as double, responses as int;
        /// distributions is a single int.
        /// </summary>
        double CRM_Cost_Actual { get; set; }
        double CRM_Cost_Budget { get; set; }
        int CRM_Distributions { get; set; }
        string CRM_Priority { get; set; }
        string CRM_Purpose { get; set; }
        string CRM_RelatedContact { get; set; }
        int CRM_Response_Actual { get; set; }
        int CRM_Response_Budget { get; set; }
        double CRM_Revenue_Actual { get; set; }
        double CRM_Revenue_Budget { get; set; }
        string CRM_Status { get; set; }
        string CRM_Type { get; set; }
        List<CRM_CampaignWave> CRM_Waves { get; set; }
        event EventHandler<EventClasses.Tupple> CompanyValueChanged;
        /// <summary>
        /// Takes the record ID and answers with a bool; AfterTransitionExecuted takes a bool named
        /// for success.
        /// </summary>
        bool DoTransitionActions(string recordID);
        string GetContactPerson();
        bool IsOkToSave();
        event EventHandler ReLoadRequested;
        event EventHandler<EventClasses.Tupple> RecordTitleChanged;
        string Record_ID { get; set; }
        string RecurrenceDescription { get; set; }
        bool RecurrenceExists { get; set; }
        void SetCompanyCode(string companyName);
        void SetContactPerson(string contactID);
    }
}
