using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// Production tasks as people's calendar items: the project tasks a person (Prod_Tasks.Personnel, an account code) is
    /// given, and their own items (schedule type 'TO_DO'); their reminders (dismissed, snoozed), recurrence, and the time
    /// sheet days worked on them (Prod_TimeSheet, charged at the task's cost code, TaskCostCodes).
    /// </summary>
    public partial class Production
    {
        private const string _toDo = "TO_DO";

        #region Calendar

        private const string _appointmentColumns = "[TaskID] AS [ID], [SchedType] AS [OwnerKey], " +
            "IF([SchedType] = 'TO_DO', IFNULL([Subject], [Task]), CONCAT([Task], ' [', [ProjectCode], ']')) AS [Subject], " +
            "IFNULL([Description], '') AS [Description], IFNULL([Location], '') AS [Location], IFNULL([WorkStart], [Estimate]) AS [StartDateTime], " +
            "IFNULL([EndTime], IFNULL([ExpectedFinish], [WorkStart])) AS [EndDateTime], IFNULL([AllDay], 0) AS [AllDayEvent], " +
            "IFNULL([ReminderInterval], 0) AS [ReminderInterval], IFNULL([ReminderType], 0) AS [ReminderIntervalType], [Recurrence]";

        /// <summary>Whether a task is not yet completed (work days left, or a milestone still to come).</summary>
        private const string _outstanding = "(IFNULL([Duration], 0) > 0 AND IFNULL([CompletedDays], 0) < [Duration] OR IFNULL([Duration], 0) = 0 AND [Actual] >= NOW())";

        /// <summary>The person's outstanding project tasks and own calendar items, as the calendar's appointments.</summary>
        public DataSet getAllAppointments(object userAccount)
        {
            return AsDataSet(Rows("SELECT " + _appointmentColumns + " FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [Personnel] = @p1 AND [Personnel] <> '' " +
                "AND ([SchedType] = 'TO_DO' OR [ProjectCode] <> '' AND " + _outstanding + ") ORDER BY [StartDateTime]", Company, Text(userAccount)));
        }

        /// <summary>The task (or calendar item) as an appointment row (null when there is none).</summary>
        public DataRow getTaskRow(string newTask)
        {
            DataTable t = Rows("SELECT " + _appointmentColumns + " FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1 LIMIT 1", Company, newTask ?? "");
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The person's (@p1's) project tasks overdue, to come, or finished.</summary>
        private static string PersonalTasks(PERSONAL_TASKS taskKind)
        {
            string when;
            switch (taskKind)
            {
                case PERSONAL_TASKS.OVERDUE_TASKS: when = _outstanding + " AND IFNULL([ExpectedFinish], [WorkStart]) < CURDATE()"; break;
                case PERSONAL_TASKS.FORTHCOMING_TASKS: when = _outstanding + " AND IFNULL([ExpectedFinish], [WorkStart]) >= CURDATE()"; break;
                default: when = "NOT " + _outstanding; break;
            }
            return " FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [Personnel] = @p1 AND [Personnel] <> '' AND [ProjectCode] <> '' AND " + when;
        }

        /// <summary>The number of the person's tasks overdue, to come, or finished.</summary>
        public object countPersonalTasks(string code, PERSONAL_TASKS taskKind)
        {
            return SharedRoutines.ToInteger(Value("SELECT COUNT(*)" + PersonalTasks(taskKind), Company, code ?? ""));
        }

        /// <summary>The person's tasks overdue, to come, or finished: their project and its title, the task, its dates and days.</summary>
        public DataSet getPersonalTasks(string code, PERSONAL_TASKS kind)
        {
            return AsDataSet(Rows("SELECT [ProjectCode] AS [Project], (SELECT p.[BKTitle] FROM [Project_Rec] p WHERE p.[CompanyRecNo] = @p0 AND p.[Code] = [Prod_Tasks].[ProjectCode] LIMIT 1) AS [Title], " +
                "[Task], [WorkStart] AS [Start], [ExpectedFinish] AS [Finish], [CompletedDays] AS [Days Done], [Duration] AS [Days]" + PersonalTasks(kind) + " ORDER BY [Start], [Project]",
                Company, code ?? ""));
        }

        /// <summary>Brings back the reminders of the person's tasks whose snooze time has passed; returns how many.</summary>
        public object ResetTaskDismissed(object userAccount)
        {
            return Execute("UPDATE [Prod_Tasks] SET [Dismissed] = 0 WHERE [CompanyRecNo] = @p0 AND [Personnel] = @p1 AND [Dismissed] <> 0 AND IFNULL([SnoozeTime], NOW()) <= NOW()",
                Company, Text(userAccount));
        }

        /// <summary>Stores the user's own calendar item (new or changed); its reminder interval and unit.</summary>
        public bool UpdateToDoItem(string newID, object apptStart, object apptEnd, object apptSubject, object apptDescription, object apptLocation, object reminderInterval, double reminderType, object allDayEvent)
        {
            if (string.IsNullOrWhiteSpace(newID)) { return false; }
            if (Rows("SELECT 1 FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1", Company, newID).Rows.Count == 0)
            {
                Execute("INSERT INTO [Prod_Tasks] ([CompanyRecNo], [TaskID], [SchedType], [ProjectCode], [StockCode], [Personnel], [Task]) VALUES (@p0, @p1, @p2, '', '', @p3, @p4)",
                    Company, newID, _toDo, SharedRoutines.getUserAccount(), Text(apptSubject));
            }
            return Execute("UPDATE [Prod_Tasks] SET [WorkStart] = @p0, [EndTime] = @p1, [Subject] = @p2, [Description] = @p3, [Location] = @p4, [ReminderInterval] = @p5, " +
                "[ReminderType] = @p6, [AllDay] = @p7, [Task] = IF([SchedType] = 'TO_DO', @p2, [Task]) WHERE [CompanyRecNo] = @p8 AND [TaskID] = @p9",
                DateOrNull(apptStart), DateOrNull(apptEnd), Text(apptSubject), Text(apptDescription), Text(apptLocation), SharedRoutines.ToInteger(reminderInterval), (int)reminderType,
                SharedRoutines.ToBoolean(allDayEvent), Company, newID) > 0;
        }

        /// <summary>Deletes the user's own calendar item; project tasks are not deleted from the calendar (false).</summary>
        public bool DeleteToDoItem(object appointmentID)
        {
            return Execute("DELETE FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1 AND [SchedType] = @p2", Company, Text(appointmentID), _toDo) > 0;
        }

        public bool IsToDoTask(string _apptID)
        {
            return Text(Value("SELECT [SchedType] FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1", Company, _apptID ?? "")) == _toDo;
        }

        /// <summary>Copies the task to a new calendar item of the user; returns its id ("" when there is no such task).</summary>
        public string DuplicateTask(string @value)
        {
            DataRow r = getTaskRow(@value);
            if (r == null) { return ""; }
            string id = Guid.NewGuid().ToString();
            return UpdateToDoItem(id, r["StartDateTime"], r["EndDateTime"], r["Subject"], r["Description"], r["Location"], r["ReminderInterval"],
                SharedRoutines.ToDouble(r["ReminderIntervalType"]), r["AllDayEvent"]) ? id : "";
        }

        /// <summary>Stores (null clears) the recurrence of the item.</summary>
        public void UpdateTaskRecurrence(object appointmentID, object @value)
        {
            Execute("UPDATE [Prod_Tasks] SET [Recurrence] = @p0 WHERE [CompanyRecNo] = @p1 AND [TaskID] = @p2", @value == null ? null : Text(@value), Company, Text(appointmentID));
        }

        private static object TaskField(string appointmentID, string field)
        {
            return Value("SELECT [" + field + "] FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1", Company, appointmentID ?? "");
        }

        public string getTaskName(string appointmentID) { return Text(TaskField(appointmentID, "Task")); }

        public string getTaskSchedule(string appointmentID) { return Text(TaskField(appointmentID, "SchedType")); }

        /// <summary>The project of the task.</summary>
        public string getTaskStockCode(string appointmentID) { return Text(TaskField(appointmentID, "ProjectCode")); }

        public string getTaskPersonnel(string appointmentID) { return Text(TaskField(appointmentID, "Personnel")); }

        /// <summary>The cost code the task's time is charged to (TaskCostCodes; "" when none).</summary>
        public string getTaskCostCode(string taskName)
        {
            return Text(Value("SELECT [CostCode] FROM [TaskCostCodes] WHERE [CompanyRecNo] = @p0 AND [TaskCode] = @p1", Company, taskName ?? ""));
        }

        #endregion

        #region Reminders

        public bool TaskIsDismissed(object appointmentID)
        {
            return SharedRoutines.ToBoolean(TaskField(Text(appointmentID), "Dismissed"));
        }

        public bool UpdateTaskDismissed(string id, bool @value)
        {
            return Execute("UPDATE [Prod_Tasks] SET [Dismissed] = @p0 WHERE [CompanyRecNo] = @p1 AND [TaskID] = @p2", @value, Company, id ?? "") > 0;
        }

        /// <summary>When the task's reminder comes back (SharedRoutines.ZeroDate when it is not snoozed).</summary>
        public DateTime getTaskSnoozeTime(object appointmentID)
        {
            return SharedRoutines.ToDateTime(TaskField(Text(appointmentID), "SnoozeTime"));
        }

        public bool UpdateTaskSnoozeTime(string id, object snoozeDateTime)
        {
            return Execute("UPDATE [Prod_Tasks] SET [SnoozeTime] = @p0 WHERE [CompanyRecNo] = @p1 AND [TaskID] = @p2", DateOrNull(snoozeDateTime), Company, id ?? "") > 0;
        }

        /// <summary>
        /// E-mails each person (the account Prod_Tasks.Personnel names) their outstanding project tasks: those overdue (to
        /// finish before the day) with the message given, else those whose work starts on the day. What was sent; the people
        /// with no valid e-mail address are logged.
        /// </summary>
        public string MailTaskPersonnel(bool overdue, DateTime day, string message)
        {
            DataTable tasks = Rows("SELECT [Personnel], [Task], [ProjectCode], [WorkStart], [ExpectedFinish], (SELECT d.[Email] FROM [Dealers] d WHERE d.[CompanyRecNo] = @p0 " +
                "AND d.[Code] = [Personnel] LIMIT 1) AS [Email] FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [SchedType] <> @p1 AND IFNULL([Personnel], '') <> '' AND " + _outstanding +
                (overdue ? " AND IFNULL([ExpectedFinish], [WorkStart]) < @p2" : " AND DATE([WorkStart]) = @p2") + " ORDER BY [Personnel], [WorkStart]", Company, _toDo, day.Date);
            int sent = 0;
            List<string> unknown = new List<string>();
            foreach (var person in tasks.Rows.Cast<DataRow>().GroupBy(r => Text(r["Personnel"])))
            {
                string email = Text(person.First()["Email"]);
                string list = string.Join("<br/>", person.Select(r => string.Format("{0} [{1}]: {2:d} to {3:d}", r["Task"], r["ProjectCode"], r["WorkStart"], r["ExpectedFinish"])));
                if (EmailWeb.isValidEmail(email) && new EmailWeb().Send(email, "", "", overdue ? "Overdue tasks" : string.Format("Tasks starting on {0:d}", day),
                    (message ?? "") + "<br/><br/>" + list, true, null)) { sent++; }
                else { unknown.Add(person.Key); }
            }
            if (unknown.Count > 0) { ErrorLogger.LogError(string.Format("No task e-mail reached {0} (no valid e-mail address, or not sent).", string.Join(", ", unknown))); }
            return string.Format("{0} of {1} task(s) e-mailed to {2} person(s){3}.", overdue ? "Overdue notices" : "Reminders", tasks.Rows.Count, sent,
                unknown.Count > 0 ? ", not to " + string.Join(", ", unknown) : "");
        }

        #endregion

        #region Time sheets

        /// <summary>
        /// The working days of the project tasks the filter selects (on Prod_Tasks: taskID, Personnel, ProjectCode,
        /// CompanyRecNo), a row a day: Prev_Done (1 when the day is on the time sheet already), Curr_Done (the tick, 0), Date, TaskID,
        /// Task, Schedule, Stock Code (the project), Supplier (the person) and Cost Code.
        /// </summary>
        public DataSet getTimeSheet(string taskFilter)
        {
            DataTable t = new DataTable("TimeSheet");
            foreach (string c in new[] { "Prev_Done", "Curr_Done", "Date", "TaskID", "Task", "Schedule", "Stock Code", "Supplier", "Cost Code" }) { t.Columns.Add(c, c.EndsWith("_Done") ? typeof(int) : typeof(string)); }
            string where = "[CompanyRecNo] = @p0 AND [ProjectCode] <> '' AND [SchedType] <> 'TO_DO' AND [WorkStart] IS NOT NULL";
            if (!string.IsNullOrWhiteSpace(taskFilter)) { where += " AND (" + taskFilter + ")"; }
            WorkCalendar cal = Calendar();
            foreach (DataRow r in Rows("SELECT [TaskID], [Task], [SchedType], [ProjectCode], [Personnel], [WorkStart], IFNULL([Duration], 0) AS [Duration] FROM [Prod_Tasks] WHERE " +
                where + " ORDER BY [ProjectCode], [SortIndex]", Company).Rows)
            {
                string id = Text(r["TaskID"]);
                HashSet<DateTime> done = new HashSet<DateTime>(Rows("SELECT [Date] FROM [Prod_TimeSheet] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1", Company, id)
                    .Rows.Cast<DataRow>().Select(d => SharedRoutines.ToDateTime(d[0]).Date));
                string costCode = getTaskCostCode(Text(r["Task"]));
                DateTime day = cal.From(SharedRoutines.ToDateTime(r["WorkStart"]));
                for (int i = 0; i < Math.Max(1, SharedRoutines.ToInteger(r["Duration"])); i++)
                {
                    t.Rows.Add(done.Contains(day) ? 1 : 0, 0, day.ToString("yyyy-MM-dd"), id, r["Task"], r["SchedType"], r["ProjectCode"], r["Personnel"], costCode);
                    day = cal.After(day, 1);
                }
            }
            return AsDataSet(t);
        }

        /// <summary>Adds the day worked on the task to the time sheet, charged at the cost code's unit rate.</summary>
        public void FillTimeSheetHandlers(object qhs, object date, string taskID, string task, string schedType, string stockCode, string personnel, string costCode)
        {
            QueryHandler q = new QueryHandler("Prod_TimeSheet", FocusFAPInterfaces.QueryType.Insert);
            q.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Int);
            q.AddParameter("TaskID", taskID ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Task", task ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("SchedType", schedType ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("StockCode", stockCode ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Personnel", personnel ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("CostCode", costCode ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Date", SharedRoutines.ToDateTime(date).Date, FocusFAPInterfaces.FieldType.Date);
            q.AddParameter("Amount", SharedRoutines.ToDouble(Value("SELECT [Unit_Rate] FROM [Job_Costs] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, costCode ?? "")),
                FocusFAPInterfaces.FieldType.Numeric);
            q.AddParameter("UserID", DatabaseHandlers.USERID, FocusFAPInterfaces.FieldType.Text);
            ((List<QueryHandler>)qhs).Add(q);
        }

        /// <summary>Whether the day worked on the task is on the time sheet already.</summary>
        public bool TimesheetExists(string _apptID, DateTime st)
        {
            return Rows("SELECT 1 FROM [Prod_TimeSheet] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1 AND DATE([Date]) = @p2 LIMIT 1", Company, _apptID ?? "", st.Date).Rows.Count > 0;
        }

        /// <summary>The days on the time sheet of the task.</summary>
        public int getTimeSheetDays(object taskID)
        {
            return SharedRoutines.ToInteger(Value("SELECT COUNT(DISTINCT DATE([Date])) FROM [Prod_TimeSheet] WHERE [CompanyRecNo] = @p0 AND [TaskID] = @p1", Company, Text(taskID)));
        }

        #endregion
    }
}
