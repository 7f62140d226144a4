using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Commons;
using Database;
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
        private const int Company = 2401;
        private const string User = "DTUSER";
        private readonly frmMainNew main;
        private readonly string folder = ProgramRunner.NewFolder();

        public DataToolsTests()
        {
            Harness.SignOn(Company, User);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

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
            Application.DoEvents();
            return main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == type);
        }

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static void Until(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        [Fact]
        public void AScheduledImportMadeOnTheScreenChangesRowsWhenTheLauncherRunsIt()
        {
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Memo]) VALUES (@p0, 'B1', 'First', 'old'), (@p0, 'B2', 'Second', 'old')", Company);
            string file = WriteFile("blurbs.csv", "Code,Blurb\r\nB1,\"A tale, well told\"\r\nB2,Second blurb\r\n");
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
                tables.setRowValue(0, 1, file);
                MultipleRecorder map = (MultipleRecorder)tables.getRowEditor(0);
                map.AddRow("Code", "Code", "true");
                map.AddRow("Memo", "Blurb", "");
                // The user names the routine; the job takes its name.
                Find<TextBox>(Harness.Field<EntryPack>(editor, "txtTitle")).Text = "Nightly blurbs";
                settings = Harness.Field<SchedulerSettings>(editor, "schedulerSettings1");
                Assert.Equal("IMPORT: Nightly blurbs", settings.JobTitle);
                long log = Harness.LogLength();
                Harness.Call(editor, "FinishClick");
                Assert.Contains("you do not have the license to schedule this process", Harness.LoggedSince(log));
                content = (string)Harness.Call(editor, "getContents");
                // What SaveNewJob does once the licence lets it.
                Assert.True(new Scheduler().AddNewJob(settings.JobTitle, settings.ScheduleFrequency, settings.ScheduleTime, false, settings.EmailAddresses, content, false) > 0);
            }, () => Harness.Call(screen, "btnSchedImp_Click", null, EventArgs.Empty));

            Harness.Answering("OK", () => Harness.Call(main, "btnSched_Click", null, EventArgs.Empty));
            Control jobs = Screen("ScheduledJobs");
            GridReport grid = Harness.Field<GridReport>(jobs, "gridReport1");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("IMPORT: Nightly blurbs", grid.getRowValue(0, "Job Title"));
            Assert.Equal("Every Hour", grid.getRowValue(0, "Frequency"));
            string id = Convert.ToString(grid.getRowValue(0, "RecNo"));

            // As the README's command: each argument a job; the connection is the one saved last.
            string database = DatabaseHandlers.DatabaseName;
            DatabaseHandlers.DatabaseName = "";
            try
            {
                Assert.Equal("", ProgramRunner.Run("Launcher", "Launcher.Program", id));
            }
            finally
            {
                DatabaseHandlers.DatabaseName = database;
            }
            DataTable stock = Harness.Rows("SELECT [Code], [Memo], [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company);
            Assert.Equal(new[] { "A tale, well told", "Second blurb" }, stock.Rows.Cast<DataRow>().Select(r => r["Memo"]));
            Assert.Equal(new[] { "First", "Second" }, stock.Rows.Cast<DataRow>().Select(r => r["BKTitle"]));
            DataRow job = Harness.Rows("SELECT [IsRunning], [Completed], [LastRun], [LastResult] FROM [Sched_Jobs] WHERE [RecNo] = @p0", id).Rows[0];
            Assert.Equal(100m, job["Completed"]);
            Assert.Contains("2 line(s) read", (string)job["LastResult"]);
        }
    }
}
