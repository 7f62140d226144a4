/*
 * Drives the sales order screens of the main form for one company. The constructor seeds periods,
 * currency, two tax codes, control accounts, a location, order preferences, two stocked titles and
 * three accounts, then opens the main window. The helpers open screens through the main window's
 * handlers, type order lines into grid cells as a user would, save orders, and release them
 * through the release popup. Each test checks the resulting rows in the order, ledger, nominal and
 * stock tables, formatted by Rows into fixed strings.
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
    /// Sales orders behind the licence check: the main window's order and release handlers open their screens, orders
    /// are entered and saved through the order window, and releases post invoices and credit notes to the ledgers and
    /// move the stock (company 1601, invoices with real-time nominal posting).
    /// </summary>
    public class SalesOrdersTests : IDisposable
    {
        /// <summary>
        /// Every seeded row, update and query filters on this company number.
        /// </summary>
        private const int Company = 1601;
        /// <summary>
        /// The name signed on with, which orders and messages may carry.
        /// </summary>
        private const string User = "SOPTEST";
        private readonly frmMainNew main;

        public SalesOrdersTests()
        {
            Harness.SignOn(Company, User);
            // Seeded with 1; the release tests then find nominal lines for each document as soon
            // as it is released.
            Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [NOT_EOM_Post]) VALUES (@p0, 1)", Company);
            // The nominal and sales ledgers share one year and period.
            Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Nominal_Year], [Nominal_Period], [Sales_Year], [Sales_Period]) VALUES (@p0, 2026, 3, 2026, 3)", Company);
            Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [native], [rates]) VALUES (@p0, 'GBP', 1, 1)", Company);
            Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'Z', 'Zero', 0), (@p0, 'S', 'Standard', 20)", Company);
            Sql("INSERT INTO [ControlAccts] ([CompanyRecNo], [DebtorsCtrl], [SalesVatCtrl]) VALUES (@p0, '1100', '2200')", Company);
            Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 20, 'MAIN', 'Warehouse')", Company);
            Sql("INSERT INTO [SOP_Prefers] ([CompanyRecNo], [ReserveOnEntry], [OrderSource], [SpoolType]) VALUES (@p0, 1, 'PHONE', 1)", Company);
            // BK1 carries tax S (20%) and price 10, and BK2 carries tax Z (0%) and price 20; both
            // post sales to nominal 4000.
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Tax], [Sell_Price0], [Weight], [Sales_Nominal], [Obsolete], [IsNonStock], [Published]) VALUES " +
                "(@p0, 'BK1', 'First Title', '9780306406157', 'S', 10, 0.5, '4000', 0, 0, 1), (@p0, 'BK2', 'Second Title', '9781861972712', 'Z', 20, 0.25, '4000', 0, 0, 1)", Company);
            // Location quantities and ActualStock start equal, 10 of BK1 and 5 of BK2, with
            // nothing reserved.
            Sql("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty], [Reserved_Qty]) VALUES (@p0, 'BK1', 'MAIN', 10, 0), (@p0, 'BK2', 'MAIN', 5, 0)", Company);
            Sql("UPDATE [Stock_Rec] SET [ActualStock] = 10 WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company);
            Sql("UPDATE [Stock_Rec] SET [ActualStock] = 5 WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK2'", Company);
            // CUST1 has discount 10 and no stop. STOP1 is suspended. LIM1 has a credit limit of 50
            // and no discount.
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate], [Type_Code], [SaleType], [CurrencyCode], [Tax], [OverInvTax], [PriceNo], [Discount], [Suspended], [CredLimit]) VALUES " +
                "(@p0, 'CUST1', 'Bookshop One', 'SL', 0, 'TRADE', 'RETAIL', 'GBP', 'S', 0, 0, 10, 0, 0), (@p0, 'STOP1', 'Stopped Books', 'SL', 0, 'TRADE', 'RETAIL', 'GBP', 'S', 0, 0, 0, 1, 0), " +
                "(@p0, 'LIM1', 'Limited Books', 'SL', 0, 'TRADE', 'RETAIL', 'GBP', 'S', 0, 0, 0, 0, 50)", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        private static void Sql(string sql, params object[] values)
        {
            Harness.Sql(sql, values);
        }

        private static object Value(string sql, params object[] values)
        {
            return Harness.Value(sql, values);
        }

        private static string Rows(string sql, params object[] values)
        {
            // Decimals print with two places and other values through Convert.ToString, so 68.4
            // reads 68.40. Columns join with spaces and rows with '|', and no rows give an empty
            // string.
            return string.Join("|", Harness.Rows(sql, values).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0.00") : Convert.ToString(v)))));
        }

        /// <summary>Runs the main window's handler and gives the screen of the type it opened.</summary>
        private Control Open(string handler, string screenType)
        {
            // The handler gets main as sender, and messages are then pumped so the new screen
            // exists before it is searched for.
            Harness.Call(main, handler, main, EventArgs.Empty);
            Application.DoEvents();
            // Disposed children are skipped, and Last picks the newest screen of the type while
            // earlier ones are still open.
            return main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == screenType);
        }

        private static void Set(object owner, string property, object value)
        {
            // Non-public properties are included. Pumping messages afterwards lets the setter's
            // handlers run before the next step.
            owner.GetType().GetProperty(property, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(owner, value);
            Application.DoEvents();
        }

        /// <summary>Types the text into a cell of the recorder as the user does (the cell's edit ends, so the line validates).</summary>
        private static void Type(TreeRecorder recorder, int row, int column, string text)
        {
            DataGridView grid = Harness.Field<DataGridView>(recorder, "Grid");
            // Adds blank rows until the row index exists; the grid's trailing new row is not
            // counted.
            while (grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) <= row) { recorder.AddRow(new string[0]); }
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            // If the cell opens an editing control the text goes into it, otherwise straight into
            // the cell's value.
            if (grid.EditingControl != null) { grid.EditingControl.Text = text; }
            else { grid.CurrentCell.Value = text; }
            // Ending the edit commits the text to the line; until then it sits only in the editor.
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>A new invoice order for the account, with lines of (stock, quantity) entered in the order window; gives the window.</summary>
        private Control EnterOrder(string handler, string account, params object[] lines)
        {
            Control order = Open(handler, "SOP_Order");
            Set(order, "AccountCode", account);
            TreeRecorder grid = Harness.Field<TreeRecorder>(order, "gridEditor1");
            // The window gives a new order its first (blank) line a moment after the account is chosen.
            for (int i = 0; i < 100 && grid.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // lines alternates stock code and quantity: pair i/2 goes into row i/2, with the code
            // in column 1 and the quantity in column 3. With no pairs, the order keeps only its
            // blank line.
            for (int i = 0; i < lines.Length; i += 2)
            {
                Type(grid, i / 2, 1, (string)lines[i]);
                Type(grid, i / 2, 3, lines[i + 1].ToString());
            }
            return order;
        }

        private static long Save(Control order)
        {
            // The reference is read from the window before SaveRecord and is returned whether or
            // not the save succeeds.
            long reference = Harness.Field<long>(order, "_OrderReference");
            ((RecordBrowser)order).SaveRecord();
            Application.DoEvents();
            return reference;
        }


        /// <summary>The release window the main window's release handler opened (a popup titled "Releasing ...").</summary>
        private Control OpenRelease(string handler, string title)
        {
            Harness.Call(main, handler, main, EventArgs.Empty);
            Application.DoEvents();
            // The last visible form with the title is taken, so an older hidden popup is not
            // matched.
            Form popup = Application.OpenForms.Cast<Form>().Last(f => f.Text == title && f.Visible);
            return Descendants(popup).First(c => c.GetType().Name == "SOP_Release");
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>Releases the orders with the release window opened by the handler: the orders typed in as specific orders, released with the user's OK.</summary>
        private string[] Release(string handler, string title, params long[] orders)
        {
            Control release = OpenRelease(handler, title);
            // References join with ';' and end with one, so orders 12 and 13 give "12;13;".
            Set(release, "SelectedOrders", string.Join(";", orders) + ";");
            // The messages shown during the release are returned to the caller.
            string[] shown = Harness.Answering("OK", () => Harness.Click(release, "btnRelease"));
            // The popup is closed, if there is one, so the next release opens and finds its own.
            release.FindForm()?.Close();
            return shown;
        }

        /// <summary>A report file of the stand-in engine for sales documents, set as the company's report file of the kind (SOP_Prefers).</summary>
        private static string ReportFile(string field)
        {
            string report = Path.Combine(Path.GetTempPath(), "SalesDocument1601" + field + ".rpt");
            // The definition names the invoice head and detail tables; released documents are
            // later read as text and checked for a selection built on them.
            File.WriteAllText(report, "<Report><Table Name=\"Invoice_Head\" Location=\"Invoice_Head\"/><Table Name=\"Invoice_Details\" Location=\"Invoice_Details\"/></Report>");
            // The field name is pasted into the SQL text, so it has to be a SOP_Prefers column.
            Sql("UPDATE [SOP_Prefers] SET [" + field + "] = @p1 WHERE [CompanyRecNo] = @p0", Company, report);
            return report;
        }

        [Fact]
        public void AnInvoiceOrderOfTwoLinesIsSavedAndReservesItsStock()
        {
            // Three BK1 and two BK2 on CUST1.
            Control order = EnterOrder("btnSOP_INV_Click", "CUST1", "BK1", 3, "BK2", 2);
            Assert.Contains("New Invoice Order", Harness.Windows(main));
            long reference = Save(order);

            // The head has doc type 0 and status Active, the sale and account types from the
            // account, source PHONE from the preferences, and currency GBP.
            Assert.Equal("0 CUST1 Active RETAIL TRADE PHONE GBP", Rows("SELECT [DocType], [Cust_Code], [Status], [SaleType], [AcctType], [Source], [CurrencyCode] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", Company, reference));
            // Prices from the titles, the account's 10% discount, tax codes from the titles; both lines reserve their stock.
            Assert.Equal("BK1 3 10.00 10.00 S 4000 Active True|BK2 2 20.00 10.00 Z 4000 Active True",
                Rows("SELECT [Stock_Code], [Quantity], [Price_Amt], [Disc_Rate], [TaxCode], [Nominal], [Status], [Reserved] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 ORDER BY [RecNo]", Company, reference));
            // Each title's location has exactly its line's quantity reserved.
            Assert.Equal("BK1 3|BK2 2", Rows("SELECT [Stock_Code], [Reserved_Qty] FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 ORDER BY [Stock_Code]", Company));
        }

        [Fact]
        public void ReleasingAnInvoiceOrderPostsTheInvoiceIssuesTheStockAndWritesTheDocument()
        {
            ReportFile("INV_Doc");
            long reference = Save(EnterOrder("btnSOP_INV_Click", "CUST1", "BK1", 3, "BK2", 2));
            string spool = SharedRoutines.SalesSpoolPath;
            // Older invoice PDFs are deleted so that the file read at the end is this release's.
            foreach (string old in Directory.GetFiles(spool, "invoice_*.pdf")) { File.Delete(old); }

            Release("btnRelInv_Click", "Releasing Invoice...", reference);

            // 3 x 10 less 10% = 27.00 at 20% tax (5.40) and 2 x 20 less 10% = 36.00 at zero tax.
            string invoice = Convert.ToString(Value("SELECT [Doc_No] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 LIMIT 1", Company, reference));
            // Both detail lines are Done, and the head below is Done too.
            Assert.Equal("Done Done", Rows("SELECT GROUP_CONCAT([Status] SEPARATOR ' ') FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", Company, reference));
            Assert.Equal("Done", Value("SELECT [Status] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", Company, reference));
            // On the header line, goods are 27 + 36 = 63 and tax 5.40, so the total is 68.40.
            Assert.Equal("1 1 CUST1 63.00 5.40 68.40", Rows("SELECT [Type], [DocType], [Account], [Amount], [TaxAmt], [Total] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1 AND [DOC_Ref] = @p1", Company, invoice));
            // One type 2 line per title carries its own net and tax.
            Assert.Equal("BK1 3 27.00 S 5.40|BK2 2 36.00 Z 0.00", Rows("SELECT [Stock_Code], [Stock_Qty], [Amount], [TaxCode], [TaxAmt] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 2 AND [DOC_Ref] = @p1 ORDER BY [RecNo]", Company, invoice));
            // Debits equal credits on the nominal, 68.40 each.
            Assert.Equal("68.40 68.40", Rows("SELECT SUM([DB_Amount]), SUM([CR_Amount]) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Reference] = @p1", Company, invoice));
            // The whole 68.40 is debited to debtors control 1100.
            Assert.Equal("68.40", Rows("SELECT SUM([DB_Amount]) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Reference] = @p1 AND [Nom_Code] = '1100'", Company, invoice));
            // Stock issues are written as negative movements.
            Assert.Equal("BK1 -3|BK2 -2", Rows("SELECT [Stock_Code], [Qty] FROM [Stock_Trans] WHERE [CompanyRecNo] = @p0 ORDER BY [Stock_Code]", Company));
            // BK1 goes from 10 - 3 to 7 and BK2 from 5 - 2 to 3, with both reservations cleared.
            Assert.Equal("BK1 7 0|BK2 3 0", Rows("SELECT [Stock_Code], [Qty], [Reserved_Qty] FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 ORDER BY [Stock_Code]", Company));
            // The invoice head holds goods and VAT, and has two detail rows of doc type 1.
            Assert.Equal("1 CUST1 63.00 5.40 2", Rows("SELECT CAST(h.[DocType] AS INT), h.[Acct_Code], h.[Goods], h.[VAT], (SELECT COUNT(*) FROM [Invoice_Details] d WHERE d.[CompanyRecNo] = h.[CompanyRecNo] AND d.[Inv_No] = h.[Inv_No] AND d.[DocType] = 1) " +
                "FROM [Invoice_Head] h WHERE h.[CompanyRecNo] = @p0 AND h.[Inv_No] = @p1", Company, invoice));
            string document = File.ReadAllText(Path.Combine(spool, "invoice_" + invoice + ".pdf"));
            // The document file holds the selection formula for this invoice.
            Assert.Contains("{Invoice_Head.Inv_No} in [" + invoice + "] and {Invoice_Head.DocType} = 1", document);
        }

        /// <summary>Selects the rows of the maintenance list whose order references are given.</summary>
        private static void SelectOrders(Control maintenance, params long[] orders)
        {
            DataGridView grid = Harness.Field<DataGridView>(Harness.Field<GridReport>(maintenance, "grdOrders"), "_grid");
            grid.ClearSelection();
            // Rows are matched by the order reference in their first cell; unmatched rows stay
            // unselected.
            foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && orders.Contains(Convert.ToInt64(r.Cells[0].Value))))
            {
                row.Selected = true;
            }
        }

        /// <summary>Runs a command of a screen as the user answers yes.</summary>
        private static void Command(Control screen, string handler, string answer = "Yes")
        {
            // The handler runs with a null sender, inside Harness.Answering with the given answer.
            Harness.Answering(answer, () => Harness.Call(screen, handler, null, EventArgs.Empty));
            Application.DoEvents();
        }

        [Fact]
        public void MaintenanceListsOrdersConvertsAProformaAndDeletesAnOrder()
        {
            // A proforma of two BK1, then an invoice order of one BK2.
            long proforma = Save(EnterOrder("btnSOP_PRO_Click", "CUST1", "BK1", 2));
            long invoice = Save(EnterOrder("btnSOP_INV_Click", "CUST1", "BK2", 1));
            Control maintenance = Open("btnSOP_Click", "SOP_Maintenance");
            ((RecordBrowser)maintenance).ReLoadRecord();
            Application.DoEvents();
            // Both saved orders are listed after the reload.
            Assert.Equal(2, Harness.Field<GridReport>(maintenance, "grdOrders").RowCount);

            SelectOrders(maintenance, proforma);
            Command(maintenance, "cmd_ConvertToINV_Executed");
            // After conversion, the head and its line both hold doc type 0, as an invoice order
            // does.
            Assert.Equal("0 0", Rows("SELECT h.[DocType], d.[DocType_Det] FROM [Sales_Ord_Head] h JOIN [Sales_Ord_Detail] d ON d.[CompanyRecNo] = h.[CompanyRecNo] AND d.[Ord_Ref] = h.[Ord_Ref] WHERE h.[CompanyRecNo] = @p0 AND h.[Ord_Ref] = @p1", Company, proforma));

            // Deleting the invoice order gives back the stock its line reserved.
            Assert.Equal("1", Rows("SELECT [Reserved_Qty] FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK2'", Company));
            ((RecordBrowser)maintenance).ReLoadRecord();
            // The list was reloaded just before, so the selection matches current rows.
            SelectOrders(maintenance, invoice);
            Harness.Answering("OK", () => ((RecordBrowser)maintenance).DeleteRecord());
            Assert.Equal("", Rows("SELECT [Ord_Ref] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", Company, invoice));
            // The BK2 reservation drops from 1 to 0.
            Assert.Equal("0", Rows("SELECT [Reserved_Qty] FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK2'", Company));

            // Two orders whose numbers end alike (7 and 17) are both deleted.
            Sql("INSERT INTO [Sales_Ord_Head] ([CompanyRecNo], [Ord_Ref], [Cust_Code], [DocType], [Status], [Recvd_Date]) VALUES (@p0, 7, 'CUST1', 0, 'Active', CURDATE()), (@p0, 17, 'CUST1', 0, 'Active', CURDATE())", Company);
            Sql("INSERT INTO [Sales_Ord_Detail] ([CompanyRecNo], [Ord_Ref], [Cust_Code], [Stock_Code], [Quantity], [Location], [Status], [DocType_Det]) VALUES (@p0, 7, 'CUST1', 'BK1', 1, 'MAIN', 'Active', 0), (@p0, 17, 'CUST1', 'BK1', 1, 'MAIN', 'Active', 0)", Company);
            ((RecordBrowser)maintenance).ReLoadRecord();
            SelectOrders(maintenance, 7, 17);
            Harness.Answering("OK", () => ((RecordBrowser)maintenance).DeleteRecord());
            Assert.Equal("", Rows("SELECT [Ord_Ref] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] IN (7, 17)", Company));
        }

        [Fact]
        public void OrdersForAStoppedAccountOverTheCreditLimitOrWithNoLinesAreRefused()
        {
            long log = Harness.LogLength();
            // With no lines given, EnterOrder only sets the account.
            Control stopped = EnterOrder("btnSOP_INV_Click", "STOP1");
            // The user may override a stop but answers no: the account is taken off the order.
            Assert.Contains("This account has been suspended.", Harness.LoggedSince(log));
            // The account code box is left empty.
            Assert.Equal("", Harness.Field<Control>(stopped, "txtCode").Text);

            // 10 x 10 at 20% tax takes the account over its limit of 50; the user rejects the order.
            log = Harness.LogLength();
            // That is 100 + 20 = 120 against 50, so saving raises the credit limit alert handled
            // below.
            Control limited = EnterOrder("btnSOP_INV_Click", "LIM1", "BK1", 10);
            Harness.WhileModal("Account 'LIM1' Is Credit Limited", f =>
            {
                Control alert = Descendants(f).First(c => c.GetType().Name == "SOP_OrderAlert");
                // The reject option is chosen before OK.
                Harness.Field<RadioButton>(alert, "radRejectOrder").Checked = true;
                Harness.Call(alert, "btnOk_Click", null, EventArgs.Empty);
            }, () => Save(limited));
            // No head row was written for LIM1.
            Assert.Equal("", Rows("SELECT [Ord_Ref] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Cust_Code] = 'LIM1'", Company));
            Assert.Contains("Order was not saved due to credit limit.", Harness.LoggedSince(log));

            // An order without lines: its one blank line names what it lacks.
            log = Harness.LogLength();
            // The order's only line is the blank first line, so nothing is saved.
            Save(EnterOrder("btnSOP_INV_Click", "CUST1"));
            Assert.Equal("", Rows("SELECT [Ord_Ref] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company));
            Assert.Contains("Line 1: Unspecified stock code.", Harness.LoggedSince(log));
        }

        [Fact]
        public void ReleasingACreditNoteOrderCreditsTheAccountAndTakesTheStockBack()
        {
            ReportFile("CRE_Doc");
            // The credit note handler opens the same order window as the invoice one.
            Control order = EnterOrder("btnSOP_CRE_Click", "CUST1", "BK1", 2);
            Assert.Contains("New Credit Note Order", Harness.Windows(main));
            long reference = Save(order);
            Release("btnRelCre_Click", "Releasing Credit Note...", reference);

            // 2 x 10 less 10% = 18.00 at 20% tax (3.60), credited to the account (negative, as the account sees it).
            string note = Convert.ToString(Value("SELECT [Doc_No] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 LIMIT 1", Company, reference));
            // Doc type 2, with amount, tax and total all negative.
            Assert.Equal("1 2 CUST1 -18.00 -3.60 -21.60", Rows("SELECT [Type], [DocType], [Account], [Amount], [TaxAmt], [Total] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1 AND [DOC_Ref] = @p1", Company, note));
            // Debtors control 1100 is credited the full 21.60.
            Assert.Equal("21.60", Rows("SELECT SUM([CR_Amount]) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Reference] = @p1 AND [Nom_Code] = '1100'", Company, note));
            // BK1's stock rises from 10 to 12.
            Assert.Equal("BK1 12", Rows("SELECT [Stock_Code], [Qty] FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK1'", Company));
        }

        /// <summary>Runs the utility page of the item under SOP Maintenance (titled as the item), filled in by the action, with the user's yes.</summary>
        private string[] Utility(int page, string title, Action<Control> fill)
        {
            // The sub item at the page index is passed as the sender of biSOP_Click, and the
            // dialog it opens is matched by title.
            object item = Harness.Field<DevComponents.DotNetBar.ButtonItem>(main, "btnSOP").SubItems[page];
            string[] shown = null;
            Harness.WhileModal(title, f =>
            {
                Control utility = Descendants(f).First(c => c.GetType().Name == "SOP_Utility");
                fill(utility);
                // shown holds the messages from the OK handler, and stays null if the dialog never
                // opened.
                shown = Harness.Answering("Yes", () => Harness.Call(utility, "btnOk_Click", null, EventArgs.Empty));
            }, () => Harness.Call(main, "biSOP_Click", item, EventArgs.Empty));
            return shown;
        }

        [Fact]
        public void TheGlobalUpdateSetsTheTitlesNewPriceOnTheLinesOfTwoOrders()
        {
            long first = Save(EnterOrder("btnSOP_INV_Click", "CUST1", "BK1", 1));
            long second = Save(EnterOrder("btnSOP_PRO_Click", "CUST1", "BK1", 2, "BK2", 1));
            // BK1's price rises to 12.5 while both saved orders still hold 10.
            Sql("UPDATE [Stock_Rec] SET [Sell_Price0] = 12.5 WHERE [CompanyRecNo] = @p0 AND [Code] = 'BK1'", Company);

            // Page 0 of the utility (the first item under SOP Maintenance), on the lines of one title, replacing the price.
            string[] shown = Utility(0, "Update Sales Order Lines", utility =>
            {
                Harness.Field<RadioButton>(utility, "radOne").Checked = true;
                Harness.Field<Control>(utility, "txtCode").Text = "BK1";
                Harness.Field<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(utility, "chkPrice").Checked = true;
            });

            // The two BK1 lines, one per order, are affected.
            Assert.Contains(shown, m => m.Contains("2 record(s) affected."));
            // The BK2 line keeps its price of 20.
            Assert.Equal(first + " BK1 12.50|" + second + " BK1 12.50|" + second + " BK2 20.00",
                Rows("SELECT [Ord_Ref], [Stock_Code], [Price_Amt] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company));
        }

        [Fact]
        public void TheUtilityMovesOrdersToAnotherAccountAndChangesTheTaxOfDoneInvoiceLines()
        {
            long first = Save(EnterOrder("btnSOP_INV_Click", "CUST1", "BK1", 1));
            // An invoice order and a proforma order, both on CUST1.
            long second = Save(EnterOrder("btnSOP_PRO_Click", "CUST1", "BK1", 1));
            // Page 1: every order of the account moves, its head and its lines.
            string[] shown = Utility(1, "Move Orders To Another Customer", u =>
            {
                Harness.Field<EntryPack>(u, "txtCodeOld").Value = "CUST1";
                Harness.Field<EntryPack>(u, "txtCodeNew").Value = "LIM1";
            });
            // Both heads move, two records in all.
            Assert.Contains(shown, m => m.Contains("2 record(s) affected."));
            Assert.Equal(first + " LIM1|" + second + " LIM1", Rows("SELECT [Ord_Ref], [Cust_Code] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 ORDER BY [Ord_Ref]", Company));
            // The lines follow their heads to LIM1.
            Assert.Equal("LIM1|LIM1", Rows("SELECT [Cust_Code] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company));

            // Page 2: only the done lines of invoice orders entered between the dates change their tax code.
            Sql("UPDATE [Sales_Ord_Detail] SET [Status] = 'Done' WHERE [CompanyRecNo] = @p0", Company);
            // With every line Done and both heads inside the range, only the order's type decides
            // which line changes.
            Sql("UPDATE [Sales_Ord_Head] SET [Input_Date] = '2026-03-10 10:00' WHERE [CompanyRecNo] = @p0", Company);
            shown = Utility(2, "Change VAT Codes On Old Invoice Orders", u =>
            {
                Harness.Field<EntryPack>(u, "txtFromDate").DateValue = new DateTime(2026, 3, 1);
                Harness.Field<EntryPack>(u, "txtToDate").DateValue = new DateTime(2026, 3, 31);
                Harness.Field<EntryPack>(u, "cboTaxOld").Value = "S";
                Harness.Field<EntryPack>(u, "cboTaxNew").Value = "Z";
            });
            // Only the invoice order's line changes; the proforma's line keeps S.
            Assert.Contains(shown, m => m.Contains("1 record(s) affected."));
            Assert.Equal(first + " BK1 Z|" + second + " BK1 S", Rows("SELECT [Ord_Ref], [Stock_Code], [TaxCode] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company));
        }

        /// <summary>The cells of the rows a report grid of the screen shows, a row's cells joined by spaces.</summary>
        private static string Shown(Control screen, string grid)
        {
            // The GridReport's inner grid is read, and each cell's value is turned into text.
            DataGridView view = Harness.Field<DataGridView>(Harness.Field<GridReport>(screen, grid), "_grid");
            return string.Join("|", view.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
        }

        [Fact]
        public void AnOrderTheStockNoLongerCoversIsNotReleasedAndShowsInTheErrorLog()
        {
            ReportFile("INV_Doc");
            // Four BK2 are reserved while 5 are held.
            long reference = Save(EnterOrder("btnSOP_INV_Click", "CUST1", "BK2", 4));
            // After saving, the location quantity is cut to 2, below the 4 ordered.
            Sql("UPDATE [Locn_Qty] SET [Qty] = 2 WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = 'BK2'", Company);
            Release("btnRelInv_Click", "Releasing Invoice...", reference);

            // The line stays Active, and no sales lines are written at all.
            Assert.Equal("Active", Value("SELECT [Status] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", Company, reference));
            Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0", Company)));
            Control log = Open("btnSOPLog_Click", "ReportViewer_System");
            Harness.Call(log, "ReLoadRecord");
            // The error log names the order, the title, the 4 wanted and the 2 held.
            Assert.Contains("Order " + reference + ": 'BK2' not released, 4 wanted and 2 held at location 'MAIN'.", Shown(log, "gridReport1"));
        }

        [Fact]
        public void TheDocumentManagerListsTheAccountsReleasedInvoicesAndShowsOne()
        {
            ReportFile("INV_Doc");
            long first = Save(EnterOrder("btnSOP_INV_Click", "CUST1", "BK1", 1));
            long second = Save(EnterOrder("btnSOP_INV_Click", "CUST1", "BK2", 1));
            Release("btnRelInv_Click", "Releasing Invoice...", first);
            // Released one at a time, so each order gives its own invoice.
            Release("btnRelInv_Click", "Releasing Invoice...", second);
            // Newest invoice first, the order the manager lists them in.
            string[] invoices = Harness.Rows("SELECT [Inv_No] FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 ORDER BY [Inv_No] DESC", Company).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
            Assert.Equal(2, invoices.Length);

            Control manager = Open("btnDocEnquiry_Click", "SOP_Fulfill");
            Harness.Field<ToolStripTextBox>(manager, "txtAccount").Text = "CUST1";
            Harness.Field<ToolStripButton>(manager, "btnFind").PerformClick();
            string[] listed = Shown(manager, "grdDocuments").Split('|');
            Assert.Equal(invoices, listed.Select(r => r.Split(' ')[0]).ToArray());
            // The newest invoice is the second order's: 1 x 20 less 10% is 18, at zero tax, so the
            // total is 18. The pattern accepts trailing zeros.
            Assert.Matches(" CUST1 " + second + " RETAIL 18[.0]* 0[.0]* 18[.0]* GBP", listed[0]);

            // Index 1 is the older invoice, invoices[1].
            Harness.Field<GridReport>(manager, "grdDocuments").SelectedIndex = 1;
            Harness.Field<ToolStripButton>(manager, "btnView").PerformClick();
            Application.DoEvents();
            // The viewer is titled with the report file's name.
            Form viewer = Application.OpenForms.Cast<Form>().Last(f => f.Text == "SalesDocument1601INV_Doc");
            Assert.Contains("{Invoice_Head.Inv_No} in [" + invoices[1] + "]", Descendants(viewer).OfType<TextBox>().Single().Text);
            viewer.Close();
        }

        [Fact]
        public void AReturnOfAdHocLinesMakesALetterAndItsCreditNoteOrder()
        {
            // The reason code DAMAGED set here shows on every credit line at the end.
            Sql("UPDATE [SOP_Prefers] SET [RetReason] = 'DAMAGED' WHERE [CompanyRecNo] = @p0", Company);
            Control returns = Open("btnReturns_Click", "SOP_Returns");
            Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(returns, "cboDestin").SelectedIndex = 0;

            // Manual entries: the account's two titles back, the reason taken from the preferences.
            Control adhoc = Harness.Field<Control>(returns, "sop_ReturnsAdhoc1");
            TreeRecorder lines = Harness.Field<TreeRecorder>(adhoc, "mrAdhoc");
            foreach (var line in new[] { new[] { "BK1", "2" }, new[] { "BK2", "1" } })
            {
                // Each line starts on the next free row.
                int row = Harness.Field<DataGridView>(lines, "Grid").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                // Columns 0, 2 and 4 take the account, the stock code and the quantity.
                Type(lines, row, 0, "CUST1");
                Type(lines, row, 2, line[0]);
                Type(lines, row, 4, line[1]);
            }
            // The second tab is selected before the add handler runs.
            Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(returns, "ultraTabControl2").Tabs[1].Selected = true;
            Harness.Call(returns, "btnAdd_Click", null, EventArgs.Empty);
            ((RecordBrowser)returns).SaveRecord();
            string letter = Convert.ToString(Value("SELECT MAX([Retn_Code]) FROM [Retns_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Acct_Code] = 'CUST1'", Company));
            // 3 copies. Goods are 2 x 10 less 10% = 18 plus 1 x 20 less 10% = 18, so 36. VAT is
            // 20% of the BK1 18 only, 3.60, as BK2 is zero rated.
            Assert.Equal("3 36.00 3.60", Rows("SELECT [TotQty_Retns], [Goods], [VAT] FROM [Retns_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Retn_Code] = @p1", Company, letter));

            // The letter's lines become the lines of a credit note order.
            Harness.Call(returns, "btnSOP_Click", null, EventArgs.Empty);
            EntryPack code = Harness.Field<EntryPack>(returns, "txtCode");
            code.Value = letter;
            // The letter's code is set and the selection handler called, which loads its lines.
            Harness.Call(returns, "txtRetnsCode_ItemSelected", null, EventArgs.Empty);
            Harness.Answering("OK", () => Harness.Call(returns, "btnSaveSOP_Click", null, EventArgs.Empty));
            // The letter has its credit note order now, so a second one can not be made from it.
            Assert.False(Harness.Field<DevComponents.DotNetBar.ButtonItem>(returns, "btnSaveSOP").Enabled);
            // One order exists: a credit note of doc type 2, Active.
            Assert.Equal("2 CUST1 Active", Rows("SELECT [DocType], [Cust_Code], [Status] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company));
            // The letter records the new order's reference.
            Assert.Equal(Value("SELECT [Ord_Ref] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company).ToString(), Value("SELECT [Ord_Ref] FROM [Retns_Ord_Head] WHERE [CompanyRecNo] = @p0", Company).ToString());
            // Price, discount and tax come from the titles and the account, and the reason from
            // the preferences.
            Assert.Equal("BK1 2 10.00 10.00 S DAMAGED|BK2 1 20.00 10.00 Z DAMAGED", Rows("SELECT [Stock_Code], [Quantity], [Price_Amt], [Disc_Rate], [TaxCode], [Reason_Code] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company));
        }

        [Fact]
        public void AStandingOrderKeepsTheQuantitiesTheAccountTakesOfEachSeries()
        {
            // BK1 goes in series Poets and BK2 in Travel.
            Sql("UPDATE [Stock_Rec] SET [Series_Title] = CASE [Code] WHEN 'BK1' THEN 'Poets' ELSE 'Travel' END WHERE [CompanyRecNo] = @p0", Company);
            Control standing = Open("btnStandOrder_Click", "StandingOrder");
            Control unit = Harness.Field<Control>(standing, "soUnit");
            EntryPack account = Harness.Field<EntryPack>(unit, "txtCode");
            account.Text = "CUST1";
            // Raising the selection event loads the account as picking it would.
            account.RaiseItemSelectionEvent();
            Harness.Field<EntryPack>(unit, "cboFrom").Value = "0";
            Application.DoEvents();

            // The series of the titles are listed; the user takes 3 of each new Poets title and 5 of each Travel one.
            var categories = Harness.Field<Infragistics.Win.UltraWinListView.UltraListView>(unit, "lvCatg");
            Assert.Equal("Poets|Travel", string.Join("|", categories.Items.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().Select(item => item.SubItems[0].Text)));
            categories.Items[0].Value = "3";
            categories.Items[0].CheckState = CheckState.Checked;
            categories.Items[1].Value = "5";
            categories.Items[1].CheckState = CheckState.Checked;
            // Order type 1 is saved as DocType 1, which the last check reads back.
            Harness.Field<EntryPack>(unit, "cboType").Value = "1";
            Harness.Field<ToolStripButton>(standing, "btnSave").PerformClick();
            // Both rows carry stkClass 0.
            Assert.Equal("CUST1 Poets 3 0|CUST1 Travel 5 0", Rows("SELECT [AcctCode], [Description], [Qty], [stkClass] FROM [Stand_Ord_Cust] WHERE [CompanyRecNo] = @p0 ORDER BY [Description]", Company));

            // The account is listed and its quantities come back when it is chosen again.
            ListBox accounts = Harness.Field<ListBox>(standing, "lbAccounts");
            Assert.Equal(new object[] { "CUST1" }, accounts.Items.Cast<object>().ToArray());
            // btnNew clears the screen before the account is picked again from the list.
            Harness.Field<ToolStripButton>(standing, "btnNew").PerformClick();
            accounts.SelectedIndex = 0;
            Application.DoEvents();
            // The saved quantities show again as the items' text.
            Assert.Equal("3|5", string.Join("|", categories.Items.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().Select(item => item.Text)));
            // Its proforma order type comes back too, so saving it again keeps the type.
            Harness.Field<ToolStripButton>(standing, "btnSave").PerformClick();
            Assert.Equal("1|1", Rows("SELECT [DocType] FROM [Stand_Ord_Cust] WHERE [CompanyRecNo] = @p0 ORDER BY [Description]", Company));
        }
    }
}
