/*
 * Drives the application's data tools end to end through its own screens and handlers. The
 * constructor signs on and opens the main window, and Dispose closes it again. Each test seeds
 * rows under one company number, clicks handlers or fills dialogs through the harness, and then
 * checks the database, files, log or messages that result. Small helpers find controls in a tree,
 * pick an open MDI screen by type name, write files into a per-instance folder, poll until
 * background work ends, build routine XML and walk the data manager's save prompt. Work handed to
 * the launcher program or to background CSV runs is checked by waiting on database or log state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Commons;
using Database;
using FocusFAPInterfaces;
using EventClasses;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Data tools: scheduled jobs and the launcher's job run, import/export files, the data manager, the update log.</summary>
    public class DataToolsTests : IDisposable
    {
        /// <summary>
        /// Every seeded row and every query carries this company number, so the checks are confined
        /// to rows filed under it.
        /// </summary>
        private const int Company = 2401;
        /// <summary>
        /// The signed-on user. The update log test expects it as the author of the change, and the
        /// jobs test switches away from it and back to make a job owned by another user.
        /// </summary>
        private const string User = "DTUSER";
        private readonly frmMainNew main;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder. Dispose
        /// does not remove the files written here.
        /// </summary>
        private readonly string folder = ProgramRunner.NewFolder();

        /// <summary>
        /// Sign-on has to come before the main window opens. Every test starts from this window.
        /// </summary>
        public DataToolsTests()
        {
            Harness.SignOn(Company, User);
            main = Harness.OpenMain();
        }

        /// <summary>
        /// Runs after every test, whether it passed or failed, and closes the window the
        /// constructor opened.
        /// </summary>
        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>
        /// Searches depth-first in pre-order: a child is tested before its own children, and
        /// siblings are taken in Controls order, so the first match in that order wins. The root
        /// itself is never tested. Null comes back when nothing matches, which the Assert.NotNull
        /// check relies on.
        /// </summary>
        private static T Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) { return (T)c; }
                T inner = Find<T>(c);
                if (inner != null) { return inner; }
            }
            return null;
        }

        /// <summary>The open screen of the (internal) type named.</summary>
        private Control Screen(string type)
        {
            // Pumps pending messages first so that a screen opened by the preceding click exists.
            // Only the direct controls of each MDI child are searched. First throws when no
            // control has that type name, which fails the test.
            Application.DoEvents();
            return main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == type);
        }

        private string WriteFile(string name, string text)
        {
            // File.WriteAllText replaces any file of the same name in the test folder. The full
            // path is returned for routines and assertions.
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Polls the condition about every 50 ms for at most 600 rounds, roughly 30 seconds,
        /// pumping messages so UI-thread work can progress. The final Assert.True evaluates the
        /// condition once more, so a timeout fails the test instead of returning quietly.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            for (int i = 0; i < 600 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        [Fact]
        public void AScheduledImportMadeOnTheScreenChangesRowsWhenTheLauncherRunsIt()
        {
            // Two stock rows start with the memo 'old'. Their titles are checked at the end to
            // show that only the mapped column changes.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Memo]) VALUES (@p0, 'B1', 'First', 'old'), (@p0, 'B2', 'Second', 'old')", Company);
            // The first blurb is quoted because it holds a comma, so the import has to honour CSV
            // quoting to keep it as one value.
            string file = WriteFile("blurbs.csv", "Code,Blurb\r\nB1,\"A tale, well told\"\r\nB2,Second blurb\r\n");
            // Opens the import/export screen, answering its message box with OK.
            Harness.Answering("OK", () => Harness.Call(main, "btnImpExpCSV_Click", null, EventArgs.Empty));
            ImportExportCSV screen = Harness.Screen<ImportExportCSV>(main);
            string content = null;
            SchedulerSettings settings = null;
            Harness.WhileModal("Schedule new Import routine.", form =>
            {
                ImportExport_New setup = Find<ImportExport_New>(form);
                Assert.NotNull(setup);
                ImportExport_Type type = Harness.Field<ImportExport_Type>(setup, "importExport_Type1");
                // Scheduling is licensed for no transfer type (the tree's items are disabled): set up as choosing "Stock blurbs" does.
                type.RoutineName = "Stock blurbs";
                type.TransferType = CSVTransferType.BLURB;
                ImportExport_Editor editor = Harness.Field<ImportExport_Editor>(type, "importExport_Editor1");
                TreeRecorder tables = Harness.Field<TreeRecorder>(editor, "mrTables");
                // Row 0 of the table list takes the data file in column 1. Its row editor then
                // holds the field map: table field, CSV column, and a third value that is true for
                // Code. The stock check below shows the two existing rows being updated, not
                // joined by new ones, so rows are matched on Code.
                tables.setRowValue(0, 1, file);
                MultipleRecorder map = (MultipleRecorder)tables.getRowEditor(0);
                map.AddRow("Code", "Code", "true");
                // Memo is filled from the file's Blurb column. Its empty third value keeps it out
                // of the row matching.
                map.AddRow("Memo", "Blurb", "");
                // The user names the routine; the job takes its name.
                Find<TextBox>(Harness.Field<EntryPack>(editor, "txtTitle")).Text = "Nightly blurbs";
                // The job title is built from the routine title: typing 'Nightly blurbs' yields
                // 'IMPORT: Nightly blurbs'.
                settings = Harness.Field<SchedulerSettings>(editor, "schedulerSettings1");
                Assert.Equal("IMPORT: Nightly blurbs", settings.JobTitle);
                // The log length is taken before Finish, so the search below sees only what Finish
                // logged.
                long log = Harness.LogLength();
                Harness.Call(editor, "FinishClick");
                // Finish does not save the job here. The licence refusal is expected in the log
                // instead.
                Assert.Contains("you do not have the license to schedule this process", Harness.LoggedSince(log));
                // The editor's contents become the job's contents in the AddNewJob call that
                // follows.
                content = (string)Harness.Call(editor, "getContents");
                // What SaveNewJob does once the licence lets it.
                Assert.True(new Scheduler().AddNewJob(settings.JobTitle, settings.ScheduleFrequency, settings.ScheduleTime, false, settings.EmailAddresses, content, false) > 0);
            }, () => Harness.Call(screen, "btnSchedImp_Click", null, EventArgs.Empty));

            // The jobs screen must list exactly this one job, with the hourly frequency the
            // settings started with. Its RecNo is the argument later passed to the launcher.
            Harness.Answering("OK", () => Harness.Call(main, "btnSched_Click", null, EventArgs.Empty));
            Control jobs = Screen("ScheduledJobs");
            GridReport grid = Harness.Field<GridReport>(jobs, "gridReport1");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("IMPORT: Nightly blurbs", grid.getRowValue(0, "Job Title"));
            Assert.Equal("Every Hour", grid.getRowValue(0, "Frequency"));
            string id = Convert.ToString(grid.getRowValue(0, "RecNo"));

            // As the README's command: each argument a job; the connection is the one saved last.
            string database = DatabaseHandlers.DatabaseName;
            // The database name is blanked only while the launcher runs. The finally block
            // restores it even if the run throws, so later queries in this test and in other tests
            // keep their database.
            DatabaseHandlers.DatabaseName = "";
            try
            {
                // The launcher's output is captured, and a successful run prints nothing.
                Assert.Equal("", ProgramRunner.Run("Launcher", "Launcher.Program", id));
            }
            finally
            {
                DatabaseHandlers.DatabaseName = database;
            }
            // Memo takes the file's values with the quoted comma intact, while BKTitle keeps
            // 'First' and 'Second' because it was not mapped.
            DataTable stock = Harness.Rows("SELECT [Code], [Memo], [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company);
            Assert.Equal(new[] { "A tale, well told", "Second blurb" }, stock.Rows.Cast<DataRow>().Select(r => r["Memo"]));
            Assert.Equal(new[] { "First", "Second" }, stock.Rows.Cast<DataRow>().Select(r => r["BKTitle"]));
            // Completed at 100 and a result reporting two lines read show that the launcher ran
            // the job to the end and recorded it on the job row.
            DataRow job = Harness.Rows("SELECT [IsRunning], [Completed], [LastRun], [LastResult] FROM [Sched_Jobs] WHERE [RecNo] = @p0", id).Rows[0];
            Assert.Equal(100m, job["Completed"]);
            Assert.Contains("2 line(s) read", (string)job["LastResult"]);
        }

        /// <summary>
        /// Calls a screen handler with the given answer ready for any prompt it raises. The
        /// messages the harness returns are discarded here.
        /// </summary>
        private static void ClickAnswering(string answer, Control screen, string handler)
        {
            Harness.Answering(answer, () => Harness.Call(screen, handler, null, EventArgs.Empty));
        }

        /// <summary>Saves the data manager's open query through its save prompt, typed, chosen and ticked there; the messages shown.</summary>
        private static string[] SaveQuery(Control manager, string title, string folder, bool asNewReadOnly)
        {
            // Opens the prompt through btnSave_Click and fills it while it is shown: the title
            // text, the folder chosen by its exact text, and every check box set to the read-only
            // flag. OK is found by its caption on the prompt's form. The messages collected under
            // the outer OK answer are returned, which the refused save depends on.
            return Harness.Answering("OK", () => Harness.WhileDialog<NortaLor.DataManager_SaveAs>(prompt =>
            {
                Harness.Descendants(prompt).OfType<TextBox>().Single().Text = title;
                ComboBox folders = Harness.Descendants(prompt).OfType<ComboBox>().Single();
                // A null folder keeps whatever the prompt preselected. FindStringExact returns -1
                // for an unknown title, and setting -1 clears the selection.
                folders.SelectedIndex = folder == null ? folders.SelectedIndex : folders.FindStringExact(folder);
                foreach (CheckBox tick in Harness.Descendants(prompt).OfType<CheckBox>()) { tick.Checked = asNewReadOnly; }
                Harness.Descendants(prompt.FindForm()).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, () => Harness.Call(manager, "btnSave_Click", null, EventArgs.Empty)));
        }

        /// <summary>A custom routine file of the transfer (0 import, 1 export) of the table's fields to or from the data file.</summary>
        private string Routine(string name, int mode, string table, string file, string fields)
        {
            // string.Format places the mode, title, table and file into attributes and inserts the
            // field elements as given inside TABLE, after an empty CRITERIA. add='true' and
            // overwrite='False' are fixed. For example, Routine("Memo", 0, ...) writes Memo.xml
            // starting "<IMPORT mode='0' type='IMPORT' title='Memo'", which the jobs test later
            // finds at the start of a job's contents.
            return WriteFile(name + ".xml", string.Format("<IMPORT mode='{0}' type='IMPORT' title='{1}' overwrite='False'><TABLE name='{2}' csv='{3}' add='true'>" +
                "<CRITERIA></CRITERIA>{4}</TABLE></IMPORT>", mode, name, table, file, fields));
        }

        [Fact]
        public void ImportsCustomersSetUpOnTheScreenAndExportsProductsSideBySide()
        {
            // C2 already exists with an old name and post code, so the import must update it. C1
            // is new and must be added.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [PostCode], [AcctType]) VALUES (@p0, 'C2', 'Old name', 'X1', 'SL')", Company);
            // These products are for the export later. 'Atlas, Large' must come out quoted because
            // of its comma.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Sell_Price0]) VALUES (@p0, 'P1', 'Maps', 9.5), (@p0, 'P2', 'Atlas, Large', 20)", Company);
            string customers = WriteFile("customers.csv", "Code,Company,PostCode\r\nC1,Alpha Books,AB1 2CD\r\nC2,\"Beta, Ltd\",EF3 4GH\r\n");
            ClickAnswering("OK", main, "btnImpExpCSV_Click");
            ImportExportCSV screen = Harness.Screen<ImportExportCSV>(main);
            Harness.WhileModal("Set up new Import routine.", form =>
            {
                ImportExport_New setup = Find<ImportExport_New>(form);
                ImportExport_Type type = Harness.Field<ImportExport_Type>(setup, "importExport_Type1");
                // "New import ..." > "Stock blurbs" makes a blurbs routine, "Custom..." a custom one.
                var routines = Harness.Field<Infragistics.Win.UltraWinTree.UltraTree>(setup, "tvCSV").Nodes[0].Nodes[0].Nodes;
                // Selecting the second routine node switches the type to BLURB, and the first
                // switches it back to IMPORT. The editor fetched next is therefore the custom one.
                routines[1].Selected = true;
                Assert.Equal(CSVTransferType.BLURB, type.TransferType);
                routines[0].Selected = true;
                Assert.Equal(CSVTransferType.IMPORT, type.TransferType);
                ImportExport_Editor editor = Harness.Field<ImportExport_Editor>(type, "importExport_Editor1");
                TreeRecorder tables = Harness.Field<TreeRecorder>(editor, "mrTables");
                // The table row gets Dealers and the customer file, and its row editor proposes a
                // field map. The Code row is looked up, checked to map to the CSV column Code, and
                // given true as its third value so rows are matched on it.
                tables.AddRow("Dealers", customers, "true", "");
                MultipleRecorder map = (MultipleRecorder)tables.getRowEditor(0);
                int code = Enumerable.Range(0, map.RowCount).First(i => (string)map.getRowValue(i, 0) == "Code");
                Assert.Equal("Code", map.getRowValue(code, 1));
                map.setRowValue(code, 2, "true");
                Find<TextBox>(Harness.Field<EntryPack>(editor, "txtTitle")).Text = "Customers";
                // Finish answers Yes to its prompt and saves the routine as a process titled
                // Customers.
                Harness.Answering("Yes", () => Harness.Call(editor, "FinishClick"));
            }, () => Harness.Call(screen, "btnImport_Click", null, EventArgs.Empty));

            // The new process is in the sequential list: tick it and start.
            TreeViewEx sequence = Harness.Field<TreeViewEx>(screen, "tvSEQ");
            // The process ID is read back by title and used as the node key when ticking it in the
            // sequential list.
            string id = (string)Harness.Value("SELECT [ID] FROM [CSV_Process] WHERE [CompanyRecNo] = @p0 AND [Title] = 'Customers'", Company);
            sequence.setNodeText(id, "true");
            ClickAnswering("Yes", screen, "btnStart_Click");
            // The run happens in the background. The wait ends once no sequence is running and the
            // status has moved off 'Started', and the next line requires 'Finished'.
            Until(() => !CSV_Handler.IsSequenceRunning && (string)Harness.Value("SELECT [Status] FROM [CSV_Process] WHERE [ID] = @p0", id) != "Started");
            Assert.Equal("Finished", Harness.Value("SELECT [Status] FROM [CSV_Process] WHERE [ID] = @p0", id));
            DataTable dealers = Harness.Rows("SELECT [Code], [Company], [PostCode] FROM [Dealers] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company);
            // Each dealer is joined as Code|Company|PostCode. C1 was added, C2 took the new name
            // and post code, and the quoted comma survives in 'Beta, Ltd'.
            Assert.Equal(new[] { "C1|Alpha Books|AB1 2CD", "C2|Beta, Ltd|EF3 4GH" }, dealers.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            // The newest log row of the process, by RecNo, must report the two data lines read.
            Assert.Contains("2 line(s) read", (string)Harness.Value("SELECT [Remarks] FROM [CSV_ProcessLog] WHERE [ProcessID] = @p0 ORDER BY [RecNo] DESC LIMIT 1", id));

            // Export two products, and a malformed import beside it, from routine files dropped on the parallel list.
            string products = Path.Combine(folder, "out", "products.csv");
            string bad = WriteFile("bad.csv", "Code,Company\r\nC3,Gamma\r\nC4,Delta,extra\r\n");
            // Switches to the parallel list before the routine files are loaded, so they appear
            // there.
            Harness.Call(screen, "btnParallel_Click", null, EventArgs.Empty);
            // The array of routine file paths is wrapped as the handler's single argument.
            Harness.Call(screen, "LoadSystemFiles", new object[] { new[] {
                Routine("Products", 1, "Stock_Rec", products, "<FIELD name='Code' csv='ISBN' index='' /><FIELD name='BKTitle' csv='Title' index='' /><FIELD name='Sell_Price0' csv='Price' index='' />"),
                Routine("Bad", 0, "Dealers", bad, "<FIELD name='Code' csv='Code' index='true' /><FIELD name='Company' csv='Company' index='' />") } });
            GridReport grid = Harness.Field<GridReport>(screen, "gridReport1");
            // Maps each listed title to its ID. ToDictionary throws on a repeated title, so the
            // three titles, including Customers from above, must be distinct.
            Dictionary<object, object> listed = Enumerable.Range(0, grid.RowCount).ToDictionary(i => grid.getRowValue(i, "Title"), i => grid.getRowValue(i, "ID"));
            Assert.Equal(new[] { "Bad", "Customers", "Products" }, listed.Keys.OrderBy(k => k));
            string[] ids = new[] { (string)listed["Products"], (string)listed["Bad"] };
            // Both processes run at once. The wait lasts until both rows reach a final status,
            // either Finished or Aborted.
            CSV_Handler.RunInParallel(ids);
            Until(() => Harness.Rows("SELECT 1 FROM [CSV_Process] WHERE [ID] IN (@p0, @p1) AND [Status] IN ('Finished', 'Aborted')", ids[0], ids[1]).Rows.Count == 2);
            // The export writes a header from the CSV names and prices with four decimals, so 9.5
            // becomes 9.5000. The value holding a comma is quoted.
            Assert.Equal("ISBN,Title,Price\r\nP1,Maps,9.5000\r\nP2,\"Atlas, Large\",20.0000\r\n", File.ReadAllText(products));
            Assert.Equal("Aborted", Harness.Value("SELECT [Status] FROM [CSV_Process] WHERE [ID] = @p0", ids[1]));
            Assert.Contains("Line 3 of " + bad + " has 3 values where its first line names 2 fields.", (string)Harness.Value("SELECT [Remarks] FROM [CSV_Process] WHERE [ID] = @p0", ids[1]));
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = 'C3'", Company));

            // A routine of the CIT files, whose preset table is "CUSTOMERS & SALES", is saved as a process too.
            Harness.WhileModal("Set up new Import routine.", form =>
            {
                ImportExport_New setup = Find<ImportExport_New>(form);
                // The CIT node is found by its caption rather than its position. Only the data
                // file of the preset table row is set before the routine is titled.
                Harness.Field<Infragistics.Win.UltraWinTree.UltraTree>(setup, "tvCSV").Nodes[0].Nodes[0].Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().First(n => n.Text == "CIT files (JKP)").Selected = true;
                ImportExport_Editor editor = Harness.Field<ImportExport_Editor>(Harness.Field<ImportExport_Type>(setup, "importExport_Type1"), "importExport_Editor1");
                Harness.Field<TreeRecorder>(editor, "mrTables").setRowValue(0, 1, customers);
                Find<TextBox>(Harness.Field<EntryPack>(editor, "txtTitle")).Text = "CIT";
                Harness.Answering("Yes", () => Harness.Call(editor, "FinishClick"));
            }, () => Harness.Call(screen, "btnImport_Click", null, EventArgs.Empty));
            // Finish must leave exactly one process titled CIT for the company.
            Assert.Equal(1L, Harness.Value("SELECT COUNT(*) FROM [CSV_Process] WHERE [CompanyRecNo] = @p0 AND [Title] = 'CIT'", Company));
        }

        [Fact]
        public void DataManagerQueriesCustomersWithAFilterAndAGroupingAndUpdatesTwo()
        {
            // Three SL accounts and one PL. Filtering on SL and grouping by PostCode gives AB1 a
            // sum of 5 + 7 = 12 over 2 codes and ZZ9 a sum of 1 over 1; S1 drops out.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [PostCode], [AcctType], [Discount]) VALUES (@p0, 'C1', 'A', 'AB1', 'SL', 5), " +
                "(@p0, 'C2', 'B', 'AB1', 'SL', 7), (@p0, 'C3', 'C', 'ZZ9', 'SL', 1), (@p0, 'S1', 'D', 'AB1', 'PL', 3)", Company);
            ClickAnswering("OK", main, "btnAdvDataMgr_Click");
            Control manager = Screen("DataManager");
            // NewRecord opens a new query tab, and the selected tab then yields that query's
            // control.
            Harness.Call(manager, "NewRecord");
            Control query = Harness.Field<DevComponents.DotNetBar.TabControl>(manager, "tabDataMgr").SelectedTab.AttachedControl;
            // Dealers becomes the query's table. The criteria refer to it through the alias A.
            Harness.Call(Harness.Field<Criteria_Tables>(query, "dataManager_Tables1"), "AddTable", "Dealers", null);
            Harness.Field<Criteria_Pack>(query, "criteria_Pack1").ValueXML = "<CRITERIA_PACK><ITEM join='AND' field='A.AcctType' condition='=' value='SL' />" +
                "<ITEM join='AND' field='A.CompanyRecNo' condition='=' value='" + Company + "' /></CRITERIA_PACK>";
            // With drill on, the result must relate each group row to its records. AB1's row is
            // later found to have two child rows under the Records relation.
            Harness.Field<NortaLor.DataManager_GroupBy>(query, "dataManager_SubTotal1").ValueXML =
                "<GROUP_PACK fields='PostCode;' having='' drill='True'><ITEM function='SUM'>Discount</ITEM><ITEM function='COUNT'>Code</ITEM></GROUP_PACK>";
            ClickAnswering("Yes", manager, "btnRun_Click");
            GridReport grid = Harness.Field<GridReport>(query, "gridReport1");
            DataSet result = (DataSet)grid.DataSource;
            // Rows are joined as PostCode|sum|count, in result order.
            Assert.Equal(new[] { "AB1|12|2", "ZZ9|1|1" }, result.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            Assert.Equal(2, result.Tables[0].Rows[0].GetChildRows("Records").Length);

            // The query goes through the save prompt into a folder of the library (refused first without a title), then is
            // saved as a second, read-only one; both are listed when the data manager is opened again, and come back from it.
            Harness.Sql("INSERT INTO [DM_QueryFolders] ([FolderID], [CompanyRecNo], [FolderTitle], [ParentFolderID]) VALUES ('F1', @p0, 'Customers', 'STORE')", Company);
            // With an empty title the save is refused, and that message must be the only one
            // shown.
            Assert.Equal(new[] { "Unable to save settings without a title." }, SaveQuery(manager, "", null, false));
            SaveQuery(manager, "By post code", "Customers", false);
            // The second save leaves the folder as the prompt shows it and ticks every box. The
            // check below expects F1 and IsReadOnly True for it.
            SaveQuery(manager, "By post code, kept", null, true);
            DataTable saved = Harness.Rows("SELECT [QueryID], [QueryTitle], [FolderID], [IsReadOnly] FROM [DM_QueryStore] WHERE [CompanyRecNo] = @p0 ORDER BY [QueryTitle]", Company);
            // Rows are ordered by title, so the plain query comes first, then the read-only one.
            Assert.Equal(new[] { "By post code|F1|False", "By post code, kept|F1|True" }, saved.Rows.Cast<DataRow>().Select(r => r[1] + "|" + r[2] + "|" + r[3]));
            manager.FindForm().Close();
            // The data manager is reopened so the library tree is built from the stored rows. The
            // read-only query is expected under the RO node, although its stored folder is F1.
            ClickAnswering("OK", main, "btnAdvDataMgr_Click");
            manager = Screen("DataManager");
            TreeViewEx library = Harness.Field<TreeViewEx>(manager, "tvStore");
            Assert.Equal(new[] { "F1", "RO" }, saved.Rows.Cast<DataRow>().Select(r => library.getParentNodeKey((string)r[0])));
            // Clicking the first query's link, answering Yes, must open it in a new tab whose grid
            // again holds the two grouped rows.
            Harness.Answering("Yes", () => Harness.Call(manager, "tvStore_NodeLinkClicked", null, new Tupple(saved.Rows[0][0], "By post code")));
            Control stored = Harness.Field<DevComponents.DotNetBar.TabControl>(manager, "tabDataMgr").SelectedTab.AttachedControl;
            Assert.NotSame(query, stored);
            Assert.Equal(2, ((DataSet)Harness.Field<GridReport>(stored, "gridReport1").DataSource).Tables[0].Rows.Count);

            // An update query: the customers of AB1 are renamed.
            Harness.Call(manager, "btnNewUPD_Click", null, EventArgs.Empty);
            Control update = Harness.Field<DevComponents.DotNetBar.TabControl>(manager, "tabDataMgr").SelectedTab.AttachedControl;
            Harness.Call(Harness.Field<Criteria_Tables>(update, "dataManager_Tables1"), "AddTable", "Dealers", null);
            Harness.Field<Criteria_Pack>(update, "criteria_Pack1").ValueXML = "<CRITERIA_PACK><ITEM join='AND' field='A.PostCode' condition='=' value='AB1' />" +
                "<ITEM join='AND' field='A.AcctType' condition='=' value='SL' /><ITEM join='AND' field='A.CompanyRecNo' condition='=' value='" + Company + "' /></CRITERIA_PACK>";
            Harness.Field<TreeRecorder>(update, "mrUpdates").AddRow("[Company]", "Renamed");
            string[] said = Harness.Answering("Yes", () => Harness.Call(manager, "btnRun_Click", null, EventArgs.Empty));
            // C1 and C2 match. C3 is in ZZ9 and S1 is PL, so exactly two records change and the
            // other two keep their names.
            Assert.Contains(said, t => t.Contains("2 record(s) affected"));
            Assert.Equal(new[] { "C1|Renamed", "C2|Renamed", "C3|C", "S1|D" },
                Harness.Rows("SELECT [Code], [Company] FROM [Dealers] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

            // Saved with an ampersand in its value, the update query comes back from the library.
            Harness.Field<TreeRecorder>(update, "mrUpdates").setRowValue(0, 1, "Smith & Co");
            SaveQuery(manager, "Rename", null, false);
            manager.FindForm().Close();
            ClickAnswering("OK", main, "btnAdvDataMgr_Click");
            manager = Screen("DataManager");
            object renameId = Harness.Value("SELECT [QueryID] FROM [DM_QueryStore] WHERE [CompanyRecNo] = @p0 AND [QueryTitle] = 'Rename'", Company);
            // Opening the stored update query answers No to its prompt, and the update rows of the
            // tab it opens are then read.
            Harness.Answering("No", () => Harness.Call(manager, "tvStore_NodeLinkClicked", null, new Tupple(renameId, "Rename")));
            TreeRecorder updates = Harness.Field<TreeRecorder>(Harness.Field<DevComponents.DotNetBar.TabControl>(manager, "tabDataMgr").SelectedTab.AttachedControl, "mrUpdates");
            Assert.Equal(1, updates.RowCount);
            Assert.Contains("Smith & Co", (string)updates.getRowValue(0, 1));
        }

        [Fact]
        public void TheUpdateLogShowsAChangeMadeToACustomer()
        {
            // Turns on monitoring of Dealers for this company, so the update that follows is
            // logged.
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Monitor_Dealers]) VALUES (@p0, 1)", Company);
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company]) VALUES (@p0, 'C1', 'Alpha')", Company);
            // The update goes straight through the data layer rather than a screen, and
            // ExecuteQuery must report success.
            Assert.True(new DatabaseHandlers().ExecuteQuery("UPDATE [Dealers] SET [Company] = 'Alpha Books' WHERE [CompanyRecNo] = " + Company + " AND [Code] = 'C1'"));
            Harness.WhileModal("Data Update Log", form =>
            {
                // The single top row is labelled with today's long date, two spaces and a change
                // count, in singular or plural. Its row editor lists the changes, with the user in
                // column 0 and the statement in column 3.
                TreeRecorder log = Harness.Field<TreeRecorder>(Find<TableMonitorViewer>(form), "logView");
                Assert.Equal(1, log.RowCount);
                // One change, logged by each main window made so far (each subscribes to the data layer).
                Assert.Matches(DateTime.Today.ToString("D") + @"  \(\d+ changes?\)", (string)log.getRowValue(0, 0));
                MultipleRecorder changes = (MultipleRecorder)log.getRowEditor(0);
                Assert.Equal(User, changes.getRowValue(0, 0));
                Assert.Contains("SET [Company] = 'Alpha Books'", (string)changes.getRowValue(0, 3));
            }, () => Harness.Call(main, "btnUpdateLog_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void CreatesAnIndexAndRunsADataUtility()
        {
            // The index screen starts with lines of its own. They are cleared so that only the
            // test line is created.
            Harness.WhileModal("Create database indexes...", form =>
            {
                Control screen = Find<NortaLor.Views.DataManager_CreateIndexes>(form);
                TreeRecorder lines = Harness.Field<TreeRecorder>(screen, "trIndexes");
                lines.ClearRows();
                // The columns are the table, the fields in index order, the index name, a False
                // flag and an empty result column that Create fills with 'Success'.
                lines.AddRow("Dealers", "PostCode,Company", "IX_Test_PostCode", "False", "");
                Harness.Answering("Yes", () => Harness.Call(screen, "btnCreate_Click", null, EventArgs.Empty));
                Assert.Equal("Success", lines.getRowValue(0, 4));
            }, () => Harness.Call(main, "btnCreateIndex_Click", null, EventArgs.Empty));
            // The database catalogue must list PostCode then Company for the new index, ordered by
            // position within the index.
            Assert.Equal(new[] { "PostCode", "Company" }, Harness.Rows("SELECT [COLUMN_NAME] FROM information_schema.STATISTICS WHERE [TABLE_SCHEMA] = DATABASE() " +
                "AND [TABLE_NAME] = 'Dealers' AND [INDEX_NAME] = 'IX_Test_PostCode' ORDER BY [SEQ_IN_INDEX]").Rows.Cast<DataRow>().Select(r => r[0]));

            // Two blurbs of type 1. Only the first contains the text to be replaced.
            Harness.Sql("INSERT INTO [Stock_Biblio] ([CompanyRecNo], [StockCode], [BlurbType], [Blurb_FULL]) VALUES (@p0, 'B1', 1, 'A colour atlas'), (@p0, 'B2', 1, 'Plain')", Company);
            Harness.WhileModal("Data Utilities...", form =>
            {
                TreeViewEx utilities = Find<TreeViewEx>(form);
                // Utility 14, find and replace in stock blurbs: ticked, with the text to find and its replacement typed.
                TreeNode findReplace = utilities.Nodes[(int)DataUtilityTypes.FindReplace];
                ((TreeExNode)findReplace.Nodes[0].Nodes[0].Tag).Value = "colour";
                ((TreeExNode)findReplace.Nodes[1].Nodes[0].Tag).Value = "color";
                // The find and replacement texts were set through the TreeExNode in the Tag of
                // each child's first node. Ticking the utility's node selects it to run.
                findReplace.Checked = true;
                // The OK handler belongs to the control two levels above the first UltraButton
                // found on the form.
                Harness.Answering("Yes", () => Harness.Call(Find<Infragistics.Win.Misc.UltraButton>(form).Parent.Parent, "btnOk_Click", null, EventArgs.Empty));
            }, () => Harness.Call(main, "btnDataUtility_Click", null, EventArgs.Empty));
            // 'colour' becomes 'color' in B1. B2 has no match and stays 'Plain'.
            Assert.Equal(new[] { "A color atlas", "Plain" }, Harness.Rows("SELECT [Blurb_FULL] FROM [Stock_Biblio] WHERE [CompanyRecNo] = @p0 ORDER BY [StockCode]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void DataUtilitiesRepairTheLedgers()
        {
            // A financial period row is seeded for the utilities that work by period and year.
            Harness.Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Start_Mth], [Nominal_Year], [Sales_Year], [Purch_Year]) VALUES (@p0, 1, 2026, 2026, 2026)", Company);
            // Invoice 7 with a zero header over its two lines; invoice 8 raised twice; journal 5 unbalanced, journal 6 balanced.
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [DOC_Ref], [Transaction_ID], [Account], [Period], [Year], [Total], [FX_Total]) VALUES " +
                "(@p0, 1, 1, '7', 'SLI-7', 'C1', 3, 2026, 0, 0), (@p0, 2, 1, '7', 'SLI-7', 'C1', 3, 2026, 10, 10), (@p0, 2, 1, '7', 'SLI-7', 'C1', 3, 2026, 5, 5), " +
                "(@p0, 1, 1, '8', 'SLI-8', 'C1', 3, 2026, 4, 4), (@p0, 2, 1, '8', 'SLI-8', 'C1', 3, 2026, 4, 4), (@p0, 1, 1, '8', 'SLI-8', 'C2', 3, 2026, 6, 6), " +
                "(@p0, 2, 1, '8', 'SLI-8', 'C2', 3, 2026, 6, 6)", Company);
            // Journal 5 debits 100 against a 90 credit, 10 out of balance, while journal 6 nets to
            // zero. In Sales_Trans, type 1 rows are headers and type 2 rows are lines: invoice 7
            // has a header of 0 over lines of 10 and 5, and number 8 has one header for C1 and
            // another for C2.
            Harness.Sql("INSERT INTO [Nom_Trans] ([CompanyRecNo], [Journ_No], [Nom_Code], [DB_Amount], [CR_Amount], [Period], [Year]) VALUES " +
                "(@p0, 5, '1200', 100, 0, 1, 2026), (@p0, 5, '4000', 0, 90, 1, 2026), (@p0, 6, '1200', 50, 0, 1, 2026), (@p0, 6, '4000', 0, 50, 1, 2026)", Company);
            // Collects the messages answered Yes while the utilities run.
            string[] shown = null;
            Harness.WhileModal("Data Utilities...", form =>
            {
                TreeViewEx utilities = Find<TreeViewEx>(form);
                // 6 (period 1 of the current year, as the screen starts), 13 (periods 1 to 12), 17, and 22 with a file that isn't there.
                TreeNode zero = utilities.Nodes[(int)DataUtilityTypes.ZeroInvoices];
                ((TreeExNode)zero.Nodes[1].Nodes[0].Tag).Value = "12";
                ((TreeExNode)utilities.Nodes[(int)DataUtilityTypes.ImportOnix].Nodes[0].Tag).Value = Path.Combine(folder, "none.csv");
                // Ticks the four utilities. The OK button's caption then counts them as 'Ok (4)'.
                foreach (DataUtilityTypes u in new[] { DataUtilityTypes.ReverseNominal, DataUtilityTypes.ZeroInvoices, DataUtilityTypes.DuplicateInvoices, DataUtilityTypes.ImportOnix })
                {
                    utilities.Nodes[(int)u].Checked = true;
                }
                Assert.Equal("Ok (4)", Harness.Field<Control>(Find<Infragistics.Win.Misc.UltraButton>(form).Parent.Parent, "btnOk").Text);
                shown = Harness.Answering("Yes", () => Harness.Call(Find<Infragistics.Win.Misc.UltraButton>(form).Parent.Parent, "btnOk_Click", null, EventArgs.Empty));
            }, () => Harness.Call(main, "btnDataUtility_Click", null, EventArgs.Empty));
            // Headers after the repair, in RecNo order. Invoice 7's header becomes 10 + 5 = 15. C1
            // keeps number 8 with 4, and the second number 8, raised for C2, becomes 9 with 6.
            Assert.Equal(new[] { "7 C1 15.0000", "8 C1 4.0000", "9 C2 6.0000" }, Harness.Rows("SELECT CONCAT([DOC_Ref], ' ', [Account], ' ', [FX_Total]) FROM [Sales_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Type] = 1 ORDER BY [RecNo]", Company).Rows.Cast<DataRow>().Select(r => r[0]));
            // The renumbered invoice carries SLI-9 on both its header and its line, giving two
            // rows.
            Assert.Equal(2, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = 'SLI-9'", Company)));
            // Journal 5 must now sum to zero with its Reversed flag at 1. Balanced journal 6 stays
            // at zero without the flag.
            Assert.Equal(new[] { "5 0.0000 1", "6 0.0000 0" }, Harness.Rows("SELECT CONCAT([Journ_No], ' ', SUM([DB_Amount] - [CR_Amount]), ' ', MAX([Reversed])) FROM [Nom_Trans] " +
                "WHERE [CompanyRecNo] = @p0 GROUP BY [Journ_No] ORDER BY [Journ_No]", Company).Rows.Cast<DataRow>().Select(r => r[0]));
            // The messages come in order: the count about to run, the missing file named by the
            // import utility, and a closing notice that some routine did no work.
            Assert.Contains("About to run 4 selected utility(ies).", shown[0]);
            Assert.Contains("none.csv' was not found.", shown[1]);
            Assert.Contains("Sorry, no work was done in one or more routines.", shown[2]);
        }

        [Fact]
        public void ACustomReportRunsFromTheViewer()
        {
            // The report file is written where the viewer's browser lists files. Its node is found
            // by the full path held in its Tag.
            string report = SharedRoutines.SalesDocumentRoot + "Customer list.rpt";
            File.WriteAllText(report, "<Report><Table Name='Dealers' Location='dbo.Dealers'/><Parameter Name='Customer_Code' Kind='StringParameter'/></Report>");
            Harness.Call(main, "btnRepViewer_Click", null, EventArgs.Empty);
            ReportViewer_Crystal viewer = Harness.Screen<ReportViewer_Crystal>(main);
            Infragistics.Win.UltraWinTree.UltraTree files = Harness.Field<Infragistics.Win.UltraWinTree.UltraTree>(Harness.Field<Control>(viewer, "rptBrowser"), "tvFiles");
            files.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().First(n => (string)n.Tag == report).Selected = true;
            Harness.Call(viewer, "btnView_Click", null, EventArgs.Empty);
            // Viewing opens a form titled with the report name without its extension. Its text box
            // is read before the form is closed.
            Form shown = Application.OpenForms.Cast<Form>().First(f => f.Text == "Customer list");
            string text = Find<TextBox>(shown).Text;
            shown.Close();
            // The text must name the report, the output format and each table's connection as the
            // viewer set it.
            Assert.Contains("Report: Customer list", text);
            Assert.Contains("Format: PortableDocFormat", text);
            // After the connection line, the single Parameter element must come back from
            // getReportParameters as one PARAMETER. Its name and prompt are both Customer_Code,
            // its Kind becomes the valuetype, it prompts for a DiscreteValue, and multiples is
            // false.
            Assert.Contains("Table Dealers: nortalorDealers (server 127.0.0.1, database nortalor, user nortalor)", text);
            // Its parameters, as the scheduler offers them.
            Assert.Equal("<PARAMETERS><PARAMETER name=\"Customer_Code\" prompt=\"Customer_Code\" valuetype=\"StringParameter\" prompttype=\"DiscreteValue\" multiples=\"false\" /></PARAMETERS>",
                new DocumentViewer { ReportSource = report }.getReportParameters().OuterXml);
        }

        [Fact]
        public void ACustomFieldIsAddedAndFilledInOnACustomer()
        {
            // Two customers, so the final check can show that the value lands on C1 alone.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company]) VALUES (@p0, 'C1', 'Alpha'), (@p0, 'C2', 'Beta')", Company);
            // The preferences' address fields, as Prefer_Others_Gen holds them: a new field, labelled, saved.
            CustomFields fields = new CustomFields { CustomFieldType = CustomFieldTypes.ADDRESS_FIELDS };
            // The field editor is hosted on a shown form, which is disposed in finally.
            Form shown = new Form();
            shown.Controls.Add(fields);
            shown.Show();
            // The new column name follows the last address index: if the last is 3, the field is
            // Address4. It is worked out before try so that finally can drop that column.
            string field = "Address" + ((int)Harness.Call(fields, "get_LastAddressIndex") + 1);
            try
            {
                // New, answered Yes, prepares the editor for another field.
                Harness.Answering("Yes", () => Harness.Call(fields, "btnNew_Click", null, EventArgs.Empty));
                // Picked from the drop-down of a new line, and labelled.
                TreeRecorder lines = Harness.Field<TreeRecorder>(fields, "treeRecorder1");
                DataGridView grid = Harness.Field<DataGridView>(lines, "Grid");
                lines.AddRow(new string[0]);
                // Making the first cell current lets BeginEdit open its drop-down editor.
                grid.CurrentCell = grid[0, 0];
                // Mono ends the first edit of an empty drop-down cell at once: the user opens it again.
                for (int i = 0; i < 2 && !grid.IsCurrentCellInEditMode; i++) { grid.BeginEdit(true); }
                // The editing control is the drop-down's combo box. The item whose text equals the
                // new field name is chosen, and FindIndex returns -1 if none does.
                ComboBox list = (ComboBox)grid.EditingControl;
                list.SelectedIndex = list.Items.Cast<Tupple>().ToList().FindIndex(t => t.Text == field);
                grid.EndEdit();
                // Column 1 holds the label shown with the field on a customer.
                lines.setRowValue(0, 1, "Web site");
                List<QueryHandler> saves = new List<QueryHandler>();
                // FillInsertHandlers adds the statements that save the field to the list, and they
                // then run as one transaction that must succeed.
                Harness.Call(fields, "FillInsertHandlers", saves);
                Assert.True(new DatabaseHandlers().ExecuteTransaction(saves));

                // On the customer: the field shows with its label; what is typed is saved to that customer only.
                CustomFieldsLIVE live = new CustomFieldsLIVE { CustomFieldType = CustomFieldTypes.ADDRESS_FIELDS };
                // Setting the account code through the property setter loads the designed fields.
                // Exactly one entry is expected, labelled with the new field's label.
                Harness.Call(live, "set_AccountCode", "C1");
                EntryPack entry = Harness.Field<Panel>(live, "pnlDesign").Controls.Cast<EntryPack>().Single();
                Assert.Equal("Web site", entry.LabelText);
                entry.Value = "alpha.example";
                // UpdateAccount writes the typed value for C1 only. C2's column stays null, which
                // IFNULL reads as empty.
                Assert.True((bool)Harness.Call(live, "UpdateAccount", "C1"));
                Assert.Equal(new[] { "C1|alpha.example", "C2|" }, Harness.Rows("SELECT [Code], IFNULL([" + field + "], '') FROM [Dealers] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]",
                    Company).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            }
            finally
            {
                shown.Dispose();
                // The column is dropped even when the test fails. IF EXISTS covers a failure
                // before the column was added.
                Harness.Sql("ALTER TABLE [Dealers] DROP COLUMN IF EXISTS [" + field + "]");
            }
        }

        [Fact]
        public void TheScheduledJobsScreenSuspendsRunsEditsAndDeletesJobs()
        {
            // Both jobs share one import routine that sets B1's memo to 'new', matched on Code.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [Memo]) VALUES (@p0, 'B1', 'old')", Company);
            string file = WriteFile("memo.csv", "Code,Memo\r\nB1,new\r\n");
            string content = File.ReadAllText(Routine("Memo", 0, "Stock_Rec", file, "<FIELD name='Code' csv='Code' index='true' /><FIELD name='Memo' csv='Memo' index='' />"));
            Scheduler scheduler = new Scheduler();
            // The first job is added while USERID is OTHER, which makes that user its creator.
            // USERID is set back before the second job, which this user owns and which has two
            // mail addresses.
            DatabaseHandlers.USERID = "OTHER";
            double other = scheduler.AddNewJob("Other's job", "Every Day", "01:00", false, "", content, false);
            DatabaseHandlers.USERID = User;
            double mine = scheduler.AddNewJob("Memos", "Every Hour", "02:00", false, "a@example.com;b@example.com;", content, false);
            ClickAnswering("OK", main, "btnSched_Click");
            Control jobs = Screen("ScheduledJobs");
            GridReport grid = Harness.Field<GridReport>(jobs, "gridReport1");
            // Selecting a row sets SelectedIndex and pumps messages so the screen reacts to the
            // selection before a menu handler is called. It returns that row's RecNo as text. Row
            // 0 is expected to hold the other user's job and row 1 this user's.
            Func<int, string> select = row => { grid.SelectedIndex = row; Application.DoEvents(); return Convert.ToString(grid.getRowValue(row, "RecNo")); };

            // Suspended, the job is not run; active again, it is.
            Assert.Equal(mine.ToString(), select(1));
            // The first toggle suspends the job, stored as IsSuspended 1.
            Harness.Call(jobs, "disableJobToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(1, Convert.ToInt32(Harness.Value("SELECT [IsSuspended] FROM [Sched_Jobs] WHERE [RecNo] = @p0", mine)));
            long log = Harness.LogLength();
            select(1);
            ClickAnswering("Yes", jobs, "runJobNowToolStripMenuItem_Click");
            // Run now on a suspended job only logs that it was not run. The wait scans the log
            // from the length taken just before.
            Until(() => Harness.LoggedSince(log).Contains("is suspended; it was not run"));
            select(1);
            // The same menu item toggles back and clears IsSuspended.
            Harness.Call(jobs, "disableJobToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT [IsSuspended] FROM [Sched_Jobs] WHERE [RecNo] = @p0", mine)));
            Assert.Equal(mine.ToString(), select(1));
            // Run now on the active job. LastResult changes from a database null to a string when
            // the run ends. Completed is then 100 and B1 reads 'new'.
            ClickAnswering("Yes", jobs, "runJobNowToolStripMenuItem_Click");
            Until(() => Harness.Value("SELECT [LastResult] FROM [Sched_Jobs] WHERE [RecNo] = @p0", mine) is string);
            Assert.Equal(100m, Harness.Value("SELECT [Completed] FROM [Sched_Jobs] WHERE [RecNo] = @p0", mine));
            Assert.Equal("new", Harness.Value("SELECT [Memo] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'B1'", Company));

            // Its settings edited on the jobs screen.
            select(1);
            // The edit dialog opens with the selected job's title and addresses. Only the title is
            // changed, and OK saves it.
            Harness.WhileModal("Update scheduled job...", form =>
            {
                ScheduledContents edit = Find<ScheduledContents>(form);
                SchedulerSettings settings = Harness.Field<SchedulerSettings>(edit, "schedulerSettings1");
                Assert.Equal("Memos", settings.JobTitle);
                Assert.Equal("a@example.com;b@example.com;", settings.EmailAddresses);
                settings.JobTitle = "Hourly memos";
                Harness.Call(edit, "btnOk_Click", null, EventArgs.Empty);
            }, () => Harness.Call(jobs, "editJobToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal("Hourly memos", Harness.Value("SELECT [ScheduleName] FROM [Sched_Jobs] WHERE [RecNo] = @p0", mine));
            // Editing the settings must leave the job's contents as the routine XML.
            Assert.StartsWith("<IMPORT mode='0' type='IMPORT' title='Memo'", (string)Harness.Value("SELECT [Contents] FROM [Sched_Jobs] WHERE [RecNo] = @p0", mine));

            // Only its creator deletes a job.
            select(0);
            // Row 0 is the other user's job, so deleting it is refused with a message naming its
            // creator.
            string[] said = Harness.Answering("Yes", () => Harness.Call(jobs, "deleteJobToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Contains(said, t => t.Contains("only the job creator 'OTHER' can delete this job"));
            select(1);
            // This user's job is deleted, leaving only the other one. The double returned by
            // AddNewJob is cast to int to match the RecNo read back.
            Harness.Answering("Yes", () => Harness.Call(jobs, "deleteJobToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal(new object[] { (int)other }, Harness.Rows("SELECT [RecNo] FROM [Sched_Jobs] WHERE [CompanyRecNo] = @p0", Company).Rows.Cast<DataRow>().Select(r => r[0]));

            // The launcher given a job that does not exist prints nothing and logs it.
            log = Harness.LogLength();
            // An unknown job id produces no output and a log line naming that id.
            Assert.Equal("", ProgramRunner.Run("Launcher", "Launcher.Program", "999999"));
            Assert.Contains("No scheduled job has the id '999999'.", Harness.LoggedSince(log));
        }

        [Fact]
        public void AWorkflowRunsItsActionsWhenTheirConditionHolds()
        {
            // The routine sets both prices, while the query action sets only B1's memo.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [Memo], [Sell_Price0]) VALUES (@p0, 'B1', 'old', 1), (@p0, 'B2', 'old', 2)", Company);
            string file = WriteFile("wf.csv", "Code,Price\r\nB1,7.5\r\nB2,8.25\r\n");
            CSV_Transfer transfer = new CSV_Transfer();
            // Loading the routine file in workflow mode returns the process ID that the
            // run-routine action is given below.
            string process = transfer.LoadExternalFile(Routine("Prices", 0, "Stock_Rec", file, "<FIELD name='Code' csv='Code' index='true' /><FIELD name='Sell_Price0' csv='Price' index='' />"),
                CSVProcessModes.Workflow);
            // A condition on Stock_Rec filtered to B1. Its object id is attached to one of the two
            // actions later.
            DraraNo.CSV_Condition condition = new DraraNo.CSV_Condition { NameOfTable = "Stock_Rec", TableFilter = "[Code] = 'B1'" };
            Assert.True(condition.SaveEntries());
            // Workflow W1 is created and given two stages joined by transition T1, the transition
            // whose actions are chosen below.
            Assert.True(transfer.AddWorklow("W1", "Nightly"));
            Assert.True(transfer.SaveWorkLayout("<Stages><Stage Id='S1' Title='Start'/><Stage Id='S2' Title='Done'/></Stages>", "<Transitions><Transition Id='T1' From='S1' To='S2'/></Transitions>", "W1"));

            ClickAnswering("OK", main, "btnImpExpCSV_Click");
            ImportExportCSV screen = Harness.Screen<ImportExportCSV>(main);
            Harness.Call(screen, "btnWorkflow_Click", null, EventArgs.Empty);
            ImportExport_Workflow workflow = Harness.Field<ImportExport_Workflow>(screen, "importExport_Workflow1");
            // Selects the first entry of the screen's cboAdd list.
            Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(workflow, "cboAdd").SelectedIndex = 0;
            // A query and the price routine made in "Managing actions..." (a query left blank is refused).
            Action<WF_TransitionMgr, int, Action<object>> add = (mgr, kind, fill) => Harness.WhileDialog<PropertyGrid>(grid =>
            {
                // Inside the new-action dialog, the combo picks the action kind by index, fill
                // sets the properties of the object the property grid shows, and the dialog's OK
                // is clicked.
                Harness.Descendants(grid.Parent).OfType<ComboBox>().Single().SelectedIndex = kind;
                fill(grid.SelectedObject);
                Harness.Click(Harness.Descendants(grid.Parent).OfType<OkCloseUI>().Single(), "_ok");
            }, () => Harness.Click(mgr, "btnNew"));
            Harness.WhileDialog<WF_TransitionMgr>(mgr =>
            {
                // A blank kind-1 query is refused with a message, so only the two filled actions
                // are saved.
                Assert.Contains("No specified SqlQuery.", Harness.Answering("OK", () => add(mgr, 1, a => { })));
                add(mgr, 1, a => ((DraraNo.CSV_ExecuteSqlQuery)a).SqlQuery = "UPDATE [Stock_Rec] SET [Memo] = 'from the workflow' WHERE [CompanyRecNo] = " + Company + " AND [Code] = 'B1'");
                // Kind 0 runs an import/export process and is given the ID of the price routine.
                add(mgr, 0, a => ((DraraNo.CSV_RunImportExport)a).ImportExportProcess = process);
            }, () => Harness.Field<DevComponents.DotNetBar.ButtonItem>(workflow, "btnActions").RaiseClick());
            // Both chosen for the transition S1 -> S2, the routine on the condition.
            string[] actions = Harness.Rows("SELECT [ObjectID] FROM [CSV_WorkflowObjects] WHERE [CompanyRecNo] = @p0 AND [ObjectTypeId] > 0 ORDER BY [ObjectTypeId] DESC", Company)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
            // The action ids are the object types above 0, ordered by type descending. The first
            // is added without a condition and the second with the B1 condition, each by setting
            // the entry packs and clicking Add.
            Harness.WhileDialog<WF_WorkActions>(chosen =>
            {
                for (int i = 0; i < 2; i++)
                {
                    Harness.Field<EntryPack>(chosen, "epActions").Value = actions[i];
                    Harness.Field<EntryPack>(chosen, "cboCond").Value = i == 0 ? "" : condition._ObjectId;
                    Harness.Click(chosen, "btnAdd");
                }
                Harness.Click(Harness.Field<Control>(chosen, "okCloseUI1"), "_ok");
            }, () => Harness.Field<WrappedLibraryWPF.Workflow_Layout>(workflow, "workLayout").RequestTransitionActions("T1"));

            long log = Harness.LogLength();
            // Start runs the workflow. The wait polls the workflow's own CSV_Transfer until it no
            // longer reports running.
            ClickAnswering("Yes", screen, "btnStart_Click");
            CSV_Transfer running = Harness.Field<CSV_Transfer>(workflow, "csvMain");
            Until(() => !running.IsWorkflowRunning);
            // B1 got the memo from the query and both rows got the new prices, so the routine
            // imported the whole file once the B1 condition held.
            Assert.Equal(new object[] { "B1 from the workflow 7.5000", "B2 old 8.2500" }, Harness.Rows("SELECT CONCAT([Code], ' ', [Memo], ' ', [Sell_Price0]) FROM [Stock_Rec] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company).Rows.Cast<DataRow>().Select(r => r[0]));
            // The routine's process must finish, and nothing may be logged during the run.
            Assert.Equal("Finished", Harness.Value("SELECT [Status] FROM [CSV_Process] WHERE [ID] = @p0", process));
            Assert.Equal("", Harness.LoggedSince(log));
        }
    }
}
