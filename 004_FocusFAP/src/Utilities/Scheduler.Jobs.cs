using System;
using System.Data;
using System.Threading;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// The scheduled jobs of the company (table Sched_Jobs): each a title, when it runs (Frequency: "Every ..." or a
    /// date, and ScheduleTime "hh:mm"), the e-mail addresses its results go to and its Contents, the XML of the work
    /// (an import/export routine, a report to send...) that JobExecutioner runs.
    /// </summary>
    public partial class Scheduler
    {
        #region Job records

        /// <summary>Adds a job made by the signed-in user; its record number, or 0 (error logged) when it could not be saved.</summary>
        public double AddNewJob(string jobTitle, string frequency, object scheduleTime, object deleteAfter, string emailAddresses, string newJob, object useSystemDate)
        {
            try
            {
                object id = SharedRoutines.MainValue("INSERT INTO [Sched_Jobs] ([CompanyRecNo], [ScheduleName], [Frequency], [ScheduleTime], [DeleteAfter], [Emails], " +
                    "[UseSystemDate], [Contents], [CreatedBy], [CreatedDate], [IsSuspended], [IsRunning], [Completed]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, NOW(), 0, 0, 0); SELECT LAST_INSERT_ID();",
                    DatabaseHandlers.CompanyCode, jobTitle ?? "", frequency ?? "", Convert.ToString(scheduleTime) ?? "", SharedRoutines.ToBoolean(deleteAfter),
                    emailAddresses ?? "", SharedRoutines.ToBoolean(useSystemDate), newJob ?? "", DatabaseHandlers.USERID ?? "");
                return SharedRoutines.ToDouble(id);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return 0;
            }
        }

        /// <summary>Changes the job's title, timing, e-mails and contents; false (error logged) when it could not be saved.</summary>
        public bool UpdateJob(object _jobID, object jobTitle, object frequency, object scheduleTime, object deleteAfter, object emailAddresses, object useSystemDate, string jobContent)
        {
            try
            {
                return SharedRoutines.MainExecute("UPDATE [Sched_Jobs] SET [ScheduleName] = @p1, [Frequency] = @p2, [ScheduleTime] = @p3, [DeleteAfter] = @p4, " +
                    "[Emails] = @p5, [UseSystemDate] = @p6, [Contents] = @p7 WHERE [RecNo] = @p0",
                    SharedRoutines.ToInteger(_jobID), Convert.ToString(jobTitle) ?? "", Convert.ToString(frequency) ?? "", Convert.ToString(scheduleTime) ?? "",
                    SharedRoutines.ToBoolean(deleteAfter), Convert.ToString(emailAddresses) ?? "", SharedRoutines.ToBoolean(useSystemDate), jobContent ?? "") > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>The job's settings: ScheduleName, Frequency, ScheduleTime, DeleteAfter, Emails, UseSystemDate (and the rest of its record).</summary>
        public DataSet getJobRecord(object _jobID)
        {
            return SharedRoutines.MainSet("SELECT [RecNo], [ScheduleName], [Frequency], [ScheduleTime], [DeleteAfter], [Emails], [UseSystemDate], [Contents], " +
                "[CreatedBy], [IsSuspended], [IsRunning], [Completed], [LastRun], [LastResult] FROM [Sched_Jobs] WHERE [RecNo] = @p0", SharedRoutines.ToInteger(_jobID));
        }

        /// <summary>
        /// The company's jobs for the jobs screen: Job Title, Frequency, Time, Last Run and Completed% are shown; RecNo,
        /// Is Suspended, Contents, Emails, Created By, Delete After and Use System Date follow, hidden.
        /// </summary>
        public DataSet getJobList()
        {
            return SharedRoutines.MainSet("SELECT [ScheduleName] AS [Job Title], [Frequency], [ScheduleTime] AS [Time], [LastRun] AS [Last Run], " +
                "[Completed] AS [Completed%], [RecNo], [IsSuspended] AS [Is Suspended], [Contents], [Emails], [CreatedBy] AS [Created By], " +
                "[DeleteAfter] AS [Delete After], [UseSystemDate] AS [Use System Date] FROM [Sched_Jobs] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]",
                DatabaseHandlers.CompanyCode);
        }

        public int getJobCount()
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [Sched_Jobs] WHERE [CompanyRecNo] = @p0", DatabaseHandlers.CompanyCode));
        }

        /// <summary>The XML of the work the job does ("" when there is no such job).</summary>
        public string getJobContent(object _jobID)
        {
            return Convert.ToString(JobField(_jobID, "Contents"));
        }

        /// <summary>The user who made the job ("" when unknown).</summary>
        public string getJobCreator(object osjobid)
        {
            return Convert.ToString(JobField(osjobid, "CreatedBy")).Trim();
        }

        /// <summary>How far the job's current (or last) run got, in percent.</summary>
        public double getJobCompletion(object i)
        {
            return SharedRoutines.ToDouble(JobField(i, "Completed"));
        }

        public bool isRunning(object osjobid)
        {
            return SharedRoutines.ToBoolean(JobField(osjobid, "IsRunning"));
        }

        /// <summary>Suspends a job that is active, or makes a suspended one active again.</summary>
        public bool ToggleSuspend(object selectedRow)
        {
            try
            {
                return SharedRoutines.MainExecute("UPDATE [Sched_Jobs] SET [IsSuspended] = NOT IFNULL([IsSuspended], 0) WHERE [RecNo] = @p0",
                    SharedRoutines.ToInteger(selectedRow)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        public bool deleteJob(object osjobid)
        {
            try
            {
                return SharedRoutines.MainExecute("DELETE FROM [Sched_Jobs] WHERE [RecNo] = @p0", SharedRoutines.ToInteger(osjobid)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        private static object JobField(object jobID, string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Sched_Jobs] WHERE [RecNo] = @p0", SharedRoutines.ToInteger(jobID));
        }

        #endregion

        #region Running

        /// <summary>
        /// Starts the job now, on a thread of its own, on the session's database (as the job service would): true when it
        /// was started, false (logged) when there is no such job.
        /// </summary>
        public bool RunScheduledJob(object jobID)
        {
            try
            {
                if (JobField(jobID, "RecNo") == null)
                {
                    ErrorLogger.LogError(string.Format("No scheduled job has the id {0}.", jobID));
                    return false;
                }
                JobExecutioner executioner = new JobExecutioner(SharedRoutines.ToInteger(jobID), DatabaseHandlers.ServerName, DatabaseHandlers.DatabaseName,
                    DatabaseHandlers.DatabaseUserID, DatabaseHandlers.DatabasePassword, DatabaseHandlers.AuthenticateSQL);
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        executioner.StartJob();
                    }
                    catch (Exception ex)
                    {
                        CommonRoutines.HandleError(ex, false);
                    }
                });
                thread.IsBackground = true;
                thread.Start();
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        #endregion
    }
}
