/*
 * Drives the stock, consignment, job-costing and product screens of the main window by calling
 * their event handlers and setting their private fields, then checks the database rows and logged
 * messages those actions leave. xUnit builds a new instance for each test, so the constructor
 * signs on and seeds company 1501 before every test, and Dispose closes the main window
 * afterwards. Open calls a main-window handler and returns the newest matching screen, while
 * dialogs are worked inside Harness.WhileModal. Type, Save, Stock and PanelEntry imitate user
 * input or seed quantities, and Qty, Value and Harness.Rows read results back, filtered on the
 * company number.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Library;
using NortaLor.Views;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Stock, consignment and job costing behind the licence check: the main window's stock and job handlers open their
    /// screens, and each screen's commands post through the first commit's code (company 1501).
    /// </summary>
    public class StockTests : IDisposable
    {
        private const int Company = 1501;
        /// <summary>
        /// User code given to the harness sign-on, which runs before any seeding.
        /// </summary>
        private const string User = "STKTEST";
        private readonly frmMainNew main;

        public StockTests()
        {
            // Signing on comes first and opening the main window comes last, so the window opens
            // onto the seeded rows below.
            Harness.SignOn(Company, User);
            Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo]) VALUES (@p0)", Company);
            // One open period, 3 in both the nominal and sales ledgers; the job test later sums
            // Job_Trans rows with Period = 3, which only match because of this row.
            Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Nominal_Year], [Nominal_Period], [Sales_Year], [Sales_Period]) VALUES (@p0, 2026, 3, 2026, 3)", Company);
            // GBP is the native currency at rate 1; the product window test adds a non-native USD
            // at 1.25 for its supplier figures.
            Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [native], [rates]) VALUES (@p0, 'GBP', 1, 1)", Company);
            // Two tax codes: Z at rate 0 and S at 20. The titles and accounts below use Z, so the
            // totals checked in these tests carry no tax.
            Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'Z', 'Zero', 0), (@p0, 'S', 'Standard', 20)", Company);
            // The three type-20 rows give the codes MAIN, SHOP and CONS that the tests use as
            // locations. The type-143 row with code '1' is the value the new-title test picks in
            // cboForm.
            Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 20, 'MAIN', 'Warehouse'), (@p0, 20, 'SHOP', 'Shop'), (@p0, 20, 'CONS', 'Consignee'), (@p0, 143, '1', 'Paperback')", Company);
            // Stock defaults: location MAIN, tax Z and cost code PRINT. The job screen's first
            // line starts on PRINT, and a new title takes tax Z, as later tests assert.
            Sql("INSERT INTO [Stock_Defaults] ([CompanyRecNo], [Location], [TaxCode], [CostCode]) VALUES (@p0, 'MAIN', 'Z', 'PRINT')", Company);
            // Two titles. BK1 costs 2.5 and sells at 9.99, and BK2 costs 3 and sells at 12.5.
            // Their ISBN-13s are what the stock-take and consignment files use to find them. BK2's
            // cost of 3 is what the job test expects to stay unchanged.
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Tax], [Cost_Price], [Sell_Price0], [Obsolete], [IsNonStock], [CoverType]) VALUES " +
                "(@p0, 'BK1', 'First Title', '9780306406157', 'Z', 2.5, 9.99, 0, 0, 1), (@p0, 'BK2', 'Second Title', '9781861972712', 'Z', 3, 12.5, 0, 0, 1)", Company);
            // SUP1 is a 'PL' account that is not a stockist. CON1 is an 'SL' stockist whose
            // StockistLocation is CONS, which is where the consignment screen sends stock and the
            // only account the consignment import accepts.
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate], [Tax], [Stockist], [StockistLocation], [Discount]) VALUES " +
                "(@p0, 'SUP1', 'Paper Supplies', 'PL', 0, 'Z', '0', '', 0), (@p0, 'CON1', 'Corner Books', 'SL', 0, 'Z', '1', 'CONS', 0)", Company);
            // The window opened here is the one every Open and handler call in the tests goes
            // through.
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so each test starts with a freshly opened main
            // window and a freshly seeded company.
            Harness.CloseMain(main);
        }

        private static void Sql(string sql, params object[] values)
        {
            // The values fill the SQL parameters by position: the first value is @p0, the second
            // @p1, and so on, as the queries of this class are written.
            Harness.Sql(sql, values);
        }

        private static object Value(string sql, params object[] values)
        {
            return Harness.Value(sql, values);
        }

        private static int Qty(string code, string location, string column = "Qty")
        {
            // Sums the column over every Locn_Qty row for the title and location, because Stock
            // inserts a new row on each call instead of adding to an existing one. IFNULL turns
            // "no rows" into 0, so Qty("BK1", "SHOP") is 0 before any transfer. The column name is
            // concatenated into the SQL, so only the column names used here (Qty, StockTake_Qty,
            // Reserved_Qty) should be passed.
            return Convert.ToInt32(Value("SELECT IFNULL(SUM([" + column + "]), 0) FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2", Company, code, location));
        }

        /// <summary>Runs the main window's handler and gives the screen it opened (the first control of the type named).</summary>
        private Control Open(string handler, string screenType)
        {
            // The handler is called with the main window as sender and empty arguments, as a
            // button click would call it. DoEvents lets the new child window process its queued
            // messages before it is searched.
            Harness.Call(main, handler, main, EventArgs.Empty);
            Application.DoEvents();
            // Searches only the direct child controls of each MDI child that is not disposed,
            // matching by type name, and returns null when none matches. The last match in
            // MdiChildren order is taken, and the goods-received test relies on this when it opens
            // a second StockTransact screen.
            return main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).LastOrDefault(c => c.GetType().Name == screenType);
        }

        /// <summary>Types the text into a cell of the recorder as the user does (the cell's edit ends, so the line validates).</summary>
        private static void Type(TreeRecorder recorder, int row, int column, string text)
        {
            // The recorder keeps its grid in a private field named Grid, which is read through the
            // harness.
            DataGridView grid = Harness.Field<DataGridView>(recorder, "Grid");
            // Adds empty rows until the wanted row exists, so typing into row 1 of a one-row
            // recorder first creates that row.
            while (grid.Rows.Count <= row) { recorder.AddRow(new string[0]); }
            // Making the cell current and then calling BeginEdit(true) puts it into edit mode with
            // its text selected, so an editing control exists for the branches below.
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            // A cell with a drop-down edits through a ComboBox, and any other cell gives null
            // here.
            ComboBox list = grid.EditingControl as ComboBox;
            if (list != null)
            {
                // A drop-down is chosen by its code (or its text).
                list.SelectedIndex = list.Items.Cast<EventClasses.Tupple>().ToList().FindIndex(t => t.Key == text || t.Text == text);
            }
            else if (grid.EditingControl != null) { grid.EditingControl.Text = text; }
            else { grid.CurrentCell.Value = text; }
            // Ending the edit commits the value and lets the recorder validate the line. The tests
            // read the filled-in title, tax and amount cells only after this step.
            grid.EndEdit();
            // Pumps the messages raised by the validation before the caller reads the row.
            Application.DoEvents();
        }

        private static void Save(Control screen)
        {
            ((RecordBrowser)screen).SaveRecord();
            // Lets the screen finish the work the save queued, such as clearing lines, before the
            // test queries the database.
            Application.DoEvents();
        }

        /// <summary>Puts the quantity of the title at the location, as goods received would.</summary>
        private static void Stock(string code, string location, int qty)
        {
            // Inserts a new Locn_Qty row and does not add to an existing one, so two calls for the
            // same title and location leave two rows, which Qty sums.
            Sql("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty]) VALUES (@p0, @p1, @p2, @p3)", Company, code, location, qty);
            // Also raises the title's ActualStock by the same quantity, treating a null as 0. For
            // example, Stock("BK1", "MAIN", 90) leaves ActualStock at 90, which the transfer test
            // expects to be unchanged after stock moves between locations.
            Sql("UPDATE [Stock_Rec] SET [ActualStock] = IFNULL([ActualStock], 0) + @p2 WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, code, qty);
        }

        /// <summary>Sets an entry of the stock panel's option window as the user picks it.</summary>
        private static void PanelEntry(StockPanel panel, string entry, object value)
        {
            // The panel's option window is its private customWin1, and each entry is set by its
            // name, such as cboFrom or cboLocation.
            Harness.Field<CustomWin>(panel, "customWin1").setEntryValue(entry, value);
        }

        [Fact]
        public void StockTransferMovesStockBetweenLocations()
        {
            // Marks the end of the log so that LoggedSince(log) later returns only the messages
            // written by this test.
            long log = Harness.LogLength();
            Stock("BK1", "MAIN", 90);
            // The transfer screen's columns are: 0 code, 1 destination, 2 quantity, 3 cost, 4 tax
            // and 6 title.
            Control transfer = Open("btnTransferSTK_Click", "StockTransfer");
            StockPanel panel = Harness.Field<StockPanel>(transfer, "jPanel");
            TreeRecorder lines = Harness.Field<TreeRecorder>(transfer, "mrTransactions");
            // The source location is chosen once on the panel and applies to every line.
            PanelEntry(panel, "cboFrom", "MAIN");
            Type(lines, 0, 0, "BK1");
            // Validating the code cell fills the title and tax from BK1's Stock_Rec row.
            Assert.Equal("First Title", lines.getRowValue(0, 6));
            Assert.Equal("Z", lines.getRowValue(0, 4));
            Type(lines, 0, 1, "SHOP");
            Type(lines, 0, 2, "20");
            // 90 at MAIN less the 20 sent gives 70, and SHOP goes from no row to 20.
            Save(transfer);
            Assert.Equal(70, Qty("BK1", "MAIN"));
            Assert.Equal(20, Qty("BK1", "SHOP"));
            // The same location on both sides, and more than the source holds, are refused.
            lines.AddRow(new[] { "BK1", "MAIN", "5", "2.5", "Z", "0", "First Title" });
            // This save carries the same-location line and is refused.
            Save(transfer);
            // Clearing the rows drops the refused line, so the next save carries only the
            // oversized one.
            lines.ClearRows();
            // Asks for 500 from MAIN, which now holds 70.
            lines.AddRow(new[] { "BK1", "SHOP", "500", "2.5", "Z", "0", "First Title" });
            Save(transfer);
            // MAIN is still 70, so neither refused save moved any stock.
            Assert.Equal(70, Qty("BK1", "MAIN"));
            string said = Harness.LoggedSince(log);
            Assert.Contains("Line 1: Destination and Source Locations must not be the same.", said);
            // The message gives the held and wanted figures: 70 held at MAIN after the first
            // transfer, and 500 wanted.
            Assert.Contains("Insufficient stock of 'BK1' at location 'MAIN': 70 held, 500 wanted.", said);
            // ActualStock stays at the 90 seeded: a transfer moves stock between locations without
            // changing the title's total, and the refused saves changed nothing.
            Assert.Equal(90m, Value("SELECT [ActualStock] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
        }

        [Fact]
        public void StockTakeCountSetsTheQuantity()
        {
            Stock("BK1", "MAIN", 70);
            // The stock-take screen lists titles with their quantity at the location picked on its
            // panel.
            Control take = Open("btnStockTake_Click", "StockTaking");
            StockPanel panel = Harness.Field<StockPanel>(take, "jPanel");
            PanelEntry(panel, "cboLocation", "MAIN");
            DataGridView grid = Harness.Field<DataGridView>(take, "dgStockTake");
            // Two rows are expected for the two seeded titles, BK2 included although it holds
            // nothing at MAIN.
            Assert.Equal(2, grid.Rows.Count);
            DataGridViewRow first = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Code"].Value == "BK1");
            // The location column shows the 70 seeded by Stock.
            Assert.Equal(70, first.Cells["Location_Qty"].Value);
            // The counted figure is entered in the first cell of the row.
            grid.CurrentCell = first.Cells[0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "64";
            grid.EndEdit();
            Save(take);
            // The count replaces the quantity and is not added to it: 64, not 70 + 64.
            Assert.Equal(64, Qty("BK1", "MAIN"));
            Assert.Equal(64, Qty("BK1", "MAIN", "StockTake_Qty"));
            // The single Stock_Trans row of type 6 holds the difference: 64 counted less 70 held
            // gives -6.
            Assert.Equal(-6, Value("SELECT [Qty] FROM [Stock_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 6", Company));
            // The reserved figure is counted the same way when that action is chosen.
            PanelEntry(panel, "cboAction", "1");
            // The grid and the BK1 row are looked up again after the action changes, so the test
            // edits whatever grid and row the screen shows now.
            grid = Harness.Field<DataGridView>(take, "dgStockTake");
            first = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Code"].Value == "BK1");
            grid.CurrentCell = first.Cells[0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "4";
            grid.EndEdit();
            Save(take);
            // With that action, the count of 4 sets Reserved_Qty.
            Assert.Equal(4, Qty("BK1", "MAIN", "Reserved_Qty"));
            // The quantity keeps the 64 counted before, so counting the reserved figure leaves the
            // on-hand figure alone.
            Assert.Equal(64, Qty("BK1", "MAIN"));
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Walks the control tree depth first: each child is yielded before its own
            // descendants, through recursion, so nested controls inside a dialog can be found by
            // type name.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) { yield return d; }
            }
        }

        /// <summary>Runs the wizard of the electronic stock-take popup on every file of the folder (of the one the wizard offers when none is given), answering yes.</summary>
        private string[] RunStockTakeFiles(string handler, string title, string folder = null)
        {
            // The dialog's work runs inside WhileModal while the handler call opens it, and the
            // strings that Answering returns are what the tests search for the wizard's messages.
            return Harness.Answering("Yes", () => Harness.WhileModal(title, f =>
            {
                // The stock-take control sits somewhere inside the popup, so the whole tree is
                // searched, and First throws if it is missing.
                Control take = All(f).First(c => c.GetType().Name == "StockTake_e");
                // The folder is only set when one is given; otherwise the wizard keeps the folder
                // it offers.
                if (folder != null) { Harness.Field<EntryPack>(take, "cboFolder").Value = folder; }
                DevComponents.DotNetBar.Wizard wizard = Harness.Field<DevComponents.DotNetBar.Wizard>(take, "wizard1");
                // The first Next moves to the page that lists the folder's files.
                wizard.NavigateNext();
                CheckedListBox files = Harness.Field<CheckedListBox>(Harness.Field<FileListBox>(take, "fileListBox1"), "_list");
                // Ticks every listed file, so each file in the folder is posted.
                for (int i = 0; i < files.Items.Count; i++) { files.SetItemChecked(i, true); }
                // The two further Next steps carry the wizard through posting the ticked files.
                wizard.NavigateNext();
                wizard.NavigateNext();
            }, () => Harness.Call(main, handler, main, EventArgs.Empty)));
        }

        [Fact]
        public void StockTakeFileIsPostedAndRenamed()
        {
            // BK1 starts at 70, so the count of 50 checked below replaces that figure rather than
            // adding to it.
            Stock("BK1", "MAIN", 70);
            // A file in the folder the wizard offers (Stock Take, in capitals), renamed once posted.
            string offered = Utilities.SharedRoutines.StockTakePath;
            // Three lines: BK1's ISBN with 50, BK2's ISBN quoted and hyphenated with 30, and an
            // ISBN that matches no title.
            File.WriteAllLines(Path.Combine(offered, "Count.csv"), new[] { "9780306406157,50", "\"978-1861972712\",30", "9999999999999,5" });
            long log = Harness.LogLength();
            string[] said = RunStockTakeFiles("btnStockTake_e_Click", "Electronic Stock-Take");
            // BK1 goes from 70 to the counted 50, and BK2 from nothing to 30, so the quotes and
            // hyphen in the second line do not stop it matching.
            Assert.Equal(50, Qty("BK1", "MAIN"));
            Assert.Equal(30, Qty("BK2", "MAIN"));
            // The unmatched ISBN is the one invalid line, and the other two are the 2 processed.
            Assert.Contains(said, t => t.Contains("1 invalid line(s) found."));
            Assert.Contains(said, t => t.Contains("Successfully processed 2 line(s)."));
            // Only the renamed file remains, with the lower-case name count.old.
            Assert.Equal(new[] { "count.old" }, Directory.GetFiles(offered).Select(Path.GetFileName));
            // Removing it leaves the shared folder empty, since the wizard would otherwise offer
            // the file again.
            File.Delete(Path.Combine(offered, "count.old"));
            // The posting must log no exception text at all.
            Assert.DoesNotContain("Exception", Harness.LoggedSince(log));
            // A unique folder name from a GUID in "N" format keeps this folder apart from other
            // runs.
            string folder = Path.Combine(Path.GetTempPath(), "stocktake-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // An adjustment file adds its (signed) quantities instead.
            // A blank line between them is refused alone, and the lines after it are still posted.
            File.WriteAllLines(Path.Combine(folder, "adjust.csv"), new[] { "9780306406157,-5", "", "9781861972712,2" });
            // The adjustment wizard is pointed at the new folder instead of the offered one.
            RunStockTakeFiles("btneAdjust_Click", "Electronic Stock Adjustment", folder);
            // Adjustments add to the counts just posted: 50 - 5 = 45 and 30 + 2 = 32.
            Assert.Equal(45, Qty("BK1", "MAIN"));
            Assert.Equal(32, Qty("BK2", "MAIN"));
            // Deleting recursively also removes the renamed file left inside the folder.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConsignmentIsSentAndItsDuesSentLater()
        {
            // BK1 has enough to send, while BK2's 5 is less than the 8 asked below.
            Stock("BK1", "MAIN", 90);
            Stock("BK2", "MAIN", 5);
            // The consignment note is printed on the invoices' layout.
            string report = Path.Combine(Path.GetTempPath(), "consignment-" + Guid.NewGuid().ToString("N") + ".rpt");
            // A minimal layout holding only the Invoice_Head table, enough for the note to print.
            File.WriteAllText(report, "<Report><Table Name=\"Invoice_Head\" Location=\"Invoice_Head\"/></Report>");
            // The invoice layout path is stored in the sales preferences, where the consignment
            // print finds it.
            Sql("INSERT INTO [SOP_Prefers] ([CompanyRecNo], [INV_Doc]) VALUES (@p0, @p1)", Company, report);
            // The page count before sending, so exactly one new page can be checked.
            int printed = Harness.PrintedPages();
            // Consignment uses the same StockTransfer screen as a transfer, under its own window
            // title.
            Control consign = Open("btnConsSend_Click", "StockTransfer");
            Assert.Contains("Consignment", Harness.Windows(main));
            StockPanel panel = Harness.Field<StockPanel>(consign, "jPanel");
            TreeRecorder lines = Harness.Field<TreeRecorder>(consign, "mrTransactions");
            // Setting the account and then calling its ItemSelected handler imitates picking CON1
            // in the finder, which makes the lines take the account's stockist location.
            panel.AccountCode = "CON1";
            Harness.Call(panel, "txtCode_ItemSelected", null, EventArgs.Empty);
            Type(lines, 0, 0, "BK1");
            // The destination column takes CONS from CON1's StockistLocation.
            Assert.Equal("CONS", lines.getRowValue(0, 1));
            Type(lines, 0, 2, "10");
            Type(lines, 1, 0, "BK2");
            // Asks 8 of BK2 when MAIN holds only 5.
            Type(lines, 1, 2, "8");
            Save(consign);
            // One page is printed for the note.
            Assert.Equal(printed + 1, Harness.PrintedPages(printed));
            // The posted lines are cleared from the screen.
            Assert.Equal(0, lines.RowCount);
            Assert.Equal(80, Qty("BK1", "MAIN"));
            Assert.Equal(10, Qty("BK1", "CONS"));
            // BK2 stays at 5 at MAIN: it is not sent in part.
            Assert.Equal(5, Qty("BK2", "MAIN"));
            // One Invoice_Head row of type 4, number 1, is raised for CON1.
            Assert.Equal(1L, Value("SELECT COUNT(*) FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [DocType] = 4 AND [Acct_Code] = 'CON1' AND [Inv_No] = 1", Company));
            // GROUP_CONCAT gives only "BK1", so the note's details hold only the line that was
            // sent.
            Assert.Equal("BK1", Value("SELECT GROUP_CONCAT([Stock_Code]) FROM [Invoice_Details] WHERE [CompanyRecNo] = @p0 AND [DocType] = 4", Company));
            Assert.Equal(2L, Value("SELECT COUNT(*) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [DocType] = 4 AND [Account] = 'CON1'", Company));
            // The 8 of BK2 that could not be sent is kept as an undelivered due.
            Assert.Equal(8, Value("SELECT [Quantity] FROM [Consign_Dues] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK2' AND [Delivered] = 0", Company));
            // When the stock comes in, the dues are loaded onto the next consignment and marked sent.
            Sql("UPDATE [Locn_Qty] SET [Qty] = 20 WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK2' AND [Location] = 'MAIN'", Company);
            Harness.WhileModal("Consignment Dues", f =>
            {
                Control dues = All(f).First(c => c.GetType().Name == "StockConsignDues");
                DataGridView grid = Harness.Field<DataGridView>(dues, "grdDues");
                // The dialog lists the one outstanding due.
                Assert.Equal(1, grid.Rows.Count);
                ((DataTable)grid.DataSource).Rows[0]["Send"] = true;
                Harness.Field<Button>(dues, "btnSend").PerformClick();
            }, () => Harness.Call(consign, "jPanel_LoadDuesRequested", panel, EventArgs.Empty));
            Assert.Equal("BK2", lines.getRowValue(0, 0));
            // The value is converted to text because the cell may hold a number.
            Assert.Equal("8", Convert.ToString(lines.getRowValue(0, 2)));
            Save(consign);
            // The 8 arrive at CONS once the second consignment is saved.
            Assert.Equal(8, Qty("BK2", "CONS"));
            // The due is marked delivered once it is sent.
            Assert.Equal(true, Value("SELECT [Delivered] FROM [Consign_Dues] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK2'", Company));
        }

        [Fact]
        public void ConsignmentSalesImportRaisesTheInvoiceAndCreditNote()
        {
            // BK1 starts with 10 at the consignee's location.
            Stock("BK1", "CONS", 10);
            // An order release has raised credit note 1.
            Sql("INSERT INTO [RefNumbers] ([CompanyRecNo], [RefType], [LastNo]) VALUES (@p0, 'SalesCredit', 1)", Company);
            string folder = Path.Combine(Path.GetTempPath(), "consign-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // A header line, 3 of BK1 sold at 9.99, 1 returned at 9.99, and 2 of an ISBN that no
            // title has.
            File.WriteAllLines(Path.Combine(folder, "sales.csv"), new[] { "ISBN,Quantity,Price", "9780306406157,3,9.99", "9780306406157,-1,9.99", "9990000000000,2,5" });
            string[] said = Harness.Answering("Yes", () => Harness.WhileModal("Consignment import...", f =>
            {
                Control import = All(f).First(c => c.GetType().Name == "ConsignImport");
                DevComponents.DotNetBar.Wizard wizard = Harness.Field<DevComponents.DotNetBar.Wizard>(import, "wizard1");
                // Moves to the page where the customer is chosen.
                wizard.NavigateNext();
                // A customer who is not a consignee is refused.
                Harness.Field<EntryPack>(import, "txtCode").Value = "SUP1";
                wizard.NavigateNext();
                // The wizard stays on wizardPage2 after SUP1 is refused.
                Assert.Same(Harness.Field<DevComponents.DotNetBar.WizardPage>(import, "wizardPage2"), wizard.SelectedPage);
                Harness.Field<EntryPack>(import, "txtCode").Value = "CON1";
                Harness.Field<EntryPack>(import, "cboLocation").Value = "CONS";
                // Further options on the page: chkAdd ticked and cboSend set to "1".
                Harness.Field<EntryPack>(import, "chkAdd").Value = "True";
                Harness.Field<EntryPack>(import, "cboSend").Value = "1";
                Harness.Field<EntryPack>(import, "cboFolder").Value = folder;
                // The change event is raised by hand after Value is set, so the wizard reacts to
                // the new folder as it would to a user's change.
                Harness.Field<EntryPack>(import, "cboFolder").RaiseValueChanged();
                wizard.NavigateNext();
                CheckedListBox files = Harness.Field<CheckedListBox>(Harness.Field<FileListBox>(import, "fileListBox1"), "_list");
                // Ticks the one file in the folder.
                files.SetItemChecked(0, true);
                wizard.NavigateNext();
                // The total is (3 - 1) × 9.99 = 19.98; the unknown ISBN's line adds nothing.
                Assert.Equal("19.98", Harness.Field<Control>(import, "lblTotal").Text);
                // Calls the finish handler directly with fresh cancel arguments.
                Harness.Call(import, "wizard1_FinishButtonClick", wizard, new System.ComponentModel.CancelEventArgs());
            }, () => Harness.Call(main, "btnConsImport_Click", main, EventArgs.Empty)));
            // 10 less the 3 sold, plus the 1 returned, gives 8 at CONS.
            Assert.Equal(8, Qty("BK1", "CONS"));
            // The invoice, number 1, carries the 3 sold.
            Assert.Equal(3, Value("SELECT [Qty] FROM [Invoice_Details] WHERE [CompanyRecNo] = @p0 AND [DocType] = 0 AND [Inv_No] = 1", Company));
            // The credit note, number 2 after the seeded 1, carries the 1 returned.
            Assert.Equal(1, Value("SELECT [Qty] FROM [Invoice_Details] WHERE [CompanyRecNo] = @p0 AND [DocType] = 2 AND [Inv_No] = 2", Company));
            // The invoice total is 3 × 9.99 = 29.97.
            Assert.Equal(29.97m, Value("SELECT [FX_Total] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [DocType] = 1 AND [Type] = 1 AND [Account] = 'CON1'", Company));
            // The credit note total is 1 × 9.99.
            Assert.Equal(9.99m, Value("SELECT [FX_Total] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [DocType] = 2 AND [Type] = 1 AND [Account] = 'CON1'", Company));
            // The imported file is renamed in the background, out of the list of files to import.
            for (int wait = 0; wait < 50 && !File.Exists(Path.Combine(folder, "sales.old")); wait++) { System.Threading.Thread.Sleep(100); }
            Assert.True(File.Exists(Path.Combine(folder, "sales.old")));
            // Deleting recursively removes the renamed file with the folder.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConsignmentSalesImportStaysOnItsFilesWhenTheLoadIsDeclined()
        {
            string folder = Path.Combine(Path.GetTempPath(), "consign-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // One data line and no header.
            File.WriteAllLines(Path.Combine(folder, "sales.csv"), new[] { "9780306406157,3,9.99" });
            // Answering "No" declines the load when the wizard asks.
            Harness.Answering("No", () => Harness.WhileModal("Consignment import...", f =>
            {
                Control import = All(f).First(c => c.GetType().Name == "ConsignImport");
                DevComponents.DotNetBar.Wizard wizard = Harness.Field<DevComponents.DotNetBar.Wizard>(import, "wizard1");
                wizard.NavigateNext();
                Harness.Field<EntryPack>(import, "txtCode").Value = "CON1";
                Harness.Field<EntryPack>(import, "cboLocation").Value = "CONS";
                Harness.Field<EntryPack>(import, "cboFolder").Value = folder;
                Harness.Field<EntryPack>(import, "cboFolder").RaiseValueChanged();
                wizard.NavigateNext();
                // Ticks the one file.
                Harness.Field<CheckedListBox>(Harness.Field<FileListBox>(import, "fileListBox1"), "_list").SetItemChecked(0, true);
                // Declining the load keeps the wizard on the files, with nothing loaded to finish with.
                wizard.NavigateNext();
                // The wizard is still on wizardPage3, the file page.
                Assert.Same(Harness.Field<DevComponents.DotNetBar.WizardPage>(import, "wizardPage3"), wizard.SelectedPage);
            }, () => Harness.Call(main, "btnConsImport_Click", main, EventArgs.Empty)));
            // Removes the untouched file with its folder.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DirectJobTransactionsGiveTheRecalculatedUnitCost()
        {
            // PRINT has a unit rate of 1.25, is flagged as printing and is in the calculation.
            // EDIT is in the calculation, and PARTY is not.
            Sql("INSERT INTO [Job_Costs] ([CompanyRecNo], [Code], [Description], [Category], [Unit_Rate], [Inc_Calc], [IsPrinting]) VALUES " +
                "(@p0, 'PRINT', 'Printing', '0', 1.25, '1', 1), (@p0, 'EDIT', 'Editing', '1', 0, '1', 0), (@p0, 'PARTY', 'Launch party', '2', 0, '0', 0)", Company);
            // A 10% write-down on BK1, applied when its unit cost is worked out.
            Sql("UPDATE [Stock_Rec] SET [WriteDown] = 10 WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company);
            Control direct = Open("btnJobTrans_Click", "Job_DirectTrans");
            TreeRecorder lines = Harness.Field<TreeRecorder>(direct, "mrTransactions");
            // The first line starts on PRINT, the seeded default cost code.
            Assert.Equal("PRINT", lines.getRowValue(0, 1));
            Type(lines, 0, 0, "BK1");
            Assert.Equal("First Title", lines.getRowValue(0, 2));
            Type(lines, 0, 1, "PRINT");
            // Choosing PRINT fills its unit rate of 1.25 in column 4.
            Assert.Equal(1.25, Convert.ToDouble(lines.getRowValue(0, 4)));
            Type(lines, 0, 3, "1000");
            // The amount is the quantity times the rate: 1000 × 1.25 = 1250.
            Assert.Equal(1250.0, Convert.ToDouble(lines.getRowValue(0, 5)));
            // Lines are given as code, cost code, details, quantity, rate and amount.
            lines.AddRow(new[] { "BK1", "EDIT", "Copy-editing", "1", "250", "250" });
            lines.AddRow(new[] { "BK1", "PARTY", "Launch", "1", "400", "400" });
            // A line whose compulsory details are cleared is refused, and nothing is saved until they are given again.
            Type(lines, 2, 2, "");
            Save(direct);
            // The refused save writes no Job_Trans rows at all, the valid lines included.
            Assert.Equal(0L, Value("SELECT COUNT(*) FROM [Job_Trans] WHERE [CompanyRecNo] = @p0", Company));
            Type(lines, 2, 2, "Launch");
            Save(direct);
            // A good save clears the screen's lines.
            Assert.Equal(0, lines.RowCount);
            // 1250 + 250 + 400 = 1900, posted in the seeded period 3.
            Assert.Equal(1900m, Value("SELECT SUM([Amount]) FROM [Job_Trans] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK1' AND [Type] = 1 AND [Period] = 3", Company));
            string[] said = Harness.Answering("Yes", () => Harness.WhileModal("Unit Cost Calculation", f =>
            {
                Control calc = All(f).First(c => c.GetType().Name == "Job_CalcCost");
                // Pressing OK starts the calculation, and the answer "Yes" goes to any
                // confirmation it asks for.
                Harness.Call(calc, "btnOk_Click", null, EventArgs.Empty);
            }, () => Harness.Call(main, "btnJobCalc_Click", main, EventArgs.Empty)));
            // Printing and editing are in the calculation, the party is not: (1250 + 250) / 1000 printed, less the 10% write-down.
            Assert.Equal(1.5m, Value("SELECT [Cost_Price_Orig] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
            Assert.Equal(1.35m, Value("SELECT [Cost_Price] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
            // A title with no printed quantity keeps its cost.
            Assert.Equal(3m, Value("SELECT [Cost_Price] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK2'", Company));
        }

        [Fact]
        public void JobCostCodesCategoriesAndProfileAreKept()
        {
            // One cost code row, so the editor's grid has one row.
            Sql("INSERT INTO [Job_Costs] ([CompanyRecNo], [Code], [Description], [Category], [Unit_Rate], [Inc_Calc], [IsPrinting]) VALUES (@p0, 'PRINT', 'Printing', '0', 1.25, '1', 1)", Company);
            Control codes = Open("btnJobCost_Click", "Job_CostCodes");
            GridEditor grid = Harness.Field<GridEditor>(codes, "geCosts");
            Assert.Equal(1, grid.RowCount);
            // Sets the cell that, as the saved row shows, holds the unit rate of the only row.
            grid.SetCellValue(4, 0, 1.5);
            // Sets the cell saved as IsShared.
            grid.SetCellValue(8, 0, true);
            Save(codes);
            Assert.Equal(1.5m, Value("SELECT [Unit_Rate] FROM [Job_Costs] WHERE [CompanyRecNo] = @p0 AND [Code] = 'PRINT'", Company));
            Assert.Equal(true, Value("SELECT [IsShared] FROM [Job_Costs] WHERE [CompanyRecNo] = @p0 AND [Code] = 'PRINT'", Company));

            Harness.WhileModal("Job Categories", f =>
            {
                Control categories = All(f).First(c => c.GetType().Name == "Job_Category");
                TreeRecorder rows = Harness.Field<TreeRecorder>(categories, "mrCatg");
                // The third category row starts with an empty description.
                Assert.Equal("", rows.getRowValue(2, 1));
                Type(rows, 2, 1, "Artwork");
            }, () => Harness.Call(main, "btnJobCatg_Click", main, EventArgs.Empty));
            // The third row is kept as category ID 2.
            Assert.Equal("Artwork", Value("SELECT [Description] FROM [Job_Category] WHERE [CompanyRecNo] = @p0 AND [Catg_ID] = 2", Company));

            // A job transaction inserted directly, with document number J1 and amount 1250.
            Sql("INSERT INTO [Job_Trans] ([CompanyRecNo], [Type], [Date], [Doc_No], [Stock_Code], [Qty], [Amount], [Nominal], [Details]) VALUES (@p0, 1, '2026-03-01', 'J1', 'BK1', 1000, 1250, 'PRINT', 'Printing')", Company);
            Control profile = Open("btnJobProfile_Click", "Job_Profile");
            DataGridView trans = Harness.Field<DataGridView>(profile, "grdTrans");
            // Filtering on J1 leaves only that row in the grid.
            Harness.Field<ToolStripTextBox>(profile, "txtFilter").Text = "J1";
            Assert.Equal(1, trans.Rows.Count);
            Harness.Answering("OK", () => Harness.WhileModal("Edit the selected job transaction, then click on the OK button.", f =>
            {
                Control edit = All(f).First(c => c.GetType().Name == "Job_Profile_Edit");
                // The edit box shows the amount with four decimals.
                Assert.Equal("1250.0000", Harness.Field<EntryPack>(edit, "txtAmt").Value);
                Harness.Field<EntryPack>(edit, "txtAmt").Value = "1300";
                // Setting DialogResult to OK closes the edit window as accepted.
                f.DialogResult = DialogResult.OK;
            }, () => Harness.Call(profile, "btnEdit_Click", null, EventArgs.Empty)));
            // The edited amount is written back to the row.
            Assert.Equal(1300m, Value("SELECT [Amount] FROM [Job_Trans] WHERE [CompanyRecNo] = @p0 AND [Doc_No] = 'J1'", Company));
        }

        [Fact]
        public void RealignPutsBackTheReservationFiguresAndStatuses()
        {
            Stock("BK1", "MAIN", 5);
            Stock("BK2", "MAIN", 8);
            // AV is the status for titles with free stock and TOS for titles out of stock.
            Sql("UPDATE [OtherPrefers] SET [AvailStk_Status] = 'AV', [OutOfStk_Status] = 'TOS' WHERE [CompanyRecNo] = @p0", Company);
            // Both titles start as AV, so BK1's change to TOS below comes from the realign.
            Sql("UPDATE [Stock_Rec] SET [Status] = 'AV' WHERE [CompanyRecNo] = @p0", Company);
            // Order lines: BK1 with 3 and 2, both reserved, and BK2 with 4, not reserved.
            Sql("INSERT INTO [Sales_Ord_Detail] ([CompanyRecNo], [Ord_Ref], [Cust_Code], [Stock_Code], [Location], [Quantity], [Reserved], [DocType_Det]) VALUES " +
                "(@p0, 1, 'CON1', 'BK1', 'MAIN', 3, 1, 0), (@p0, 2, 'CON1', 'BK1', 'MAIN', 2, 1, 0), (@p0, 3, 'CON1', 'BK2', 'MAIN', 4, 0, 0)", Company);
            // The reserved figures were changed by hand, and so was the total.
            Sql("UPDATE [Locn_Qty] SET [Reserved_Qty] = 40 WHERE [CompanyRecNo] = @p0", Company);
            // Both titles' totals are set to 99.
            Sql("UPDATE [Stock_Rec] SET [ActualStock] = 99 WHERE [CompanyRecNo] = @p0", Company);
            // The menu handler is called with "btnRealign" as its sender.
            string[] said = Harness.Answering("Yes", () => Harness.Call(main, "HandleMenus", "btnRealign", null));
            Assert.Contains(said, t => t.Contains("Successfully re-aligned reservations."));
            // BK1's reserved figure becomes 3 + 2 = 5, the two reserved lines.
            Assert.Equal(5, Qty("BK1", "MAIN", "Reserved_Qty"));
            // BK2's line is not reserved, so its figure becomes 0.
            Assert.Equal(0, Qty("BK2", "MAIN", "Reserved_Qty"));
            // ActualStock goes back to the 5 held at BK1's location.
            Assert.Equal(5m, Value("SELECT [ActualStock] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
            // All of BK1 is reserved, so it is out of stock; BK2 has stock free.
            Assert.Equal("TOS", Value("SELECT [Status] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
            Assert.Equal("AV", Value("SELECT [Status] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK2'", Company));
        }

        /// <summary>Opens the product window as the main window does and waits for it to show its general section.</summary>
        private Control OpenProductWindow(string code)
        {
            // Opens a product window through the menu handler.
            Harness.Call(main, "mnuSTK_Click", main, EventArgs.Empty);
            // Takes the last Stock_Main control among the open children, and Last throws when
            // there is none.
            Control stock = main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == "Stock_Main");
            // An empty code leaves the window without a title, as the new-title test wants it.
            if (code != "") { stock.GetType().GetProperty("AccountCode").SetValue(stock, code); }
            // Pumps messages 20 times, 30 ms apart, so work the window queues after opening can
            // run before the test reads it.
            for (int i = 0; i < 20; i++) { System.Threading.Thread.Sleep(30); Application.DoEvents(); }
            return stock;
        }

        private static void Section(Control stock, string key)
        {
            // Calls the section menu's link handler with a pair whose key and text are both the
            // section key.
            Harness.Call(stock, "tvMenus_NodeLinkClicked", null, new EventClasses.Tupple(key, key));
            Application.DoEvents();
        }

        [Fact]
        public void ProductWindowLoadsAndSavesATitleWithItsSections()
        {
            long log = Harness.LogLength();
            // Two locations for BK1, 70 and 20, for the all-locations tab.
            Stock("BK1", "MAIN", 70);
            Stock("BK1", "SHOP", 20);
            // BK1 is the main form and BK2 a related form, which the products section lists.
            Sql("INSERT INTO [Stock_Forms] ([CompanyRecNo], [MainStock], [RelateStock], [starterform]) VALUES (@p0, 'BK1', 'BK2', '0')", Company);
            Sql("INSERT INTO [BlurbTypes_Internal] ([CompanyRecNo], [ID_Code], [Description]) VALUES (@p0, 1, 'Sales notes')", Company);
            // Internal blurbs of type 1 for both titles, so switching titles can show each one's
            // own text.
            Sql("INSERT INTO [Stock_Biblio] ([CompanyRecNo], [StockCode], [BlurbType], [Blurb_RTF]) VALUES (@p0, 'BK1', 1, 'First notes'), (@p0, 'BK2', 1, 'Second notes')", Company);
            Control stock = OpenProductWindow("BK1");
            Assert.Contains("Product Window", Harness.Windows(main));
            Assert.Equal("First Title", Harness.Field<EntryPack>(stock, "txtTitle").Text);
            Assert.Equal("9780306406157", Harness.Field<EntryPack>(stock, "txtISBN13").Text);
            Control general = Harness.Field<Control>(stock, "stock_General1");
            Assert.NotNull(general);
            // The general section's all-locations tab lists each location's figures.
            TreeRecorder locations = Harness.Field<TreeRecorder>(general, "mrLocnQty");
            // Selects the second tab and pumps messages so its list is filled.
            Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(general, "tabEntries").Tabs[1].Selected = true;
            Application.DoEvents();
            // Each row reads as location:quantity, MAIN then SHOP.
            Assert.Equal(new[] { "MAIN:70", "SHOP:20" }, Enumerable.Range(0, locations.RowCount).Select(r => locations.getRowValue(r, 1) + ":" + locations.getRowValue(r, 2)).ToArray());
            // A keyword row, which is saved as one StockKwds row.
            Harness.Field<TreeRecorder>(general, "mrKeywords").AddRow(new[] { "history" });
            // Opens each section in turn, so all of them are loaded when the window saves.
            foreach (string key in new[] { "DET", "LNK", "USE", "SPD", "SPE", "REL", "BLB", "BLBI", "SUP", "IMG", "MEM", "RVW", "RVWST", "GR", "TRF", "RVWLETT" }) { Section(stock, key); }
            Control products = Harness.Field<Control>(stock, "stock_Products1");
            // A component line, BK2 with a quantity of 2, saved as InvQty 2.
            Harness.Field<TreeRecorder>(products, "mrComponents").AddRow(new[] { "BK2", "2" });
            // The title's other product forms are listed on the same section.
            Assert.Equal("BK2", Harness.Field<DataGridView>(Harness.Field<Control>(products, "mrForms"), "grdForms").Rows[0].Cells[0].Value);
            string picture = Path.Combine(Path.GetTempPath(), "cover-" + Guid.NewGuid().ToString("N") + ".png");
            // A small 20 by 30 PNG cover is written to a temporary file.
            using (System.Drawing.Bitmap cover = new System.Drawing.Bitmap(20, 30)) { cover.Save(picture); }
            Harness.Call(Harness.Field<Control>(stock, "stock_Images1"), "AddImage", picture);
            // The supplier tab keeps the supplier's fractional price, rate and discounted cost.
            Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [native], [rates]) VALUES (@p0, 'USD', 0, 1.25)", Company);
            // SUP1 is now priced in USD with a 10% discount.
            Sql("UPDATE [Dealers] SET [CurrencyCode] = 'USD', [Discount] = 10 WHERE [CompanyRecNo] = @p0 AND [Code] = 'SUP1'", Company);
            Control supplier = Harness.Field<Control>(stock, "stock_Supplier1");
            Harness.Field<EntryPack>(supplier, "txtSupplier").Value = "SUP1";
            // Calling the supplier's ItemSelected handler loads the account's currency and
            // discount into the tab.
            Harness.Call(supplier, "txtSupplier_ItemSelected", null, EventArgs.Empty);
            Harness.Field<EntryPack>(supplier, "txtRRP").Value = "12.99";
            Harness.Field<EntryPack>(stock, "txtTitle").Text = "First Title, Revised";
            Save(stock);
            // A second save right after the first must leave the single keyword and component rows
            // that the checks below count.
            Save(stock);
            Assert.Equal("First Title, Revised", Value("SELECT [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
            Assert.Equal(1L, Value("SELECT COUNT(*) FROM [StockKwds] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1' AND [Keyword] = 'history'", Company));
            Assert.Equal(2, Value("SELECT [InvQty] FROM [Components] WHERE [CompanyRecNo] = @p0 AND [MainCode] = 'BK1' AND [Component] = 'BK2'", Company));
            // The rate is 1.25, and 12.99 less the 10% discount is 11.691, kept as 11.69.
            Assert.Equal("12.9900 1.2500 11.6900", string.Join(" ", Harness.Rows("SELECT [SUPP_FXRRP], [SUPP_FXRate], [SUPP_FXCost] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company).Rows[0].ItemArray));
            string[] images = new Utilities.StockLedger().getStockImageFiles("BK1");
            // The image is stored under the title's code as BK1_1.png.
            Assert.Equal("BK1_1.png", Path.GetFileName(images.Single()));
            File.Delete(images[0]);
            File.Delete(picture);
            // With a full write-down, fetching the component costs leaves the gross cost as it was.
            string gross = Harness.Field<EntryPack>(general, "uneCost1").Value;
            // A write-down of 100%.
            Harness.Field<EntryPack>(general, "uneWriteDN").Value = "100";
            Harness.Call(general, "lnkGetCosts_LinkClicked", null, EventArgs.Empty);
            Assert.Equal(gross, Harness.Field<EntryPack>(general, "uneCost1").Value);
            string said = Harness.LoggedSince(log);
            Assert.Contains("Record has been Sucessfully Saved.", said);
            Assert.DoesNotContain("Exception", said);
            // Another title shows its own internal blurb and sales details, also with no anniversary month set.
            Sql("UPDATE [Stock_Rec] SET [AniversaryMth] = NULL, [ContractNo] = 'C2' WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK2'", Company);
            // Switching to BK2 reloads the window's sections for that title.
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK2");
            // BK2's internal blurb shows its own text.
            Assert.Equal("Second notes", Harness.Field<Control>(Harness.Field<Control>(stock, "stock_Internal1"), "epBlurbs").Text);
            Assert.Equal("C2", Harness.Field<EntryPack>(Harness.Field<Control>(stock, "stock_Sales1"), "txtContractNo").Text);
            // Switching back to BK1 reloads the supplier fields from the saved record.
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK1");
            Assert.Equal("12.99 1.25 11.69", string.Join(" ", new[] { "txtRRP", "txtFXrate", "txtCost_FX" }.Select(n => Harness.Field<EntryPack>(supplier, n).NumericValue)));
            // Another screen asking for a product opens a window of its own on it.
            ((IWindowLoader)main).OpenWindowAndLoad(LoaderWindowType.Stock, "BK2", "Product Window");
            Application.DoEvents();
            // A second Product Window opens beside the first one.
            Assert.Equal(2, Harness.Windows(main).Count(w => w == "Product Window"));
        }

        [Fact]
        public void ProductWindowKeepsATitlesRoyaltyRates()
        {
            // An account flagged as an author, to be chosen on a royalty line.
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [Author]) VALUES (@p0, 'AUTH1', 'Ann Author', 'PL', '1')", Company);
            Control stock = OpenProductWindow("BK1");
            Section(stock, "ROY");
            Royalty_Rates rates = Harness.Field<Royalty_Rates>(stock, "stock_Royalty1");
            // Ticking this box is what sets PayRoyalty on the title.
            Harness.Field<EntryPack>(rates, "chkPay").Value = "True";
            TreeRecorder authors = Harness.Field<TreeRecorder>(rates, "mrRoyalty");
            // AddRow returns the index of the new row, which is used for expanding the row and
            // reaching its editors.
            int row = authors.AddRow(new[] { "AUTH1" }, null);
            // Expanding the row makes its nested editors available.
            authors.ExpandLine(row);
            // Reaches the rate editor nested inside the author row: the row's editor, its second
            // sub-editor, and that sub-editor's first row editor.
            EventClasses.MultipleRecorder modes = (EventClasses.MultipleRecorder)((EventClasses.MultipleRecorder)authors.getRowEditor(row)).getRowEditor(1);
            ((EventClasses.MultipleRecorder)modes.getRowEditor(0)).setRowValue(0, 0, "10");
            Save(stock);
            // The join expects a single row with no separator: AUTH1 at rate 10 and pay mode 0.
            Assert.Equal("AUTH1 10.0000 0", string.Join("|", Harness.Rows("SELECT [AuthorCode], [Royalty], [Paymode] FROM [RoyaltyReg] WHERE [CompanyRecNo] = @p0 AND [StockCode] = 'BK1'", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2])));
            Assert.True(Convert.ToBoolean(Value("SELECT [PayRoyalty] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company)));
            // Another title shows none; the first shows its author again.
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK2");
            // BK2 has no royalty rows, so the list is empty.
            Assert.Equal(0, authors.RowCount);
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK1");
            // Reloading BK1 reads its author back from RoyaltyReg.
            Assert.Equal("AUTH1", authors.getRowValue(0, 0));
        }

        [Fact]
        public void ProductWindowShowsAndKeepsATitlesRightsAllowed()
        {
            // One TR right for BK1, exclusive in FR and BE.
            Sql("INSERT INTO [Rights_Allowed] ([CompanyRecNo], [StockCode], [Rights], [Language], [Exclusive], [Non_Exclusive], [Excluding]) VALUES (@p0, 'BK1', 'TR', 'FR', 'FR,BE', '', '')", Company);
            Control stock = OpenProductWindow("BK1");
            Section(stock, "RGT_A");
            WrappedLibraryWPF.Rights.Views.RightsAllowedView view = Harness.Field<WrappedLibraryWPF.Rights.Views.RightsAllowedView>(Harness.Field<Control>(stock, "rightsAllowed"), "rightsAllowedView1");
            // Countries counts the two exclusive countries, FR and BE.
            Assert.Equal(2, Convert.ToInt32(view.RightsAllowed[0]["Countries"]));
            // Adds an AUD right, exclusive in DE, AT and CH, and it must report success.
            Assert.True(view.SaveRightAllowed("AUD", "DE", "DE,AT,CH", "", ""));
            Func<string> shown = () => string.Join("|", view.RightsAllowed.Cast<DataRowView>().Select(r => r["Rights"] + ":" + r["Exclusive"]));
            // The list shows the AUD row before the TR row.
            Assert.Equal("AUD:DE,AT,CH|TR:FR,BE", shown());
            // Deletes the second row, the TR right, by its RecNo.
            view.DeleteRightAllowed(Convert.ToInt64(view.RightsAllowed[1]["RecNo"]));
            Assert.Equal("AUD:DE,AT,CH", shown());
            // One row is left in the table after the delete.
            Assert.Equal(1L, Value("SELECT COUNT(*) FROM [Rights_Allowed] WHERE [CompanyRecNo] = @p0 AND [StockCode] = 'BK1'", Company));
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK2");
            // BK2 has no rights, so the list shows nothing.
            Assert.Equal("", shown());
        }

        [Fact]
        public void ProductWindowChartsATitlesSales()
        {
            // Three sales dated relative to today: 5 of BK1 two months ago, and 3 of BK1 and 7 of
            // BK2 one month ago, all on CON1.
            Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [Account], [Stock_Code], [Stock_Qty], [FX_Amount], [FX_Rate], [Date]) VALUES " +
                "(@p0, 2, 1, 'CON1', 'BK1', 5, 50, 1, @p1), (@p0, 2, 1, 'CON1', 'BK1', 3, 30, 1, @p2), (@p0, 2, 1, 'CON1', 'BK2', 7, 70, 1, @p2)", Company, DateTime.Today.AddMonths(-2), DateTime.Today.AddMonths(-1));
            Control stock = OpenProductWindow("BK1");
            Section(stock, "CHART");
            Control chart = Harness.Field<Control>(stock, "stock_Analysis1");
            Func<string> plotted = () =>
            {
                // Enter in a box of the section draws the chart.
                Harness.Call(chart, "Analysis_KeyPress", null, new KeyPressEventArgs('\r'));
                // Each plotted row reads as label:value from the chart's first table.
                return string.Join("|", Harness.Field<Graphs>(chart, "graphs1").DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
            };
            // One point per month for BK1 only: 5, then 3. BK2's sale is left out.
            Assert.Equal(DateTime.Today.AddMonths(-2).ToString("yyyy-MM") + ":5|" + DateTime.Today.AddMonths(-1).ToString("yyyy-MM") + ":3", plotted());
            // Analysis 2 plots by account.
            Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(chart, "cboAnalysis").SelectedIndex = 2;
            // CON1's BK1 sales total 5 + 3 = 8.
            Assert.Equal("CON1:8", plotted());
            // Text that matches no analysis leaves the chart as it was.
            Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(chart, "cboAnalysis").SelectedIndex = -1;
            Assert.Equal("CON1:8", plotted());
        }

        [Fact]
        public void ProductWindowsELibraryChaptersAreManagedAndSaved()
        {
            long log = Harness.LogLength();
            Control stock = OpenProductWindow("BK1");
            // The eLibrary's module is refused by the licence check, so its panel is made as the window makes it after the check.
            Section(stock, "4:pdf");
            Assert.Contains("Sorry, the 'eLibrary' module has not been purchased.", Harness.LoggedSince(log));
            // The panel is given the section key as its Tag, with the format and extension that
            // key holds.
            Stock_ELibrary chapters = new Stock_ELibrary { Tag = "4:pdf", EFormat = "4", FileExtensions = "pdf" };
            // Adding it to the window's dam_Panels list lets the window's save reach it, as the
            // rows read after Save show.
            Harness.Field<System.Collections.Generic.List<Stock_ELibrary>>(stock, "dam_Panels").Add(chapters);
            // Ties the panel to BK1 before its chapters are managed.
            chapters.StockCode = "BK1";
            // Two distinct file names ending in .pdf, for the chapters.
            string[] files = { Path.GetTempFileName() + ".pdf", Path.GetTempFileName() + ".pdf" };
            // Opens the manage dialog from the panel, runs the given action on it, then presses
            // OK.
            Action<Action<Control>> manage = act => Harness.WhileModal("Manage stock chapters...", f =>
            {
                // Looks at the dialog's controls and their direct children only, to find the
                // manage control.
                Control dialog = f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).First(c => c is Stock_ELibrary_Manage);
                act(dialog);
                Harness.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
            }, () => Harness.Call(chapters, "btnManage_Click", null, EventArgs.Empty));
            manage(dialog =>
            {
                foreach (string file in files)
                {
                    // Each Add makes a new chapter unit, which the lines below fill with its file
                    // and a price of 1.50.
                    Harness.Call(dialog, "btnAdd_Click", null, EventArgs.Empty);
                    Control unit = Harness.Field<Control>(dialog, "chapterUnit");
                    Harness.Field<EntryPack>(unit, "txtFile").Value = file;
                    Harness.Field<EntryPack>(unit, "txtPrice").Value = "1.50";
                }
            });
            Save(stock);
            Func<string> kept = () => string.Join("|", Harness.Rows("SELECT [ChapterIndex], [AssetTitle], [ChapterPrice], [FileName] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [StockCode] = 'BK1' ORDER BY [ChapterIndex]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + Path.GetFileName(r[3].ToString())));
            // Chapters are numbered 1 and 2, titled "Chapter n", priced 1.5000 and kept with their
            // file names.
            Assert.Equal("1 Chapter 1 1.5000 " + Path.GetFileName(files[0]) + "|2 Chapter 2 1.5000 " + Path.GetFileName(files[1]), kept());
            // Read again with the title, and a chapter removed is deleted on the next save.
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK2");
            // Switching away and back reads the chapters again from the table.
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK1");
            // The panel's tree shows the two saved chapters.
            Assert.Equal(2, Harness.Field<DevComponents.Tree.Node>(chapters, "StartNode").Nodes.Count);
            manage(dialog =>
            {
                // Selects the second chapter before removing it.
                Harness.Field<ListBox>(dialog, "lbChapters").SelectedIndex = 1;
                Harness.Call(dialog, "btnRemove_Click", null, EventArgs.Empty);
            });
            Save(stock);
            // Only chapter 1 is left in the table.
            Assert.Equal("1 Chapter 1 1.5000 " + Path.GetFileName(files[0]), kept());
            Assert.DoesNotContain("Exception", Harness.LoggedSince(log));
            foreach (string file in files) { File.Delete(file); }
        }

        private static string Isbn(string stem)
        {
            // Adds the ISBN-13 check digit worked out over the stem's first 12 digits.
            return stem + IsbnHandlers.ISBN_Handler.getISBN13CheckDigit(stem, 12);
        }

        [Fact]
        public void NewTitleIsGivenAnAllocatedIsbnAndInvalidIsbnsAreRefused()
        {
            // The ISBN allocator of the stock preferences, as that page holds it.
            Control allocator = new ISBN_Allocator();
            // Hosts the allocator in a form of its own, which is disposed at the end of the block.
            using (Form page = new Form { Controls = { allocator } })
            {
                page.Show();
                // Loads the allocator's records before it is used.
                Harness.Call(allocator, "LoadRecords_Called");
                Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(allocator, "cboImprint").Text = "Lorem Press";
                // BK2's ISBN with its last digit changed, so the check digit is wrong.
                Harness.Field<DevComponents.DotNetBar.TextBoxItem>(allocator, "txtFrom").Text = "9781861972713";
                // The end of the range is a valid ISBN ending in 002.
                Harness.Field<DevComponents.DotNetBar.TextBoxItem>(allocator, "txtTo").Text = Isbn("978186197002");
                string[] said = Harness.Answering("Yes", () => Harness.Call(allocator, "btnAdd_Click", null, EventArgs.Empty));
                Assert.Contains(said, t => t.Contains("Invalid ISBN-13 value '9781861972713'"));
                // A valid start ending in 000, so the range 000 to 002 holds three ISBNs.
                Harness.Field<DevComponents.DotNetBar.TextBoxItem>(allocator, "txtFrom").Text = Isbn("978186197000");
                Harness.Answering("Yes", () => Harness.Call(allocator, "btnAdd_Click", null, EventArgs.Empty));
                System.Collections.Generic.List<Database.QueryHandler> save = new System.Collections.Generic.List<Database.QueryHandler>();
                // The allocator adds its pending updates to the list.
                Harness.Call(allocator, "FillUpdateHandlers", save);
                // Runs all the updates as one transaction, which must succeed.
                Assert.True(new Database.DatabaseHandlers().ExecuteTransaction(save));
            }
            // Three ISBNs, 000, 001 and 002, are allocated to the imprint.
            Assert.Equal(3L, Value("SELECT COUNT(*) FROM [ISBN_Allocation] WHERE [CompanyRecNo] = @p0 AND [Imprint] = 'Lorem Press'", Company));

            // The product window's finder asks the main window for its new-record panel, as it does before showing it.
            Control stock = OpenProductWindow("");
            // Asks for the new-record controller the product window's code box would show.
            Control form = (Control)Library.FinderPad.RequestNewRecordController(Harness.Field<object>(stock, "txtCode"), "Stock_Rec", "").NewRecordController;
            // The host takes the controller's default size.
            using (Form host = new Form { Text = "New Record", ClientSize = ((NewRecorder)form).DefaultWindowSize })
            {
                form.Dock = DockStyle.Fill;
                host.Controls.Add(form);
                host.Show();
                Application.DoEvents();
                // The new record's code starts empty.
                Assert.Equal("", Harness.Field<Control>(form, "mskCode").Text);
                Harness.Field<Control>(form, "mskCode").Text = "BK3";
                Harness.Field<EntryPack>(form, "txtTitle").Text = "Third Title";
                // Picks the type-143 code '1' seeded in the constructor.
                Harness.Field<EntryPack>(form, "cboForm").Value = "1";
                // An event with an empty ISBN, for the allocate handler to fill.
                Library.ISBN_Event isbn = new Library.ISBN_Event("", Library.ISBN_Types.ISBN13);
                Harness.Answering("Yes", () => Harness.Call(form, "txtISBN13_AllocateISBN", null, isbn));
                // The first free ISBN in the range, the one ending in 000, is handed out.
                Assert.Equal(Isbn("978186197000"), isbn.ISBN_Value);
                // The allocated ISBN is put into the form's ISBN box.
                Harness.Field<EntryPack>(form, "txtISBN13").Value = isbn.ISBN_Value;
                // Next shows the page of the company's stock defaults the new record takes.
                Harness.Field<WizardEx>(form, "wizardEx1").MoveNext();
                Application.DoEvents();
                // Finishing the wizard saves the record, answering "Yes" to any question.
                Harness.Answering("Yes", () => Harness.Call(form, "wizard1_FinishButtonClick", null, EventArgs.Empty));
            }
            // Loading BK3 in the window makes it the current record.
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "BK3");
            Assert.Equal(Isbn("978186197000"), Value("SELECT [ISBN] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK3'", Company));
            // The new title takes tax Z from the stock defaults.
            Assert.Equal("Z", Value("SELECT [Tax] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK3'", Company));
            // The allocated ISBN is recorded against BK3.
            Assert.Equal("BK3", Value("SELECT [AssignedTo] FROM [ISBN_Allocation] WHERE [CompanyRecNo] = @p0 AND [ISBN_13] = @p1", Company, Isbn("978186197000")));
            // The window takes the new record, and an ISBN already given to another title is questioned on save.
            Assert.Equal("BK3", ((Control)Harness.Field<object>(stock, "txtCode")).Text);
            // Gives BK3 the ISBN already held by BK1.
            Harness.Field<EntryPack>(stock, "txtISBN13").Text = "9780306406157";
            // Answering "No" turns down the duplicate, and the question is checked in the strings
            // returned.
            string[] asked = Harness.Answering("No", () => Save(stock));
            Assert.Contains(asked, t => t.Contains("The specified isbn-13 already exists for another stock. Proceed anyway?"));
        }

        [Fact]
        public void GoodsReceivedAndStockIssueMoveTheLocationsQuantity()
        {
            long log = Harness.LogLength();
            // The goods-received screen's columns are: 0 location, 1 code, 2 title, 3 quantity, 4
            // cost and 5 tax.
            Control received = Open("btnRecvSTK_Click", "StockTransact");
            Assert.Contains("Goods Received", Harness.Windows(main));
            StockPanel panel = Harness.Field<StockPanel>(received, "jPanel");
            TreeRecorder lines = Harness.Field<TreeRecorder>(received, "mrTransactions");
            // Receives from the supplier SUP1.
            panel.AccountCode = "SUP1";
            Type(lines, 0, 0, "MAIN");
            Type(lines, 0, 1, "BK1");
            Assert.Equal("First Title", lines.getRowValue(0, 2));
            Type(lines, 0, 3, "100");
            Type(lines, 0, 5, "Z");
            // Down on the last line adds one at the location just picked.
            DataGridView grid = Harness.Field<DataGridView>(lines, "Grid");
            // Calls the grid's key handler directly with Down.
            Harness.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Down));
            // The new line already holds MAIN, so only the code is typed.
            Type(lines, 1, 1, "BK2");
            Type(lines, 1, 3, "40");
            Type(lines, 1, 5, "Z");
            Save(received);
            // Each location row reads as code, location and quantity, ordered by code.
            Assert.Equal(new[] { "BK1 MAIN 100", "BK2 MAIN 40" }, Harness.Rows("SELECT CONCAT([Stock_Code], ' ', [Location], ' ', [Qty]) FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 ORDER BY [Stock_Code]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0]));
            // The posted lines are cleared from the screen.
            Assert.Equal(0, lines.RowCount);

            // A second StockTransact screen opens, and Open returns the newer of the two.
            Control issue = Open("btnIssueSTK_Click", "StockTransact");
            StockPanel issuePanel = Harness.Field<StockPanel>(issue, "jPanel");
            TreeRecorder issued = Harness.Field<TreeRecorder>(issue, "mrTransactions");
            issuePanel.AccountCode = "SUP1";
            // Issues 10 of BK1 from MAIN.
            issued.AddRow(new[] { "MAIN", "BK1", "First Title", "10", "2.50", "Z", "0" });
            Save(issue);
            // 100 received less 10 issued gives 90.
            Assert.Equal(90, Qty("BK1", "MAIN"));
            // More than the location holds is refused with the ledger's reason, and nothing moves.
            issued.AddRow(new[] { "MAIN", "BK1", "First Title", "500", "2.50", "Z", "0" });
            Save(issue);
            Assert.Equal(90, Qty("BK1", "MAIN"));
            Assert.Contains("Insufficient stock of 'BK1' at location 'MAIN': 90 held, 500 wanted.", Harness.LoggedSince(log));
            // In RecNo order: 100 and 40 received, then 10 issued. The refused 500 leaves no row.
            Assert.Equal(new object[] { 100, 40, -10 }, Harness.Rows("SELECT [Qty] FROM [Stock_Trans] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            // ActualStock is 100 - 10 = 90.
            Assert.Equal(90m, Value("SELECT [ActualStock] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company));
            // A goods-in note to be emailed to an account with no address: the posted lines are cleared all the same.
            Sql("UPDATE [OtherPrefers] SET [UseGOODSIN_Doc] = 1 WHERE [CompanyRecNo] = @p0", Company);
            DevComponents.DotNetBar.ComboBoxItem mode = Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(panel, "cboDocMode");
            // Index 1 sets the panel's document mode to email, which makes the save look for the
            // account's email address.
            mode.SelectedIndex = 1;
            // A new line for BK2 on the goods-received screen.
            lines.AddRow(new[] { "MAIN", "BK2", "Second Title", "5", "3", "Z", "0" });
            Save(received);
            // Puts the document mode back to index 0.
            mode.SelectedIndex = 0;
            Assert.Contains("No specified email address for account.", Harness.LoggedSince(log));
            // The lines are cleared even though no email was sent.
            Assert.Equal(0, lines.RowCount);
        }
    }
}
