using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The CRM's appointments: events (CRM_Events), tasks (CRM_Tasks) and campaigns (CRM_Campaigns) with the campaigns'
    /// waves, the calendar that shows them with the contacts' birthdays and anniversaries and the active projects, and the
    /// attendance sheet of a course's delegates.
    /// </summary>
    public partial class CRM_Handler
    {
        #region Appointments

        /// <summary>The appointment table and id field of a calendar (a CRM_CalendarTypes or CRM_ObjectTypes value).</summary>
        private static string[] AppointmentSource(object calType)
        {
            return RecordSource(calType is CRM_CalendarTypes ? calType : (object)(CRM_ObjectTypes)Convert.ToInt32(calType)) ?? RecordSource(CRM_CalendarTypes.Task);
        }

        /// <summary>
        /// Adds or changes an appointment of the calendar: its times, subject, description, location and whole-day flag,
        /// and those of the other values that are given (status, type, priority, purpose, company, tags, assignee, related
        /// contact, parent, campaign figures, attendees and shared users); who changed it when.
        /// </summary>
        public bool UpdateAppointment(string guid, object apptStart, object apptEnd, object apptSubject, object apptDescription, object apptLocation, object allDayEvent, object calType, object status = default, object taskType = default, object priority = default, object purpose = default, object company = default, object tags = default, object assignedEmployee = default, object relatedContact = default, string @value = default, object parentType = default, object distributions = default, object responseBudget = default, object responseActual = default, object costBudget = default, object costActual = default, object revenueBudget = default, object revenueActual = default, object attendees = default, object sharedUsers = default)
        {
            if (string.IsNullOrWhiteSpace(guid)) return false;
            string[] source = AppointmentSource(calType);
            var values = new List<KeyValuePair<string, object>>
            {
                Pair("StartDateTime", apptStart), Pair("EndDateTime", apptEnd), Pair("Subject", Text(apptSubject)), Pair("Description", Text(apptDescription)),
                Pair("Location", Text(apptLocation)), Pair("AllDayEvent", SharedRoutines.ToBoolean(allDayEvent)),
                Pair("Status", status), Pair("TaskType", taskType), Pair("Priority", priority), Pair("Purpose", purpose), Pair("CRM_Company", company),
                Pair("Tags", tags), Pair("AssignToEmployee", assignedEmployee), Pair("RelatedToContact", relatedContact), Pair("ParentID", @value),
                Pair("ParentType", parentType == null ? null : (object)Convert.ToInt32(parentType)), Pair("Distributions", distributions),
                Pair("Response_Budget", responseBudget), Pair("Response_Actuals", responseActual), Pair("Cost_Budget", costBudget),
                Pair("Cost_Actuals", costActual), Pair("Revenue_Budget", revenueBudget), Pair("Revenue_Actuals", revenueActual),
                Pair("Attendees", attendees), Pair("SharedUsers", sharedUsers), Pair("UpdatedBy", DatabaseHandlers.USERID), Pair("UpdatedDate", DateTime.Now)
            }.Where(p => p.Value != null).ToList();
            bool exists = Any(string.Format("SELECT 1 FROM [{0}] WHERE [CompanyRecNo] = @p0 AND [{1}] = @p1", source[0], source[1]), Company, guid);
            if (!exists)
            {
                values.Add(Pair("CreatedBy", DatabaseHandlers.USERID));
                values.Add(Pair("CreatedDate", DateTime.Now));
            }
            object[] args = new object[] { Company, guid }.Concat(values.Select(p => p.Value)).ToArray();
            string sql = exists
                ? string.Format("UPDATE [{0}] SET {1} WHERE [CompanyRecNo] = @p0 AND [{2}] = @p1", source[0],
                    string.Join(", ", values.Select((p, i) => string.Format("[{0}] = @p{1}", p.Key, i + 2))), source[1])
                : string.Format("INSERT INTO [{0}] ([CompanyRecNo], [{1}], {2}) VALUES (@p0, @p1, {3})", source[0], source[1],
                    string.Join(", ", values.Select(p => "[" + p.Key + "]")), string.Join(", ", values.Select((p, i) => "@p" + (i + 2))));
            return Execute(sql, args);
        }

        private static KeyValuePair<string, object> Pair(string field, object value)
        {
            return new KeyValuePair<string, object>(field, value);
        }

        /// <summary>Deletes an appointment of the calendar (and a campaign's waves).</summary>
        public bool DeleteAppointment(object appointmentID, object calType)
        {
            return DeleteCRMobjects(calType is CRM_CalendarTypes ? calType : (object)(CRM_ObjectTypes)Convert.ToInt32(calType), new[] { Text(appointmentID) });
        }

        /// <summary>The appointment's row (every column).</summary>
        public DataSet getAppointment(object record_ID, object ct)
        {
            string[] source = AppointmentSource(ct);
            return Rows(string.Format("SELECT * FROM [{0}] WHERE [CompanyRecNo] = @p0 AND [{1}] = @p1", source[0], source[1]), Company, Text(record_ID));
        }

        /// <summary>Keeps the appointment's recurrence (iCalendar rule; null removes it).</summary>
        public void UpdateTaskRecurrence(object appointmentID, object type, object @value)
        {
            string[] source = AppointmentSource(type);
            Execute(string.Format("UPDATE [{0}] SET [Recurrence] = @p2 WHERE [CompanyRecNo] = @p0 AND [{1}] = @p1", source[0], source[1]), Company, Text(appointmentID), @value);
        }

        #endregion

        #region Calendar

        /// <summary>The calendars (key, name): events, tasks and campaigns.</summary>
        public DataSet getCalendarTypes()
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Key");
            t.Columns.Add("Title");
            t.Rows.Add("Events", "Events");
            t.Rows.Add("Tasks", "Tasks");
            t.Rows.Add("Campaigns", "Campaigns");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The events, tasks and campaigns of a CRM company (of every company when none is given), as the calendar reads them.</summary>
        public DataSet getAllAppointments(string _crmCompanyCode)
        {
            const string part = "SELECT [{0}] AS [ID], '{1}' AS [OwnerKey], [Subject], [Description], [Location], [StartDateTime], [EndDateTime], [AllDayEvent], [Recurrence] " +
                "FROM [{2}] WHERE [CompanyRecNo] = @p0 AND (@p1 = '' OR [CRM_Company] = @p1)";
            return Rows(string.Format(part, "EventID", "Events", "CRM_Events") + " UNION ALL " + string.Format(part, "TaskID", "Tasks", "CRM_Tasks") +
                " UNION ALL " + string.Format(part, "CampaignID", "Campaigns", "CRM_Campaigns") + " ORDER BY [StartDateTime]", Company, _crmCompanyCode ?? "");
        }

        /// <summary>The contacts whose birthdays the calendar shows: FullName, Birthday, CompanyName.</summary>
        public DataSet getCalendarBirthDays(string _crmCompanyCode)
        {
            return Rows("SELECT [FullName], [Birthday], [CompanyName] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND (@p1 = '' OR [Company] = @p1) " +
                "AND [BirthdayInCalendar] <> 0 AND [Birthday] IS NOT NULL", Company, _crmCompanyCode ?? "");
        }

        /// <summary>The contacts whose anniversaries the calendar shows: FullName, Anniversary, CompanyName.</summary>
        public DataSet getCalendarAnniversaries(string _crmCompanyCode)
        {
            return Rows("SELECT [FullName], [Anniversary], [CompanyName] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND (@p1 = '' OR [Company] = @p1) " +
                "AND [AnniversaryInCalendar] <> 0 AND [Anniversary] IS NOT NULL", Company, _crmCompanyCode ?? "");
        }

        /// <summary>
        /// The active projects as calendar entries: one a title that open opportunities are for (its stock code as the id,
        /// its title as the subject), from the earliest to the latest close date of those opportunities.
        /// </summary>
        public DataSet getActiveProjects()
        {
            return Rows("SELECT o.[StockCode] AS [ID], 'ActiveProjects' AS [OwnerKey], MAX(IFNULL(s.[BKTitle], o.[StockCode])) AS [Subject], " +
                "CONCAT(COUNT(*), ' opportunities') AS [Description], '' AS [Location], MIN(IFNULL(o.[EarlyCloseDate], o.[CreatedDate])) AS [StartDateTime], " +
                "MAX(IFNULL(o.[LateCloseDate], o.[EarlyCloseDate])) AS [EndDateTime], 1 AS [AllDayEvent] FROM [CRM_Opportunity] o " +
                "LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = o.[CompanyRecNo] AND s.[Code] = o.[StockCode] " +
                "WHERE o.[CompanyRecNo] = @p0 AND o.[StockCode] <> '' GROUP BY o.[StockCode] ORDER BY [StartDateTime]", Company);
        }

        #endregion

        #region Campaign waves

        /// <summary>Replaces the campaign's waves.</summary>
        public void SaveCampaignWaves(string guid, object waves)
        {
            var queries = new List<QueryHandler>();
            QueryHandler q = new QueryHandler("CRM_Campaign_Waves", FocusFAPInterfaces.QueryType.Delete);
            q.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
            q.AddWhereClause(FocusFAPInterfaces.Relation.And, "CampaignID", FocusFAPInterfaces.Condition.Equals, guid ?? "", FocusFAPInterfaces.FieldType.Text);
            queries.Add(q);
            foreach (CRM_CampaignWave w in (waves as IEnumerable<CRM_CampaignWave>) ?? new CRM_CampaignWave[0])
            {
                q = new QueryHandler("CRM_Campaign_Waves", FocusFAPInterfaces.QueryType.Insert);
                q.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer);
                q.AddParameter("CampaignID", guid ?? "", FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("WaveID", string.IsNullOrEmpty(w.WaveID) ? Guid.NewGuid().ToString() : w.WaveID, FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("WaveName", w.WaveName ?? "", FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("WaveType", w.WaveType ?? "", FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("WaveGroup", w.WaveGroup ?? "", FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("StartDateTime", w.StartDateTime, FocusFAPInterfaces.FieldType.Date);
                q.AddParameter("EndDateTime", w.EndDateTime, FocusFAPInterfaces.FieldType.Date);
                q.AddParameter("Budget", SharedRoutines.ToDecimal(w.Budget), FocusFAPInterfaces.FieldType.Numeric);
                q.AddParameter("Cost", SharedRoutines.ToDecimal(w.Cost), FocusFAPInterfaces.FieldType.Numeric);
                q.AddParameter("Details", w.Details ?? "", FocusFAPInterfaces.FieldType.Text);
                queries.Add(q);
            }
            DATABASE.ExecuteTransaction(queries);
        }

        /// <summary>The campaign's waves in the order they start.</summary>
        public List<CRM_CampaignWave> getCampaignWaves(object record_ID)
        {
            return SharedRoutines.MainRows("SELECT * FROM [CRM_Campaign_Waves] WHERE [CompanyRecNo] = @p0 AND [CampaignID] = @p1 ORDER BY [StartDateTime]", Company, Text(record_ID))
                .Rows.Cast<DataRow>().Select(r => new CRM_CampaignWave
                {
                    WaveID = Text(r["WaveID"]), WaveName = Text(r["WaveName"]), WaveType = Text(r["WaveType"]), WaveGroup = Text(r["WaveGroup"]),
                    StartDateTime = r["StartDateTime"], EndDateTime = r["EndDateTime"], Budget = r["Budget"], Cost = r["Cost"], Details = Text(r["Details"])
                }).ToList();
        }

        /// <summary>Every campaign's waves (id, "campaign: wave").</summary>
        public DataSet getCampaignWaveNames()
        {
            return Rows("SELECT w.[WaveID], CONCAT(IFNULL(c.[Subject], ''), ': ', w.[WaveName]) AS [WaveName] FROM [CRM_Campaign_Waves] w " +
                "LEFT JOIN [CRM_Campaigns] c ON c.[CompanyRecNo] = w.[CompanyRecNo] AND c.[CampaignID] = w.[CampaignID] WHERE w.[CompanyRecNo] = @p0 " +
                "ORDER BY c.[StartDateTime], w.[StartDateTime]", Company);
        }

        #endregion

        #region Delegate attendance

        /// <summary>
        /// The courses the opportunities book (their stock codes as ID, with their titles): the bookings, the places they
        /// book, the delegates they name and those marked as attended.
        /// </summary>
        public DataSet getCourses()
        {
            return Rows("SELECT o.[StockCode] AS [ID], IFNULL(MAX(s.[BKTitle]), '') AS [Title], COUNT(*) AS [Bookings], CAST(SUM(o.[TotalDelegates]) AS SIGNED) AS [Places], " +
                "IFNULL(MAX(g.[Named]), 0) AS [Delegates], IFNULL(MAX(g.[Attended]), 0) AS [Attended] FROM [CRM_Opportunity] o " +
                "LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = o.[CompanyRecNo] AND s.[Code] = o.[StockCode] " +
                "LEFT JOIN (SELECT x.[StockCode], COUNT(*) AS [Named], SUM(d.[Attendance_Ack_Date] IS NOT NULL AND d.[Attendance_Status] <> 0) AS [Attended] " +
                "FROM [CRM_Opportunity_Delegates] d JOIN [CRM_Opportunity] x ON x.[CompanyRecNo] = d.[CompanyRecNo] AND x.[OpportunityID] = d.[OpportunityID] " +
                "WHERE d.[CompanyRecNo] = @p0 GROUP BY x.[StockCode]) g ON g.[StockCode] = o.[StockCode] " +
                "WHERE o.[CompanyRecNo] = @p0 AND IFNULL(o.[StockCode], '') <> '' GROUP BY o.[StockCode] ORDER BY o.[StockCode]", Company);
        }

        /// <summary>
        /// The attendance sheet of a course (the delegates of the opportunities for the stock code): whether the line was
        /// already acknowledged ("1"), whether the delegate attended (empty until marked), the reason of an absence, the
        /// delegate, the opportunity and the delegate's id (ID).
        /// </summary>
        public DataSet getAttendanceSheet(object @value)
        {
            return Rows("SELECT CASE WHEN d.[Attendance_Ack_Date] IS NULL THEN '0' ELSE '1' END AS [Done], " +
                "CASE WHEN d.[Attendance_Ack_Date] IS NULL THEN NULL ELSE d.[Attendance_Status] <> 0 END AS [Attended], d.[NonAttendanceReason] AS [Reason], " +
                "d.[Name], d.[JobTitle], d.[EmailAddress], o.[Subject] AS [Opportunity], d.[DelegateID] AS [ID] FROM [CRM_Opportunity_Delegates] d " +
                "JOIN [CRM_Opportunity] o ON o.[CompanyRecNo] = d.[CompanyRecNo] AND o.[OpportunityID] = d.[OpportunityID] " +
                "WHERE d.[CompanyRecNo] = @p0 AND o.[StockCode] = @p1 ORDER BY o.[Subject], d.[SortNo]", Company, Text(@value));
        }

        #endregion
    }
}
