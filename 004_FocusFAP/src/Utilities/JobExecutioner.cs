using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using Commons;
using Database;
using MySqlConnector;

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
                    int releasable = new Distribution().PerformRules("");
                    return releasable == 0 ? "No staged order was moved to releasable." : string.Format("{0} staged order(s) moved to releasable.", releasable);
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
                case "ONIX":
                case "ONIX30":
                    return RunOnix(doc.DocumentElement, kind.ToUpperInvariant() == "ONIX30" ? OnixScreenType.Release_3_0 : OnixScreenType.R21);
                case "DATABASE_BACKUP":
                    return Backup(doc.DocumentElement);
                default:
                    return RunController(doc.DocumentElement, kind.ToUpperInvariant());
            }
        }

        /// <summary>
        /// A scheduled ONIX job of the release (the ONIX window's schedule; each part done when ticked): BUILD builds the feed of
        /// the titles its filter chooses for each recipient and sends it, as the build screen does; UPDATE_TABLE updates the
        /// titles' ONIX records; REPORTING e-mails the validity report. The files sent and the build's alerts (a recipient that is
        /// not one, a title left out) are in the result.
        /// </summary>
        private static string RunOnix(XmlElement job, OnixScreenType release)
        {
            ONIX2_1 onix = new ONIX2_1();
            List<string> done = new List<string>();
            onix.ReleaseAlert += (sender, e) => done.Add(e.Text);
            XmlElement build = job["BUILD"], update = job["UPDATE_TABLE"], report = job["REPORTING"];
            if (build != null && SharedRoutines.ToBoolean(build.GetAttribute("apply")))
            {
                object last = SharedRoutines.MainValue("SELECT IFNULL(MAX([RecNo]), 0) FROM [ONIX_FTPLog]");
                onix.BuildOnixFiles(build.GetAttribute("recipients"), build.InnerText, build.GetAttribute("modifiedonly"), release);
                done.AddRange(SharedRoutines.MainRows("SELECT [FileName], [Code], [Result] FROM [ONIX_FTPLog] WHERE [RecNo] > @p0 AND [CompanyRecNo] = @p1 ORDER BY [RecNo]", last,
                    DatabaseHandlers.CompanyCode).Rows
                    .Cast<DataRow>().Select(r => string.Format("{0} to {1}: {2}", r.ItemArray)));
            }
            if (update != null && SharedRoutines.ToBoolean(update.GetAttribute("apply")))
            {
                done.Add(string.Format("{0} ONIX record(s) updated", onix.UpdateOnixTables(SharedRoutines.ToBoolean(update.GetAttribute("newtoonix")), update.InnerText.Trim())));
            }
            if (report != null && SharedRoutines.ToBoolean(report.GetAttribute("apply")))
            {
                DataTable invalid = onix.getOnixValidityReport("", release).Tables[0];
                string body = string.Join("\r\n", invalid.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray)));
                if (!new EmailWeb().Send(report.GetAttribute("emails"), "", "", report.GetAttribute("title"), body.Length > 0 ? body : "Every title is valid.", false, null))
                {
                    throw new InvalidOperationException(string.Format("The ONIX validity report could not be e-mailed to {0}.", report.GetAttribute("emails")));
                }
                done.Add(string.Format("the validity report ({0} title(s) not valid) sent to {1}", invalid.Rows.Count, report.GetAttribute("emails")));
            }
            return string.Join("; ", done) + ".";
        }

        /// <summary>
        /// A scheduled EDI or EWI job (the e-commerce window's scheduler; the kind its controller's id, with "_MULTI" for several
        /// databases, which needs the multi-database licence): each ticked step runs on its section ("ALL": every section) as the
        /// window's menus run it; what each changed in the mailbox. Any other kind is not known.
        /// </summary>
        private static string RunController(XmlElement job, string kind)
        {
            bool multi = kind.EndsWith("_MULTI");
            string id = multi ? kind.Substring(0, kind.Length - 6) : kind;
            IeController controller = id == "EDI" ? new EDI_Controller() : id == "EWI" ? (IeController)new EWI_Controller() : null;
            if (controller == null) { throw new InvalidOperationException(string.Format("No screen schedules jobs of the kind {0}.", job.Name)); }
            if (multi && !new Scheduler().IsScheduleLicensed(kind)) { throw new InvalidOperationException("No valid license for multi-database processing."); }
            if (controller is EDI_Controller) { ((EDI_Controller)controller).ProcessAlert += (sender, e) => ErrorLogger.LogError(e.Text); }
            List<XmlElement> steps = job.ChildNodes.OfType<XmlElement>().Where(s => SharedRoutines.ToBoolean(s.GetAttribute("apply"))).ToList();
            XmlElement unknown = steps.FirstOrDefault(s => s.InnerText != "ALL" && !controller.Sections.Any(c => c.SectionName == s.InnerText));
            if (unknown != null) { throw new InvalidOperationException(string.Format("The {0} has no section '{1}' ({2}).", id, unknown.InnerText, unknown.GetAttribute("title"))); }
            // The messages waiting in the inbox, then those in the outbox, sent items and junk.
            string[] boxes = { "Inbox (waiting)", "Outbox", "SentItems", "JunkItems" };
            Func<int[]> count = () => new[] { controller.getMailBoxCounts().Tables[0].Rows.Cast<DataRow>().Sum(r => (int)r["Inbox"]) }.Concat(new[] { e_Folders.Outbox,
                e_Folders.SentItems, e_Folders.JunkItems }.Select(f => controller.Sections.Sum(c => SharedRoutines.ToInteger(controller.getMessageCount(c.SectionName, f))))).ToArray();
            List<string> done = new List<string>();
            foreach (XmlElement step in steps)
            {
                string section = step.InnerText == "ALL" ? null : step.InnerText;
                int[] before = count();
                bool ok = true;
                switch (step.Name)
                {
                    case "CREATE_OUT": controller.CreateOutboxFiles(section); break;
                    case "SEND_OUT": ok = controller.Send(section); break;
                    case "RECEIVE_IN": ok = controller.Receive(section); break;
                    case "PROCESS_IN": if (multi) { ok = controller.ConsumeMulti(); } else { controller.ProcessInboxFiles(section); } break;
                }
                int[] after = count();
                string changes = string.Join(", ", Enumerable.Range(0, boxes.Length).Where(i => after[i] != before[i]).Select(i => boxes[i] + " " + (after[i] - before[i]).ToString("+0;-0")));
                done.Add(string.Format("{0} ({1}): {2}{3}", step.GetAttribute("title"), step.InnerText, changes.Length > 0 ? changes : "nothing to do", ok ? "" : " (not all done: see the error log)"));
            }
            return string.Join("; ", done) + ".";
        }

        /// <summary>
        /// A scheduled database backup (the scheduled jobs screen's): the session's database written by mariadb-dump (standing in
        /// for SQL Server's backup) as the SQL that loads it back, to backup_file: to a new file beside it named with the date and
        /// time when to_new_medium, else over the file when overwrite_existing, else added to its end. Only full backups: a dump
        /// has no differential one.
        /// </summary>
        private static string Backup(XmlElement job)
        {
            string file = Text(job, "backup_file");
            if (file.Length == 0) { throw new InvalidOperationException("The backup job names no backup file."); }
            if (!SharedRoutines.ToBoolean(Text(job, "full_backup"))) { throw new InvalidOperationException("Only full backups are made: mariadb-dump makes no differential backup."); }
            if (SharedRoutines.ToBoolean(Text(job, "to_new_medium")))
            {
                file = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), Path.GetFileNameWithoutExtension(file) + DateTime.Now.ToString("_yyyyMMdd_HHmmss") + Path.GetExtension(file));
            }
            MySqlConnectionStringBuilder c = new MySqlConnectionStringBuilder(DatabaseHandlers.ConnectionString);
            ProcessStartInfo start = new ProcessStartInfo("mariadb-dump", string.Format("--no-defaults --host={0} --port={1} --user={2} --single-transaction --no-tablespaces {3}",
                c.Server, c.Port, c.UserID, c.Database)) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["MYSQL_PWD"] = c.Password;
            using (FileStream output = new FileStream(file, SharedRoutines.ToBoolean(Text(job, "overwrite_existing")) ? FileMode.Create : FileMode.Append))
            using (Process dump = Process.Start(start))
            {
                System.Threading.Tasks.Task<string> errors = dump.StandardError.ReadToEndAsync();
                dump.StandardOutput.BaseStream.CopyTo(output);
                dump.WaitForExit();
                if (dump.ExitCode != 0) { throw new InvalidOperationException(string.Format("The database {0} was not backed up: {1}", c.Database, errors.Result.Trim())); }
            }
            return string.Format("The database {0} was backed up to {1}.", c.Database, file);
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
