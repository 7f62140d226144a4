/*
 * Tests that scheduled jobs of three kinds work end to end: ONIX feed builds and updates, EDI
 * invoice transfers, and database backups. Each test seeds rows for one company and schedules a
 * job on the screen that schedules it. It then runs the job from the Scheduled Jobs grid, the
 * launcher program or JobExecutioner directly. The checks cover the job's LastResult text, the
 * files written to a local FTP folder or backup file, the mail sent and the log lines written. The
 * fixture signs on and opens the main window before each test and closes it afterwards.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Database;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Scheduled jobs of the ONIX feeds, the EDI transfers and the database backup: made on the screens that schedule them
    /// (whose OK the licence refuses; the job is then made as SaveNewJob makes it) and run from the Scheduled Jobs screen
    /// or the launcher.
    /// </summary>
    public class ScheduledTransfersTests : IDisposable
    {
        /// <summary>
        /// Company number that every seeded row and every query is scoped to, so the tests only see
        /// their own data.
        /// </summary>
        private const int Company = 3002;
        private readonly frmMainNew main;
        /// <summary>
        /// ftp is the address returned by the harness FTP server; site is the local folder behind a
        /// fresh subfolder of its root, where sent files land.
        /// </summary>
        private readonly string ftp, site;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test signs on again and gets its own
        /// uniquely named site folder.
        /// </summary>
        public ScheduledTransfersTests()
        {
            Harness.SignOn(Company, "SCHEDTEST");
            string ftpRoot;
            ftp = Harness.FtpServer(out ftpRoot);
            // A random GUID name keeps the folder empty for this test, so the file listings in the
            // tests hold only files this test wrote.
            site = "sched-" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(ftpRoot, site));
            // site is reassigned to the full local path only after the folder is made; the tests
            // pass Path.GetFileName(site) as the FTP folder and list Directory.GetFiles(site) on
            // disk.
            site = Path.Combine(ftpRoot, site);
            main = Harness.OpenMain();
        }

        /// <summary>
        /// Closes the main window opened in the constructor after each test.
        /// </summary>
        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>Presses the scheduling screen's OK (refused by the licence), then makes its job as SaveNewJob does after the check.</summary>
        private static int Schedule(Control screen)
        {
            // The log length is taken before the click so that LoggedSince reads only the entries
            // this click adds.
            long log = Harness.LogLength();
            Harness.Click(screen, "btnOk");
            Assert.Contains("you do not have the license to schedule this process", Harness.LoggedSince(log));
            // Builds the job from the screen's schedulerSettings1 field and the string from its
            // JobSettings getter, and returns the new job's RecNo.
            return Harness.SaveNewJob(Harness.Field<SchedulerSettings>(screen, "schedulerSettings1"), (string)Harness.Call(screen, "get_JobSettings"));
        }

        /// <summary>
        /// Reads the job's LastResult column; a null column or a missing row both give null.
        /// </summary>
        private static string Result(int id)
        {
            return Harness.Value("SELECT [LastResult] FROM [Sched_Jobs] WHERE [RecNo] = @p0", id) as string;
        }

        /// <summary>The Scheduled Jobs screen (opened when it is not).</summary>
        private Control JobsScreen()
        {
            // The click is made under Harness.Answering with "OK", and DoEvents then pumps
            // messages so the new MDI child shows up before the search below.
            Harness.Answering("OK", () => Harness.Call(main, "btnSched_Click", null, EventArgs.Empty));
            Application.DoEvents();
            // Looks through the controls of every MDI child; First throws if no ScheduledJobs
            // control is found.
            return main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "ScheduledJobs");
        }

        /// <summary>Runs the job from the Scheduled Jobs screen (its row, Run Job Now) and waits for its result.</summary>
        private string RunFromJobsScreen(int id)
        {
            // LastResult is cleared first so that the polling loop below waits for this run and
            // does not return the result of an earlier run.
            Harness.Sql("UPDATE [Sched_Jobs] SET [LastResult] = NULL WHERE [RecNo] = @p0", id);
            Control jobs = JobsScreen();
            // ReLoadRecord is called before the grid is read, so that a job saved after the screen
            // opened can be found among its rows.
            Harness.Call(jobs, "ReLoadRecord");
            Library.GridReport grid = Harness.Field<Library.GridReport>(jobs, "gridReport1");
            // Selects the row whose RecNo column equals the job id; First throws if the job is not
            // in the grid.
            grid.SelectedIndex = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToInt32(grid.getRowValue(i, "RecNo")) == id);
            Application.DoEvents();
            // Run Job Now is called under Harness.Answering with "Yes".
            Harness.Answering("Yes", () => Harness.Call(jobs, "runJobNowToolStripMenuItem_Click", null, EventArgs.Empty));
            // Polls at most 600 times with 50 ms sleeps, about 30 seconds, and pumps messages each
            // time; if no result comes, the method returns null.
            for (int i = 0; i < 600 && Result(id) == null; i++) { Application.DoEvents(); Thread.Sleep(50); }
            return Result(id);
        }

        /// <summary>The ONIX window of the release, as its handler makes it after the module check; its "Schedule Onix Build" node's job, set up by the action.</summary>
        private int ScheduleOnix(string release, Action<Control> setUp)
        {
            // Builds ONIX_Shell through its non-public instance constructor, passing it an
            // instance of the named release type that is itself created through a non-public
            // constructor.
            Control shell = (Control)System.Activator.CreateInstance(typeof(frmMainNew).Assembly.GetType("NortaLor.ONIX_Shell"), System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic, null, new[] { System.Activator.CreateInstance(typeof(frmMainNew).Assembly.GetType("NortaLor." + release), true) }, null);
            Harness.Call(main, "ShowWindow", shell, "ONIX System", false);
            int id = 0;
            // The action runs against the modal form with this title, which the node-link click in
            // the last argument opens; id is set from inside the action.
            Harness.WhileModal("Schedule Onix Build ...", form =>
            {
                Control schedule = Harness.Descendants(form).First(c => c.GetType().Name == "ONIX_21_Schedule");
                setUp(schedule);
                id = Schedule(schedule);
            }, () => Harness.Call(shell, "ONIX_NodeLinkClicked", null, new EventClasses.Tupple("SD", "Schedule Onix Build")));
            return id;
        }

        [Fact]
        public void AnOnixBuildScheduledInTheOnixWindowSendsEachRecipientsFeedAndReportsARecipientNoLongerThere()
        {
            // Two sales accounts become the two ONIX recipients below.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType]) VALUES (@p0, 'SHOP1', 'Shop One', 'SL'), (@p0, 'SHOP2', 'Shop Two', 'SL')", Company);
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Sell_Price0], [Pub_Date], [Obsolete]) VALUES " +
                "(@p0, 'T1', 'First Title', '9780306406157', 12.99, '2023-05-01', 0), (@p0, 'T2', 'Second Title', '9781861972712', 7.50, '2023-06-01', 0)", Company);
            new ONIX2_1().AddRecipient("SHOP1", OnixScreenType.R21);
            new ONIX2_1().AddRecipient("SHOP2", OnixScreenType.R21);
            // Every recipient of the company is pointed at the test FTP server and this test's
            // folder, and marked live.
            Harness.Sql("UPDATE [ONIX_Recipients] SET [ftpAddress] = @p1, [ftpFolder] = @p2, [ftpUserID] = 'nortalor', [ftpPassword] = 'nortalor', [Onix_Live] = 1 " +
                "WHERE [CompanyRecNo] = @p0", Company, ftp, Path.GetFileName(site));
            int id = ScheduleOnix("Onix_Release_21", schedule =>
            {
                Control specifier = Harness.Field<Control>(schedule, "oniX_Specifier2");
                CheckedListBox recipients = Harness.Descendants(Harness.Field<Control>(specifier, "epRecipients")).OfType<CheckedListBox>().Single();
                // Both recipients are checked, so the saved job lists them as SHOP1;SHOP2; with a
                // trailing semicolon.
                recipients.SetItemChecked(0, true);
                recipients.SetItemChecked(1, true);
                Harness.Field<CheckBox>(specifier, "chkValidated").Checked = false;
                Harness.Field<CheckBox>(specifier, "chkRecent").Checked = false;
            });
            Assert.StartsWith("<ONIX><BUILD apply=\"True\" title=\"Build Onix 2.1 files\" recipients=\"SHOP1;SHOP2;\" modifiedonly=\"False\"", new Scheduler().getJobContent(id));

            string result = RunFromJobsScreen(id);
            // Only the first six characters of each file name are compared, because the rest of
            // the name varies from run to run; this leaves one file per recipient.
            Assert.Equal(new[] { "SHOP1_", "SHOP2_" }, Directory.GetFiles(site).Select(f => Path.GetFileName(f).Substring(0, 6)).OrderBy(f => f).ToArray());
            Assert.Matches(@"SHOP1_\S+ to SHOP1: Sent; SHOP2_\S+ to SHOP2: Sent\.", result);
            // Two products are logged for SHOP2, matching the two titles seeded above.
            Assert.Equal(2L, Convert.ToInt64(Harness.Value("SELECT [Products] FROM [ONIX_FileLog] WHERE [CompanyRecNo] = @p0 AND [Code] = 'SHOP2'", Company)));

            // SHOP2 is no longer a recipient: said in the result and the log; SHOP1's feed is still sent.
            Harness.Sql("DELETE FROM [ONIX_Recipients] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = 'SHOP2'", Company);
            long log = Harness.LogLength();
            // The same job runs again after SHOP2's recipient row is deleted.
            result = RunFromJobsScreen(id);
            Assert.Contains("The ONIX file of SHOP2 was not built: the account is not an ONIX recipient", result);
            Assert.Contains("to SHOP1: Sent", result);
            Assert.Contains("The ONIX file of SHOP2 was not built", Harness.LoggedSince(log));
        }

        [Fact]
        public void AnOnixUpdateScheduledOnTheFunctionsTabGivesTheTitlesTheirOnixRecordsAndMailsTheValidityReport()
        {
            string inbox;
            int port = Harness.MailServer(out inbox);
            // A UTC timestamp taken before the run, so that MailsSince ignores mail from earlier
            // tests.
            long since = DateTime.UtcNow.Ticks;
            // Mail settings point at the local test mail server on the port it reported.
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Mail_Server], [Mail_OutPort], [Mail_Sender], [Mail_Security]) VALUES (@p0, '127.0.0.1', @p1, 'onix@example.com', '0')",
                Company, port);
            // T2 has an empty ISBN and a publication date ahead, which makes it the one title the
            // report lists as not valid.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Sell_Price0], [Pub_Date]) VALUES " +
                "(@p0, 'T1', 'First Title', '9780306406157', 12.99, '2023-05-01'), (@p0, 'T2', 'Second Title', '', 7.50, '2099-06-01')", Company);
            int id = ScheduleOnix("Onix_Release_30", schedule =>
            {
                Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(schedule, "ultraTabControl1");
                // Selects the second tab and checks its first two function nodes.
                tabs.SelectedTab = tabs.Tabs[1];
                Library.TreeViewEx functions = Harness.Field<Library.TreeViewEx>(schedule, "tvUpdates");
                ((TreeNode)functions.Nodes[0]).Checked = true;
                ((TreeNode)functions.Nodes[1]).Checked = true;
                functions.setNodeText("emails", "a@example.com;b@example.com");
            });
            Assert.StartsWith("<ONIX30><UPDATE_TABLE apply=\"True\" title=\"Update Onix 3.0 tables\" newtoonix=\"True\"", new Scheduler().getJobContent(id));

            // Two records are updated for the two titles, and one title (T2) is reported as not
            // valid.
            Assert.Equal("2 ONIX record(s) updated; the validity report (1 title(s) not valid) sent to a@example.com;b@example.com.", RunFromJobsScreen(id));
            // T1, published in the past, expects Notification 03; T2, dated ahead, expects 02.
            Assert.Equal(new[] { "T1 03", "T2 02" }, Harness.Rows("SELECT [StockCode], [Notification] FROM [ONIX_PR1] WHERE [CompanyRecNo] = @p0 ORDER BY [StockCode]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());
            // Single fails if the report was mailed more or less than once since the run started.
            string mail = Harness.MailsSince(inbox, since).Single(m => m.Contains("Subject: Send onix report"));
            Assert.Contains("To: a@example.com, b@example.com", mail);
            Assert.Contains("T2\tSecond Title\t\tno ISBN", mail);
        }

        [Fact]
        public void AnEdiJobScheduledInTheEdiWindowWritesAndSendsBothPartnersInvoicesWhenTheLauncherRunsIt()
        {
            // The outbox folder is used as the EDI Batch_Folder; File_Locn gets another fresh
            // folder.
            string outbox = ProgramRunner.NewFolder();
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [EAN_No]) VALUES (@p0, 'BOOKS1', 'Books Direct', 'SL', '5012345000001'), " +
                "(@p0, 'BOOKS2', 'Shop Two', 'SL', '5012345000002')", Company);
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN]) VALUES (@p0, 'T1', 'First Title', '9780000000011')", Company);
            Harness.Sql("INSERT INTO [EDI_DEFAULTS] ([CompanyRecNo], [File_Locn], [File_Ext], [Batch_Folder], [RecvCode], [Source]) VALUES (@p0, @p1, 'ORD', @p2, '5099999000009', 'EDI')",
                Company, ProgramRunner.NewFolder(), outbox);
            // Both partners take invoices (Recv_INV 1) and send by FTP to the same test folder, so
            // both files land in site.
            Harness.Sql("INSERT INTO [EDI_Partners] ([CompanyRecNo], [Code], [Recv_INV], [ftp_URL], [ftp_Folder], [ftp_USER], [ftp_PWD], [SENDER_REF], [ID_No]) VALUES " +
                "(@p0, 'BOOKS1', 1, @p1, @p2, 'nortalor', 'nortalor', 'TR', 'SUP1'), (@p0, 'BOOKS2', 1, @p1, @p2, 'nortalor', 'nortalor', 'TR', 'SUP2')", Company, ftp, Path.GetFileName(site));
            // Each invoice gets a header row of Type 1 with a total of 10, and a line row of Type
            // 2 for 2 of T1 at 5 each, which also comes to 10.
            foreach (string[] invoice in new[] { new[] { "501", "BOOKS1" }, new[] { "502", "BOOKS2" } })
            {
                Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [DOC_Ref], [Account], [Date], [FX_Amount], [FX_TaxAmt], [FX_Total]) " +
                    "VALUES (@p0, 1, 1, @p1, @p2, '2024-01-20', 10, 0, 10)", Company, invoice[0], invoice[1]);
                Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [DOC_Ref], [Account], [Date], [Stock_Code], [Stock_Qty], [Unit_Price], [FX_Amount], [TaxCode]) " +
                    "VALUES (@p0, 2, 1, @p1, @p2, '2024-01-20', 'T1', 2, 5, 10, 'Z')", Company, invoice[0], invoice[1]);
            }
            Harness.Call(main, "btnEDI_Click", null, EventArgs.Empty);
            Application.DoEvents();
            Control screen = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "eCommerce");
            int id = 0;
            Harness.WhileModal("Schedule e-Commerce operations...", form =>
            {
                Control scheduler = Harness.Descendants(form).First(c => c.GetType().Name == "eScheduler");
                // Checking both Out and Send gives a job with the two steps named in the result
                // below: create outbox files and send files.
                Harness.Field<CheckBox>(scheduler, "chkOut").Checked = true;
                Harness.Field<CheckBox>(scheduler, "chkSend").Checked = true;
                id = Schedule(scheduler);
            }, () => Harness.Call(screen, "buttonItem4_Click", null, EventArgs.Empty));

            // As the README's command: the connection is the one saved last.
            string database = DatabaseHandlers.DatabaseName;
            // The name is blanked only while the launcher runs and is restored in finally, so the
            // rest of the test and the fixture keep their connection.
            DatabaseHandlers.DatabaseName = "";
            try
            {
                // Runs the launcher with the job id as its argument and expects an empty string
                // back.
                Assert.Equal("", ProgramRunner.Run("Launcher", "Launcher.Program", id.ToString()));
            }
            finally
            {
                DatabaseHandlers.DatabaseName = database;
            }
            Assert.Equal(new[] { "BOOKS1_INV0001.INV", "BOOKS2_INV0001.INV" }, Directory.GetFiles(site).Select(Path.GetFileName).OrderBy(f => f).ToArray());
            // The segment carries invoice 502 and its date 2024-01-20 written as 240120.
            Assert.Contains("IRF=502+240120'", File.ReadAllText(Path.Combine(site, "BOOKS2_INV0001.INV")));
            // Two files are created in the outbox; the send step then moves both out of it into
            // SentItems.
            Assert.Equal("Create Outbox Files (ALL): Outbox +2; Send Files (ALL): Outbox -2, SentItems +2.", Result(id));
            Assert.Equal(100m, Harness.Value("SELECT [Completed] FROM [Sched_Jobs] WHERE [RecNo] = @p0", id));
        }

        [Fact]
        public void ABackupScheduledOnTheJobsScreenWritesTheDatabaseToAFileThatLoadsBackIntoANewDatabase()
        {
            // Two stock rows that must come back from the restored copy.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle]) VALUES (@p0, 'B1', 'Backed up'), (@p0, 'B2', 'Also backed up')", Company);
            string file = Path.Combine(ProgramRunner.NewFolder(), "nortalor.sql");
            Control jobs = JobsScreen();
            // The button is switched off by its module check: the backup screen is opened as its handler opens it.
            Assert.False(Harness.Field<Control>(jobs, "btnBkup").Enabled);
            int id = 0;
            Harness.WhileModal("Schedule a database backup...", form =>
            {
                ScheduleBackup backup = Harness.Descendants(form).OfType<ScheduleBackup>().Single();
                // Types the target path into the first TextBox found inside the txtFile control.
                Harness.Descendants(Harness.Field<Control>(backup, "txtFile")).OfType<TextBox>().First().Text = file;
                id = Schedule(backup);
            }, () => Harness.Call(jobs, "btnBkup_Click", null, EventArgs.Empty));
            // The saved job asks for a full backup that overwrites an existing file and does not
            // use a new medium.
            Assert.Equal("<DATABASE_BACKUP><backup_file>" + file + "</backup_file><full_backup>True</full_backup><to_new_medium>False</to_new_medium><overwrite_existing>True</overwrite_existing></DATABASE_BACKUP>",
                new Scheduler().getJobContent(id));

            Assert.Equal(string.Format("The database {0} was backed up to {1}.", DatabaseHandlers.DatabaseName, file), RunFromJobsScreen(id));
            // The copy's name carries the company number, e.g. nortalor_backup3002; it is dropped
            // first so every run starts from an empty database.
            string copy = "nortalor_backup" + Company;
            // The connection string is parsed to get the server, port, user and password for the
            // mariadb client.
            MySqlConnector.MySqlConnectionStringBuilder c = new MySqlConnector.MySqlConnectionStringBuilder(DatabaseHandlers.ConnectionString);
            Harness.Sql("DROP DATABASE IF EXISTS [" + copy + "]");
            Harness.Sql("CREATE DATABASE [" + copy + "]");
            try
            {
                // Loads the dump through bash by redirecting the file into mariadb; --no-defaults
                // makes the client ignore option files.
                ProcessStartInfo load = new ProcessStartInfo("bash", string.Format("-c \"mariadb --no-defaults -h {0} -P {1} -u {2} {3} < '{4}'\"", c.Server, c.Port, c.UserID, copy, file))
                    { UseShellExecute = false };
                // The password is handed over through the MYSQL_PWD environment variable, not the
                // command line.
                load.EnvironmentVariables["MYSQL_PWD"] = c.Password;
                Process loading = Process.Start(load);
                loading.WaitForExit();
                // A non-zero exit code means the dump did not load.
                Assert.Equal(0, loading.ExitCode);
                Assert.Equal(new[] { "B1 Backed up", "B2 Also backed up" }, Harness.Rows("SELECT [Code], [BKTitle] FROM [" + copy + "].[Stock_Rec] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company)
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());
            }
            finally
            {
                // The copy is dropped in finally, so a failed assertion does not leave it behind.
                Harness.Sql("DROP DATABASE IF EXISTS [" + copy + "]");
            }
        }

        [Fact]
        public void AJobNamingWhatIsNotThereIsReportedInItsResultAndTheLogNotThrown()
        {
            // Each pair holds a job's XML content and the LastResult the run must write for it.
            string[][] jobs =
            {
                new[] { "<EDI><CREATE_OUT apply=\"True\" title=\"Create Outbox Files\">EDI Nowhere</CREATE_OUT></EDI>", "Failed: The EDI has no section 'EDI Nowhere' (Create Outbox Files)." },
                new[] { "<EWI_MULTI><PROCESS_IN apply=\"True\" title=\"Process Inbox Files\">ALL</PROCESS_IN></EWI_MULTI>", "Failed: No valid license for multi-database processing." },
                new[] { "<ONIX21><BUILD apply=\"True\" recipients=\"SHOP1\"/></ONIX21>", "Failed: No screen schedules jobs of the kind ONIX21." },
                new[] { "<DATABASE_BACKUP><backup_file>/tmp/x.sql</backup_file><full_backup>False</full_backup></DATABASE_BACKUP>", "Failed: Only full backups are made: mariadb-dump makes no differential backup." },
            };
            foreach (string[] job in jobs)
            {
                // Adds the job directly, without a scheduling screen, and casts the returned id to
                // int.
                int id = (int)new Scheduler().AddNewJob("Job", "Every Day", "01:00", false, "", job[0], false);
                long log = Harness.LogLength();
                // Runs the job in process with the current connection details; Result is read
                // straight after StartJob returns.
                new JobExecutioner(id, DatabaseHandlers.ServerName, DatabaseHandlers.DatabaseName, DatabaseHandlers.DatabaseUserID, DatabaseHandlers.DatabasePassword,
                    DatabaseHandlers.AuthenticateSQL).StartJob();
                Assert.Equal(job[1], Result(id));
                // Substring(8) drops the "Failed: " prefix, which is eight characters, so the log
                // only has to contain the message itself.
                Assert.Contains(job[1].Substring(8), Harness.LoggedSince(log));
            }
        }
    }
}
