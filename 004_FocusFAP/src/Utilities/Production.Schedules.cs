using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using WPF_ProductionConcept.ViewModels;

namespace Utilities
{
    /// <summary>
    /// Production schedules: the tasks of a project's schedule types (Prod_Tasks, by project, product form and schedule
    /// type), the templates they start from (ProjectCode '', TemplateName '' the standard one), the schedule types' lead
    /// days and the date they are linked to (Prod_LeadDays), and the working days (weekends, Prod_Holidays). Tasks run one
    /// after the other through their Successor links; a schedule linked to the publication date ends its lead days before
    /// it, one linked to the handover or revised manuscript date starts its lead days after it.
    /// </summary>
    public partial class Production
    {
        #region Codes (MiscCodes)

        /// <summary>The descriptions of the misc codes of a type, in order: the code twice (value and text).</summary>
        private static DataSet MiscCodes(MiscCodeTypes type)
        {
            return AsDataSet(Rows("SELECT [Description], [Description] AS [Text] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 " +
                "AND IFNULL([Description], '') <> '' ORDER BY [Description]", Company, (int)type));
        }

        /// <summary>
        /// The schedule types (code and name); with a date basis, only the types linked to it that create their tasks
        /// when a contract date is set (Prod_LeadDays.AutoContract).
        /// </summary>
        public DataSet getSchedules(LEAD_DATE_BASIS? copy_deadline = null)
        {
            if (copy_deadline == null) { return MiscCodes(MiscCodeTypes.ProductionScheds); }
            return AsDataSet(Rows("SELECT [SchedType], [SchedType] AS [Text] FROM [Prod_LeadDays] WHERE [CompanyRecNo] = @p0 AND IFNULL([LinkBasis], 0) = @p1 " +
                "AND [AutoContract] <> 0 ORDER BY [SchedType]", Company, (int)copy_deadline.Value));
        }

        /// <summary>
        /// Without a schedule, the production task names (for the drop-downs); with one, the template's tasks of that
        /// schedule type as the Gantt chart's rows.
        /// </summary>
        public DataSet getProductionTasks(string @value = default, string cboSub = default, string cboTemplate = default, object formStockCode = default)
        {
            if (string.IsNullOrWhiteSpace(cboSub)) { return MiscCodes(MiscCodeTypes.TASKS); }
            return DATABASE.GetRecordset(getProdnTaskSelectionString("", cboSub, cboTemplate ?? "", null));
        }

        public DataSet getBindingTypes() { return MiscCodes(MiscCodeTypes.BindingType); }

        public DataSet getPaperTypes() { return MiscCodes(MiscCodeTypes.PaperType); }

        public DataSet getPressTypes() { return MiscCodes(MiscCodeTypes.PressType); }

        public DataSet getTextColors() { return MiscCodes(MiscCodeTypes.TextColor); }

        public DataSet getHalfTones() { return MiscCodes(MiscCodeTypes.HalfTone); }

        public DataSet getLineArts() { return MiscCodes(MiscCodeTypes.LineArt); }

        /// <summary>The kinds of print charge (code and name) a vendor's scale prices.</summary>
        public DataSet getPrintChargeTypes() { return MiscCodes(MiscCodeTypes.PrintCharge); }

        /// <summary>The page sizes (trim sizes) with a number of words a page (Prod_Words).</summary>
        public DataSet getTrimSizes()
        {
            return AsDataSet(Rows("SELECT [PaperSize], [PaperSize] AS [Text] FROM [Prod_Words] WHERE [CompanyRecNo] = @p0 AND IFNULL([PaperSize], '') <> '' ORDER BY [PaperSize]", Company));
        }

        public DataSet getPaperSizes() { return getTrimSizes(); }

        /// <summary>The words a page of the size holds (0 when it is not known).</summary>
        public int getWordsPerPage(object cboTrim)
        {
            return SharedRoutines.ToInteger(Value("SELECT [TotWords] FROM [Prod_Words] WHERE [CompanyRecNo] = @p0 AND [PaperSize] = @p1", Company, Text(cboTrim)));
        }

