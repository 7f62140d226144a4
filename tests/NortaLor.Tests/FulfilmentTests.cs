/*
 * Exercises the fulfilment console, sales reps, subscriptions and the subscription dashboard. The
 * tests call the main window's handlers and the opened screens' private event handlers, answer
 * their message boxes and modal windows through Harness, and check the rows written. The
 * constructor seeds a company with zero-rate tax, two titles in two stock groups and two customers
 * in two areas. Subscribers, Order and Sale add the data a single test needs. Open finds the
 * screen a handler opened, Type enters grid cells as a user would, and Stage shows a console stage
 * and selects orders on it before a move is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Library;
using NortaLor.Views;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Fulfilment console, sales reps and subscriptions behind the licence check: the main window's handlers open their
    /// screens, and each screen's commands run through the first commit's code (company 1801).
    /// </summary>
    public class FulfilmentTests : IDisposable
    {
        /// <summary>
        /// Scopes every seeded row and checked query. Every title and account uses tax code Z at
        /// rate 0, so net and gross amounts are the same.
        /// </summary>
        private const int Company = 1801;
        private const string User = "FULTEST";
        private readonly frmMainNew main;

        public FulfilmentTests()
        {
            Harness.SignOn(Company, User);
            // The dashboard test's UPDATE of the mail settings needs this OtherPrefers row to
            // exist.
            Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo]) VALUES (@p0)", Company);
            Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'Z', 'Zero', 0)", Company);
            // BK1 is in group FIC and BK2 in NF; CUST1 is in area NORTH and CUST2 in SOUTH. The
            // reps' coverage later matches on these values.
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Tax], [Sell_Price0], [Stk_Group]) VALUES " +
                "(@p0, 'BK1', 'First Title', 'Z', 10, 'FIC'), (@p0, 'BK2', 'Second Title', 'Z', 20, 'NF')", Company);
            Sql("INSERT INTO [Stock_Grp] ([CompanyRecNo], [Description], [Description2]) VALUES (@p0, 'FIC', 'Fiction'), (@p0, 'NF', 'Non-fiction')", Company);
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [Tax], [Area]) VALUES " +
                "(@p0, 'CUST1', 'North Books', 'SL', 'Z', 'NORTH'), (@p0, 'CUST2', 'South Books', 'SL', 'Z', 'SOUTH')", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        #region Steps

        private static void Sql(string sql, params object[] values)
        {
            Harness.Sql(sql, values);
        }

        private static object Value(string sql, params object[] values)
        {
            return Harness.Value(sql, values);
        }

        /// <summary>Runs the main window's handler and gives the screen it opened.</summary>
        private Control Open(string handler, string screenType)
        {
            // The main window is passed as sender; DoEvents lets the opened MDI child load before
            // it is searched.
            Harness.Call(main, handler, main, EventArgs.Empty);
            Application.DoEvents();
            // Disposed children are skipped and the last match is taken, so a screen opened again
            // is found rather than an older copy; returns null when nothing matches.
            return main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).LastOrDefault(c => c.GetType().Name == screenType);
        }

        /// <summary>Types the text into a cell of the recorder as the user does (a drop-down is chosen by code or text).</summary>
        private static void Type(TreeRecorder recorder, int row, int column, string text)
        {
            // Rows are added until the target row index exists. The cell is then made current and
            // put in edit mode, so the recorder's own editing code runs.
            DataGridView grid = Harness.Field<DataGridView>(recorder, "Grid");
            while (grid.Rows.Count <= row) { recorder.AddRow(new string[0]); }
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            ComboBox list = grid.EditingControl as ComboBox;
            if (list != null)
            {
                // A drop-down cell selects the item whose key or text equals the text. FindIndex
                // gives -1 when none does, which leaves nothing selected.
                list.SelectedIndex = list.Items.Cast<EventClasses.Tupple>().ToList().FindIndex(t => Convert.ToString(t.Key) == text || t.Text == text);
            }
            else if (grid.EditingControl != null) { grid.EditingControl.Text = text; }
            else { grid.CurrentCell.Value = text; }
            // EndEdit commits the value as leaving the cell would; DoEvents lets any resulting
            // message or save complete.
            grid.EndEdit();
            Application.DoEvents();
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Lazy depth-first walk that yields each parent before its children; used to find
            // controls inside modal forms by type name.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>A line of the sales ledger (an invoice, DocType 1, or credit note, 2) of the account and title.</summary>
        private static void Sale(string account, string stock, int docType, int qty, decimal net, string date)
        {
            // Type 2 rows are ledger lines, each with document reference INV; Amount is the net
            // value that commission is worked from.
            Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [Account], [Stock_Code], [Stock_Qty], [Amount], [DOC_Ref], [Date]) " +
                "VALUES (@p0, 2, @p1, @p2, @p3, @p4, @p5, 'INV', @p6)", Company, docType, account, stock, qty, net, date);
        }

        #endregion

        [Fact]
        public void SalesRepsCoverCustomersAndTitlesAndEarnCommissionBatches()
        {
            long log = Harness.LogLength();
            // Three lines fall in January: CUST1's BK2 for 100, and CUST2's BK1 invoice for 200
            // and credit for 20. CUST1's BK1 sale for 30 falls in February, outside the batch
            // built below.
            Sale("CUST1", "BK2", 1, 5, 100m, "2026-01-10");
            Sale("CUST2", "BK1", 1, 20, 200m, "2026-01-12");
            Sale("CUST2", "BK1", 2, 2, 20m, "2026-01-20");
            Sale("CUST1", "BK1", 1, 3, 30m, "2026-02-02");
            Control reps = Open("btnSalesReps_Click", "SalesRepManager");
            TreeRecorder mr = Harness.Field<TreeRecorder>(reps, "mrReps");
            // Columns 0, 1 and 3 hold code, name and fee; each row is saved as it is typed.
            Type(mr, 0, 0, "R1");
            Type(mr, 0, 1, "North Rep");
            Type(mr, 0, 3, "10");
            Type(mr, 1, 0, "R2");
            Type(mr, 1, 1, "Fiction Rep");
            Type(mr, 1, 3, "5");
            // A code already on the list is refused.
            Type(mr, 2, 0, "R1");
            // Only the message is logged for the third row, and the saved rows remain R1 and R2.
            Assert.Contains("Sorry, this code already exists on the list.", Harness.LoggedSince(log));
            DataTable saved = Harness.Rows("SELECT [Rep_Code], [Rep_Name], [Fee] FROM [REP_COMMISSION] WHERE [CompanyRecNo] = @p0 ORDER BY [Rep_Code]", Company);
            Assert.Equal(new[] { "R1 North Rep 10", "R2 Fiction Rep 5" }, saved.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1} {2:0}", r[0], r[1], r[2])));

            // R1 covers the customers of the north, R2 the fiction titles.
            mr.ExpandLine(0);
            // Expanding a rep's line gives its coverage editor. Columns 3 and 4 take the account
            // class and value; columns 0 and 1 take the stock class and value.
            TreeRecorder cover = (TreeRecorder)mr.getRowEditor(0);
            Type(cover, 0, 3, "Area");
            Type(cover, 0, 4, "NORTH");
            mr.ExpandLine(1);
            cover = (TreeRecorder)mr.getRowEditor(1);
            Type(cover, 0, 0, "Group");
            Type(cover, 0, 1, "FIC");
            Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Reps_Attached] WHERE [CompanyRecNo] = @p0 AND ([AcctClassValue] = 'NORTH' OR [StockClassValue] = 'FIC')", Company)));
            // Removing R2's title group answered with Cancel keeps it on the screen, as it stays saved.
            Harness.Field<DataGridView>(cover, "Grid").CurrentCell = Harness.Field<DataGridView>(cover, "Grid")[1, 0];
            // The delete asks for confirmation; Cancel leaves both the row and its saved coverage.
            Harness.Answering("Cancel", () => cover.DeleteRows());
            Assert.Equal(1, Harness.Field<DataGridView>(cover, "Grid").Rows.Count);

            // The commission of January: R1 10% of CUST1's 100, R2 5% of fiction's 200 less its 20 credited.
            Harness.WhileModal("Commission Builder", f =>
            {
                Control builder = Descendants(f).First(c => c.GetType().Name == "SalesRepBuilder");
                Harness.Field<DateTimePicker>(builder, "dtFrom").Value = new DateTime(2026, 1, 1);
                Harness.Field<DateTimePicker>(builder, "dtTo").Value = new DateTime(2026, 1, 31);
                Harness.Call(builder, "btnBuild_Click", null, EventArgs.Empty);
            }, () => Harness.Click(reps, "btnNew"));
            GridReport report = Harness.Field<GridReport>(reps, "gridReport1");
            DataTable byReps = report.DataSource.Tables[0];
            // R1 covers NORTH, so CUST1's BK2 sale of 100 at 10% gives 10.00. R2 covers FIC, so
            // CUST2's BK1 sales are 200 − 20 credited = 180, and 5% of that is 9.00.
            Assert.Equal(new[] { "R1 100.00 10.00", "R2 180.00 9.00" }, byReps.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1:0.00} {2:0.00}", r["Rep_Code"], r["Net Sales"], r["Commission"])));
            // btnACC regroups the same batch by account; its second table holds three rows,
            // matching the three January lines that earn commission.
            Harness.Click(reps, "btnACC");
            Assert.Equal(new[] { "CUST1 10.00", "CUST2 9.00" }, report.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => string.Format("{0} {1:0.00}", r["Account"], r["Commission"])));
            Assert.Equal(3, report.DataSource.Tables[1].Rows.Count);

            // Deleting the batch, answered Yes, removes its rows.
            Harness.Answering("Yes", () => Harness.Click(reps, "btnDEL"));
            Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Rep_CommissionBatch] WHERE [CompanyRecNo] = @p0", Company)));
        }

        /// <summary>An order of the account (saved as the order window saves it): its head and a line a title of the quantities.</summary>
        private static void Order(int reference, string account, string status, params object[] titleQty)
        {
            // Each order gets one head and one detail line per title/quantity pair, so titleQty
            // must hold pairs; an odd count reads past its end. A Suspend order gets Suspend
            // lines, and any other status gets Active lines.
            Sql("INSERT INTO [Sales_Ord_Head] ([CompanyRecNo], [Ord_Ref], [Cust_Code], [DocType], [Status], [Recvd_Date], [ReqBY_Date], [AcctType]) VALUES (@p0, @p1, @p2, 0, @p3, CURDATE(), CURDATE(), 'TRADE')",
                Company, reference, account, status);
            for (int i = 0; i < titleQty.Length; i += 2)
            {
                Sql("INSERT INTO [Sales_Ord_Detail] ([CompanyRecNo], [Ord_Ref], [Cust_Code], [Stock_Code], [Description], [Quantity], [Location], [Price_Amt], [TaxCode], [Status], [DocType_Det]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p3, @p4, 'MAIN', 10, 'Z', @p5, 0)", Company, reference, account, titleQty[i], titleQty[i + 1], status == "Suspend" ? "Suspend" : "Active");
            }
        }

        /// <summary>Shows the console's stage (as clicking its node does) and selects the orders given on its list; gives the list.</summary>
        private static GridReport Stage(Control console, string node, params int[] orders)
        {
            // Clicking the node's link loads that stage's orders into the staged list. Only rows
            // whose Reference is listed are then selected, so passing no orders clears the
            // selection.
            Harness.Call(console, "tvStages_NodeLinkClicked", null, new EventClasses.Tupple(node, node));
            GridReport grid = Harness.Field<GridReport>(Harness.Field<Control>(console, "distR_Staged_Orders1"), "gridReport1");
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Grid.Rows)
                row.Selected = orders.Contains(Convert.ToInt32(row.Cells["Reference"].Value));
            Application.DoEvents();
            return grid;
        }

        private static int[] Orders(GridReport grid)
        {
            return grid.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Reference"])).ToArray();
        }

        private static int StageOf(int order)
        {
            // Gives the lowest stage recorded for the order.
            return Convert.ToInt32(Value("SELECT MIN([Stage]) FROM [D_OrderStages] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", Company, order));
        }

        [Fact]
        public void ConsoleMovesOrdersThroughTheirStagesToIssued()
        {
            // A unique temporary path becomes the courier's label folder, so the label files
            // counted later come only from this test.
            string labels = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fulfil-labels-" + Guid.NewGuid().ToString("N"));
            // BK1 has 50 free and BK2 only 5. Orders 101 (5 BK1, 2 BK2) and 102 (10 BK1) are
            // covered, 104 (20 BK2) is short, and 103 is suspended.
            Sql("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty], [Reserved_Qty]) VALUES (@p0, 'BK1', 'MAIN', 50, 0), (@p0, 'BK2', 'MAIN', 5, 0)", Company);
            // Packing is not ignored, so orders pass through a packing stage; the courier label
            // document and courier CL are used when shipping.
            Sql("INSERT INTO [DISTR_Prefers] ([CompanyRecNo], [IgnorePacking], [InvoicingPosition], [ShippingCourierLabel]) VALUES (@p0, 0, '0', 'courier.docx')", Company);
            Sql("INSERT INTO [Courier_Codes] ([CompanyRecNo], [Code], [Name], [LabelPrintStyle], [LabelFolder]) VALUES (@p0, 'CL', 'CityLink', 0, @p1)", Company, labels);
            // CL, the carrier chosen in the despatch form, is listed here as well as in
            // Courier_Codes.
            Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 0, 'CL', 'CityLink')", Company);
            Order(101, "CUST1", "Active", "BK1", 5, "BK2", 2);
            Order(102, "CUST2", "Active", "BK1", 10);
            Order(103, "CUST2", "Suspend", "BK1", 1);
            Order(104, "CUST1", "Active", "BK2", 20);
            Control console = Open("btnDIST_Orders_Click", "DIST_OrdersConsole");
            Control staged = Harness.Field<Control>(console, "distR_Staged_Orders1");
            TreeViewEx tree = Harness.Field<TreeViewEx>(console, "tvStages");
            tree.setNodeText("LABEL_SMALL", "");
            tree.setNodeText("LABEL_LARGE", "");

            // Saved orders stand where the stage rules put them: stock free, suspended, short of stock.
            GridReport grid = Stage(console, "O_REL", 101, 102);
            Assert.Equal(new[] { 101, 102 }, Orders(grid));
            // The node text carries the number of orders at that stage.
            Assert.Equal("Releasable (2)", tree.getNodeText("O_REL"));
            Assert.Equal(new[] { 104 }, Orders(Stage(console, "F_STK")));
            Assert.Equal(new[] { 103 }, Orders(Stage(console, "F_MAN")));

            // Releasable to picking; leaving picking and invoicing prints the picking notes and the invoices first.
            Stage(console, "O_REL", 101, 102);
            Harness.Click(staged, "btnMoveNext");
            Stage(console, "O_PIC", 101, 102);
            // Leaving picking asks to print the picking notes. Without a Yes the orders stay at
            // picking, as the next check shows; only the click answered Yes moves them on.
            Harness.Click(staged, "btnMoveNext");
            Assert.Equal((int)Utilities.ORDER_STAGES.Picking, StageOf(101));
            Harness.Answering("Yes", () => Harness.Click(staged, "btnMoveNext"));
            Assert.Equal("Picking (0)", tree.getNodeText("O_PIC"));
            Assert.Equal(new[] { 101, 102 }, Orders(Stage(console, "O_INV", 101, 102)));
            // Leaving invoicing, answered Yes, gives each order a document number on its lines.
            Harness.Answering("Yes", () => Harness.Click(staged, "btnMoveNext"));
            DataTable docs = Harness.Rows("SELECT DISTINCT [Ord_Ref], [Doc_No] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] IN (101, 102) ORDER BY [Ord_Ref]", Company);
            Assert.Equal(2, docs.Rows.Count);
            Assert.All(docs.Rows.Cast<DataRow>(), r => Assert.NotEqual("", Convert.ToString(r["Doc_No"])));

            // Packing to shipping by dropping the orders on the shipping node.
            grid = Stage(console, "O_PAC", 101, 102);
            // The drop carries the list's selected rows as a SelectedRowsCollection, as dragging
            // them onto the tree would.
            DataObject drop = new DataObject();
            drop.SetData(typeof(Infragistics.Win.UltraWinGrid.SelectedRowsCollection), grid.SelectedRows);
            // Dropping on the shipping node asks to move the orders; answered Yes, both orders are
            // listed at shipping.
            Harness.Answering("Yes", () => Harness.Call(console, "tvStages_NodeDragDropped", tree, new NodeDragEventArgs("O_SHP", drop)));
            Assert.Equal(new[] { 101, 102 }, Orders(Stage(console, "O_SHP")));

            // Despatch details cancelled: nothing was printed, so moving on asks for the courier documents first.
            Stage(console, "O_SHP", 101);
            // The despatch form is closed without updating, so nothing is printed. Moving on then
            // warns about the unprinted courier documents, and answered No, the order stays.
            Harness.WhileModal("Despatch data...", f => { }, () => Harness.Click(staged, "btnPrintCourier"));
            Assert.Contains(Harness.Answering("No", () => Harness.Click(staged, "btnMoveNext")), s => s.Contains("not been printed"));

            // Shipping: the courier's despatch details of each order, its CityLink label file, then on to issue.
            foreach (int order in new[] { 101, 102 })
            {
                Stage(console, "O_SHP", order);
                // Date, carrier CL, a per-order reference (PARCEL101, PARCEL102) and weight are
                // saved; the move that follows takes the order on to issue.
                Harness.WhileModal("Despatch data...", f =>
                {
                    Control despatch = Descendants(f).First(c => c.GetType().Name == "SOP_DespatchUpdate");
                    Harness.Field<EntryPack>(despatch, "cboDate").Value = DateTime.Today.ToString();
                    Harness.Field<EntryPack>(despatch, "cboCarrier").Value = "CL";
                    Harness.Field<EntryPack>(despatch, "txtRef").Value = "PARCEL" + order;
                    Harness.Field<EntryPack>(despatch, "txtWT").Value = "2.5";
                    Harness.Call(despatch, "btnUpdate_Click", null, EventArgs.Empty);
                }, () => Harness.Click(staged, "btnPrintCourier"));
                Harness.Click(staged, "btnMoveNext");
            }
            // Each shipped order gets one label file, named with the carrier code first.
            Assert.Equal(2, System.IO.Directory.GetFiles(labels, "CL_*.xml").Length);
            Assert.Equal("CL", Value("SELECT [Actual_Carrier] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = 102", Company));

            // Issue: committed to sales, the orders show as issued this month.
            Stage(console, "O_ISS", 101, 102);
            // Committing asks first; answered Yes, both orders are issued and listed under the
            // current month's issued node.
            Harness.Answering("Yes", () => Harness.Click(staged, "btnCommit"));
            Assert.Equal(new[] { 101, 102 }, Orders(Stage(console, "I_CUR")));

            // Double-clicking an issued order asks the main window to edit it, which refuses: it is released.
            long log = Harness.LogLength();
            Stage(console, "I_CUR", 101);
            // Calls the double-click handler with 101 selected; the main window refuses to edit
            // the released order and logs why.
            Harness.Call(staged, "gridReport1_DoubleClickRow", null, EventArgs.Empty);
            Assert.Contains("This order '101' can not be edited.", Harness.LoggedSince(log));

            // The held order is made active and becomes releasable.
            Stage(console, "F_MAN", 103);
            // Activating the held 103, answered Yes, sets its status to Active, and with 1 BK1
            // free it shows as releasable.
            Harness.Answering("Yes", () => Harness.Click(staged, "btnActivate"));
            Assert.Equal(new[] { 103 }, Orders(Stage(console, "O_REL")));
            Assert.Equal("Active", Value("SELECT [Status] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = 103", Company));
        }
        /// <summary>Two subscribers of the journal type JNL (SUB2's subscription has no start date) and two journals published.</summary>
        private static void Subscribers()
        {
            // Account type SUBS is flagged for subscriptions and both subscribers carry it with
            // journal type JNL. J1 and J2 are JNL journals published five and two days back.
            Sql("INSERT INTO [AcctTypes] ([CompanyRecNo], [Code], [For_Subscribe], [Description]) VALUES (@p0, 'SUBS', 1, 'Subscribers')", Company);
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [Type_Code], [Tax], [JournType], [Email], [Suspended]) VALUES " +
                "(@p0, 'SUB1', 'First Library', 'SL', 'SUBS', 'Z', 'JNL', 'sub1@example.org', 0), (@p0, 'SUB2', 'Second Library', 'SL', 'SUBS', 'Z', 'JNL', '', 0)", Company);
            // SUB1 started a month ago and orders 2 of each journal. SUB2 has no start date, which
            // keeps it out of auto-ordering; both renew eleven months ahead.
            Sql("INSERT INTO [Subscribers] ([CompanyRecNo], [Code], [Insurance_Start], [Insurance_Renew], [AutoOrderQty]) VALUES " +
                "(@p0, 'SUB1', CURDATE() - INTERVAL 1 MONTH, CURDATE() + INTERVAL 11 MONTH, 2), (@p0, 'SUB2', NULL, CURDATE() + INTERVAL 11 MONTH, 1)", Company);
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Tax], [Sell_Price0], [JournalType], [Published], [Pub_Date]) VALUES " +
                "(@p0, 'J1', 'Journal Spring', 'Z', 15, 'JNL', 1, CURDATE() - INTERVAL 5 DAY), (@p0, 'J2', 'Journal Summer', 'Z', 15, 'JNL', 1, CURDATE() - INTERVAL 2 DAY)", Company);
            Sql("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty], [Reserved_Qty]) VALUES (@p0, 'J1', 'MAIN', 50, 0), (@p0, 'J2', 'MAIN', 50, 0)", Company);
            // MAIN is entered as a miscellaneous code, as chosen in the auto-order forms.
            Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 20, 'MAIN', 'Main warehouse')", Company);
        }

        [Fact]
        public void SubscribersAreSearchedAutoOrderedSuspendedAndExpired()
        {
            Subscribers();
            Control subs = Open("btnSubscrMain_Click", "Subscriptions");
            Control search = Harness.Field<Control>(subs, "subscription_Search1");
            TreeViewEx find = Harness.Field<TreeViewEx>(search, "tvFind");
            // The search's options are held as node text; a single-account search with no code is
            // refused.
            find.setNodeText("MULTI", "false");
            find.setNodeText("SINGLE", "true");
            find.setNodeText("CODE", "");
            string[] shown = Harness.Answering("Yes", () => Harness.Call(search, "tvFind_NodeLinkClicked", null, new EventClasses.Tupple("RUN_SUB", "RUN_SUB")));
            Assert.Contains("Unspecified subscriber account code.", string.Join(" ", shown));
            find.setNodeText("SINGLE", "false");
            find.setNodeText("MULTI", "true");
            // A multi-account search lists both subscribers in code order with their e-mail.
            Harness.Answering("Yes", () => Harness.Call(search, "tvFind_NodeLinkClicked", null, new EventClasses.Tupple("RUN_SUB", "RUN_SUB")));
            GridReport grid = Harness.Field<GridReport>(subs, "gridReport1");
            Assert.Equal(new[] { "SUB1", "SUB2" }, grid.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Code"])).ToArray());
            Assert.Equal("sub1@example.org", grid.DataSource.Tables[0].Rows[0]["Email"]);

            // Auto-ordering both: the journals of SUB1's subscription are ordered, SUB2 (no start date) gets none.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Grid.Rows) { row.Selected = true; }
            // Both rows are selected before the auto-order wizard opens on them.
            Application.DoEvents();
            Harness.WhileModal("Auto-ordering...", f =>
            {
                Control auto = Descendants(f).First(c => c.GetType().Name == "Subscribers_AutoOrder");
                DevComponents.DotNetBar.Wizard wizard = Harness.Field<DevComponents.DotNetBar.Wizard>(auto, "wizard1");
                Harness.Field<EntryPack>(auto, "cboLocn").Value = "MAIN";
                // The wizard is stepped forward three times with each prompt answered Yes. The
                // loop then polls up to 50 times at 20 ms, about one second, for a first order
                // head, pumping messages between polls.
                Harness.Answering("Yes", () => { wizard.NavigateNext(); wizard.NavigateNext(); wizard.NavigateNext(); });
                for (int i = 0; i < 50 && Value("SELECT COUNT(*) FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company).ToString() == "0"; i++)
                {
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
            }, () => Harness.Click(subs, "btnAutoOrder"));
            DataTable lines = Harness.Rows("SELECT [Cust_Code], [Stock_Code], [Quantity], [Price_Amt] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 ORDER BY [Stock_Code]", Company);
            // SUB1 orders 2 of each published journal, and SUB2 gets none.
            Assert.Equal(new[] { "SUB1 J1 2", "SUB1 J2 2" }, lines.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1} {2}", r[0], r[1], r[2])).ToArray());

            // Expiring the search's active subscriptions, then suspending SUB2.
            Harness.Answering("OK", () => Harness.Click(subs, "expireThisSubscriptionToolStripMenuItem"));
            // Expiring sets the renewal date of both searched subscriptions to today.
            Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Subscribers] WHERE [CompanyRecNo] = @p0 AND [Insurance_Renew] = CURDATE()", Company)));
            // Only SUB2's row is selected, so only SUB2 is suspended.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Grid.Rows) { row.Selected = Convert.ToString(row.Cells["Code"].Value) == "SUB2"; }
            Application.DoEvents();
            Harness.Answering("Yes", () => Harness.Click(subs, "btnSuspend"));
            Assert.True(Convert.ToBoolean(Value("SELECT [Suspended] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = 'SUB2'", Company)));
        }
        [Fact]
        public void SubscriptionInvoicesAreReleasedAsABatch()
        {
            Subscribers();
            Order(201, "SUB1", "Active", "J1", 2);
            Order(202, "SUB2", "Active", "J2", 1);
            Order(203, "CUST1", "Active", "BK1", 3);
            // The handler shows the release form without blocking, so the form is found among the
            // open forms by its caption and closed afterwards.
            Harness.Call(main, "btnSubscrINV_Click", main, EventArgs.Empty);
            Form popup = Application.OpenForms.Cast<Form>().First(f => f.Text == "Releasing Invoice...");
            Control release = Descendants(popup).First(c => c.GetType().Name == "SOP_Release");
            Harness.Field<EntryPack>(release, "cboType").Value = "1";
            Harness.Answering("OK", () => Harness.Call(release, "btnRelease_Click", null, EventArgs.Empty));
            popup.Close();

            // The subscribers' orders became invoices of one batch; the other customer's order is left for the sales release.
            DataTable invoices = Harness.Rows("SELECT [Acct_Code], [Ord_Ref] FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [DocType] = 1 ORDER BY [Acct_Code]", Company);
            // Only the subscribers' orders 201 and 202 become invoices. Order 203 of CUST1, which
            // is not a subscriber, stays an active order.
            Assert.Equal(new[] { "SUB1 201", "SUB2 202" }, invoices.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());
            Assert.Equal("Active", Value("SELECT [Status] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = 203", Company));

            // The batch on the subscriptions' invoice batches tab, its subscribers mail-merged, then deleted.
            Control subs = Open("btnSubscrMain_Click", "Subscriptions");
            Control search = Harness.Field<Control>(subs, "subscription_Search1");
            Harness.Field<TreeViewEx>(search, "tvFind").setNodeText("ALL", "true");
            // The batch search lists one batch, with its two invoices in the second table.
            Harness.Answering("Yes", () => Harness.Call(search, "tvFind_NodeLinkClicked", null, new EventClasses.Tupple("RUN_BAT", "RUN_BAT")));
            GridReport batches = Harness.Field<GridReport>(subs, "gridReport2");
            Assert.Equal(1, batches.DataSource.Tables[0].Rows.Count);
            Assert.Equal(2, batches.DataSource.Tables[1].Rows.Count);
            batches.Grid.Rows[0].Selected = true;
            Application.DoEvents();
            Harness.WhileModal("Subscriptions Mail-Merge", f =>
            {
                // The merge window's record criteria is a condition on Dealers; run as a WHERE
                // clause, it picks exactly the batch's subscribers.
                object criteria = Harness.Call(Descendants(f).First(c => c.GetType().Name == "MailMergerWord"), "get_RecordCriteria");
                Assert.Equal(new object[] { "SUB1", "SUB2" }, Harness.Rows("SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND (" + criteria + ") ORDER BY [Code]", Company).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            }, () => Harness.Click(subs, "btnMerge2"));
            Harness.Answering("Yes", () => Harness.Click(subs, "btnDelete2"));
            Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Subscription_Batches] WHERE [CompanyRecNo] = @p0", Company)));
        }
        [Fact]
        public void TheDashboardKeepsGadgetTemplatesAndAGadgetsActionEmailsAndAutoOrdersItsSubscribers()
        {
            Subscribers();
            string inbox;
            // Mail goes to the local server's port with no security. Renewals ten days ahead make
            // both subscribers due to expire, and SUB2 gets an address so both receive mail.
            int port = Harness.MailServer(out inbox);
            Sql("UPDATE [OtherPrefers] SET [Mail_Server] = '127.0.0.1', [Mail_OutPort] = @p1, [Mail_Sender] = 'subs@example.com', [Mail_Security] = '0' WHERE [CompanyRecNo] = @p0", Company, port);
            Sql("UPDATE [Subscribers] SET [Insurance_Renew] = CURDATE() + INTERVAL 10 DAY WHERE [CompanyRecNo] = @p0", Company);
            Sql("UPDATE [Dealers] SET [Email] = 'sub2@example.org' WHERE [CompanyRecNo] = @p0 AND [Code] = 'SUB2'", Company);
            // These two bare order heads are what the gadget lists, with the order reference as
            // each item's tag and the account as its text.
            Sql("INSERT INTO [Sales_Ord_Head] ([CompanyRecNo], [Ord_Ref], [Cust_Code]) VALUES (@p0, 501, 'SUB1'), (@p0, 502, 'SUB2')", Company);
            Control subs = Open("btnSubscrMain_Click", "Subscriptions");
            Dashboard_Gadget gadget = Descendants(subs).OfType<Dashboard_Gadget>().Single();
            // The subscriptions' orders, which the window opens from the gadget.
            Assert.Equal(new[] { "501 SUB1", "502 SUB2" }, Harness.Field<ListView>(gadget, "lvRecords").Items.Cast<ListViewItem>().Select(i => i.Tag + " " + i.Text).ToArray());

            // A gadget template renamed, then deleted, in the dashboard's template editor.
            Sql("INSERT INTO [Dashboard_Gadgets] ([CompanyRecNo], [Module], [GadgetType], [GadgetCaption], [TableName], [Field_ID], [Field_Title]) VALUES (@p0, 'SUBS', 0, 'Libraries', 'Dealers', 'Code', 'Company')", Company);
            // A template row inserted directly becomes the editor's first name; it is renamed,
            // saved, then deleted.
            Harness.WhileDialog<Dashboard_Gadget_Edit>(edit =>
            {
                Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(edit, "cboNames").SelectedIndex = 0;
                Harness.Field<TreeViewEx>(edit, "tvGadget").setNodeText("CAPTION", "Our libraries");
                Harness.Answering("Yes", () => Harness.Call(edit, "btnSave_Click", null, EventArgs.Empty));
                Assert.Equal("Our libraries", Value("SELECT [GadgetCaption] FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0", Company));
                Harness.Answering("Yes", () => Harness.Call(edit, "btnDelete_Click", null, EventArgs.Empty));
            }, () => Harness.Call(Harness.Field<Dashboard>(subs, "dashboard1"), "btnEditGadget_Click", null, EventArgs.Empty));
            Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0", Company)));

            // The gadget's action: a plain e-mail to each subscriber due to expire.
            long since = DateTime.UtcNow.Ticks;
            // Only mails arriving after the ticks taken above are read back.
            Harness.WhileModal("Subscriptions Actions (DUE_EXPIRY)", f =>
            {
                Control details = Descendants(f).First(c => c is Subscription_ActionDetails);
                // The recipients value is set through its property setter before the subject and
                // body are filled.
                Harness.Call(Harness.Field<CRM_TransitionRecipients>(details, "transitionRecipients1"), "set_Value", "1;");
                Harness.Field<EntryPack>(details, "txtSubject").Value = "Your subscription ends soon";
                Harness.Field<EntryPack>(details, "txtEmailBody").Value = "Please renew.";
                Harness.Answering("Yes", () => Harness.Click(Descendants(f).OfType<Subscription_Actions>().Single(), "btnRun"));
                // Running the action, answered Yes, closes the window.
                Assert.False(f.Visible);
            }, () => Harness.Call(gadget, "mnuActions_Click", null, EventArgs.Empty));
            string[] mails = Harness.MailsSince(inbox, since).Where(m => m.Contains("Your subscription ends soon")).ToArray();
            // One mail goes to each subscriber due to expire, each to its own address.
            Assert.Equal(2, mails.Length);
            Assert.Contains(mails, m => m.Contains("sub1@example.org"));
            Assert.Contains(mails, m => m.Contains("sub2@example.org"));

            // Auto-ordering the new journals, chosen on its tab: refused without a reference, then SUB1's journals ordered.
            Harness.WhileModal("Subscriptions Actions (DUE_EXPIRY)", f =>
            {
                Control details = Descendants(f).First(c => c is Subscription_ActionDetails);
                // Tab 3 selects auto-ordering; without a customer reference the run is refused.
                Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(details, "tabActions").Tabs[3].Selected = true;
                Control actions = Descendants(f).OfType<Subscription_Actions>().Single();
                Assert.Contains("Unspecified customer reference.", string.Join(" ", Harness.Answering("Yes", () => Harness.Click(actions, "btnRun"))));
                Harness.Field<EntryPack>(details, "txtCustRef").Value = "RENEWAL";
                // A location added through the box's own new-code button is kept as a stock location.
                Button add = Descendants(Harness.Field<Control>(details, "cboLocn")).OfType<Button>().Single(b => Equals(b.Tag, "new"));
                // The button tagged new opens a code prompt modally, so a timer polls the open
                // forms every 200 ms. The first prompt found gets EAST and OK; any later prompt
                // outside that first form is closed and the timer stops.
                Form first = null;
                Timer prompts = new Timer { Interval = 200 };
                prompts.Tick += delegate
                {
                    MiscCode_Prompt prompt = Application.OpenForms.Cast<Form>().Where(p => p.Visible && p != first).SelectMany(Descendants).OfType<MiscCode_Prompt>().FirstOrDefault();
                    if (prompt == null) { return; }
                    if (first != null) { prompt.FindForm().Close(); prompts.Stop(); return; }
                    first = prompt.FindForm();
                    Harness.Field<EntryPack>(prompt, "txtCode").Value = "EAST";
                    Descendants(first).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                prompts.Start();
                Harness.Answering("OK", () => add.PerformClick());
                prompts.Dispose();
                // EAST is saved with the location code type.
                Assert.Equal((int)Utilities.MiscCodeTypes.Locations, Convert.ToInt32(Value("SELECT [Type] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Description] = 'EAST'", Company)));
                Harness.Field<EntryPack>(details, "cboLocn").Value = "MAIN";
                Harness.Answering("Yes", () => Harness.Click(actions, "btnRun"));
            }, () => Harness.Call(gadget, "mnuActions_Click", null, EventArgs.Empty));
            // SUB1's two journals are ordered with the reference and location; SUB2, with no start
            // date, gets none.
            DataTable lines = Harness.Rows("SELECT [Cust_Code], [Stock_Code], [Quantity], [Cust_Ref], [Location] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 ORDER BY [Stock_Code]", Company);
            Assert.Equal(new[] { "SUB1 J1 2 RENEWAL MAIN", "SUB1 J2 2 RENEWAL MAIN" }, lines.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
        }
        [Fact]
        public void SubscriberRegisterKeepsTheSubscriptionOnTheAccount()
        {
            Subscribers();
            Control subs = Open("btnSubscrMain_Click", "Subscriptions");
            // The subscriptions screen asks the main window to open SUB1's account; the Dealers
            // screen that opens is found as the last one still live.
            Harness.Call(subs, "RaiseOpenAccountRequested", "SUB1");
            Application.DoEvents();
            Control dealers = main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == "Dealers");
            Harness.Call(dealers, "tvMenus_NodeLinkClicked", null, new EventClasses.Tupple("SUBS", "Subscriptions"));
            Control register = Harness.Field<Control>(dealers, "_subscripions");
            // The register shows SUB1's auto-order quantity of 2; the text is trimmed and cut at
            // its decimal point, so a value such as 2.00 reads as 2.
            Assert.Equal("2", Harness.Field<EntryPack>(register, "txtOrderQty").Value.Trim().Split('.')[0]);

            // A quantity of none is refused; three copies with a member are kept, with a history note.
            Harness.Field<EntryPack>(register, "txtOrderQty").Value = "0";
            // Saving with a quantity of zero is refused with a message.
            string[] shown = Harness.Answering("Yes", () => ((RecordBrowser)dealers).SaveRecord());
            Assert.Contains("Unspecified auto-ordering quantity.", string.Join(" ", shown));
            Harness.Field<EntryPack>(register, "txtOrderQty").Value = "3";
            Type(Harness.Field<TreeRecorder>(register, "mrMembs"), 0, 0, "Ann Reader");
            Type(Harness.Field<TreeRecorder>(register, "mrMembs"), 0, 1, "ann@example.org");
            // Saved with 3 and a member, the quantity and the member's e-mail are stored, and a
            // CRM history note of type SUBSCRIPTION is recorded for SUB1.
            Harness.Answering("Yes", () => ((RecordBrowser)dealers).SaveRecord());
            Assert.Equal(3m, Convert.ToDecimal(Value("SELECT [AutoOrderQty] FROM [Subscribers] WHERE [CompanyRecNo] = @p0 AND [Code] = 'SUB1'", Company)));
            Assert.Equal("ann@example.org", Value("SELECT [MemberEmail] FROM [SubscriptionMembers] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = 'SUB1'", Company));
            Assert.Equal("SUB1", Value("SELECT [ActionID] FROM [CRM_History] WHERE [CompanyRecNo] = @p0 AND [Type] = 'SUBSCRIPTION'", Company));
        }
    }
}
