using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Focus.FAP.Utilities.Interfaces;
using WPF_ProductionConcept.ViewModels;

namespace WPF_ProductionConcept.Views
{
    /// <summary>
    /// The production Gantt chart (WPF in the product; a plain class here, as WPF does not run under Mono): the schedule's
    /// task rows (TaskID, Task, Estimate, WorkStart, Duration in working days, CompletedDays, Personnel, ActualStart,
    /// ExpectedFinish, LockDates, Successor: the ';'-separated TaskIDs that follow it) and their date range. Moving a
    /// task's bar moves the tasks that follow it when they would otherwise start before it ends; the working days follow
    /// GanttWork's weekends and holidays.
    /// </summary>
    public class GanttChartView
    {
        private DataSet _data;
        private DataSet _tasks;
        private DataSet _resources;

        public GanttChartView()
        {
            ProjectStartDate = DateTime.Today;
            ProjectEndDate = DateTime.Today;
        }

        public string GanttChartTitle { get; set; }

        /// <summary>True when a template, not a project's schedule, is edited.</summary>
        public bool InTemplateMode { get; set; }

        public bool IsModified { get; set; }

        public DateTime ProjectStartDate { get; set; }

        public DateTime ProjectEndDate { get; set; }

        /// <summary>The task rows shown (null before any are set).</summary>
        public DataTable Tasks
        {
            get { return _data == null || _data.Tables.Count == 0 ? null : _data.Tables[0]; }
        }

        /// <summary>Sets the tasks and resources the rows' drop-downs offer.</summary>
        public void SetGanttDropdownData(DataSet tasks, DataSet resources)
        {
            _tasks = tasks;
            _resources = resources;
        }

        /// <summary>Shows the task rows of the first table.</summary>
        public void SetGanttData(DataSet data)
        {
            _data = data;
        }

        /// <summary>
        /// Moves the task's bar to start on <paramref name="start"/> and end on <paramref name="finish"/> (its work days
        /// follow), as the user drags or stretches it; the tasks that follow are moved on. A task may not end before it
        /// starts: that is refused with a message and nothing moves.
        /// </summary>
        public bool SetTaskDates(string taskId, DateTime start, DateTime finish)
        {
            if (finish.Date < start.Date)
            {
                global::Utilities.ErrorLogger.Prompt("Sorry, a task can not end before it starts.");
                return false;
            }
            DataRow row = Row(taskId);
            if (row == null) { return false; }
            int days = GanttWork.WorkDaysBetween(start, finish, GanttWork._AvoidWeekEnds, Holidays);
            row["Duration"] = days;
            Place(row, start);
            FollowOn(row, new HashSet<string>());
            IsModified = true;
            return true;
        }

        /// <summary>Moves the task's bar to start on <paramref name="start"/>, keeping its work days; the tasks that follow are moved on.</summary>
        public bool MoveTask(string taskId, DateTime start)
        {
            DataRow row = Row(taskId);
            if (row == null) { return false; }
            Place(row, start);
            FollowOn(row, new HashSet<string>());
            IsModified = true;
            return true;
        }

        /// <summary>Writes the task rows back through the host: the stored tasks are replaced by those shown.</summary>
        public void SaveGanttData(IGanttChartHost host)
        {
            DataTable t = Tasks;
            if (host == null || t == null) { return; }
            host.ClearAllData();
            foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                DateTime start = Date(r, "WorkStart");
                int days = Int(r, "Duration");
                DateTime finish = Date(r, "ExpectedFinish");
                if (finish < start) { finish = GanttWork.FinishOf(start, days, GanttWork._AvoidWeekEnds, Holidays); }
                host.InsertTask(Text(r, "TaskID"), Text(r, "Task"), Date(r, "Estimate"), start, days, Int(r, "CompletedDays"), Text(r, "Personnel"),
                    Date(r, "ActualStart"), finish, Bool(r, "LockDates"), Text(r, "Successor"));
            }
            if (_data.Tables.Count > 1)
            {
                foreach (DataRow s in _data.Tables[1].Rows)
                {
                    host.InsertSplitWork(Text(s, "TaskID"), Text(s, "Task"), Date(s, "WorkStart"), Int(s, "WorkDays"), Int(s, "CompletedDays"));
                }
            }
            IsModified = false;
        }

        #region Dates

        private static IEnumerable<DateTime> Holidays
        {
            get { return GanttWork._Holidays.Concat(GanttWork._HolidaysForeign); }
        }

        private DataRow Row(string taskId)
        {
            DataTable t = Tasks;
            return t == null ? null : t.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Text(r, "TaskID") == taskId);
        }

        /// <summary>Sets the row's start (a working day) and the finish its work days give.</summary>
        private static void Place(DataRow row, DateTime start)
        {
            DateTime s = GanttWork.WorkDayFrom(start, GanttWork._AvoidWeekEnds, Holidays);
            row["WorkStart"] = s;
            row["ExpectedFinish"] = GanttWork.FinishOf(s, Int(row, "Duration"), GanttWork._AvoidWeekEnds, Holidays);
        }

        /// <summary>Moves each task that follows the row (and so on) to start once the row's work ends, unless its dates are locked.</summary>
        private void FollowOn(DataRow row, HashSet<string> seen)
        {
            if (!seen.Add(Text(row, "TaskID"))) { return; }
            DateTime next = GanttWork.StartAfter(Date(row, "ExpectedFinish"), Int(row, "Duration"), GanttWork._AvoidWeekEnds, Holidays);
            foreach (string id in Text(row, "Successor").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DataRow follower = Row(id.Trim());
                if (follower == null || Bool(follower, "LockDates")) { continue; }
                if (Date(follower, "WorkStart") < next)
                {
                    Place(follower, next);
                }
                FollowOn(follower, seen);
            }
        }

        #endregion

        #region Row values

        private static string Text(DataRow r, string column)
        {
            return r.Table.Columns.Contains(column) && r[column] != DBNull.Value ? Convert.ToString(r[column]) : string.Empty;
        }

        private static int Int(DataRow r, string column)
        {
            int value;
            return int.TryParse(Text(r, column), out value) ? value : (int)Math.Round(ToDouble(Text(r, column)));
        }

        private static double ToDouble(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }

        private static bool Bool(DataRow r, string column)
        {
            string text = Text(r, column);
            bool value;
            return bool.TryParse(text, out value) ? value : text == "1";
        }

        private static DateTime Date(DataRow r, string column)
        {
            if (r.Table.Columns.Contains(column) && r[column] is DateTime) { return (DateTime)r[column]; }
            DateTime value;
            return DateTime.TryParse(Text(r, column), out value) ? value : DateTime.MinValue;
        }

        #endregion
    }
}
