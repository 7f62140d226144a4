using System;

namespace Utilities
{
    /// <summary>Runs one scheduled job (a job record of the scheduler, given by its id) from the given working folder.</summary>
    public class JobExecutioner
    {
        private readonly object _job;
        private readonly string _workingDirectory;

        public JobExecutioner(object job, string workingDirectory)
        {
            _job = job;
            _workingDirectory = workingDirectory;
        }

        /// <summary>Runs the job on the given database (as the scheduler screen starts it).</summary>
        public JobExecutioner(object job, string serverName, string databaseName, string userID, string password, bool authenticateSQL)
            : this(job, Commons.CommonRoutines.ApplicationPath)
        {
            ServerName = serverName;
            DatabaseName = databaseName;
            UserID = userID;
            Password = password;
            AuthenticateSQL = authenticateSQL;
        }

        public string ServerName { get; private set; }

        public string DatabaseName { get; private set; }

        public string UserID { get; private set; }

        public string Password { get; private set; }

        public bool AuthenticateSQL { get; private set; }

        public object Job
        {
            get { return _job; }
        }

        public string WorkingDirectory
        {
            get { return _workingDirectory; }
        }

        /// <summary>Runs the job's content (reports, e-mails, exports the job was scheduled for).</summary>
        public void StartJob()
        {
            if (_job == null || string.IsNullOrWhiteSpace(_job.ToString())) { throw new ArgumentException("No scheduled job was given."); }
            throw new NotImplementedException("scheduled jobs screen (ScheduledJobs)");
        }
    }
}
