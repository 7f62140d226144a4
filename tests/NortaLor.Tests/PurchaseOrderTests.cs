/*
 * Drives the purchase-order screens of the main window end to end through `Harness`. Each test
 * signs on, seeds a supplier, shipper, location and two titles, and opens windows by calling the
 * main window's private click handlers. It then works those windows through their private fields
 * and handlers and checks the resulting rows in the database. The usual path is `NewOrderWindow`,
 * then `Supplier`, then `Enter` for each cell, then `Save`. Maintenance tests list a saved order
 * with `Maintenance` and answer its modal prompt with `Process`. The shared constant `Company`
 * scopes every insert and query, and `Dispose` closes the main window after each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Purchase orders: new orders, maintenance (receive, invoice, revise, cancel), back-to-back ordering.</summary>
    public class PurchaseOrderTests : IDisposable
    {
        /// <summary>
        /// Company record number that every seeded row and every query is filtered by, so the tests
        /// only see their own rows.
        /// </summary>
        private const int Company = 1701;
        private const string User = "POPTEST";
        private readonly frmMainNew main;

        /// <summary>
        /// xUnit builds a new instance for each test, so sign-on, the main window and all seed rows
        /// are set up again before every test.
        /// </summary>
        public PurchaseOrderTests()
        {
            // Sign-on comes before `OpenMain`, so the main window opens under this company and
            // user.
            Harness.SignOn(Company, User);
            main = Harness.OpenMain();
            // PRINT1's 5% discount and its shipper code SHP drive the amounts and shipping
            // defaults checked later.
            Harness.Sql("INSERT INTO Dealers (CompanyRecNo, Code, AcctType, Company, Address1, Town, Discount, ShipperCode) VALUES (@p0, 'PRINT1', 'PL', 'Print Works Ltd', '1 Press Row', 'Leeds', 5, 'SHP')", Company);
            Harness.Sql("INSERT INTO Shippers (CompanyRecNo, code, Name, Address1) VALUES (@p0, 'SHP', 'Fast Freight', '9 Dock Road')", Company);
            // WH is entered both as a location code and with an address; saved lines and
            // back-to-back links are expected to carry WH.
            Harness.Sql("INSERT INTO MiscCodes (CompanyRecNo, Description, Description2, Type) VALUES (@p0, 'WH', 'Warehouse', @p1)", Company, (int)MiscCodeTypes.Locations);
            Harness.Sql("INSERT INTO Locn_Addr (CompanyRecNo, Code, Name, Address1) VALUES (@p0, 'WH', 'Main Warehouse', '3 Mill Lane')", Company);
            // Prices 4 and 3 and weights 0.5 and 0.25 kg are the inputs to every worked amount and
            // weight below. Only BK1 is flagged back-to-back.
            Harness.Sql("INSERT INTO Stock_Rec (CompanyRecNo, Code, BKTitle, ISBN, Weight, TotPages, SUPP_FXRRP, Supplier, IsBackToBack) VALUES " +
                "(@p0, 'BK1', 'River Songs', '9780000000011', 0.5, 200, 4, 'PRINT1', 1), (@p0, 'BK2', 'Hill Walks', '9780000000028', 0.25, 96, 3, 'PRINT1', 0)", Company);
        }

        public void Dispose()
        {
            // Closes the main window opened in the constructor, once per test.
            Harness.CloseMain(main);
        }

        #region Helpers

        /// <summary>The screen of the main window's open window titled so.</summary>
        private Control Window(string title)
        {
            // Fails the test early if no window with this title is listed, instead of throwing
            // from `First` below.
            Assert.Contains(title, Harness.Windows(main));
            // Skips disposed MDI children that still carry the title. Returns the first control
            // hosted in the form, which is the screen the tests work with.
            return main.MdiChildren.First(f => f.Text == title && !f.IsDisposed).Controls.Cast<Control>().First();
        }

        private Control NewOrderWindow()
        {
            // Invokes the main window's private handler directly, as a click would, with a null
            // sender.
            Harness.Call(main, "btnPOP_NEW_Click", null, EventArgs.Empty);
            return Window("New Purchase Order");
        }

        /// <summary>The prompt's page of the first supplier.</summary>
        private static Control FirstUnit(POP_Prompt prompt)
        {
            // Reads the prompt's `Units` property through its getter. The result is cast as an
            // array of controls, one page per supplier, and the first is taken.
            return ((Array)Harness.Call(prompt, "get_Units")).Cast<Control>().First();
        }

        /// <summary>Picks the supplier, as the user does in the account box.</summary>
        private static void Supplier(Control order, string code)
        {
            // Sets `AccountCode` through its property setter; the asserts on shipper and address
            // rely on this filling the header the way a user choice would.
            Harness.Call(order, "set_AccountCode", code);
        }

        /// <summary>Saves the order, its output set to none (no printed or mailed document).</summary>
        private static void Save(Control order)
        {
            // Output destination is set just before `SaveRecord`, so the save does not try to
            // print or mail.
            Harness.Field<Library.EntryPack>(order, "cboDestin").Value = "0";
            Harness.Call(order, "SaveRecord");
        }

        /// <summary>Types the value into the line's cell and leaves it, as the user does (the recorder validates the cell).</summary>
        private static void Enter(Control order, int row, int column, object value)
        {
            // `mrDetails` is the order's line grid; column 0 holds the stock code, 5 the quantity,
            // 1 the title and 7 the line weight, as the asserts show.
            Library.TreeRecorder lines = Harness.Field<Library.TreeRecorder>(order, "mrDetails");
            // Adds empty rows until the target row exists. For example, entering row 1 on a
            // one-row grid adds exactly one row.
            while (lines.RowCount <= row) { lines.AddRow(new string[0]); }
            lines.setRowValue(row, column, value);
            // Raises the window's own validation handler after the value is set. This runs its
            // lookups, such as filling the title and weight from the stock code.
            Harness.Call(order, "mrDetails_LineValidating", lines, new RecLine_CancelEvent(row, column, value, null));
        }

        /// <summary>An order of the lines (stock, quantity) to PRINT1, saved through the window; its number.</summary>
        private long SaveOrder(params Tuple<string, int>[] lines)
        {
            Control order = NewOrderWindow();
            Supplier(order, "PRINT1");
            for (int i = 0; i < lines.Length; i++)
            {
                Enter(order, i, 0, lines[i].Item1);
                Enter(order, i, 5, lines[i].Item2);
            }
            Save(order);
            // Takes the highest order reference for the company as the order just saved.
            return Convert.ToInt64(Harness.Value("SELECT MAX(Ord_Ref) FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company));
        }

        /// <summary>The maintenance window listing the orders from..to.</summary>
        private Control Maintenance(long from, long to)
        {
            Harness.Call(main, "btnPOP_Click", null, EventArgs.Empty);
            Control maint = Window("POP Maintenance");
            // Restricts the list to purchase-order codes from..to; the tests pass the same number
            // twice to list one order.
            Harness.Call(maint, "SelectCriteriaOption", CRITERIA_TYPE.PURCH_ORD_CODE, from, to);
            // `ReLoadRecord` is called by its interface-qualified name because it is implemented
            // explicitly, then the list is reloaded with the criteria.
            Harness.Call(maint, "Library.RecordBrowser.ReLoadRecord");
            return maint;
        }

        private static Infragistics.Win.UltraWinGrid.UltraGrid Grid(Control maint)
        {
            // Reaches the underlying Infragistics grid through the report control's private
            // `_grid` field; its top rows are orders and child band 0 holds their lines.
            return Harness.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(Harness.Field<Library.GridReport>(maint, "grdOrders"), "_grid");
        }

        /// <summary>Clicks the processing button with the lines selected, types the number into the first supplier's page and clicks OK.</summary>
        private static void Process(Control maint, string button, string number, Action<POP_Prompt> more = null)
        {
            // `WhileModal` runs the callback on the dialog with this title, which the button click
            // opens.
            Harness.WhileModal("Processing purchase order...", f =>
            {
                POP_Prompt prompt = (POP_Prompt)f.Controls.Cast<Control>().First(c => c is POP_Prompt);
                // Runs the caller's extra steps before the number is typed, so lines in the prompt
                // can be edited first.
                more?.Invoke(prompt);
                Harness.Field<Library.EntryPack>(FirstUnit(prompt), "txtNumber").Value = number;
                Harness.Field<Button>(prompt, "btnOK").PerformClick();
            }, () => Harness.Click(maint, button));
        }

        private DataRow[] Lines(long order)
        {
            // Ordered by `RecNo`, so index 0 is the first line entered.
            return Harness.Rows("SELECT * FROM Purch_Ord_Detail WHERE CompanyRecNo = @p0 AND Ord_Ref = @p1 ORDER BY RecNo", Company, order).Rows.Cast<DataRow>().ToArray();
        }

        #endregion

        [Fact]
        public void NewOrderIsSavedWithItsLines()
        {
            Control order = NewOrderWindow();
            Supplier(order, "PRINT1");
            // Picking the supplier defaults the shipper from the dealer's `ShipperCode` and the
            // invoice address from its address.
            Assert.Equal("SHP", Harness.Field<Library.EntryPack>(order, "cboShip").Value);
            Assert.Contains("1 Press Row", Harness.Field<Library.EntryPack>(order, "txtInvAddr").Value);
            Enter(order, 0, 0, "BK1");
            Enter(order, 0, 5, 10);
            Enter(order, 1, 0, "BK2");
            Enter(order, 1, 5, 4);
            Library.TreeRecorder grid = Harness.Field<Library.TreeRecorder>(order, "mrDetails");
            Assert.Equal("River Songs", grid.getRowValue(0, 1));
            // Column 7 is the line weight: 10 × 0.5 kg = 5.
            Assert.Equal(5d, Convert.ToDouble(grid.getRowValue(0, 7)));
            Save(order);

            DataRow head = Harness.Rows("SELECT * FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company).Rows.Cast<DataRow>().Single();
            long reference = Convert.ToInt64(head["Ord_Ref"]);
            Assert.Equal("PRINT1", head["VendorCode"]);
            Assert.Equal("SHP", head["ShipCode"]);
            // 10 x 4.00 and 4 x 3.00, less the supplier's 5% discount.
            Assert.Equal(49.40m, Convert.ToDecimal(head["Amount"]));
            // Order weight is the sum of the lines: 10 × 0.5 + 4 × 0.25 = 6 kg.
            Assert.Equal(6m, Convert.ToDecimal(head["Weight"]));
            DataRow[] lines = Lines(reference);
            Assert.Equal(new[] { "BK1", "BK2" }, lines.Select(l => l["StockCode"].ToString()));
            Assert.Equal(new[] { 10, 4 }, lines.Select(l => Convert.ToInt32(l["Quantity"])));
            Assert.Equal(5m, Convert.ToDecimal(lines[0]["Weight"]));
            // The line takes location WH even though the test never entered one.
            Assert.Equal("WH", lines[0]["Location"]);
            // The window is ready for the next order: one blank line; its schedule shows the supplier's undelivered lines by date required.
            Assert.Equal(1, grid.RowCount);
            Library.TaskSchedule schedule = Harness.Field<Library.TaskSchedule>(order, "taskSchedule1");
            TreeView dates = Harness.Field<TreeView>(schedule, "_tree");
            // The schedule tree may fill after the save returns. The loop pumps messages and waits
            // up to 100 × 20 ms, about 2 s, until a node appears.
            for (int i = 0; i < 100 && dates.Nodes.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // Exactly one date group is expected, because both lines share the same date required.
            string today = dates.Nodes.Cast<TreeNode>().Single().Name;
            schedule.ExpandGroup(today);
            // Subitem titles come back joined by semicolons, in line order.
            Assert.Equal(string.Format("PO {0}: 10 x River Songs (BK1);PO {0}: 4 x Hill Walks (BK2)", reference), schedule.getSubItemTitles(today));

            // Quick ordering: 4 of Hill Walks picked from the list weigh 4 x 0.25 kg on the line and in the preview.
            Supplier(order, "PRINT1");
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(order, "tabOrder");
            // Tab index 2 shows the quick-ordering list; `DoEvents` lets it load before the grid
            // is read.
            tabs.Tabs[2].Selected = true;
            Application.DoEvents();
            Control quick = Harness.Field<Control>(order, "stock_AutoInsert1");
            ((DataGridView)Harness.Field<Library.GridEditor>(quick, "gridEditor1").Grid).Rows.Cast<DataGridViewRow>().Single(r => "BK2".Equals(r.Cells[1].Value)).Selected = true;
            Harness.Field<DevComponents.DotNetBar.BaseItem>(quick, "txtQty").Text = "4";
            Harness.Click(quick, "btnSetQty");
            // Creating lines asks for confirmation, which is answered Yes.
            Harness.Answering("Yes", () => Harness.Click(quick, "btnCreate"));
            // The newly added last line weighs 4 × 0.25 kg = 1, shown as '1kg' in the preview on
            // tab 1.
            Assert.Equal(1d, Convert.ToDouble(grid.getRowValue(grid.RowCount - 1, 7)));
            tabs.Tabs[1].Selected = true;
            Assert.Contains("text='1kg'", Harness.Field<Library.DocumentPreviewer>(order, "documentPreviewer1").XMLDataValues);
        }

        [Fact]
        public void OrderWithoutSupplierOrWithABlankLineIsRefused()
        {
            Control order = NewOrderWindow();
            Enter(order, 0, 0, "BK1");
            // The first save has no supplier; the final header count of 0 shows it was refused as
            // well as the second save.
            Save(order);
            Supplier(order, "PRINT1");
            Enter(order, 0, 0, "BK1");
            // Row 1 is given an empty stock code, so the grid has a second, blank line.
            Enter(order, 1, 0, "");
            // Log position taken before the save, so only messages from this save are searched.
            long log = Harness.LogLength();
            Save(order);
            Assert.Contains("Line 2: Invalid or blank stock code.", Harness.LoggedSince(log));
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company)));
        }
        [Fact]
        public void MaintenanceReceivesOneLineAndInvoicesTheOther()
        {
            long order = SaveOrder(Tuple.Create("BK1", 10), Tuple.Create("BK2", 4));
            Control maint = Maintenance(order, order);
            var grid = Grid(maint);
            // One order row is listed, holding its two lines as child rows.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(2, grid.Rows[0].ChildBands[0].Rows.Count);

            grid.Rows[0].ChildBands[0].Rows[0].Selected = true;
            // Receives only the selected first line under number 501. It is received in full, 10,
            // and the WH stock of BK1 rises to 10.
            Process(maint, "btnRecvd", "501");
            DataRow[] lines = Lines(order);
            Assert.Equal(10, Convert.ToInt32(lines[0]["Recvd_Qty"]));
            Assert.Equal(0, Convert.ToInt32(lines[1]["Recvd_Qty"]));
            Assert.Equal(10, Convert.ToInt32(Harness.Value("SELECT Qty FROM Locn_Qty WHERE CompanyRecNo = @p0 AND Stock_Code = 'BK1' AND Location = 'WH'", Company)));

            grid.Selected.Rows.Clear();
            grid.Rows[0].ChildBands[0].Rows[1].Selected = true;
            // Invoices only BK2's line: 4 × 3.00 less 5% = 11.40, booked as a single `Purch_Trans`
            // row of type 1 for PRINT1.
            Process(maint, "btnInvd", "INV-77");
            lines = Lines(order);
            Assert.Equal("INV-77", lines[1]["Invoice_Number"]);
            Assert.Equal(4m, Convert.ToDecimal(lines[1]["Invoiced_Qty"]));
            Assert.Equal(0m, Convert.ToDecimal(lines[0]["Invoiced_Qty"]));
            DataRow invoice = Harness.Rows("SELECT * FROM Purch_Trans WHERE CompanyRecNo = @p0 AND Type = 1", Company).Rows.Cast<DataRow>().Single();
            Assert.Equal("PRINT1 INV-77", invoice["Account"] + " " + invoice["Cust_Ref"]);
            Assert.Equal(11.40m, Convert.ToDecimal(invoice["Amount"]));
            // The supplier's invoice number can't be entered twice.
            grid.Selected.Rows.Clear();
            grid.Rows[0].ChildBands[0].Rows[0].Selected = true;
            long log = Harness.LogLength();
            // The prompt is driven inline so the log can be checked while the dialog is still
            // open, right after OK is pressed.
            Harness.WhileModal("Processing purchase order...", f =>
            {
                POP_Prompt prompt = (POP_Prompt)f.Controls.Cast<Control>().First(c => c is POP_Prompt);
                Harness.Field<Library.EntryPack>(FirstUnit(prompt), "txtNumber").Value = "INV-77";
                Harness.Field<Button>(prompt, "btnOK").PerformClick();
                Assert.Contains("Sorry, invoice INV-77 of PRINT1 has been entered already.", Harness.LoggedSince(log));
            }, () => Harness.Click(maint, "btnInvd"));
            // The refused invoice leaves the received line uninvoiced.
            Assert.Equal(0m, Convert.ToDecimal(Lines(order)[0]["Invoiced_Qty"]));
            // The status list: each line shows under its own state only.
            foreach (var status in new[] { Tuple.Create("1", 0), Tuple.Create("2", 1), Tuple.Create("3", 1), Tuple.Create("4", 0), Tuple.Create("0", 2) })
            {
                Harness.Field<Library.EntryPack>(maint, "cboStatus").Value = status.Item1;
                Harness.Call(maint, "Library.RecordBrowser.ReLoadRecord");
                Assert.Equal(status.Item2, Grid(maint).Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Sum(r => r.ChildBands[0].Rows.Count));
            }
        }

        [Fact]
        public void PromptRevisesAndCancelsLines()
        {
            long order = SaveOrder(Tuple.Create("BK1", 10), Tuple.Create("BK2", 4));
            Control maint = Maintenance(order, order);
            // Selecting the order row itself brings both of its lines into the prompt.
            Grid(maint).Rows[0].Selected = true;
            Process(maint, "btnRecvd", "502", prompt =>
            {
                Library.TreeRecorder rows = Harness.Field<Library.TreeRecorder>(FirstUnit(prompt), "mrLines");
                Assert.Equal(2, rows.RowCount);
                // Changes the first line's quantity from 10 to 6 and raises the prompt's
                // value-changed handler, as typing would.
                rows.setRowValue(0, 0, 6);
                Harness.Call(FirstUnit(prompt), "mrLines_LineValueChanged", rows, new RecLine_Event(0, 0, 6, null, "6"));
                // Delete on the second line asks first: kept when declined, cancelled when agreed.
                DataGridView grid = Harness.Field<DataGridView>(rows, "Grid");
                // Makes the second line current so the Delete key acts on it.
                grid.CurrentCell = grid[0, 1];
                // `OnKeyDown` is protected, so it is reached through `Harness.Call`; the
                // confirmation answer decides whether the line stays.
                Harness.Answering("No", () => Harness.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete)));
                Assert.Equal(2, rows.RowCount);
                Harness.Answering("Yes", () => Harness.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete)));
                Assert.Equal(1, rows.RowCount);
            });
            DataRow[] lines = Lines(order);
            Assert.Single(lines);
            // OK both revised the quantity to 6 and received it in full.
            Assert.Equal(6, Convert.ToInt32(lines[0]["Quantity"]));
            Assert.Equal(6, Convert.ToInt32(lines[0]["Recvd_Qty"]));
            // Header amount is recomputed from the one line left: 6 × 4.00 = 24.00, less 5% =
            // 22.80.
            Assert.Equal(22.80m, Convert.ToDecimal(Harness.Value("SELECT Amount FROM Purch_Ord_Header WHERE CompanyRecNo = @p0 AND Ord_Ref = @p1", Company, order)));
            // Less than has been received can't be ordered, nor can a line all received be cancelled.
            PurchaseOrderProcess pop = new PurchaseOrderProcess();
            // Asking for 5 when 6 have been received is refused with false.
            Assert.Equal(false, pop.SetLineQuantity(lines[0]["RecNo"], 5));
            Assert.False(pop.CancelOrderLine(lines[0]["RecNo"]));
            // Neither refused call changed the stored quantity.
            Assert.Equal(6, Convert.ToInt32(Lines(order)[0]["Quantity"]));
        }
        /// <summary>Sales order lines: 3 of BK1 (order 9001) and 2 of BK1 (order 9002, another customer); BK2 is not back-to-back.</summary>
        private void SalesLines()
        {
            // Three sales lines are seeded; the back-to-back popup is expected to list only the
            // two BK1 lines, since BK2 is not flagged.
            Harness.Sql("INSERT INTO Sales_Ord_Detail (CompanyRecNo, Ord_Ref, Cust_Code, Stock_Code, Quantity) VALUES (@p0, 9001, 'C1', 'BK1', 3), (@p0, 9001, 'C1', 'BK2', 1), " +
                "(@p0, 9002, 'C2', 'BK1', 2)", Company);
        }

        /// <summary>Ticks every line of the back-to-back popup and clicks its button.</summary>
        private static void TickAllAndClick(Form f)
        {
            POP_Back2Back b2b = (POP_Back2Back)f.Controls.Cast<Control>().First(c => c is POP_Back2Back);
            DataGridView grid = Harness.Field<DataGridView>(b2b, "grdLines");
            Assert.Equal(2, grid.Rows.Count);
            // Ticks lines through the bound table's "Order?" column rather than the grid cells.
            foreach (DataRow r in ((DataTable)grid.DataSource).Rows) { r["Order?"] = true; }
            Harness.Field<Button>(b2b, "btnCreate").PerformClick();
        }

        [Fact]
        public void BackToBackOrderIsRaisedFromSalesOrders()
        {
            SalesLines();
            // The main window's handler opens the back-to-back popup; the callback ticks both
            // lines and creates the order.
            Harness.WhileModal("Back-To-Back Ordering (for Print-On-Demand titles)", TickAllAndClick, () => Harness.Call(main, "btnPOP_POD_Click", null, EventArgs.Empty));
            DataRow head = Harness.Rows("SELECT * FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company).Rows.Cast<DataRow>().Single();
            long order = Convert.ToInt64(head["Ord_Ref"]);
            Assert.Equal("PRINT1", head["VendorCode"]);
            DataRow[] lines = Lines(order);
            // The two sales lines give two purchase lines, 3 and 2, without being merged into one.
            Assert.Equal(new[] { 3, 2 }, lines.Select(l => Convert.ToInt32(l["Quantity"])));
            // The supplier's price of BK1 (no cost code), less the supplier's 5%.
            Assert.Equal(4m, Convert.ToDecimal(lines[0]["UnitPrice"]));
            // (3 + 2) × 4.00 = 20.00, less 5% = 19.00.
            Assert.Equal(19.00m, Convert.ToDecimal(head["Amount"]));
            // Sales lines sort as BK1/9001, BK1/9002, BK2/9001. Only the first two are compared
            // with the order, and a literal 0 stands in the third place. BK2's link is checked on
            // its own on the next line.
            Assert.Equal(new[] { order, order, 0 }, Harness.Rows("SELECT B2B_PORef FROM Sales_Ord_Detail WHERE CompanyRecNo = @p0 ORDER BY Stock_Code, Ord_Ref", Company)
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).Take(2).Concat(new long[] { 0 }));
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT B2B_PORef FROM Sales_Ord_Detail WHERE CompanyRecNo = @p0 AND Stock_Code = 'BK2'", Company)));
        }

        [Fact]
        public void BackToBackLinesJoinTheNewOrderWindow()
        {
            SalesLines();
            Control order = NewOrderWindow();
            var tabs = Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(order, "tabOrder");
            // Selecting tab 3 of a new order opens the same popup, and the ticked lines are added
            // to this window instead of being saved straight away.
            Harness.WhileModal("Back-To-Back Ordering (for Print-On-Demand titles)", TickAllAndClick, () => tabs.Tabs[3].Selected = true);
            Library.TreeRecorder grid = Harness.Field<Library.TreeRecorder>(order, "mrDetails");
            Assert.Equal(2, grid.RowCount);
            // Taking the lines also sets the supplier to PRINT1.
            Assert.Equal("PRINT1", Harness.Call(order, "get_AccountCode"));
            // First line weight: 3 × 0.5 kg = 1.5.
            Assert.Equal(1.5d, Convert.ToDouble(grid.getRowValue(0, 7)));
            Save(order);
            long po = Convert.ToInt64(Harness.Value("SELECT MAX(Ord_Ref) FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company));
            Assert.Equal(new[] { 3, 2 }, Lines(po).Select(l => Convert.ToInt32(l["Quantity"])));
            // Saving links both BK1 sales lines to the new order and records location WH on them.
            Assert.Equal(2L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM Sales_Ord_Detail WHERE CompanyRecNo = @p0 AND B2B_PORef = @p1 AND B2B_Location = 'WH'", Company, po)));
        }
        [Fact]
        public void ProductionOrderIsRaisedForACostLine()
        {
            Harness.Sql("INSERT INTO Job_Costs (CompanyRecNo, Code, Description) VALUES (@p0, 'PRINT', 'Printing')", Company);
            // One cost line for profile 12 with cost code PRINT and estimate 850; its `RecNo` is
            // read back for the request.
            Harness.Sql("INSERT INTO Prod_Costs (CompanyRecNo, Profile_ID, Category, CostCode, CostAmt) VALUES (@p0, 12, 1, 'PRINT', 850)", Company);
            long cost = Convert.ToInt64(Harness.Value("SELECT RecNo FROM Prod_Costs WHERE CompanyRecNo = @p0", Company));
            Harness.Call(main, "btnProdn_Click", null, EventArgs.Empty);
            Control production = Window("Editorial & Production");
            // The project's profile asks for the order of its cost line, to its vendor; the main window opens it.
            Harness.Field<EventHandler<Tupple>>(production, "_OrderRequested").Invoke(production, new Tupple(cost, "BK1") { Tag = "PRINT1" });
            Control order = Window("Production Order");
            Library.TreeRecorder grid = Harness.Field<Library.TreeRecorder>(order, "mrDetails");
            Assert.Equal(1, grid.RowCount);
            // Reads columns 0, 1, 3, 4 and 5 and converts the estimate to double and the quantity
            // to int, so the values compare by type.
            Assert.Equal(new object[] { "BK1", "River Songs", "PRINT", 850d, 1 }, new[] { 0, 1, 3, 4, 5 }.Select(c => grid.getRowValue(0, c))
                .Select((v, i) => i == 3 ? (object)Convert.ToDouble(v) : i == 4 ? (object)Convert.ToInt32(v) : v));
            // The account box is disabled, so the vendor from the request can't be changed.
            Assert.False(Harness.Field<Library.RecordFinder>(order, "txtCode").Enabled);
            Save(order);
            DataRow head = Harness.Rows("SELECT * FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company).Rows.Cast<DataRow>().Single();
            Assert.Equal("PRINT1 12", head["VendorCode"] + " " + head["ProfileID"]);
            // The cost line's estimate, one of it, no discount.
            Assert.Equal(850m, Convert.ToDecimal(head["Amount"]));
            // The production order window closes once saved.
            Assert.DoesNotContain("Production Order", Harness.Windows(main));
        }
        [Fact]
        public void MaintenanceCopiesDeletesAndAsksForTheSupplierWindow()
        {
            long order = SaveOrder(Tuple.Create("BK1", 10), Tuple.Create("BK2", 4));
            Control maint = Maintenance(order, order);
            Grid(maint).Rows[0].Selected = true;
            // Copy then paste creates a new order from the selected one; the paste is confirmed
            // with OK.
            Harness.Click(maint, "btnCopy");
            Harness.Answering("OK", () => Harness.Click(maint, "btnPaste"));
            long copy = Convert.ToInt64(Harness.Value("SELECT MAX(Ord_Ref) FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company));
            Assert.NotEqual(order, copy);
            // The copy repeats stock and quantity but starts with nothing received.
            Assert.Equal(new[] { "BK1 10 0", "BK2 4 0" }, Lines(copy).Select(l => l["StockCode"] + " " + l["Quantity"] + " " + l["Recvd_Qty"]));
            // The list now shows the copy; it is deleted, and an order with goods received is not.
            Assert.Equal(copy, Convert.ToInt64(Grid(maint).Rows[0].Cells["Purchase Order No"].Value));
            Grid(maint).Rows[0].Selected = true;
            Harness.Answering("OK", () => Harness.Click(maint, "btnDelete"));
            Assert.Empty(Lines(copy));
            // Marks one received on each line of the first order directly in the table, then
            // reopens the list so it reflects that.
            Harness.Sql("UPDATE Purch_Ord_Detail SET Recvd_Qty = 1 WHERE CompanyRecNo = @p0 AND Ord_Ref = @p1", Company, order);
            Maintenance(order, order);
            maint = Window("POP Maintenance");
            Grid(maint).Rows[0].Selected = true;
            Harness.Answering("OK", () => Harness.Click(maint, "btnDelete"));
            // Both lines survive, because an order with goods received can't be deleted.
            Assert.Equal(2, Lines(order).Length);
            // The window asks the main window for the supplier window to load accounts from.
            var request = new Library.RecordLinkerEvent();
            // Calls the loader-request handler with a fresh event; it is expected to fill
            // `AccountLoader` and open the supplier window.
            Harness.Call(maint, "d_RecordLoaderRequest", maint, request);
            Assert.NotNull(request.AccountLoader);
            Assert.Contains("POP - Supplier Window", Harness.Windows(main));
        }
        [Fact]
        public void SavedOrderIsMailedToTheSupplier()
        {
            string inbox;
            // Starts a local mail server; its port goes into the mail settings, and messages it
            // receives land as files in `inbox`.
            int port = Harness.MailServer(out inbox);
            string report = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PurchaseOrder1701.rpt");
            // Writes a minimal report definition naming the header and detail tables, and points
            // the `POP_Doc` preference at it.
            System.IO.File.WriteAllText(report, "<Report><Table Name=\"Purch_Ord_Header\" Location=\"Purch_Ord_Header\"/><Table Name=\"Purch_Ord_Detail\" Location=\"Purch_Ord_Detail\"/></Report>");
            Harness.Sql("INSERT INTO Purch_Prefers (CompanyRecNo, POP_Doc) VALUES (@p0, @p1)", Company, report);
            Harness.Sql("INSERT INTO OtherPrefers (CompanyRecNo, Mail_Server, Mail_OutPort, Mail_Sender) VALUES (@p0, '127.0.0.1', @p1, 'buying@example.com')", Company, port);
            Harness.Sql("UPDATE Dealers SET Email = 'orders@printworks.example' WHERE CompanyRecNo = @p0 AND Code = 'PRINT1'", Company);
            // Files already in the inbox are remembered, so only mail from this save is read.
            string[] before = System.IO.Directory.Exists(inbox) ? System.IO.Directory.GetFiles(inbox) : new string[0];
            Control order = NewOrderWindow();
            Supplier(order, "PRINT1");
            Enter(order, 0, 0, "BK1");
            Enter(order, 0, 5, 10);
            // After saving, email the document, sent without asking.
            Harness.Field<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(order, "chkAutoSend").Checked = true;
            Harness.Field<Library.EntryPack>(order, "cboDestin").Value = "2";
            Harness.Call(order, "SaveRecord");
            string mail = "";
            // Mail may arrive after the save returns, so the loop polls for a new file up to 100
            // times, 50 ms apart, about 5 s.
            for (int i = 0; i < 100 && mail == ""; i++)
            {
                string file = System.IO.Directory.Exists(inbox) ? System.IO.Directory.GetFiles(inbox).Except(before).FirstOrDefault() : null;
                mail = file == null ? "" : System.IO.File.ReadAllText(file);
                System.Threading.Thread.Sleep(50);
            }
            // The message must go to the supplier's email set above and carry the document text
            // and a `PurchaseOrder_` name.
            Assert.Contains("orders@printworks.example", mail);
            Assert.Contains("Purchase Order Document...", mail);
            Assert.Contains("PurchaseOrder_", mail);
        }
    }
}
