using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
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
                case "REPORTING":
                    return SendReport(doc.DocumentElement, useSystemDate, title);
                case "MAILMERGER":
                    return new Market().RunMailMergeSession(doc.DocumentElement.GetAttribute("session"));
                case "AGED":
                    return BuildAged(Element(doc, "BUILD"));
                case "SOP":
                    return ReleaseOrders(Element(doc, "RELEASE"));
                case "PRODUCTION":
                    return RemindProduction(doc.DocumentElement);
                case "CRM":
                    return RunCrmAction(contents, doc.DocumentElement.GetAttribute("gadgettype"));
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

        /// <summary>
        /// The aged analysis of a ledger as at the date (BUILD: sales, to_date, only_bal, group, direction and the criteria),
        /// as the aged analysis screen loads it; the accounts with an amount in the age bands ticked (due_0 ... due_over) are
        /// mail-merged with merge_doc (do_merge) and given statements, e-mailed when send_stmt says so (do_stmt).
        /// </summary>
        private static string BuildAged(XmlElement job)
        {
            Func<string, bool> flag = name => SharedRoutines.ToBoolean(job.GetAttribute(name));
            AGEING_GROUP group;
            AGEING_DIRECTION direction;
            Enum.TryParse(job.GetAttribute("group").Replace(" ", ""), true, out group);
            Enum.TryParse(job.GetAttribute("direction"), true, out direction);
            Ledger ledger = new Ledger(flag("sales"));
            DateTime asAt = SharedRoutines.ToDateTime(job.GetAttribute("to_date"));
            DataSet aged = ledger.getAgedAccounts(ledger.getAgedAnalysis(asAt, flag("only_bal"), group, direction, job.InnerText), flag("due_0"), flag("due_30"),
                flag("due_60"), flag("due_90"), flag("due_120"), flag("due_over"), asAt);
            if (aged.Tables[0].Rows.Count == 0)
            {
                throw new InvalidOperationException(string.Format("No account of the aged analysis as at {0:d} has an amount in the age bands chosen.", asAt));
            }
            string done = string.Format("{0} account(s) aged as at {1:d}.", aged.Tables[0].Rows.Count, asAt);
            if (flag("do_merge"))
            {
                string session = Guid.NewGuid().ToString();
                Market market = new Market();
                market.SaveNewMailMergeSession(session, job.GetAttribute("merge_doc"), job.GetAttribute("title"), "", "", "",
                    aged.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Code"])).ToList());
                done += " " + market.RunMailMergeSession(session);
            }
            if (flag("do_stmt"))
            {
                int batch = ledger.CreateStatements(asAt, false, flag("only_bal"), job.InnerText, flag("send_stmt"), aged, false);
                done += batch == 0 ? " No statement was made." : string.Format(" Statements of batch {0} were made{1}.", batch, flag("send_stmt") ? " and e-mailed" : "");
            }
            return done;
        }

        /// <summary>
        /// Releases the active orders the criteria (the element's text) select as the documents of the release screen's
        /// choices (RELEASE: doctype, ordertype, releasetype, spool, printer, date, due, inc_subs, only_subs, epick,
        /// releasedues, groupstyle), as that screen does.
        /// </summary>
        private static string ReleaseOrders(XmlElement job)
        {
            SalesOrderProcess sop = new SalesOrderProcess(true);
            if (sop.ACCOUNT.Year == 0) { throw new InvalidOperationException("You must set up your financial year before releasing orders."); }
            int documents = 0;
            sop.ReleaseInProgress += (s, e) => documents++;
            string due = job.GetAttribute("due");
            bool ok = sop.ReleaseOrders(SharedRoutines.ToInteger(job.GetAttribute("doctype")), (PaperTypes)SharedRoutines.ToInteger(job.GetAttribute("ordertype")),
                job.GetAttribute("releasetype"), job.GetAttribute("spool"), SharedRoutines.ToDateTime(job.GetAttribute("date")), due != "", SharedRoutines.ToDateTime(due),
                SharedRoutines.ToBoolean(job.GetAttribute("inc_subs")), SharedRoutines.ToBoolean(job.GetAttribute("epick")), job.InnerText,
                SharedRoutines.ToBoolean(job.GetAttribute("only_subs")), job.GetAttribute("printer"), SharedRoutines.ToBoolean(job.GetAttribute("releasedues")),
                job.GetAttribute("groupstyle"), false, OrderProcess.MANUAL);
            if (documents == 0)
            {
                throw new InvalidOperationException(string.Format("No order was released: the criteria select no active order to release ({0}).", job.InnerText));
            }
            return string.Format("{0} document(s) released{1}.", documents, ok ? "" : "; some orders were not (see the release errors)");
        }

        /// <summary>The production job screen's reminders (REMIND: leadnumber leadtype before the work start) and overdue task notices (NOTIFY: body).</summary>
        private static string RemindProduction(XmlElement job)
        {
            Production production = new Production();
            List<string> done = new List<string>();
            XmlElement remind = (XmlElement)job.SelectSingleNode("REMIND"), notify = (XmlElement)job.SelectSingleNode("NOTIFY");
            if (remind != null)
            {
                int lead = SharedRoutines.ToInteger(remind.GetAttribute("leadnumber"));
                string unit = remind.GetAttribute("leadtype");
                DateTime day = unit == "Months" ? DateTime.Today.AddMonths(lead) : DateTime.Today.AddDays(unit == "Weeks" ? 7 * lead : lead);
                done.Add(production.MailTaskPersonnel(false, day, ""));
            }
            if (notify != null)
            {
                done.Add(production.MailTaskPersonnel(true, DateTime.Today, notify.GetAttribute("body")));
            }
            if (done.Count == 0) { throw new InvalidOperationException("The job's contents have no REMIND nor NOTIFY."); }
            return string.Join(" ", done);
        }

        /// <summary>The CRM workflow action the transition editor scheduled, run on the gadget's records as it runs it when not scheduled.</summary>
        private static string RunCrmAction(string contents, string gadgetType)
        {
            if (!new CRM_Handler().ExecuteCRMActions(contents, gadgetType))
            {
                throw new InvalidOperationException("The CRM action was not done on every record (see the error log).");
            }
            return "The CRM action was done on the records.";
        }

        /// <summary>The element of the job's root named (an error saying the job lacks it when it does not exist).</summary>
        private static XmlElement Element(XmlDocument doc, string name)
        {
            XmlElement element = (XmlElement)doc.DocumentElement.SelectSingleNode(name);
            if (element == null) { throw new InvalidOperationException(string.Format("The job's contents have no {0}.", name)); }
            return element;
        }

        private static string Text(XmlElement parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name);
            return node == null ? "" : node.InnerText.Trim();
        }
    }
}
