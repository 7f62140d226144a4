using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Xml;
using Commons;
using Database;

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

        /// <summary>
        /// Runs the job's content (reports, e-mails, exports the job was scheduled for). The job runs on the database
        /// given, else the session's, else the connection configuration saved last (the launcher's case), in the company
        /// it belongs to. A suspended job is not run. While it runs the job is marked running; after it, its last run,
        /// completion and result are kept, and a job to be deleted afterwards is deleted once it has succeeded. Throws
        /// when there is no such job.
        /// </summary>
        public void StartJob()
        {
            if (_job == null || string.IsNullOrWhiteSpace(_job.ToString())) { throw new ArgumentException("No scheduled job was given."); }
            UseJobDatabase();
            int id = SharedRoutines.ToInteger(_job);
            DataTable rows = SharedRoutines.MainRows("SELECT * FROM [Sched_Jobs] WHERE [RecNo] = @p0", id);
            if (id == 0 || rows.Rows.Count == 0) { throw new InvalidOperationException(string.Format("No scheduled job has the id '{0}'.", _job)); }
            DataRow job = rows.Rows[0];
            if (SharedRoutines.ToBoolean(job["IsSuspended"]))
            {
                ErrorLogger.LogError(string.Format("The scheduled job {0} ({1}) is suspended; it was not run.", id, job["ScheduleName"]));
                return;
            }
            DatabaseHandlers.CompanyCode = SharedRoutines.ToInteger(job["CompanyRecNo"]);
            if (string.IsNullOrEmpty(DatabaseHandlers.USERID)) { DatabaseHandlers.USERID = Convert.ToString(job["CreatedBy"]); }
            SharedRoutines.MainExecute("UPDATE [Sched_Jobs] SET [IsRunning] = 1, [Completed] = 0, [LastRun] = NOW() WHERE [RecNo] = @p0", id);
            bool done = false;
            string result;
            try
            {
                result = Run(id, Convert.ToString(job["Contents"]), SharedRoutines.ToBoolean(job["UseSystemDate"]), Convert.ToString(job["Emails"]),
                    Convert.ToString(job["ScheduleName"]));
                done = true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                result = "Failed: " + ex.Message;
            }
            finally
            {
                SharedRoutines.MainExecute("UPDATE [Sched_Jobs] SET [IsRunning] = 0 WHERE [RecNo] = @p0", id);
            }
            SharedRoutines.MainExecute("UPDATE [Sched_Jobs] SET [Completed] = IF(@p1, 100, [Completed]), [LastResult] = @p2 WHERE [RecNo] = @p0", id, done, result);
            if (done && SharedRoutines.ToBoolean(job["DeleteAfter"]))
            {
                new Scheduler().deleteJob(id);
            }
        }

        /// <summary>Makes the job's database the session's when the session has none.</summary>
        private void UseJobDatabase()
        {
            if (!string.IsNullOrWhiteSpace(DatabaseHandlers.DatabaseName) || !string.IsNullOrWhiteSpace(DatabaseHandlers.DirectConnectionString)) { return; }
            if (!string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseHandlers.ServerName = ServerName ?? "";
                DatabaseHandlers.DatabaseName = DatabaseName;
                DatabaseHandlers.DatabaseUserID = UserID ?? "";
                DatabaseHandlers.DatabasePassword = Password ?? "";
                DatabaseHandlers.AuthenticateSQL = AuthenticateSQL;
                return;
            }
            ConnectionSettings settings = ConnectionSettings.Load("");
            if (settings == null)
            {
                throw new InvalidOperationException(string.Format("No connection configuration is saved to run the job on (looked in {0}).", ConnectionSettings.SettingsFile));
            }
            settings.ApplyToSession();
        }

        /// <summary>Does the work the job's contents describe, by the kind its root element names; what was done.</summary>
        private string Run(int id, string contents, bool useSystemDate, string emails, string title)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(contents);
            string kind = doc.DocumentElement.Name;
            CSVTransferType transferType;
            if (Enum.TryParse(kind, true, out transferType))
            {
                return new CSV_Transfer().Transfer(contents, null, CancellationToken.None, new List<string>(),
                    (done, total, label) => SharedRoutines.MainExecute("UPDATE [Sched_Jobs] SET [Completed] = @p1 WHERE [RecNo] = @p0", id,
                        total <= 0 ? 0 : Math.Round(done / total * 100, 2)));
            }
            switch (kind.ToUpperInvariant())
            {
                case "DISTRIBUTION":
                    new Distribution().PerformRules("");
                    return "Stock allocated to the staged orders.";
                case "REPORTING":
                    return SendReport(doc.DocumentElement, useSystemDate, title);
                default:
                    throw new NotImplementedException(string.Format("Scheduled jobs of the kind {0} (the screen that schedules them)", kind));
            }
        }

        /// <summary>
        /// A scheduled custom report: exported (ATTACH: PDF, XLS, RTF...) with its PARAMETER values into the sales spool
        /// folder, zipped when ZIP says so, and e-mailed with the BODY to the EMAILS addresses.
        /// </summary>
        private string SendReport(XmlElement job, bool useSystemDate, string title)
        {
            string reportFile = Text(job, "REPORT_FILE");
            string instance = Text(job, "INSTANCE");
            string attach = Text(job, "ATTACH").ToLowerInvariant();
            if (attach.Length == 0) { attach = "pdf"; }
            DocumentViewer viewer = new DocumentViewer();
            viewer.ReportSource = reportFile;
            viewer.UseSystemDate = useSystemDate;
            foreach (XmlElement parameter in job.SelectNodes("PARAMETER"))
            {
                viewer.SetParameter(parameter.GetAttribute("name"), parameter.GetAttribute("fromvalue"), parameter.GetAttribute("tovalue"));
            }
            string name = string.Join("_", (instance.Length > 0 ? instance : Path.GetFileNameWithoutExtension(reportFile)).Split(Path.GetInvalidFileNameChars()));
            string file = Path.Combine(SharedRoutines.SalesSpoolPath, name + "." + (attach == "xlr" ? "xls" : attach));
            viewer.Export(attach, file, "");
            if (SharedRoutines.ToBoolean(Text(job, "ZIP")))
            {
                string zip = Path.ChangeExtension(file, ".zip");
                if (File.Exists(zip)) { File.Delete(zip); }
                using (System.IO.Compression.ZipArchive archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
                {
                    System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(archive, file, Path.GetFileName(file));
                }
                file = zip;
            }
            string recipients = Text(job, "EMAILS").Replace(',', ';');
            if (!new EmailWeb().Send(recipients, "", "", title, Text(job, "BODY"), false, new[] { file }))
            {
                throw new InvalidOperationException(string.Format("The report {0} could not be e-mailed to {1}.", file, recipients));
            }
            return string.Format("{0} sent to {1}.", Path.GetFileName(file), recipients);
        }

        private static string Text(XmlElement parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name);
            return node == null ? "" : node.InnerText.Trim();
        }
    }
}
