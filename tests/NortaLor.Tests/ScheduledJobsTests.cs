/*
 * Exercises five kinds of scheduled job end to end, each created through the screen that schedules
 * it and then run for real. The constructor signs on, starts a local mail server and seeds shared
 * mail settings, a financial period and three accounts, of which C3 has no e-mail address. Each
 * test then builds its own data and drives the screen to produce job settings. Where the screen
 * refuses to schedule for the licence, the job is saved with Harness.SaveNewJob instead. The job
 * is run through RunFromJobsScreen or the launcher, and its LastResult text, the mails, printers,
 * log and tables are checked.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Scheduled jobs of the mail merge, the aged analysis, the order release, production reminders and CRM actions, each
    /// made on the screen that schedules it and run from the Scheduled Jobs screen or the launcher (company 3001).
    /// </summary>
    public class ScheduledJobsTests : IDisposable
    {
        /// <summary>
        /// Every seeded row and every query is scoped to this CompanyRecNo, so counts such as the
        /// Statements total see only this test's rows.
        /// </summary>
        private const int Company = 3001;
        /// <summary>
        /// The main window opened after seeding, so its screens read the rows the constructor
        /// wrote; every test opens its screens from it.
        /// </summary>
        private readonly frmMainNew main;
        /// <summary>
        /// Directory the local mail server writes received mails to; filled by the out parameter
        /// and read by Mails.
        /// </summary>
        private readonly string maildir;

        public ScheduledJobsTests()
        {
            Harness.SignOn(Company, "JOBUSER");
            // The returned port goes into OtherPrefers, so every job's mail reaches this local
            // server rather than a real one.
            int port = Harness.MailServer(out maildir);
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Mail_Server], [Mail_OutPort], [Mail_Sender], [Mail_Security]) VALUES (@p0, '127.0.0.1', @p1, 'jobs@example.com', '0')", Company, port);
            Harness.Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Nominal_Year], [Nominal_Period], [Sales_Year], [Sales_Period]) VALUES (@p0, 2026, 3, 2026, 3)", Company);
            // A1 and B2 have addresses and towns used by the merge; C3 has an empty e-mail, which
            // the aged analysis and production tests rely on for their "not e-mailed" outcomes.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [Email], [Town], [AcctType], [BizRelate], [CurrencyCode], [Tax], [IsProdnPerson]) VALUES " +
                "(@p0, 'A1', 'Alpha Books', 'alpha@example.com', 'Leeds', 'SL', 0, 'GBP', 'Z', 1), (@p0, 'B2', 'Beta Shop', 'beta@example.com', 'York', 'SL', 0, 'GBP', 'Z', 1), " +
                "(@p0, 'C3', 'Gamma Store', '', 'Paris', 'SL', 0, 'GBP', 'Z', 1)", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // ToArray takes a snapshot first, because closing a form removes it from
            // Application.OpenForms and would break a live enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToArray()) f.Close();
            Harness.CloseMain(main);
        }

        /// <summary>Runs the job from the Scheduled Jobs screen (its row, Run, Yes) and gives its result once it has run.</summary>
        private string RunFromJobsScreen(string id)
        {
            // Opens the Scheduled Jobs screen; any OK box it raises is answered so the call does
            // not block.
            Harness.Answering("OK", () => Harness.Call(main, "btnSched_Click", null, EventArgs.Empty));
            Control jobs = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "ScheduledJobs");
            ((RecordBrowser)jobs).ReLoadRecord();
            GridReport grid = Harness.Field<GridReport>(jobs, "gridReport1");
            // Selects the grid row whose RecNo equals the job id; First throws if the job is not
            // listed.
            grid.SelectedIndex = Enumerable.Range(0, grid.RowCount).First(r => Convert.ToString(grid.getRowValue(r, "RecNo")) == id);
            Application.DoEvents();
            // LastResult is cleared before the run, so Result waits for this run's text and not a
            // stale one from an earlier run of the same job.
            Harness.Sql("UPDATE [Sched_Jobs] SET [LastResult] = NULL WHERE [RecNo] = @p0", id);
            Harness.Answering("Yes", () => Harness.Call(jobs, "runJobNowToolStripMenuItem_Click", null, EventArgs.Empty));
            // Yes answers the run-now confirmation; the run may finish after the click returns,
            // hence the wait in Result.
            return Result(id);
        }

        private static string Result(string id)
        {
            // Polls every 100 ms, up to 600 times (about 60 seconds), until LastResult is a string
            // and IsRunning is 0. A NULL comes back as a non-string, so the loop keeps waiting for
            // it.
            for (int i = 0; i < 600 && !(Harness.Value("SELECT [LastResult] FROM [Sched_Jobs] WHERE [RecNo] = @p0 AND [IsRunning] = 0", id) is string); i++)
            {
                System.Threading.Thread.Sleep(100);
                // Pumps the message queue so work the run posts to the UI thread can complete
                // while the test waits.
                Application.DoEvents();
            }
            // Read again without the IsRunning filter once the loop ends.
            return (string)Harness.Value("SELECT [LastResult] FROM [Sched_Jobs] WHERE [RecNo] = @p0", id);
        }

        private string[] Mails(long since)
        {
            // Gives the mails received after the given UtcNow tick count, so each test sees only
            // the mail its own run sent.
            return Harness.MailsSince(maildir, since);
        }

        [Fact]
        public void TheMailMergeWizardSendsItsMailsThroughItsJob()
        {
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle]) VALUES (@p0, 'T1', 'Poetry Now')", Company);
            // A1 bought 2 copies and B2 bought 1 of T1; C3 bought none, so a title search for
            // "Poetry" finds exactly A1 and B2.
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Account], [Stock_Code], [Stock_Qty], [FX_Amount], [Year], [Period], [Date]) VALUES " +
                "(@p0, 'A1', 'T1', 2, 20, 2026, 1, '2026-01-10'), (@p0, 'B2', 'T1', 1, 10, 2026, 2, '2026-02-10')", Company);
            Harness.Sql("INSERT INTO [Campaign] ([CompanyRecNo], [Title]) VALUES (@p0, 'SPRING')", Company);
            // A report letter: each account's is exported as a PDF and sent with the body.
            string letter = Path.Combine(Path.GetTempPath(), "spring-letter-3001.rpt");
            // A minimal report whose only table is Dealers, so each account's PDF can be made from
            // its own dealer row.
            File.WriteAllText(letter, "<Report><Table Name=\"Dealers\" Location=\"Dealers\"/></Report>");

            // Marketing: the customers who bought the title, to the mail merge.
            Harness.Call(main, "btnMarket_Click", null, EventArgs.Empty);
            Control marketing = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "Marketing");
            // Selects the second tab of the marketing screen, where the search that feeds the
            // merge lives.
            Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(marketing, "tabMarket").Tabs[1].Selected = true;
            Marketing_Search search = Harness.Field<Marketing_Search>(marketing, "marketing_Search1");
            Panel units = Harness.Field<Panel>(Harness.Field<Marketing_SimpleQuery>(search, "qryTitles"), "pnlUnits");
            // Waits up to 50 times 50 ms for the title query to build its field units, which
            // appear only after messages are pumped.
            for (int i = 0; i < 50 && units.Controls.Count == 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            // Single throws unless exactly one unit filters on BKTitle; "Poetry" matches "Poetry
            // Now".
            units.Controls.OfType<Marketing_SimpleQUnit>().Single(u => u.FieldName == "BKTitle").Value = "Poetry";
            Harness.Answering("OK", () => Harness.Call(marketing, "btnRUN_Click", null, EventArgs.Empty));
            GridReport results = Harness.Field<GridReport>(search, "gridResults");
            // Every result row is selected, so the merge gets both A1 and B2.
            foreach (var row in results.GRID.Rows) results.GRID.Selected.Rows.Add(row);

            // Taken before the merge runs, so Mails(since) excludes mail from other tests.
            long since = DateTime.UtcNow.Ticks;
            string progress = null;
            // The merger dialog is filled while it is open; the second lambda is the click that
            // opens it.
            Harness.WhileDialog<MailMergerWord>(merger =>
            {
                Harness.Field<EntryPack>(merger, "txtTemplate").Value = letter;
                // Subject and body use both the «Company» and <<Town>> field marks, and the
                // asserts check that each was filled from the dealer row, e.g. "Dear Alpha Books
                // of Leeds".
                Harness.Field<EntryPack>(merger, "txtSubject").Value = "Spring news for «Company»";
                Harness.Field<EntryPack>(merger, "cboCampaign").Value = "SPRING";
                Harness.Field<EntryPack>(merger, "txtBody").Value = "Dear «Company» of <<Town>>, our spring list is attached.";
                var tabs = Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(merger, "tabMerger");
                tabs.Tabs[1].Selected = true;
                // Next, answered Yes: the session is saved and its job run straight away; the progress page follows it.
                Harness.Answering("Yes", () => tabs.Tabs[2].Selected = true);
                RichTextBox box = Harness.Field<RichTextBox>(merger, "rtfProgress");
                // Waits up to 300 times 100 ms for the end marker, then keeps the whole progress
                // text for the asserts.
                for (int i = 0; i < 300 && !box.Text.Contains("END OF MAIL-MERGE"); i++) { System.Threading.Thread.Sleep(100); Application.DoEvents(); }
                progress = box.Text;
            }, () => Harness.Call(marketing, "btnMerge_Click", null, EventArgs.Empty));

            // Two selected accounts, both with addresses, give 2/2.
            Assert.Contains("2/2 Emails were sent.", progress);
            string[] mails = Mails(since);
            // Each mail carries that account's PDF, named with its code, e.g. "_A1.pdf".
            Assert.Contains(mails, m => m.Contains("alpha@example.com") && m.Contains("Spring news for Alpha Books") && m.Contains("Dear Alpha Books of Leeds") && m.Contains("_A1.pdf"));
            Assert.Contains(mails, m => m.Contains("beta@example.com") && m.Contains("Dear Beta Shop of York") && m.Contains("_B2.pdf"));
            // One activity per sent mail, both marked sent and finished.
            Assert.Equal(2L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [MailMergeActivities] WHERE [CompanyRecNo] = @p0 AND [SentDate] IS NOT NULL AND [FinishDate] IS NOT NULL", Company)));
            // Its job, to be deleted once run, is gone.
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [Sched_Jobs] WHERE [CompanyRecNo] = @p0", Company)));
        }

        [Fact]
        public void AScheduledAgedAnalysisMakesAndSendsTheStatementsOfTheAccountsInItsBands()
        {
            // A minimal statement layout named by the STMT_Doc preference, giving the job a
            // document to make statements from.
            string report = Path.Combine(Path.GetTempPath(), "CustomerStatement3001.rpt");
            File.WriteAllText(report, "<Report><Table Name=\"Statements\" Location=\"Statements\"/></Report>");
            Harness.Sql("INSERT INTO [Sales_Prefers] ([CompanyRecNo], [STMT_Doc]) VALUES (@p0, @p1)", Company, report);
            DateTime asAt = DateTime.Today;
            // Invoice ages in days: A1 40, B2 45, C3 5. With the 30-day band alone, A1 and B2
            // qualify and C3 does not, giving the expected 2 accounts.
            foreach (var invoice in new[] { Tuple.Create("A1", 40), Tuple.Create("B2", 45), Tuple.Create("C3", 5) })
            {
                // Each invoice is 100 with nothing allocated, dated and due the given number of
                // days ago, and uses the account and ref pair as Transaction_ID and DOC_Ref.
                Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Account], [Transaction_ID], [Type], [DocType], [DOC_Ref], [Date], [Due_Date], [FX_Total], [Allocated_FX], [FX_Rate], [FX_Code]) " +
                    "VALUES (@p0, @p1, @p2, 1, 1, @p2, @p3, @p3, 100, 0, 1, 'GBP')", Company, invoice.Item1, invoice.Item1 + "-1", asAt.AddDays(-invoice.Item2));
            }

            // Statements of the accounts with amounts 30 days old, e-mailed; scheduled from the aged analysis.
            Harness.Call(main, "btnAgedSL_Click", null, EventArgs.Empty);
            Control aged = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "AgedAnalysis");
            // Statements and their e-mailing are turned on, so the job both makes and sends them;
            // cboFilter chooses batch 1, which the result names.
            Harness.Field<DevComponents.DotNetBar.CheckBoxItem>(aged, "chkStmts").Checked = true;
            Harness.Field<DevComponents.DotNetBar.CheckBoxItem>(aged, "chkEmail2").Checked = true;
            Harness.Field<EntryPack>(aged, "cboFilter").Value = "1";
            long log = Harness.LogLength();
            ((RecordBrowser)aged).SaveRecord();
            // The screen logs a licence refusal on save, so the job is saved directly from its
            // scheduler settings and the JobSettings text it built.
            Assert.Contains("you do not have the license to schedule this process", Harness.LoggedSince(log));
            string contents = (string)Harness.Call(aged, "get_JobSettings");
            string id = Harness.SaveNewJob(Harness.Field<SchedulerSettings>(aged, "schedulerSettings1"), contents).ToString();

            long since = DateTime.UtcNow.Ticks;
            // The result names the count and the as-at date in the current culture's short date
            // form, matching the {0:d} format.
            Assert.Equal(string.Format("2 account(s) aged as at {0:d}. Statements of batch 1 were made and e-mailed.", asAt), RunFromJobsScreen(id));
            // Statements rows exist only for A1 and B2, each marked as e-mailed.
            Assert.Equal(new[] { "A1 1", "B2 1" }, Harness.Rows("SELECT [Account], [Emailed] FROM [Statements] WHERE [CompanyRecNo] = @p0 ORDER BY [Account]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToInt32(r[1])));
            Assert.Equal(2, Mails(since).Count(m => m.Contains("Statement from")));

            // Nothing in the bands chosen: said in its result and the error log, nothing made.
            string none = Harness.SaveNewJob(Harness.Field<SchedulerSettings>(aged, "schedulerSettings1"), contents.Replace("due_30=\"True\"", "due_30=\"False\"")).ToString();
            log = Harness.LogLength();
            // A run that selects nothing ends with a "Failed:" result and a log entry instead of
            // an exception.
            Assert.StartsWith("Failed: No account of the aged analysis", RunFromJobsScreen(none));
            Assert.Contains("No account of the aged analysis", Harness.LoggedSince(log));
            // Still 2: the failed run made no statements of its own.
            Assert.Equal(2L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [Statements] WHERE [CompanyRecNo] = @p0", Company)));
        }

        [Fact]
        public void AScheduledReleaseInvoicesTheOrdersItsCriteriaSelectWhenTheLauncherRunsIt()
        {
            string report = Path.Combine(Path.GetTempPath(), "Invoice3001.rpt");
            File.WriteAllText(report, "<Report><Table Name=\"Invoice_Head\" Location=\"Invoice_Head\"/></Report>");
            Harness.Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [native], [rates]) VALUES (@p0, 'GBP', 1, 1)", Company);
            Harness.Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'Z', 'Zero', 0)", Company);
            // Invoice layout for the release; SpoolType is set here, while the job's own spool
            // choice comes from the release window.
            Harness.Sql("INSERT INTO [SOP_Prefers] ([CompanyRecNo], [SpoolType], [INV_Doc]) VALUES (@p0, 1, @p1)", Company, report);
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Tax]) VALUES (@p0, 'BK1', 'First Title', 'Z')", Company);
            Harness.Sql("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty], [Reserved_Qty]) VALUES (@p0, 'BK1', 'MAIN', 10, 0)", Company);
            // 301 and 303 belong to A1 and 302 to B2, each with one line of 2 at 10 and zero tax,
            // so every released invoice totals 20.00.
            foreach (var order in new[] { Tuple.Create(301, "A1"), Tuple.Create(302, "B2"), Tuple.Create(303, "A1") })
            {
                Harness.Sql("INSERT INTO [Sales_Ord_Head] ([CompanyRecNo], [Ord_Ref], [Cust_Code], [DocType], [Status], [Recvd_Date], [CurrencyCode]) VALUES (@p0, @p1, @p2, 0, 'Active', CURDATE(), 'GBP')",
                    Company, order.Item1, order.Item2);
                Harness.Sql("INSERT INTO [Sales_Ord_Detail] ([CompanyRecNo], [Ord_Ref], [Cust_Code], [Stock_Code], [Description], [Quantity], [Location], [Price_Amt], [TaxCode], [Status], [DocType_Det]) " +
                    "VALUES (@p0, @p1, @p2, 'BK1', 'First Title', 2, 'MAIN', 10, 'Z', 'Active', 0)", Company, order.Item1, order.Item2);
            }

            // The orders ticked in SOP Maintenance, Process Invoices, Schedule in the release window it opens, the invoices
            // printed (spool "0") on the printer chosen, which the job names; the job as the screen makes it once the
            // licence lets it.
            Func<string, Action<ComboBox>, string, string> schedule = (orders, choose, printer) =>
            {
                Harness.Call(main, "btnSOP_Click", main, EventArgs.Empty);
                Control maintenance = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "SOP_Maintenance");
                ((RecordBrowser)maintenance).ReLoadRecord();
                // A row is selected only when its first cell equals one of the refs; all others
                // are deselected.
                foreach (DataGridViewRow row in Harness.Field<DataGridView>(Harness.Field<GridReport>(maintenance, "grdOrders"), "_grid").Rows) row.Selected = orders.Split(' ').Contains(Convert.ToString(row.Cells[0].Value));
                Harness.Click(maintenance, "btnProcessInv");
                // The most recent visible release popup, in case an earlier one is still listed.
                Form popup = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Releasing Invoice..." && f.Visible);
                Control release = Harness.Descendants(popup).First(c => c.GetType().Name == "SOP_Release");
                Harness.Click(release, "btnSched");
                // Spool "0" prints the invoices; the asserts on PrintersSince depend on it.
                Harness.Field<EntryPack>(release, "cboSpool").Value = "0";
                choose(Harness.Field<ComboBox>(Harness.Field<PrinterBox>(release, "printerBox1"), "_printers"));
                // The job's title emptied: the screen asks for one; with it, the job is refused only for the licence.
                EntryPack title = Harness.Field<EntryPack>(Harness.Field<SchedulerSettings>(release, "schedulerSettings1"), "txtJobTitle");
                title.Value = "";
                // Answering returns the messages it answered; an empty title must be among them.
                Assert.Contains(Harness.Answering("OK", () => Harness.Click(release, "btnRelease")), m => m.Contains("You must enter the job title."));
                title.Value = "Release " + orders;
                // With a title set, the licence refusal is the only message shown.
                Assert.Equal(new[] { "Sorry, you do not have the license to schedule this process." }, Harness.Answering("OK", () => Harness.Click(release, "btnRelease")));
                string contents = (string)Harness.Call(release, "get_JobSettings");
                // The printer attribute holds the box's choice: "Second" here, or an empty string
                // when the box has no printers.
                Assert.Contains(" spool=\"0\" printer=\"" + printer + "\" ", contents);
                // The popup is closed before the job is saved, so Dispose and later lookups of the
                // release window do not find it.
                popup.Close();
                return Harness.SaveNewJob(Harness.Field<SchedulerSettings>(release, "schedulerSettings1"), contents).ToString();
            };

            // 301 and 302 on the second printer, run by the launcher: printed there, not on the default one.
            long log = Harness.LogLength();
            string id = schedule("301 302", printers => printers.SelectedItem = "Second", "Second");
            int printed = Harness.PrintedPages();
            string database = Database.DatabaseHandlers.DatabaseName;
            // The name is blanked only while the launcher runs and is restored in finally, so
            // later steps keep it even if Run throws.
            Database.DatabaseHandlers.DatabaseName = "";
            // The launcher is run as a program with the job id, and its returned text must be
            // empty.
            try { Assert.Equal("", ProgramRunner.Run("Launcher", "Launcher.Program", id)); }
            finally { Database.DatabaseHandlers.DatabaseName = database; }
            // Only 301 and 302 were in the job, so 2 documents; 303 remains Active.
            Assert.Equal("2 document(s) released.", Result(id));
            // Pages printed since the count was taken went only to the printer named in the job.
            Assert.Equal(new[] { "Second" }, Harness.PrintersSince(printed));
            Assert.Equal(new[] { "301 Done", "302 Done", "303 Active" }, Harness.Rows("SELECT [Ord_Ref], [Status] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 ORDER BY [Ord_Ref]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            // One invoice per released order: A1 for 301 and B2 for 302, each 2 × 10 = 20.00.
            Assert.Equal(new[] { "A1 20.00", "B2 20.00" }, Harness.Rows("SELECT [Account], [FX_Total] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1 ORDER BY [Account]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.00")));

            // 303 with no printer in the box, as on a machine with none installed: printed on the default one.
            string none = schedule("303", printers => printers.Items.Clear(), "");
            printed = Harness.PrintedPages();
            Assert.Equal("1 document(s) released.", RunFromJobsScreen(none));
            // The empty printer name sends the print to the default printer instead.
            Assert.Equal(new[] { "NortaLor" }, Harness.PrintersSince(printed));
            // Empty from before the first schedule through both runs: neither scheduling nor
            // releasing logged anything.
            Assert.Equal("", Harness.LoggedSince(log));

            // Run again, its orders are released already: nothing selected is said, not thrown.
            log = Harness.LogLength();
            // 301 and 302 are Done now, so the rerun selects nothing and reports failure instead
            // of invoicing again.
            Assert.StartsWith("Failed: No order was released", RunFromJobsScreen(id));
            Assert.Contains("No order was released", Harness.LoggedSince(log));
        }

        [Fact]
        public void ScheduledProductionRemindersAndNoticesMailThePersonnelOfTheirTasks()
        {
            DateTime today = DateTime.Today;
            // T1 (A1) and T2 (B2) start in 3 days. T3 (B2, 2 of 5 days done), T4 (C3, 1 of 5) and
            // T5 (A1, 5 of 5) were due 2 days ago, so T5 is complete and only T3 and T4 are
            // overdue.
            Harness.Sql("INSERT INTO [Prod_Tasks] ([CompanyRecNo], [TaskID], [ProjectCode], [SchedType], [Task], [Personnel], [WorkStart], [ExpectedFinish], [Duration], [CompletedDays]) VALUES " +
                "(@p0, 'T1', 'P1', 'EDIT', 'Copy edit', 'A1', @p1, @p2, 5, 0), (@p0, 'T2', 'P1', 'EDIT', 'Proofs', 'B2', @p1, @p2, 5, 0), " +
                "(@p0, 'T3', 'P1', 'EDIT', 'Index', 'B2', @p3, @p4, 5, 2), (@p0, 'T4', 'P1', 'EDIT', 'Cover', 'C3', @p3, @p4, 5, 1), (@p0, 'T5', 'P1', 'EDIT', 'Blurb', 'A1', @p3, @p4, 5, 5)",
                Company, today.AddDays(3), today.AddDays(8), today.AddDays(-10), today.AddDays(-2));

            // Reminders 3 days before the work starts and notices of overdue tasks, set on the production job screen.
            Harness.Call(main, "btnProdn_Click", null, EventArgs.Empty);
            ProductionsNEW screen = Harness.Screen<ProductionsNEW>(main);
            // Opens the scheduled jobs settings node, which shows the ProductionJob panel found
            // below.
            Harness.Call(screen, "tvSett_NodeLinkClicked", null, new EventClasses.Tupple("JOB", "Scheduled Jobs"));
            Application.DoEvents();
            ProductionJob job = Harness.Descendants(screen).OfType<ProductionJob>().First();
            Harness.Field<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(job, "chkReminder").Checked = true;
            Harness.Field<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(job, "chkNotify").Checked = true;
            // The notice text is put into the overdue mails as well as the task list.
            Harness.Field<TextBoxBase>(job, "txtNotify").Text = "Please finish these tasks.";
            long log = Harness.LogLength();
            // Scheduling logs the licence refusal, so the job is saved from the panel's settings
            // like the other tests.
            Harness.Call(job, "btnSchedNow_Click", null, EventArgs.Empty);
            Assert.Contains("you do not have the license to schedule this process", Harness.LoggedSince(log));
            string id = Harness.SaveNewJob(Harness.Field<SchedulerSettings>(job, "schedulerSettings1"), (string)Harness.Call(job, "get_JobSettings")).ToString();

            long since = DateTime.UtcNow.Ticks;
            log = Harness.LogLength();
            // Reminders go to A1 and B2 for T1 and T2. Overdue notices cover T3 and T4, but only
            // B2 has an address, so one person gets them and C3 is named as missed.
            Assert.Equal("Reminders of 2 task(s) e-mailed to 2 person(s). Overdue notices of 2 task(s) e-mailed to 1 person(s), not to C3.", RunFromJobsScreen(id));
            string[] mails = Mails(since);
            // Each task appears as its name with the project code in brackets, e.g. "Copy edit
            // [P1]".
            Assert.Contains(mails, m => m.Contains("alpha@example.com") && m.Contains("Tasks starting on") && m.Contains("Copy edit [P1]"));
            Assert.Contains(mails, m => m.Contains("beta@example.com") && m.Contains("Tasks starting on") && m.Contains("Proofs [P1]"));
            Assert.Contains(mails, m => m.Contains("beta@example.com") && m.Contains("Overdue tasks") && m.Contains("Please finish these tasks.") && m.Contains("Index [P1]"));
            // Two reminders plus one overdue notice; nothing for A1's completed T5 or C3's missing
            // address.
            Assert.Equal(3, mails.Length);
            // The mail C3 could not get is also logged.
            Assert.Contains("No task e-mail reached C3", Harness.LoggedSince(log));
        }

        [Fact]
        public void ACrmActionScheduledFromADashboardGadgetMailsItsRecordsContacts()
        {
            // Both contacts have addresses; each open case names one of them as its ContactPerson.
            Harness.Sql("INSERT INTO [CRM_Contacts] ([CompanyRecNo], [ContactID], [FullName], [EmailAddress], [ContactType]) VALUES (@p0, 'ANN', 'Ann Reader', 'ann@example.com', 1), " +
                "(@p0, 'BOB', 'Bob Buyer', 'bob@example.com', 1)", Company);
            Harness.Sql("INSERT INTO [CRM_SuportCases] ([CompanyRecNo], [CaseRecordID], [Subject], [Status], [ContactPerson]) VALUES (@p0, 'C1', 'Missing pages', 'OPEN', 'ANN'), " +
                "(@p0, 'C2', 'Wrong cover', 'OPEN', 'BOB')", Company);
            Harness.Call(main, "btnCRM_Click", null, EventArgs.Empty);
            CRM_Main crm = Harness.Screen<CRM_Main>(main);
            Harness.Call(crm, "treeViewEx1_NodeLinkClicked", null, new EventClasses.Tupple("CRM", "CRM"));
            // Opening the CRM node shows the dashboard as the first control in pnlBack.
            Dashboard dashboard = (Dashboard)Harness.Field<Panel>(crm, "pnlBack").Controls[0];
            // Single throws unless exactly one gadget is a cases list; its action menu opens the
            // transition editor.
            Control cases = Harness.Field<Panel>(dashboard, "pnlGadgets").Controls.OfType<Dashboard_Gadget>()
                .Single(g => (Dashboard_GadgetTypes)Harness.Call(g, "get_GadgetType") == Dashboard_GadgetTypes.CRM_Cases_List);

            // The gadget's action: an e-mail to each case's contact, scheduled for later.
            string id = null;
            Harness.WhileDialog<CRM_TransitionEditor>(editor =>
            {
                Harness.Field<EntryPack>(editor, "txtCaption").Value = "Tell the customers";
                // The recipients control is set through its Value setter with "1".
                Harness.Call(Harness.Field<CRM_TransitionRecipients>(editor, "transitionRecipients1"), "set_Value", "1");
                Harness.Field<EntryPack>(editor, "txtSubject1").Value = "Your support case";
                Harness.Field<EntryPack>(editor, "txtEmailBody").Value = "We are on it.";
                // Raised as a click through OnClick, so the editor handles the schedule box as it
                // would a user's click.
                Harness.Call(Harness.Field<DevComponents.DotNetBar.Controls.CheckBoxX>(editor, "chkSched"), "OnClick", EventArgs.Empty);
                long log = Harness.LogLength();
                // Finishing the wizard logs the licence refusal, so the job is saved from the
                // editor's Value instead.
                Harness.Call(editor, "wizardEx1_FinishButtonClick", null, EventArgs.Empty);
                Assert.Contains("you do not have the license to schedule this process", Harness.LoggedSince(log));
                id = Harness.SaveNewJob(Harness.Field<SchedulerSettings>(editor, "schedulerSettings1"), (string)Harness.Call(editor, "get_Value")).ToString();
            }, () => Harness.Call(cases, "mnuActions_Click", null, EventArgs.Empty));

            long since = DateTime.UtcNow.Ticks;
            // Both open cases are the action's records.
            Assert.Equal("The CRM action was done on the records.", RunFromJobsScreen(id));
            // Only mails with the action's subject are counted, one per case contact.
            string[] mails = Mails(since).Where(m => m.Contains("Your support case")).ToArray();
            Assert.Equal(2, mails.Length);
            Assert.Contains(mails, m => m.Contains("ann@example.com"));
            Assert.Contains(mails, m => m.Contains("bob@example.com"));
        }
    }
}
