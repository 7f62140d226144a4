/*
 * Drives the production window and the distribution orders console through their own event
 * handlers, then checks what reaches the database. The constructor signs on one company and user,
 * inserts two projects, SEA and WIN, and opens the main window. Dispose closes it, so every test
 * starts from a fresh main window. OpenProject, Section and Type follow the user's path: the
 * ribbon button, the tree link that opens a project tab, the sections menu, then typing into a
 * TreeRecorder's grid. Results are read back with SQL and from the recorders' rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>The production title's memos and documents pages, the personal tasks tab and the fulfilment console's job popup.</summary>
    public class ProductionPagesTests : IDisposable
    {
        /// <summary>
        /// Every row this class inserts or reads is scoped to this company record number.
        /// </summary>
        private const int Company = 3102;
        private const string User = "PAGETEST";
        private readonly frmMainNew main;

        public ProductionPagesTests()
        {
            Harness.SignOn(Company, User);
            // Both projects carry titles because the personal tab test expects each task's project
            // title beside its code.
            Harness.Sql("INSERT INTO Project_Rec (CompanyRecNo, Code, BKTitle, Pub_Date) VALUES (@p0, 'SEA', 'The Sea Road', '2027-09-01'), (@p0, 'WIN', 'Winter Light', '2027-10-01')", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>The production window (its ribbon button's handler) with the project open in its tab.</summary>
        private ProductionsNEW OpenProject(string code, out ProductionStock stock)
        {
            // The window opens through its ribbon handler. The "stk" link with the code then puts
            // the project on a tab keyed by that code, and the tab's first control is the project
            // screen.
            Harness.Call(main, "btnProdn_Click", null, EventArgs.Empty);
            ProductionsNEW screen = Harness.Screen<ProductionsNEW>(main);
            Link(screen, "stk", code);
            stock = (ProductionStock)Harness.Field<UltraTabControl>(screen, "tabCTRL").Tabs[code].TabPage.Controls[0];
            return screen;
        }

        private static void Link(ProductionsNEW screen, string key, string text = "")
        {
            // Events are pumped after the handler so the tabs and pages it creates exist before
            // the caller reads them.
            Harness.Call(screen, "tvProd_NodeLinkClicked", Harness.Field<object>(screen, "tvProd"), new EventClasses.Tupple(key, text));
            Application.DoEvents();
        }

        /// <summary>The section's page, chosen as from the project's sections menu.</summary>
        private static TreeRecorder Section(ProductionStock stock, ProductionSections section, string page, string recorder)
        {
            // set_SECTION is the section property's setter, called as the sections menu would call
            // it. The page is then found by its field name, and the recorder inside that page.
            Harness.Call(stock, "set_SECTION", section);
            return Harness.Field<TreeRecorder>(Harness.Field<Control>(stock, page), recorder);
        }

        /// <summary>Types the text into a cell of the recorder (a new line when it has none there), as the user does.</summary>
        private static void Type(TreeRecorder recorder, int row, int column, string text)
        {
            DataGridView grid = Harness.Field<DataGridView>(recorder, "Grid");
            // Rows are added until the target row exists. Typing at row 3 of a recorder that holds
            // one row first adds three empty rows.
            while (grid.Rows.Count <= row) { recorder.AddRow(new string[0]); }
            grid.CurrentCell = grid[column, row];
            // BeginEdit, setting the editing control's text and EndEdit go through the grid's own
            // commit path, so the recorder sees the edit as it would from the keyboard.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        private static string[] Lines(TreeRecorder recorder, int column)
        {
            // Each cell comes back as a string, and a null or DBNull cell gives an empty string
            // through Convert.ToString.
            return Enumerable.Range(0, recorder.RowCount).Select(i => Convert.ToString(recorder.getRowValue(i, column))).ToArray();
        }

        [Fact]
        public void MemosTypedOnTheTitleAreKeptByTheWindowsSave()
        {
            // The seeded memo belongs to ED and is dated before today, so editing its text must
            // leave its author and date as they are.
            Harness.Sql("INSERT INTO Prod_Memos (CompanyRecNo, StockCode, Dept, MemoDate, Memo, UserID) VALUES (@p0, 'SEA', 0, '2026-01-05', 'The printer is late.', 'ED')", Company);
            ProductionStock stock;
            ProductionsNEW screen = OpenProject("SEA", out stock);
            TreeRecorder memos = Section(stock, ProductionSections.Memos, "productionMemos1", "mrMemos");
            Assert.Equal(new[] { "The printer is late." }, Lines(memos, 1));
            Type(memos, 0, 1, "The printer is late: new date agreed.");
            Type(memos, 1, 1, "Cover approved.");
            Type(memos, 2, 1, "Proofs sent.");
            // A line left without its text is not kept; a memo written meanwhile (a date change's reason) stays.
            Type(memos, 3, 1, "");
            // This row is inserted after the typing and before the save, to show that saving does
            // not drop memos written by someone else in the meantime.
            Harness.Sql("INSERT INTO Prod_Memos (CompanyRecNo, StockCode, Dept, MemoDate, Memo, UserID) VALUES (@p0, 'SEA', 0, '2026-01-06', 'Date moved.', 'ED')", Company);
            Assert.True((bool)Harness.Call(screen, "SaveAllRecords"));
            DataTable rows = Harness.Rows("SELECT Memo, UserID, MemoDate FROM Prod_Memos WHERE CompanyRecNo = @p0 AND StockCode = 'SEA' ORDER BY MemoDate, RecNo", Company);
            // The rows are ordered by date, then RecNo. The edited memo keeps ED and its original
            // date, and the memo inserted meanwhile follows it. The two new lines carry the
            // signed-on user, and their date is today, which the fourth row checks.
            Assert.Equal(new[] { "The printer is late: new date agreed. ED", "Date moved. ED", "Cover approved. PAGETEST", "Proofs sent. PAGETEST" },
                rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            Assert.Equal(DateTime.Today, rows.Rows[3]["MemoDate"]);
            // Saved, the page reads them back.
            Assert.Equal(new[] { "The printer is late: new date agreed.", "Date moved.", "Cover approved.", "Proofs sent." }, Lines(memos, 1));
        }

        [Fact]
        public void DocumentsAreKeptAsTheyAreEnteredAndAMissingFileIsRefused()
        {
            // A folder with a unique name per run, so the files exist only for this test.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "prod-docs-" + Guid.NewGuid().ToString("N"))).FullName;
            string contract = Path.Combine(folder, "contract.txt"), proofs = Path.Combine(folder, "proofs.txt");
            File.WriteAllText(contract, "signed");
            File.WriteAllText(proofs, "first proofs");
            ProductionStock stock;
            OpenProject("SEA", out stock);
            TreeRecorder docs = Section(stock, ProductionSections.Documents, "productionDocuments1", "mrDocuments");
            Type(docs, 0, 0, contract);
            Type(docs, 0, 1, "Contract");
            Type(docs, 1, 0, proofs);
            // The log position is taken just before the missing path, so only messages caused by
            // that entry are checked.
            long log = Harness.LogLength();
            Type(docs, 2, 0, Path.Combine(folder, "missing.txt"));
            Assert.Contains("There is no document", Harness.LoggedSince(log));
            // These rows exist without any SaveAllRecords call, so documents are written as they
            // are entered. The missing file has no row, and the proofs line's description is
            // empty.
            Assert.Equal(new[] { contract + " Contract", proofs + " " }, Harness.Rows("SELECT FileName, Description FROM Prod_Documents WHERE CompanyRecNo = @p0 AND StockCode = 'SEA' ORDER BY RecNo",
                Company).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            // ClearSections drops the loaded pages, so the documents page opened again below reads
            // its paths back from the table.
            Harness.Call(stock, "ClearSections");
            Assert.Equal(new[] { contract, proofs }, Lines(Section(stock, ProductionSections.Documents, "productionDocuments1", "mrDocuments"), 0));
        }

        [Fact]
        public void ThePersonalTabListsTheUsersOverdueAndFinishedTasks()
        {
            // Every user of the company gets account code ED1, which matches them to the tasks
            // whose Personnel is ED1.
            Harness.Sql("UPDATE User_Pass SET AccountCode = 'ED1' WHERE CompanyRecNo = @p0", Company);
            // T1 is ED1's task and unfinished (2 of 5 days done). T2 is ED1's task and complete (3
            // of 3). T3 belongs to ED2, so neither list should show it.
            Harness.Sql("INSERT INTO Prod_Tasks (CompanyRecNo, ProjectCode, StockCode, SchedType, TaskID, Task, Personnel, Duration, CompletedDays, WorkStart, ExpectedFinish) VALUES " +
                "(@p0, 'SEA', 'SEA', 'Editorial', 'T1', 'Copy-edit', 'ED1', 5, 2, '2026-01-05', '2026-01-09'), (@p0, 'WIN', 'WIN', 'Editorial', 'T2', 'Typeset', 'ED1', 3, 3, '2026-01-12', '2026-01-14'), " +
                "(@p0, 'WIN', 'WIN', 'Editorial', 'T3', 'Proofs', 'ED2', 2, 0, '2026-01-05', '2026-01-06')", Company);
            Harness.Call(main, "btnProdn_Click", null, EventArgs.Empty);
            ProductionsNEW screen = Harness.Screen<ProductionsNEW>(main);
            Link(screen, "OVD");
            // The personal tab is the last tab opened, so the last tab's first control is taken.
            ProductionPersonal personal = (ProductionPersonal)Harness.Field<UltraTabControl>(screen, "tabCTRL").Tabs.Cast<UltraTab>().Last().TabPage.Controls[0];
            GridReport grid = Harness.Field<GridReport>(personal, "gridTasks");
            Assert.Equal(new[] { "SEA The Sea Road Copy-edit" }, grid.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => r["Project"] + " " + r["Title"] + " " + r["Task"]));
            // The "FIN" link refills the same grid, so the grid fetched once above is read again.
            Link(screen, "FIN");
            Assert.Equal(new[] { "WIN Winter Light Typeset" }, grid.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => r["Project"] + " " + r["Title"] + " " + r["Task"]));
        }

        [Fact]
        public void TheConsolesScheduledJobAllocatesStockToTheOrdersWaitingForIt()
        {
            // Location MAIN starts with no stock, so the orders' 5 and 3 copies cannot be
            // allocated yet.
            Harness.Sql("INSERT INTO Locn_Qty (CompanyRecNo, Stock_Code, Location, Qty, Reserved_Qty) VALUES (@p0, 'BK1', 'MAIN', 0, 0)", Company);
            Harness.Sql("INSERT INTO Sales_Ord_Head (CompanyRecNo, Ord_Ref, Cust_Code, DocType, Status, Recvd_Date, ReqBY_Date) VALUES (@p0, 201, 'CUST1', 0, 'Active', CURDATE(), CURDATE()), (@p0, 202, 'CUST1', 0, 'Active', CURDATE(), CURDATE())", Company);
            Harness.Sql("INSERT INTO Sales_Ord_Detail (CompanyRecNo, Ord_Ref, Cust_Code, Stock_Code, Quantity, Location, Status, DocType_Det) VALUES (@p0, 201, 'CUST1', 'BK1', 5, 'MAIN', 'Active', 0), (@p0, 202, 'CUST1', 'BK1', 3, 'MAIN', 'Active', 0)", Company);
            Harness.Call(main, "btnDIST_Orders_Click", main, EventArgs.Empty);
            Control console = Harness.Screen<DIST_OrdersConsole>(main);
            // The F_STK stage link is clicked with its prompt answered No; the next assertion
            // expects both orders at the WaitingStock stage afterwards.
            Harness.Answering("No", () => Harness.Call(console, "tvStages_NodeLinkClicked", null, new EventClasses.Tupple("F_STK", "F_STK")));
            // GROUP_CONCAT with DISTINCT gives a single value only when both orders share one
            // stage, so comparing it with one stage number checks both orders at once.
            Func<object> stage = () => Harness.Value("SELECT GROUP_CONCAT(DISTINCT Stage) FROM D_OrderStages WHERE CompanyRecNo = @p0 AND Ord_Ref IN (201, 202)", Company);
            Assert.Equal(((int)ORDER_STAGES.WaitingStock).ToString(), stage());
            long log = Harness.LogLength();
            // In the schedule window, an empty title logs the title message. With a title,
            // scheduling logs the licence message, so the job is saved through the harness using
            // the schedule class's private static JobSettings string.
            Harness.WhileModal("Distribution orders schedule...", f =>
            {
                SchedulerSettings settings = Harness.Descendants(f).OfType<SchedulerSettings>().First();
                TextBox title = Harness.Descendants(Harness.Field<Control>(settings, "txtJobTitle")).OfType<TextBox>().First();
                title.Text = "";
                Harness.Click(f.Controls[0], "btnSchedule");
                title.Text = "Nightly allocation";
                Harness.Click(f.Controls[0], "btnSchedule");
                Assert.True(Harness.SaveNewJob(settings, (string)typeof(DIST_OrdersSchedule).GetField("JobSettings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)) > 0);
            }, () => Harness.Call(console, "tvStages_NodeLinkClicked", null, new EventClasses.Tupple("job", "Schedule a Job")));
            Assert.Contains("You must enter the job title.", Harness.LoggedSince(log));
            Assert.Contains("you do not have the license to schedule this process", Harness.LoggedSince(log));
            // Run with no stock, the job moves nothing; stock arrives, the job allocates it and both orders become releasable.
            object id = Harness.Value("SELECT RecNo FROM Sched_Jobs WHERE CompanyRecNo = @p0 AND ScheduleName = 'Nightly allocation'", Company);
            // The job is found by its title and run twice: once with no stock, and once after the
            // location's quantity is raised to 10.
            new JobExecutioner(id, "").StartJob();
            Assert.Equal("No staged order was moved to releasable.", Harness.Value("SELECT LastResult FROM Sched_Jobs WHERE RecNo = @p0", id));
            Harness.Sql("UPDATE Locn_Qty SET Qty = 10 WHERE CompanyRecNo = @p0", Company);
            new JobExecutioner(id, "").StartJob();
            Assert.Equal("2 staged order(s) moved to releasable.", Harness.Value("SELECT LastResult FROM Sched_Jobs WHERE RecNo = @p0", id));
            Assert.Equal(((int)ORDER_STAGES.Releasable).ToString(), stage());
            // The reserved quantity is 8, the 5 and 3 copies of the two orders.
            Assert.Equal(8m, Convert.ToDecimal(Harness.Value("SELECT Reserved_Qty FROM Locn_Qty WHERE CompanyRecNo = @p0", Company)));
        }
    }
}