        /// <summary>The colour tip-ins entered on profiles so far.</summary>
        public DataSet getColorTipins() { return UsedValues("ColorTipIn"); }

        /// <summary>The off-prints entered on profiles so far.</summary>
        public DataSet getOffPrints() { return UsedValues("OffPrint"); }

        private static DataSet UsedValues(string field)
        {
            return AsDataSet(Rows("SELECT DISTINCT [" + field + "], [" + field + "] AS [Text] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND IFNULL([" + field + "], '') <> '' " +
                "ORDER BY 1", Company));
        }

        /// <summary>The kinds of product form (cover types): number and name.</summary>
        public DataSet getCoverTypes()
        {
            return STOCK.getProductForms();
        }

        #endregion

        #region Lead days and working days

        private static DataRow LeadRow(string scheduleType)
        {
            DataTable t = Rows("SELECT IFNULL([LeadDays], 0) AS [LeadDays], IFNULL([LinkBasis], 0) AS [LinkBasis], IFNULL([AutoDates], 0) AS [AutoDates] FROM [Prod_LeadDays] " +
                "WHERE [CompanyRecNo] = @p0 AND [SchedType] = @p1 LIMIT 1", Company, scheduleType ?? "");
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The date the schedule type is linked to (the publication date when it is not set).</summary>
        public LEAD_DATE_BASIS getLeadDayBasis(string scheduleType)
        {
            DataRow r = LeadRow(scheduleType);
            return r == null ? LEAD_DATE_BASIS.PUBLICATION : (LEAD_DATE_BASIS)SharedRoutines.ToInteger(r["LinkBasis"]);
        }

        private static int LeadDays(string scheduleType)
        {
            DataRow r = LeadRow(scheduleType);
            return r == null ? 0 : SharedRoutines.ToInteger(r["LeadDays"]);
        }

        public IEnumerable<DateTime> getHolidayDates()
        {
            return ((DataSet)getHolidays()).Tables[0].Rows.Cast<DataRow>().Select(r => SharedRoutines.ToDateTime(r[0])).ToList();
        }

        public IEnumerable<DateTime> getHolidayDatesForeign()
        {
            return ((DataSet)getHolidaysForeign()).Tables[0].Rows.Cast<DataRow>().Select(r => SharedRoutines.ToDateTime(r[0])).ToList();
        }

        /// <summary>The working-day rules of the company's schedules.</summary>
        private sealed class WorkCalendar
        {
            internal bool AvoidWeekEnds;
            internal List<DateTime> Holidays;

            internal DateTime From(DateTime d) { return GanttWork.WorkDayFrom(d, AvoidWeekEnds, Holidays); }
            internal DateTime Finish(DateTime start, int days) { return GanttWork.FinishOf(start, days, AvoidWeekEnds, Holidays); }
            internal DateTime After(DateTime finish, int days) { return GanttWork.StartAfter(finish, days, AvoidWeekEnds, Holidays); }
            internal DateTime StartFor(DateTime finish, int days) { return GanttWork.StartFor(finish, days, AvoidWeekEnds, Holidays); }
        }

        private WorkCalendar Calendar()
        {
            return new WorkCalendar { AvoidWeekEnds = !UseGanttWeekEnds, Holidays = getHolidayDates().Concat(getHolidayDatesForeign()).ToList() };
        }

        /// <summary>
        /// The date the schedule type's tasks start from: the handover or revised manuscript date given, plus the lead
        /// days; for other schedule types the date given is taken as it is.
        /// </summary>
        public DateTime getLeadDate(string stock_code, string scheduleType, DateTime handOverDate, DateTime msRevisedDate)
        {
            DateTime basis = getLeadDayBasis(scheduleType) == LEAD_DATE_BASIS.MS_REVISED ? msRevisedDate : handOverDate;
            return Calendar().From(basis.AddDays(LeadDays(scheduleType)));
        }

        #endregion

        #region Schedule tasks

        private const string _taskColumns = "[TaskID], [Task], [Estimate], [WorkStart], [Duration], [CompletedDays], [Personnel], [ActualStart], [ExpectedFinish], " +
            "[LockDates], [Successor], [SortIndex]";

        private static string Quote(object value)
        {
            return "'" + Text(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// The SQL that selects the Gantt chart's rows: the project's tasks of the schedule type on the product form, or
        /// (no project) the template's tasks.
        /// </summary>
        public string getProdnTaskSelectionString(object projectCode, string scheduleType, string templateName, object formStockCode)
        {
            string where = string.Format("[CompanyRecNo] = {0} AND [SchedType] = {1}", Company, Quote(scheduleType));
            if (Text(projectCode).Trim() == "")
            {
                where += " AND [ProjectCode] = '' AND IFNULL([TemplateName], '') = " + Quote(templateName);
            }
            else
            {
                where += " AND [ProjectCode] = " + Quote(projectCode) + " AND [StockCode] = " + Quote(Text(formStockCode) == "" ? projectCode : formStockCode);
            }
            return "SELECT " + _taskColumns + " FROM [Prod_Tasks] WHERE " + where + " ORDER BY [SortIndex], [WorkStart]";
        }

        private static string TaskKey(object projectCode, object scheduleType, object templateName, object formStockCode, out object[] values)
        {
            string project = Text(projectCode).Trim();
            if (project == "")
            {
                values = new object[] { Company, Text(scheduleType), Text(templateName) };
                return "[CompanyRecNo] = @p0 AND [SchedType] = @p1 AND [ProjectCode] = '' AND IFNULL([TemplateName], '') = @p2";
            }
            values = new object[] { Company, Text(scheduleType), project, Text(formStockCode) == "" ? project : Text(formStockCode) };
            return "[CompanyRecNo] = @p0 AND [SchedType] = @p1 AND [ProjectCode] = @p2 AND [StockCode] = @p3";
        }

        /// <summary>Deletes the schedule's (or template's) tasks and split work, before the chart writes them back.</summary>
        public bool ClearScheduleTasks(object projectCode, object scheduleType, object templateName, object formStockCode)
        {
            object[] values;
            string where = TaskKey(projectCode, scheduleType, templateName, formStockCode, out values);
            Execute("DELETE FROM [Prod_Tasks] WHERE " + where, values);
            if (Text(projectCode).Trim() != "")
            {
                Execute("DELETE FROM [Prod_SplitWork] WHERE " + where, values);
            }
            return true;
        }

        /// <summary>Stores a task of the schedule (or template) in the chart's order.</summary>
        public void InsertScheduleTask(object projectCode, object scheduleType, object templateName, string taskId, string taskName, DateTime estimateStart, DateTime workStart,
            double workDays, double completedDays, string resources, DateTime actualStart, DateTime expectedFinish, bool lockDates, string successor, object formStockCode)
        {
            object[] key;
            string where = TaskKey(projectCode, scheduleType, templateName, formStockCode, out key);
            int sort = SharedRoutines.ToInteger(Value("SELECT IFNULL(MAX([SortIndex]), 0) + 1 FROM [Prod_Tasks] WHERE " + where, key));
            string project = Text(projectCode).Trim();
            string form = project == "" ? "" : (Text(formStockCode) == "" ? project : Text(formStockCode));
            Execute("INSERT INTO [Prod_Tasks] ([CompanyRecNo], [ProjectCode], [StockCode], [SchedType], [TemplateName], [TaskID], [Task], [Estimate], [WorkStart], [Duration], " +
                "[CompletedDays], [Personnel], [ActualStart], [ExpectedFinish], [Actual], [LockDates], [Successor], [SortIndex]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p13, @p14, @p15, @p16)",
                Company, project, form, Text(scheduleType), project == "" ? Text(templateName) : "", string.IsNullOrWhiteSpace(taskId) ? Guid.NewGuid().ToString() : taskId,
                taskName ?? "", DateOrNull(estimateStart), DateOrNull(workStart), (int)Math.Round(workDays), (int)Math.Round(completedDays), resources ?? "", DateOrNull(actualStart),
                DateOrNull(expectedFinish), lockDates, successor ?? "", sort);
        }

        /// <summary>Stores a part of a task whose work is split on the chart.</summary>
        public bool InsertScheduleSplitWork(object projectCode, object scheduleType, string taskId, string taskName, DateTime workStart, double workDays, double completedDays, object formStockCode)
        {
            string project = Text(projectCode).Trim();
            return Execute("INSERT INTO [Prod_SplitWork] ([CompanyRecNo], [ProjectCode], [StockCode], [SchedType], [TaskID], [Task], [WorkStart], [WorkDays], [CompletedDays]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", Company, project, Text(formStockCode) == "" ? project : Text(formStockCode), Text(scheduleType),
                taskId ?? "", taskName ?? "", DateOrNull(workStart), (int)Math.Round(workDays), (int)Math.Round(completedDays)) > 0;
        }

        /// <summary>Deletes the project's tasks of the schedule type (on the product form).</summary>
        public bool DeleteScheduledTasks(string cboSub, string projectCode, object formStockCode)
        {
            return ClearScheduleTasks(projectCode, cboSub, "", formStockCode);
        }

        /// <summary>Whether work was done on any task of the project's schedule (days completed or an actual start).</summary>
        public bool HasAnyTaskDone(object projectCode, string cboSub, object formStockCode)
        {
            object[] values;
            string where = TaskKey(projectCode, cboSub, "", formStockCode, out values);
            return Rows("SELECT 1 FROM [Prod_Tasks] WHERE " + where + " AND (IFNULL([CompletedDays], 0) > 0 OR [ActualStart] IS NOT NULL) LIMIT 1", values).Rows.Count > 0;
        }

        /// <summary>The earliest start of the schedule's (or template's) tasks; today when it has none.</summary>
        public DateTime getEarliestEstimateDate(string stock_code, string scheduleType, string templateName)
        {
            object[] values;
            string where = TaskKey(stock_code, scheduleType, templateName, null, out values);
            if (Text(stock_code).Trim() != "") { where = "[CompanyRecNo] = @p0 AND [SchedType] = @p1 AND [ProjectCode] = @p2"; values = values.Take(3).ToArray(); }
            DateTime d = SharedRoutines.ToDateTime(Value("SELECT MIN(IFNULL([Estimate], [WorkStart])) FROM [Prod_Tasks] WHERE " + where, values));
            return d <= SharedRoutines.ZeroDate ? DateTime.Today : d;
        }

        /// <summary>
        /// Dates the template's task rows for the project: one after the other from the date the schedule type is linked to
        /// (backwards from the target date for a publication-linked one), each with a new id and linked to the next. Returns
        /// the schedule's start; <paramref name="targetDate"/> becomes the date it aims at (with <paramref name="@value"/>
        /// the tasks' estimates are set to their starts too).
        /// </summary>
        public DateTime ResetDatasetForStarterFormSchedule(DataSet dataSet, object projectCode, string cboSub, string cboTemplate, bool @value, ref DateTime targetDate, object formStockCode)
        {
            if (dataSet == null || dataSet.Tables.Count == 0) { return DateTime.Today; }
            DataTable t = dataSet.Tables[0];
            foreach (DataColumn c in t.Columns) { c.ReadOnly = false; }
            List<DataRow> rows = t.Rows.Cast<DataRow>().ToList();
            foreach (DataRow r in rows) { r["TaskID"] = Guid.NewGuid().ToString(); r["CompletedDays"] = 0; r["ActualStart"] = DBNull.Value; }
            for (int i = 0; i < rows.Count; i++) { rows[i]["Successor"] = i + 1 < rows.Count ? rows[i + 1]["TaskID"] : ""; }
            string project = Text(projectCode);
            int profile = getActiveProfileID(project);
            DataRow p = getProfileRecord(profile);
            WorkCalendar cal = Calendar();
            int lead = LeadDays(cboSub);
            LEAD_DATE_BASIS basis = getLeadDayBasis(cboSub);
            DateTime start;
            if (basis == LEAD_DATE_BASIS.PUBLICATION)
            {
                targetDate = GetProfileTargetDate(project, profile, Text(formStockCode));
                DateTime end = targetDate.Year - DateTime.Today.Year >= 100 ? DateTime.Today : targetDate.AddDays(-lead);
                DateTime s = cal.From(end);
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    s = cal.StartFor(i == rows.Count - 1 ? end : s.AddDays(-1), SharedRoutines.ToInteger(rows[i]["Duration"]));
                }
                start = targetDate.Year - DateTime.Today.Year >= 100 ? DateTime.Today : s;
            }
            else if (basis == LEAD_DATE_BASIS.PostingDate || p == null)
            {
                start = DateTime.Today;
                targetDate = DateTime.Today.AddYears(100);
            }
            else
            {
                start = getLeadDate(project, cboSub, SharedRoutines.ToDateTime(p["HandOverDate"]), SharedRoutines.ToDateTime(p["RevdSubmDate"]));
                if (start <= SharedRoutines.ZeroDate.AddDays(lead)) { start = DateTime.Today; }
                targetDate = GetProfileTargetDate(project, profile, Text(formStockCode));
            }
            DateTime at = cal.From(start);
            foreach (DataRow r in rows)
            {
                int days = SharedRoutines.ToInteger(r["Duration"]);
                r["WorkStart"] = at;
                r["ExpectedFinish"] = cal.Finish(at, days);
                if (@value) { r["Estimate"] = at; }
                at = cal.After((DateTime)r["ExpectedFinish"], days);
            }
            return cal.From(start);
        }

        /// <summary>
        /// Redates the project's schedules linked to the date that moved and set to follow it (Prod_LeadDays.AutoDates):
        /// their tasks not yet started keep their order and working days and run on from the new date. True when a task moved.
        /// </summary>
        public bool ReviseWorkStartDates(string stock_code, object leadBasis)
        {
            LEAD_DATE_BASIS basis = (LEAD_DATE_BASIS)Convert.ToInt32(leadBasis);
            bool moved = false;
            foreach (DataRow sched in Rows("SELECT DISTINCT t.[SchedType], t.[StockCode] FROM [Prod_Tasks] t JOIN [Prod_LeadDays] l ON l.[CompanyRecNo] = t.[CompanyRecNo] " +
                "AND l.[SchedType] = t.[SchedType] WHERE t.[CompanyRecNo] = @p0 AND t.[ProjectCode] = @p1 AND IFNULL(l.[LinkBasis], 0) = @p2 AND l.[AutoDates] <> 0",
                Company, stock_code ?? "", (int)basis).Rows)
            {
                DataSet ds = DATABASE.GetRecordset(getProdnTaskSelectionString(stock_code, Text(sched[0]), "", sched[1]));
                DateTime target = DateTime.Today;
                DataSet dated = ds.Copy();
                string[] ids = dated.Tables[0].Rows.Cast<DataRow>().Select(r => Text(r["TaskID"])).ToArray();
                string[] successors = dated.Tables[0].Rows.Cast<DataRow>().Select(r => Text(r["Successor"])).ToArray();
                ResetDatasetForStarterFormSchedule(dated, stock_code, Text(sched[0]), "", false, ref target, sched[1]);
                for (int i = 0; i < ids.Length; i++)
                {
                    DataRow old = ds.Tables[0].Rows[i], now = dated.Tables[0].Rows[i];
                    if (SharedRoutines.ToBoolean(old["LockDates"]) || SharedRoutines.ToInteger(old["CompletedDays"]) > 0 || old["ActualStart"] != DBNull.Value) { continue; }
                    if (SharedRoutines.ToDateTime(old["WorkStart"]) == SharedRoutines.ToDateTime(now["WorkStart"])) { continue; }
                    Execute("UPDATE [Prod_Tasks] SET [WorkStart] = @p0, [ExpectedFinish] = @p1, [Actual] = @p1 WHERE [CompanyRecNo] = @p2 AND [ProjectCode] = @p3 AND [TaskID] = @p4",
                        now["WorkStart"], now["ExpectedFinish"], Company, stock_code ?? "", ids[i]);
                    moved = true;
                }
            }
            return moved;
        }

        private const string _uncompleted = "(IFNULL([Duration], 0) > 0 AND IFNULL([CompletedDays], 0) < [Duration] OR IFNULL([Duration], 0) = 0 AND [Actual] >= NOW())";

        /// <summary>The uncompleted tasks of the project's schedule that end after the date its profile aims at.</summary>
        public DataSet getTasksExceedingTarget(object projectCode, string scheduleType, object formStockCode)
        {
            DateTime target = GetProfileTargetDate(Text(projectCode), getActiveProfileID(Text(projectCode)), Text(formStockCode));
            object[] values;
            string where = TaskKey(projectCode, scheduleType, "", formStockCode, out values);
            return AsDataSet(Rows("SELECT [Task], [WorkStart] AS [Start], [ExpectedFinish] AS [Finish], [Duration] AS [Days], [CompletedDays] AS [Completed], [Personnel] " +
                "FROM [Prod_Tasks] WHERE " + where + " AND " + _uncompleted + " AND [ExpectedFinish] > @p" + values.Length + " ORDER BY [SortIndex]",
                values.Concat(new object[] { target }).ToArray()));
        }

        /// <summary>The number of uncompleted tasks of the project's schedule ending after its target date.</summary>
        public int FinishDateExceedTarget(string projectCode, string scheduleType, string formStockCode)
        {
            if (string.IsNullOrWhiteSpace(projectCode) || string.IsNullOrWhiteSpace(scheduleType)) { return 0; }
            return getTasksExceedingTarget(projectCode, scheduleType, formStockCode).Tables[0].Rows.Count;
        }

        /// <summary>
        /// Whether the project's schedules linked to the date basis, redated from the profile's dates now stored, would
        /// have uncompleted tasks ending after <paramref name="targetDate"/>.
        /// </summary>
        public bool FinishDateExceedTarget(string projectCode, LEAD_DATE_BASIS basis, DateTime targetDate, string formStockCode)
        {
            if (targetDate <= SharedRoutines.ZeroDate) { return false; }
            foreach (DataRow sched in Rows("SELECT DISTINCT t.[SchedType], t.[StockCode] FROM [Prod_Tasks] t LEFT JOIN [Prod_LeadDays] l ON l.[CompanyRecNo] = t.[CompanyRecNo] " +
                "AND l.[SchedType] = t.[SchedType] WHERE t.[CompanyRecNo] = @p0 AND t.[ProjectCode] = @p1 AND IFNULL(l.[LinkBasis], 0) = @p2", Company, projectCode ?? "", (int)basis).Rows)
            {
                DataSet ds = DATABASE.GetRecordset(getProdnTaskSelectionString(projectCode, Text(sched[0]), "", sched[1]));
                DateTime target = targetDate;
                if (basis != LEAD_DATE_BASIS.PUBLICATION)
                {
                    ResetDatasetForStarterFormSchedule(ds, projectCode, Text(sched[0]), "", false, ref target, sched[1]);
                }
                if (ds.Tables[0].Rows.Cast<DataRow>().Any(r => !(SharedRoutines.ToInteger(r["Duration"]) > 0 && SharedRoutines.ToInteger(r["CompletedDays"]) >= SharedRoutines.ToInteger(r["Duration"]))
                    && SharedRoutines.ToDateTime(r["ExpectedFinish"]) > targetDate))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The publication dates the schedule template gives from the profile's handover or revised manuscript date: its
        /// last task's end as the target (and as the original date when the profile has none yet).
        /// </summary>
        public Tuple<DateTime?, DateTime?> GetPublicationDates(int profileID, string stock_code, string scheduleType, string templateName)
        {
            DataRow p = getProfileRecord(profileID);
            if (p == null) { return null; }
            DataSet ds = getProductionTasks("", scheduleType, templateName ?? "", null);
            if (ds.Tables[0].Rows.Count == 0) { return null; }
            DateTime start = getLeadDate(stock_code, scheduleType, SharedRoutines.ToDateTime(p["HandOverDate"]), SharedRoutines.ToDateTime(p["RevdSubmDate"]));
            WorkCalendar cal = Calendar();
            DateTime at = cal.From(start), finish = at;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                int days = SharedRoutines.ToInteger(r["Duration"]);
                finish = cal.Finish(at, days);
                at = cal.After(finish, days);
            }
            DateTime? original = SharedRoutines.ToDateTime(p["Orig_Pub_Date"]) <= SharedRoutines.ZeroDate ? finish : (DateTime?)null;
            return Tuple.Create(original, (DateTime?)finish);
        }

        /// <summary>
        /// Gives the project's product form the standard template's tasks of each schedule type set to create them
        /// (Prod_LeadDays.AutoContract) that it has no tasks of yet, dated from the profile; returns how many were added.
        /// </summary>
        public object AddDefaultTasksToSchedules(string projectCode, object formStockCode, object profileId)
        {
            int added = 0;
            foreach (DataRow sched in Rows("SELECT [SchedType] FROM [Prod_LeadDays] WHERE [CompanyRecNo] = @p0 AND [AutoContract] <> 0", Company).Rows)
            {
                string type = Text(sched[0]);
                object[] values;
                string where = TaskKey(projectCode, type, "", formStockCode, out values);
                if (Rows("SELECT 1 FROM [Prod_Tasks] WHERE " + where + " LIMIT 1", values).Rows.Count > 0) { continue; }
                DataSet ds = getProductionTasks("", type, "", formStockCode);
                if (ds.Tables[0].Rows.Count == 0) { continue; }
                DateTime target = DateTime.Today;
                ResetDatasetForStarterFormSchedule(ds, projectCode, type, "", true, ref target, formStockCode);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    InsertScheduleTask(projectCode, type, "", Text(r["TaskID"]), Text(r["Task"]), SharedRoutines.ToDateTime(r["Estimate"]), SharedRoutines.ToDateTime(r["WorkStart"]),
                        SharedRoutines.ToDouble(r["Duration"]), 0, Text(r["Personnel"]), DateTime.MinValue, SharedRoutines.ToDateTime(r["ExpectedFinish"]),
                        SharedRoutines.ToBoolean(r["LockDates"]), Text(r["Successor"]), formStockCode);
                    added++;
                }
            }
            return added;
        }

        #endregion

        #region Templates

        /// <summary>The custom templates of a schedule type (the standard one is not listed).</summary>
        public DataSet getCustomTemplates(string cboSub)
        {
            return AsDataSet(Rows("SELECT DISTINCT [TemplateName] FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [SchedType] = @p1 AND [ProjectCode] = '' " +
                "AND IFNULL([TemplateName], '') <> '' ORDER BY [TemplateName]", Company, cboSub ?? ""));
        }

        public bool TemplateNameExists(string _TemplateName)
        {
            return Rows("SELECT 1 FROM [Prod_Tasks] WHERE [CompanyRecNo] = @p0 AND [ProjectCode] = '' AND [TemplateName] = @p1 LIMIT 1", Company, _TemplateName ?? "").Rows.Count > 0;
        }

        public bool ChangeTemplateName(object originalText, object labelEditText)
        {
            return Execute("UPDATE [Prod_Tasks] SET [TemplateName] = @p0 WHERE [CompanyRecNo] = @p1 AND [ProjectCode] = '' AND [TemplateName] = @p2",
                Text(labelEditText).Trim(), Company, Text(originalText)) > 0;
        }

        /// <summary>
        /// Makes a custom template of the schedule type from the project's tasks (when a project is given) or from the
        /// standard template; false when there are none to copy.
        /// </summary>
        public bool CreateCustomTemplate(string schedule, string _TemplateName, object projectCode, object formStockCode)
        {
            if (string.IsNullOrWhiteSpace(_TemplateName)) { return false; }
            DataSet ds = DATABASE.GetRecordset(getProdnTaskSelectionString(Text(projectCode), schedule, "", formStockCode));
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) { return false; }
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                InsertScheduleTask("", schedule, _TemplateName, Guid.NewGuid().ToString(), Text(r["Task"]), DateTime.MinValue, DateTime.MinValue, SharedRoutines.ToDouble(r["Duration"]), 0,
                    Text(r["Personnel"]), DateTime.MinValue, DateTime.MinValue, false, "", null);
            }
            return true;
        }

        #endregion
    }
}
