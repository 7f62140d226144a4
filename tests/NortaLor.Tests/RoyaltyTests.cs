/*
 * Drives the royalty window end to end through the main form. The constructor seeds one company
 * with an author, an agent, a customer, two titles and a royalty nominal, opens the main window,
 * and finds the royalty control among its MDI children. EnterRates saves rates through the rates
 * tab, and Sale writes sales lines straight to the ledger table. Run then drives the create dialog
 * and polls until a new batch exists, and Statements reads the grid of the newest batch. Each test
 * checks the tables and the window's buttons against figures worked out from those sales.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using EventClasses;
using Infragistics.Win.UltraWinEditors;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The royalty window (job 102) behind the licence check: an author's rates on two titles (flat by net sales and
    /// escalating by quantity) entered on the rates tab, a royalty run over sales lines of the sales ledger, its
    /// statements, and their mailing to a local SMTP server.
    /// </summary>
    public class RoyaltyTests : IDisposable
    {
        /// <summary>
        /// Every seeded row, update and query in the class filters on this company number.
        /// </summary>
        private const int Company = 1901;
        private readonly frmMainNew main;
        /// <summary>
        /// The royalty view is found by its type name, not a compile-time type, and is then driven
        /// through Harness.Field and Harness.Call on its private members.
        /// </summary>
        private readonly Control royalty;

        public RoyaltyTests()
        {
            Harness.SignOn(Company, "ROYTEST");
            // AUTH1 is flagged as an author and has an email. AGENT1 is not flagged and later
            // takes a share as payee. CUST1 is the sales-ledger account every sales line is posted
            // to.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [Author], [Email]) VALUES " +
                "(@p0, 'AUTH1', 'Ann Author', 'PL', '1', 'ann@example.com'), (@p0, 'AGENT1', 'Lit Agency', 'PL', '0', 'agency@example.com'), " +
                "(@p0, 'CUST1', 'Book Shop', 'SL', '0', '')", Company);
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Sell_Price0]) VALUES (@p0, 'T1', 'First Title', 20), (@p0, 'T2', 'Second Title', 10)", Company);
            // Roy_Nominal 5000 is the nominal the posted purchase line is later checked against in
            // the mailing test.
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Roy_Nominal]) VALUES (@p0, '5000')", Company);
            main = Harness.OpenMain();
            // The click handler is invoked directly; the window it opens as an MDI child is what
            // the next line searches for.
            Harness.Call(main, "btnRoyalty_Click", null, EventArgs.Empty);
            // First throws if no child control has the type name Royalty, so a window that fails
            // to open fails the test here.
            royalty = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "Royalty");
        }

        public void Dispose()
        {
            // xUnit builds a new instance of the class for each test, so every test signs on,
            // opens the main window and closes it again here.
            Harness.CloseMain(main);
        }

        #region Steps

        private static void Sale(string stock, int docType, int qty, decimal net, string date)
        {
            // The line is written with Type 2, rate 1 and account CUST1. The tests pass docType 2
            // for a line whose net the expected royalty subtracts: T1 net 100 less 20 gives 80,
            // and 10% of that is the 8.0000 asserted.
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [Account], [Stock_Code], [Stock_Qty], [FX_Amount], [FX_Rate], [Date]) " +
                "VALUES (@p0, 2, @p1, 'CUST1', @p2, @p3, @p4, 1, @p5)", Company, docType, stock, qty, net, date);
        }

        /// <summary>Shows the title on the window, as picking it in the code box does; gives its rates tab.</summary>
        private Royalty_Rates Title(string code)
        {
            // Setting AccountCode by reflection loads the title as picking it would, so the rates
            // tab read next belongs to that title.
            royalty.GetType().GetProperty("AccountCode").SetValue(royalty, code);
            return Harness.Field<Royalty_Rates>(royalty, "stock_Royalty1");
        }

        /// <summary>Adds the author on the rates tab and opens the author's rate section, in the mode given; gives its rates.</summary>
        private static MultipleRecorder AuthorRates(Royalty_Rates rates, string author, int mode)
        {
            // chkPay set to "True" turns on royalty payment for the title; after saving, the first
            // test sees this as PayRoyalty in Stock_Rec.
            Harness.Field<EntryPack>(rates, "chkPay").Value = "True";
            TreeRecorder authors = Harness.Field<TreeRecorder>(rates, "mrRoyalty");
            // AddRow returns the new row's index, and expanding that row builds the nested editors
            // reached below.
            int row = authors.AddRow(new[] { author }, null);
            authors.ExpandLine(row);
            // Row editor 1 of the author row holds the pay-mode rows, and the editor of its first
            // row holds the rate rows that are returned.
            MultipleRecorder modes = (MultipleRecorder)((MultipleRecorder)authors.getRowEditor(row)).getRowEditor(1);
            // Mode 0 leaves the default in place. EnterRates passes 2 for the escalating title,
            // which the first test finds stored as Paymode 2.
            if (mode != 0) { modes.setRowValue(0, 0, mode.ToString()); }
            return (MultipleRecorder)modes.getRowEditor(0);
        }

        /// <summary>Runs the royalty run as the Create dialog does: the dates, every title, grouped by title, and waits for its batch.</summary>
        private void Run(bool updateLedger, string from = "2024-01-01", string to = "2024-06-30")
        {
            // The batch count must be read before the dialog opens, because the wait loop below
            // compares against it.
            int batches = Batches();
            // WhileModal fills and confirms the dialog that the Create click shows, and the whole
            // exchange runs inside Harness.Answering with "OK".
            Harness.Answering("OK", () => Harness.WhileModal("Create new royalty statements ...", f =>
            {
                Control dialog = Descendants(f).First(c => c.GetType().Name == "Royalty_Compute");
                SOP_Criteria_Unit dates = Harness.Field<SOP_Criteria_Unit>(dialog, "txtDates");
                // The default range ends before the last T2 sale, which is why that line stays
                // unpaid in the first test.
                dates.FromValue = from;
                dates.ToValue = to;
                Harness.Field<EntryPack>(dialog, "cboStock").Value = "0";
                Harness.Field<EntryPack>(dialog, "cboGroup").Value = "4";
                Harness.Field<EntryPack>(dialog, "txtDescr").Value = "Sales to June";
                // chkUpdate decides whether the run is posted to the ledger. Posted runs give a
                // purchase line and a batch that cannot be deleted.
                Harness.Field<UltraCheckEditor>(dialog, "chkUpdate").Checked = updateLedger;
                Harness.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
            }, () => Harness.Click(royalty, "btnCreate")));
            Stopwatch wait = Stopwatch.StartNew();
            // The run finishes on its own, so messages are pumped until a new batch row exists and
            // both busy flags are clear. After 30 seconds the loop stops anyway, and the caller's
            // assertions run on whatever exists by then.
            while ((Batches() == batches || Harness.Field<bool>(royalty, "computingRoyalty") || Harness.Field<bool>(royalty, "timerReload")) && wait.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        private static int Batches()
        {
            // Counts this company's batches only; both Run and the delete test rely on it.
            return Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Royalty_Batch] WHERE [CompanyRecNo] = @p0", Company));
        }

        private DataTable Statements(bool multi)
        {
            // Checked, the grid shows one row per author summing all titles; unchecked, one row
            // per title, as the first test's expected rows show.
            Harness.Field<DevComponents.DotNetBar.ButtonItem>(royalty, "btnMulti").Checked = multi;
            // GoToLastBatch loads the newest batch, so the rows read always belong to the latest
            // run.
            Harness.Call(royalty, "GoToLastBatch");
            return Harness.Field<GridReport>(royalty, "gridReport1").DataSource.Tables[0];
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            // Walks the control tree depth first, yielding each control before its children, so
            // dialogs nested in panels are still found by type name.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>Rates: T1 10% of net sales; T2 by quantity sold, 10% to 1000 copies and 12.5% beyond.</summary>
        private void EnterRates()
        {
            // T1 keeps mode 0 with a single rate of 10. It is saved before T2 is picked, so
            // switching titles cannot lose it.
            MultipleRecorder flat = AuthorRates(Title("T1"), "AUTH1", 0);
            flat.setRowValue(0, 0, "10");
            Harness.Call(royalty, "SaveRecord");
            MultipleRecorder escalating = AuthorRates(Title("T2"), "AUTH1", 2);
            // Each band row holds rate, first copy and last copy. The last band's upper value of 0
            // is stored as entered, and the expected figures treat that band as open ended.
            escalating.AddRow(new[] { "10", "1", "1000" }, null);
            escalating.AddRow(new[] { "12.5", "1001", "0" }, null);
            Harness.Call(royalty, "SaveRecord");
        }

        #endregion

        [Fact]
        public void RatesOnTwoTitlesGiveTheRunsRoyaltiesAndStatements()
        {
            EnterRates();
            // T1 has exactly one register row, with rate 10 read back to four decimals and pay
            // mode 0.
            Assert.Equal("10.0000 0", string.Join("|", Harness.Rows("SELECT [Royalty], [Paymode] FROM [RoyaltyReg] WHERE [CompanyRecNo] = @p0 AND [StockCode] = 'T1'", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
            // T2 has one register row per band, two in all.
            Assert.Equal(2, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [RoyaltyReg] WHERE [CompanyRecNo] = @p0 AND [StockCode] = 'T2' AND [Paymode] = 2", Company)));
            Assert.True(Convert.ToBoolean(Harness.Value("SELECT [PayRoyalty] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'T2'", Company)));
            // Picking T1 again shows the saved author, with code, name and key in the grid.
            TreeRecorder authors = Harness.Field<TreeRecorder>(Title("T1"), "mrRoyalty");
            Assert.True(authors.Visible);
            Assert.Equal("AUTH1 Ann Author AUTH1", authors.getRowValue(0, 0) + " " + authors.getRowValue(0, 1) + " " + authors.getRowKey(0));

            // T1 sells 10 copies for 100 and has a docType 2 line of 2 copies for 20. T2 sells
            // 1500 copies for 7500, plus 40 more for 200 dated after the run's range.
            Sale("T1", 1, 10, 100m, "2024-03-01");
            Sale("T1", 2, 2, 20m, "2024-04-01");
            Sale("T2", 1, 1500, 7500m, "2024-05-01");
            Sale("T2", 1, 40, 200m, "2024-08-01");
            // Not posted to the ledger, so the batch stays deletable and nothing goes to
            // purchases.
            Run(false);

            DataTable single = Statements(false);
            // For T1, 10% of (100 - 20) is 8. For T2, 7500 over 1500 copies is 5 a copy: 1000
            // copies at 10% give 500, and the other 500 copies at 12.5% give 312.5, so 812.5.
            Assert.Equal(new[] { "AUTH1 First Title 8.0000", "AUTH1 Second Title 812.5000" },
                single.Rows.Cast<DataRow>().Select(r => r["Account"] + " " + r["Title"] + " " + r["Royalty"]).ToArray());
            DataTable multi = Statements(true);
            // The author row adds both titles: the quantity 10 - 2 + 1500 is 1508, and the royalty
            // 8 + 812.5 is 820.5.
            Assert.Equal("AUTH1 1508.0000 820.5000", string.Join("|", multi.Rows.Cast<DataRow>().Select(r => r["Account"] + " " + r["Quantity"] + " " + r["Royalty"])));
            // The run records on T2 what has been paid on, 1500 copies and 7500 net, and later
            // escalation starts from there.
            Assert.Equal("1500 7500.0000", string.Join("", Harness.Rows("SELECT [RoyQtyPaid], [RoyNetPaid] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'T2'", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
            // Only the sale dated after the range is left unpaid.
            Assert.Equal(1, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Royal_Paid] = 0", Company)));
        }

        [Fact]
        public void PostedStatementsAreEmailedWithTheirDocuments()
        {
            string inbox;
            // The port goes into the company's mail settings, and the out parameter names the
            // folder that received messages are read from.
            int port = Harness.MailServer(out inbox);
            string report = Path.Combine(Path.GetTempPath(), "RoyaltyStatement1901.rpt");
            // A minimal report definition naming the two royalty tables, set below as the
            // statement document so the mailer has a document to attach.
            File.WriteAllText(report, "<Report><Table Name=\"tmp_royaltyheader\" Location=\"tmp_royaltyheader\"/><Table Name=\"tmp_royalty\" Location=\"tmp_royalty\"/></Report>");
            Harness.Sql("UPDATE [OtherPrefers] SET [STMT_Doc] = @p1, [Mail_Server] = '127.0.0.1', [Mail_OutPort] = @p2, [Mail_Sender] = 'royalties@example.com' WHERE [CompanyRecNo] = @p0",
                Company, report, port);
            EnterRates();
            Sale("T1", 1, 10, 100m, "2024-03-01");
            // Posted this time, which writes the purchase line checked next and makes the batch
            // undeletable.
            Run(true);
            Assert.Single(Statements(false).Rows);
            // One purchase line to AUTH1 for 10% of 100 is 10, on nominal 5000 taken from
            // Roy_Nominal.
            Assert.Equal("AUTH1 1 10.0000 5000", string.Join("|", Harness.Rows("SELECT [Account], [DocType], [FX_Total], [Nominal] FROM [Purch_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3])));
            // A posted batch can be emailed but not deleted, so the two buttons differ.
            Assert.True(Harness.Field<DevComponents.DotNetBar.ButtonItem>(royalty, "btnEmail").Enabled);
            Assert.False(Harness.Field<DevComponents.DotNetBar.ButtonItem>(royalty, "btnDEL").Enabled);

            // Files already in the folder are noted, so the Single below finds only the message
            // sent now.
            string[] before = Directory.Exists(inbox) ? Directory.GetFiles(inbox) : new string[0];
            // The mailer awaits its work on the window's thread, as under the program's message loop.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Harness.Answering("Yes", () => Harness.WhileModal("Royalty Mailer", f =>
            {
                Royalty_Mailing mailer = Descendants(f).OfType<Royalty_Mailing>().First();
                // The mailer fills the user field from the signed-on name.
                Assert.Equal("ROYTEST", Harness.Field<EntryPack>(mailer, "txtUser").Value);
                Harness.Field<EntryPack>(mailer, "txtSubject").Value = "Your royalty statement";
                Harness.Field<EntryPack>(mailer, "txtBody").Value = "Please find your statement attached.";
                DevComponents.DotNetBar.Wizard wizard = Harness.Field<DevComponents.DotNetBar.Wizard>(mailer, "wizard1");
                // chkIncSupp is cleared so that only the author's statement goes out, matching the
                // single message expected.
                Harness.Field<DevComponents.DotNetBar.Controls.CheckBoxX>(mailer, "chkIncSupp").Checked = false;
                // Four steps take the wizard to its last page.
                for (int page = 0; page < 4; page++) { wizard.NavigateNext(); }
                // The last page sends; the mailer closes itself when it has.
                Stopwatch sending = Stopwatch.StartNew();
                // Pumps messages so the awaited sending can finish, and gives up after 30 seconds
                // even if the form is still shown.
                while (f.Visible && sending.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }, () => Harness.Click(royalty, "btnEmail")));
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);

            // Single throws if no new message arrived, or if more than one did.
            string mail = Directory.GetFiles(inbox).Except(before).Select(File.ReadAllText).Single();
            Assert.Contains("To: ann@example.com", mail);
            Assert.Contains("Subject: Your royalty statement", mail);
            // The attachment's name carries this prefix.
            Assert.Contains("Royalty_Statement_", mail);
            // The single-title header row is marked as sent.
            Assert.True(Convert.ToBoolean(Harness.Value("SELECT [EmailSent] FROM [tmp_royaltyheader] WHERE [CompanyRecNo] = @p0 AND [MultiTitle] = 0", Company)));
        }

        [Fact]
        public void BatchesDeleteBackOnlyUnpostedAndEscalationGoesOnFromWhatWasPaid()
        {
            EnterRates();
            // AGENT1 takes 40 of AUTH1's royalties on T1, and the rest stays with the author.
            Harness.Sql("INSERT INTO [ROYAL_Payees] ([CompanyRecNo], [AuthorCode], [StockCode], [PayeeCode], [Ration]) VALUES (@p0, 'AUTH1', 'T1', 'AGENT1', 40)", Company);
            Sale("T2", 1, 1500, 7500m, "2024-05-01");
            Sale("T1", 1, 10, 100m, "2024-03-01");
            Run(false);
            // T1's royalty of 10 splits into 40%, or 4, for the agent and 60%, or 6, for the
            // author. T2 is not shared, so it keeps share 100 and 812.5.
            Assert.Equal(new[] { "AGENT1 First Title 40.0000 4.0000", "AUTH1 First Title 60.0000 6.0000", "AUTH1 Second Title 100.0000 812.5000" },
                Harness.Rows("SELECT [AcctCode], [Title], MAX([Share]), SUM([Royalty]) FROM [tmp_royalty] WHERE [CompanyRecNo] = @p0 GROUP BY [AcctCode], [Title] ORDER BY 1, 2", Company)
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());

            // Deleting the unposted batch frees its sales and takes its copies off what was paid on.
            Harness.Call(royalty, "GoToLastBatch");
            // An unposted batch can be deleted, so its delete button is enabled.
            Assert.True(Harness.Field<DevComponents.DotNetBar.ButtonItem>(royalty, "btnDEL").Enabled);
            // The delete confirmation is answered yes.
            Harness.Answering("Yes", () => Harness.Click(royalty, "btnDEL"));
            Assert.Equal(0, Batches());
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Royal_Paid] <> 0", Company)));
            // RoyQtyPaid on T2 goes back from 1500 to 0.
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT [RoyQtyPaid] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'T2'", Company)));

            // Posted to the ledger, a batch is kept; the next run's copies go on from the 1500 paid: all at 12.5%.
            Run(true);
            // The controller itself refuses to delete the posted batch, not just the disabled
            // button.
            Assert.False(new RoyaltyController().DeleteRoyaltyBatch(1));
            Sale("T2", 1, 100, 500m, "2024-06-01");
            Run(false);
            // 100 copies for 500 is 5 a copy. Since 1500 copies are already paid on, all of them
            // fall in the 12.5% band: 12.5% of 500 is 62.5.
            Assert.Equal("62.5000", Convert.ToString(Harness.Value("SELECT SUM([Royalty]) FROM [tmp_royalty] WHERE [CompanyRecNo] = @p0 AND [Batch_No] = 2", Company)));

            // Without the right to update royalty rates nothing of the rates is saved.
            Harness.Sql("UPDATE [Pwd_Levels] SET [IsAdmin] = 0 WHERE [CompanyRecNo] = @p0", Company);
            // A rate of 5 for AGENT1 on T1, entered and then saved after admin rights were taken
            // away.
            AuthorRates(Title("T1"), "AGENT1", 0).setRowValue(0, 0, "5");
            // The log length marks where the messages written by this save begin.
            long log = Harness.LogLength();
            Harness.Call(royalty, "SaveRecord");
            Assert.Contains("Not authorised to update royalty rates", Harness.LoggedSince(log));
            // No register row was written for AGENT1.
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [RoyaltyReg] WHERE [CompanyRecNo] = @p0 AND [AuthorCode] = 'AGENT1'", Company)));
        }

        [Fact]
        public void StatementsPreviewedAndPrinted()
        {
            string report = Path.Combine(Path.GetTempPath(), "RoyaltyStatement1901.rpt");
            // The same minimal report definition as the mailing test, here used by preview and
            // print.
            File.WriteAllText(report, "<Report><Table Name=\"tmp_royaltyheader\" Location=\"tmp_royaltyheader\"/><Table Name=\"tmp_royalty\" Location=\"tmp_royalty\"/></Report>");
            Harness.Sql("UPDATE [OtherPrefers] SET [STMT_Doc] = @p1 WHERE [CompanyRecNo] = @p0", Company, report);
            EnterRates();
            Sale("T1", 1, 10, 100m, "2024-03-01");
            Sale("T2", 1, 1500, 7500m, "2024-05-01");
            Run(false);
            // One statement row per title, two in all.
            Assert.Equal(2, Statements(false).Rows.Count);

            // The batch's statements, and one statement (a row double-clicked), each in a window of its own.
            Harness.Click(royalty, "btnPreview");
            GridReport grid = Harness.Field<GridReport>(royalty, "gridReport1");
            // Row 1 picks the second statement, and its Link_ID is what the second window's
            // selection must name.
            grid.SelectedIndex = 1;
            Harness.Call(royalty, "gridReport1_DoubleClickRow", grid, EventArgs.Empty);
            // Preview windows are titled with the report file's name without its extension.
            Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f.Text == "RoyaltyStatement1901").ToArray();
            // Each window's text holds a line starting "Selection: ", and Substring(11) drops
            // those 11 characters to leave the filter. The preview filters on the whole batch; the
            // double-click filters on one Link_ID.
            Assert.Equal(new[] { "{tmp_royaltyheader.Batch_No} in [1] and {tmp_royaltyheader.MultiTitle} = false", "{tmp_royaltyheader.Link_ID} in [" + grid.SelectedRow.Cells["Link_ID"].Text + "]" },
                shown.Select(f => f.Controls[0].Text.Split('\n').First(l => l.StartsWith("Selection: ")).Substring(11).Trim()).ToArray());
            // Closing them keeps them out of Application.OpenForms for what follows.
            foreach (Form f in shown) { f.Close(); }

            // Printed on the printer chosen (the local print server's, which logs each job's pages).
            int printed = Harness.PrintedPages();
            // The print dialog is confirmed by its OK button.
            Harness.WhileModal("Print", f => Descendants(f).OfType<Button>().First(b => b.Text == "OK").PerformClick(), () => Harness.Click(royalty, "btnPrint"));
            // Exactly one page more has been logged than before the print.
            Assert.Equal(printed + 1, Harness.PrintedPages(printed));
        }

        [Fact]
        public void ANetAmountWithPenceTypedOnTheNetValuesTabIsSavedAndShownAgain()
        {
            // Picking T1 loads its net values tab.
            Title("T1");
            Control net = Harness.Field<Control>(royalty, "royalty_NetValues1");
            Harness.Field<EntryPack>(net, "txtAmount").Value = "12.34";
            Harness.Field<EntryPack>(net, "txtQuantity").Value = "7";
            Harness.Call(royalty, "SaveRecord");
            // The pence survive the save into RoyNetPaid.
            Assert.Equal(12.34m, Convert.ToDecimal(Harness.Value("SELECT [RoyNetPaid] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'T1'", Company)));
            // Moving to T2 and back makes T1 load again, so the field shows what was stored.
            Title("T2");
            Title("T1");
            Assert.Equal("12.34", Harness.Field<EntryPack>(net, "txtAmount").Value);
        }
    }
}
