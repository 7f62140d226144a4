using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Scheduler routines the screens call.</summary>
    public partial class Scheduler
    {
        public Scheduler()
        {
        }

        public double AddNewJob(string jobTitle, string cboDate, object cboTime, object booleanValue, string emailAddresses, string newJob, object booleanValue2)
        {
            throw new NotImplementedException("SchedulerSettings");
        }

        /// <summary>Licence check for scheduling (see FAP_Registry): always refused.</summary>
        public bool IsScheduleLicensed(string rt)
        {
            return false;
        }

        /// <summary>Licence check for a scheduled process (see FAP_Registry): always refused.</summary>
        public bool LicensedProcess(string newJob)
        {
            return false;
        }

        public bool RunScheduledJob(object jobID)
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        public DataRow Tables { get { throw new NotImplementedException("SchedulerSettings"); } }

        public bool ToggleSuspend(object selectedRow)
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        public bool deleteJob(object osjobid)
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        public double getJobCompletion(object i)
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        public string getJobContent(object _jobID)
        {
            throw new NotImplementedException("ScheduledContents");
        }

        public int getJobCount()
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        public string getJobCreator(object osjobid)
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        public DataSet getJobList()
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        public bool isRunning(object osjobid)
        {
            throw new NotImplementedException("ScheduledJobs");
        }

        /// <summary>Stops running queued jobs.</summary>
        public void StopQueue()
        {
            throw new NotImplementedException("frmMainNew");
        }

        public object RunQueueItems()
        {
            throw new NotImplementedException("frmMainNew");
        }

        public bool UpdateJob(object _jobID, object jobTitle, object cboDate, object cboTime, object booleanValue, object emailAddresses, object booleanValue2, string jobContent)
        {
            throw new NotImplementedException("SchedulerSettings");
        }

        public DataSet getJobRecord(object _jobID)
        {
            throw new NotImplementedException("SchedulerSettings");
        }
    }
}
