using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// The queue of scheduled jobs the main window runs while the user is signed on: the company's jobs (Sched_Jobs) that
    /// are not suspended nor running, each run (JobExecutioner) once its last due time (Frequency "Every ..." or a date, at
    /// ScheduleTime, after the job was made) has come since it last ran, checked every minute until the queue is stopped.
    /// </summary>
    public partial class Scheduler
    {
        #region Queue

        private readonly ManualResetEvent _queueStopped = new ManualResetEvent(false);

        /// <summary>Stops running queued jobs (after the job running now).</summary>
        public void StopQueue()
        {
            _queueStopped.Set();
        }

        /// <summary>Runs the company's jobs as they fall due, one after the other, until StopQueue.</summary>
        public void RunQueueItems()
        {
            _queueStopped.Reset();
            do
            {
                try
                {
                    foreach (DataRow job in SharedRoutines.MainRows("SELECT [RecNo], [Frequency], [ScheduleTime], [CreatedDate], [LastRun] FROM [Sched_Jobs] " +
                        "WHERE [CompanyRecNo] = @p0 AND IFNULL([IsSuspended], 0) = 0 AND IFNULL([IsRunning], 0) = 0 ORDER BY [RecNo]", DatabaseHandlers.CompanyCode).Rows)
                    {
                        if (_queueStopped.WaitOne(0)) { return; }
                        DateTime created = SharedRoutines.ToDateTime(job["CreatedDate"]);
                        DateTime? due = LastDueTime(Convert.ToString(job["Frequency"]), Convert.ToString(job["ScheduleTime"]), created, DateTime.Now);
                        if (due == null || due.Value < created || (job["LastRun"] != DBNull.Value && SharedRoutines.ToDateTime(job["LastRun"]) >= due.Value)) { continue; }
                        new JobExecutioner(job["RecNo"], DatabaseHandlers.ServerName, DatabaseHandlers.DatabaseName, DatabaseHandlers.DatabaseUserID,
                            DatabaseHandlers.DatabasePassword, DatabaseHandlers.AuthenticateSQL).StartJob();
                    }
                }
                catch (Exception ex)
                {
                    CommonRoutines.HandleError(ex, false);
                }
            } while (!_queueStopped.WaitOne(TimeSpan.FromMinutes(1)));
        }

        /// <summary>
        /// The last time up to now the job was due (null when not yet): a date at the time; every hour at the time's minutes;
        /// every day, weekday or month end at the time; every fortnight or N months from the day it was made.
        /// </summary>
        private static DateTime? LastDueTime(string frequency, string time, DateTime created, DateTime now)
        {
            TimeSpan at;
            if (!TimeSpan.TryParse(time, CultureInfo.InvariantCulture, out at)) { at = TimeSpan.Zero; }
            string every = (frequency ?? "").Trim();
            if (!every.StartsWith("Every ", StringComparison.OrdinalIgnoreCase))
            {
                DateTime date;
                if (!DateTime.TryParse(every, out date)) { return null; }
                return date.Date + at <= now ? date.Date + at : (DateTime?)null;
            }
            every = every.Substring(6).Trim();
            DayOfWeek weekday;
            DateTime due;
            if (every == "Hour")
            {
                due = now.Date.AddHours(now.Hour).AddMinutes(at.Minutes);
                return due <= now ? due : due.AddHours(-1);
            }
            if (every == "Day")
            {
                due = now.Date + at;
                return due <= now ? due : due.AddDays(-1);
            }
            if (Enum.TryParse(every, out weekday))
            {
                due = now.Date.AddDays(-(((int)now.DayOfWeek - (int)weekday + 7) % 7)) + at;
                return due <= now ? due : due.AddDays(-7);
            }
            if (every == "End of Month")
            {
                due = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1) + at;
                return due <= now ? due : new DateTime(now.Year, now.Month, 1).AddDays(-1) + at;
            }
            int months = every.StartsWith("Fortnight") ? 0 : SharedRoutines.ToInteger(every.Split(' ')[0]);
            if (!every.StartsWith("Fortnight") && months <= 0) { return null; }
            DateTime? last = null;
            for (int k = 0; ; k++)
            {
                due = (months == 0 ? created.Date.AddDays(14 * k) : created.Date.AddMonths(months * k)) + at;
                if (due > now) { return last; }
                last = due;
            }
        }

        #endregion
    }
}
