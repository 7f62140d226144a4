/*
 * Drives the ledger screens of the main window the way a user would, then checks the rows they
 * write to the database. The constructor signs on to company 1301, seeds its reference data with
 * Setup and opens the main window, and Dispose closes that window again. Each test opens a screen
 * through one of the main window's click handlers and reaches its controls by field name through
 * Harness. It fills the fields, saves, and reads the results back with SQL: outstanding totals
 * from the ledgers, net nominal movements, and a check that every journal balances. Most tests
 * close their windows with CloseAll before they open the next screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Library;
using NortaLor.Views;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Ledger postings behind the licence check, through their screens as the main window opens them: invoices, credit
    /// notes, payments, allocation, cheques, tax, update to nominal, period and year ends, balances and contra.
    /// </summary>
    public class PostingsTests : IDisposable
    {
        /// <summary>
        /// Company number shared by every helper query and every test.
        /// </summary>
        private const int Co = 1301;
        /// <summary>
        /// Main window opened by the constructor; Open, CloseAll, RunWizard and the handler calls
        /// in the tests all go through it.
        /// </summary>
        private readonly frmMainNew main;

        /// <summary>
        /// Runs before every test. Setup has to finish before OpenMain, so the window opens on a
        /// company that already has its periods, accounts and dealers.
        /// </summary>
        public PostingsTests()
        {
            Harness.SignOn(Co, "POSTER");
            Setup(Co);
            main = Harness.OpenMain();
        }

        /// <summary>
        /// Closes the window the constructor opened.
        /// </summary>
        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        #region Helpers

        /// <summary>A company in period 6 of its financial year, pounds and dollars, tax codes, nominal and control accounts, customers A and B, supplier S.</summary>
        internal static void Setup(int co)
        {
            // The financial year starts five months before this one, so today is in period 6.
            int m = (DateTime.Today.Month + 6) % 12 + 1, y = DateTime.Today.Month >= m ? DateTime.Today.Year : DateTime.Today.Year - 1;
            // Worked example for m and y: in March, m = (3 + 6) % 12 + 1 = 10, and 3 >= 10 is
            // false, so the year starts in October of last year (Oct, Nov, Dec, Jan, Feb, Mar puts
            // March in period 6). In June, m = 1 and y is this year. All three ledgers are set to
            // period 6 of that year.
            Harness.Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Start_Year], [Start_Mth], [TotPeriods], [Nominal_Year], [Nominal_Period], [Sales_Year], [Sales_Period], [Purch_Year], [Purch_Period], [ClosePrevYr]) " +
                "VALUES (@p0, @p1, @p2, 12, @p1, 6, @p1, 6, @p1, 6, 'True')", co, y, m);
            // Pounds are the native currency at rate 1. Dollars are set at 1.25.
            Harness.Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [Symbol], [native], [rates]) VALUES (@p0, 'GBP', '£', 1, 1), (@p0, 'USD', '$', 0, 1.25)", co);
            // Tax code S at 20% turns a net of 100 into a total of 120 in the tests below. Z is
            // zero-rated.
            Harness.Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'S', 'Standard', 20), (@p0, 'Z', 'Zero', 0)", co);
            // Each entry is code|name|flag. The flag is 1 on 4000 and 5000, which the roll-over
            // test expects to be cleared into 3200.
            foreach (string a in new[] { "1100|Debtors|0", "1200|Bank|0", "2100|Creditors|0", "2200|Sales VAT|0", "2201|Purchase VAT|0", "3200|Retained Earnings|0", "4000|Sales|1",
                "4009|Discounts Allowed|1", "5000|Purchases|1", "5009|Discounts Received|1", "7900|Bank Charges|1", "4900|Exchange|1", "9999|Contra|0" })
            {
                // Split gives three fields: code, name and flag. The flag is parsed to an int for
                // PL_Item.
                string[] f = a.Split('|');
                Harness.Sql("INSERT INTO [Accounts_NLA] ([CompanyRecNo], [AcctCode], [AcctName], [PL_Item]) VALUES (@p0, @p1, @p2, @p3)", co, f[0], f[1], int.Parse(f[2]));
            }
            // Points debtors, creditors, the two VAT accounts, bank, retained earnings, contra,
            // discounts, exchange and bank charges at the codes inserted above. The asserts on
            // 1100, 2100, 2200, 1200, 3200 and 9999 depend on this mapping.
            Harness.Sql("INSERT INTO [ControlAccts] ([CompanyRecNo], [DebtorsCtrl], [CreditorCtrl], [SalesVatCtrl], [PurchVatCtrl], [DefaBank], [FromBankCode], [ToBankCode], [Earning], [ContraNC], " +
                "[SalesDisc], [PurchDisc], [XchangeNC], [BankChgNC]) VALUES (@p0, '1100', '2100', '2200', '2201', '1200', '1200', '1299', '3200', '9999', '4009', '5009', '4900', '7900')", co);
            // A is a GB account of type SL. B is a French account of type CT with a VAT number and
            // is used in both ledgers in the contra test. S is of type PL with default nominal
            // 5000. All three pay by CHQ.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [CurrencyCode], [PayMethod], [Tax], [DefaultNom], [Country], [VAT_No]) VALUES " +
                "(@p0, 'A', 'Alpha Books', 'SL', 'GBP', 'CHQ', 'S', '', 'GB', ''), (@p0, 'B', 'Beta Livres', 'CT', 'GBP', 'CHQ', 'S', '', 'FR', 'FR123'), " +
                "(@p0, 'S', 'Supply Printers', 'PL', 'GBP', 'CHQ', 'S', '5000', 'GB', '')", co);
            // Puts country code FR in territory EU. Sales_Prefers below names EU as the EU VAT
            // territory, so B's sales count as EU sales in the tax test.
            Harness.Sql("INSERT INTO [Territ_Cntry] ([CompanyRecNo], [Territory], [BIC_Code]) VALUES (@p0, 'EU', 'FR')", co);
            // Two pay-method codes of type 128, CHQ and BACS.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 128, 'CHQ', 'Cheque'), (@p0, 128, 'BACS', 'Bank transfer')", co);
            // With this flag 'True', saved postings reach Nom_Trans straight away. The
            // update-to-nominal test sets it to 'False' and shows nothing is written until the
            // update runs.
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [NOT_EOM_Post]) VALUES (@p0, 'True')", co);
            Harness.Sql("INSERT INTO [Sales_Prefers] ([CompanyRecNo], [EU_VAT_Territory]) VALUES (@p0, 'EU')", co);
            Harness.Sql("INSERT INTO [Purch_Prefers] ([CompanyRecNo]) VALUES (@p0)", co);
            // Sets Exclusive on the company's SecurityLog rows.
            Harness.Sql("UPDATE [SecurityLog] SET [Exclusive] = 1 WHERE [CompanyRecNo] = @p0", co);
        }

        /// <summary>Types a value into a cell of a line editor, as the user does (the edit is then checked as the editor checks it).</summary>
        internal static void Type(TreeRecorder recorder, int row, int column, string text)
        {
            // The editor's grid is reached through its private field named Grid.
            DataGridView grid = Harness.Field<DataGridView>(recorder, "Grid");
            // The cell must be made current before BeginEdit, because editing starts on the
            // current cell.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // Passing true selects the cell's whole content, so the text set next replaces it.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // EndEdit commits the text and raises the grid's own validation, so a bad code is
            // handled as if typed.
            grid.EndEdit();
        }

        /// <summary>
        /// Opens a screen by invoking a private click handler on the main window with a null
        /// sender. It returns the last top-level control among the MDI children that are not
        /// disposed and are not the Start Page.
        /// </summary>
        private Control Open(string handler)
        {
            Harness.Call(main, handler, null, EventArgs.Empty);
            // Lets the new MDI child be created and laid out before its controls are read.
            Application.DoEvents();
            // Relies on the new screen's window being the last such child, and its screen control
            // being the last in its Controls. A previous window left open would change which
            // control is picked.
            return main.MdiChildren.Where(f => !f.IsDisposed && f.Text != "Start Page").SelectMany(f => f.Controls.Cast<Control>()).Last();
        }

        /// <summary>
        /// Passes one null argument to the main window's CloseAllWindows. Post and most tests call
        /// it so the next Open finds only the new window.
        /// </summary>
        private void CloseAll() => Harness.Call(main, "CloseAllWindows", new object[] { null });

        /// <summary>
        /// Depth-first search by the control type's short name. It checks each child and then that
        /// child's subtree before moving to the next sibling. It returns the first match, or null
        /// when nothing in the tree matches.
        /// </summary>
        private static Control Find(Control root, string typeName)
        {
            foreach (Control c in root.Controls)
            {
                Control d = c.GetType().Name == typeName ? c : Find(c, typeName);
                if (d != null) { return d; }
            }
            return null;
        }

        /// <summary>
        /// Adds a new line to the single-account editor and fills nominal (column 0), tax code
        /// (column 6) and net (column 5), in that order. It then sets the document total and
        /// reference directly on their editors.
        /// </summary>
        private static void FillLine(LedgerPosting_Single single, string nominal, string taxCode, string net, decimal total, string reference = "")
        {
            // The private line editor of the single posting control.
            TreeRecorder grid = Harness.Field<TreeRecorder>(single, "gridEditor1");
            // An empty value array adds a blank row, which becomes the last row.
            grid.AddRow(new string[0], null);
            int row = grid.RowCount - 1;
            Type(grid, row, 0, nominal);
            Type(grid, row, 6, taxCode);
            Type(grid, row, 5, net);
            // The total is set rather than derived here, so callers pass the gross themselves. For
            // example, net "100" with code S is passed as 120.
            Harness.Field<UltraNumericEditor>(single, "txtTotal").Value = total;
            Harness.Field<UltraTextEditor>(single, "txtRef").Text = reference;
        }

        /// <summary>Posts a one-line invoice or credit note through its screen (Sales/Purchase Invoice/Credit Note).</summary>
        private void Post(string handler, string account, string nominal, string net, decimal total, string taxCode = "S", string reference = "")
        {
            // The handler's screen is cast to LedgerPosting. This holds for the invoice and credit
            // note handlers that Post is given.
            LedgerPosting lp = (LedgerPosting)Open(handler);
            LedgerPosting_Single single = Harness.Field<LedgerPosting_Single>(lp, "ledgerPosting_Single1");
            single.AccountCode = account;
            FillLine(single, nominal, taxCode, net, total, reference);
            // Saves through the posting screen. Any refusal shows up only in the log, which the
            // calling test reads.
            lp.SaveRecord();
            CloseAll();
        }

        /// <summary>
        /// Sums Total minus Allocated over the Type 1 rows of a ledger table for one account.
        /// Example: an invoice of 240 with 60 allocated plus a credit note of -60 fully allocated
        /// gives 180. IFNULL returns 0 when the account has no rows.
        /// </summary>
        private static decimal Outstanding(string table, string account)
        {
            return Convert.ToDecimal(Harness.Value("SELECT IFNULL(SUM([Total] - [Allocated]), 0) FROM [" + table + "] WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [Type] = 1", Co, account));
        }

        private static decimal Nominal(string code)
        {
            // Net movement of one nominal code as debits minus credits. Debit balances come out
            // positive and credit balances negative: sales of 100 read -100, and VAT of 20 on them
            // reads -20 on 2200.
            return Convert.ToDecimal(Harness.Value("SELECT IFNULL(SUM([DB_Amount] - [CR_Amount]), 0) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Nom_Code] = @p1", Co, code));
        }

        /// <summary>
        /// Fails if any journal number in Nom_Trans has debits that differ from its credits.
        /// </summary>
        private static void AssertJournalsBalance()
        {
            // The inner query keeps only the unbalanced journal numbers, so the count must be 0.
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM (SELECT [Journ_No] FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 GROUP BY [Journ_No] HAVING SUM([DB_Amount]) <> SUM([CR_Amount])) x", Co)));
        }

        /// <summary>
        /// Short form of Harness.Field for reaching a control's private member by name.
        /// </summary>
        private static T Get<T>(object owner, string field) => Harness.Field<T>(owner, field);

        /// <summary>The tax summary shown, after the screen's Refresh (ReLoadRecord).</summary>
        private static DataSet Summary(Control taxScreen)
        {
            ((RecordBrowser)taxScreen).ReLoadRecord();
            // ReLoadRecord has to run first so the summary reflects the check boxes set just
            // before. DataSource is read through reflection on the screen's runtime type.
            return (DataSet)taxScreen.GetType().GetProperty("DataSource").GetValue(taxScreen);
        }

        /// <summary>Ticks the rows of an allocation list of the kinds given (INVOICE, PAYMENT...; all rows without one).</summary>
        private static void Tick(Allocation allocation, params string[] kinds)
        {
            // The allocation's list view holds one item per open document.
            foreach (ListViewItem item in Get<ListView>(allocation, "lvAlloc").Items)
            {
                // Sub-item 13 holds the row's kind text. With no kinds given, every row is ticked.
                // Otherwise a row is ticked only when its kind is one of those given.
                if (kinds.Length == 0 || kinds.Contains(item.SubItems[13].Text)) { item.Checked = true; }
            }
        }

        /// <summary>
        /// Types an amount on an allocation's first row, as the user does; the amount goes on the document's lines in a
        /// window of its own (filled a moment after it opens), which the user then closes.
        /// </summary>
        private static void AllocatePart(Allocation allocation, string amount)
        {
            // Harness.Call, in the second delegate, starts the label edit. The first delegate runs
            // against the details window titled "Handle allocations of detail lines...": it waits
            // for the lines to fill, then asserts that the first line received the typed amount.
            Harness.WhileModal("Handle allocations of detail lines...", f =>
            {
                // The details window holds its own Allocation control, whose list view shows the
                // document's lines.
                ListView details = Get<ListView>(Find(f, "Allocation"), "lvAlloc");
                // Polls for up to 100 × 20 ms, about two seconds, while every line still reads
                // "0". It stops as soon as one line shows a value.
                for (int i = 0; i < 100 && details.Items.Cast<ListViewItem>().All(x => x.Text == "0"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(amount, details.Items[0].Text);
            }, () =>
            {
                // Invokes the list view's after-label-edit handler for item 0 with the new label
                // set to the amount, as if the user had edited the first row's text.
                Harness.Call(allocation, "lvAlloc_AfterLabelEdit", Get<ListView>(allocation, "lvAlloc"), new LabelEditEventArgs(0, amount));
                // The lines are looked up in the background before their window opens.
                for (int i = 0; i < 100 && !Application.OpenForms.Cast<Form>().Any(x => x.Text.StartsWith("Handle allocations")); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            });
        }

        /// <summary>
        /// Runs a period-end or year-end wizard from the main window, answering Yes to every
        /// question. It then asserts that each expected phrase appears in at least one of the
        /// messages shown.
        /// </summary>
        private void RunWizard(string title, string handler, string[] expect)
        {
            // Answering returns the text of the prompts it answered, and those messages are what
            // the assertions check.
            string[] shown = Harness.Answering("Yes", () => Harness.WhileModal(title, f =>
            {
                DevComponents.DotNetBar.Wizard wizard = Get<DevComponents.DotNetBar.Wizard>(Find(f, "FinancialEnding"), "wizard1");
                // Presses Next at most four times, stopping as soon as the wizard's window is no
                // longer visible.
                for (int i = 0; i < 4 && f.Visible; i++) { wizard.NavigateNext(); Application.DoEvents(); }
            }, () => Harness.Call(main, handler, null, EventArgs.Empty)));
            // Each expected string only needs to be contained in some shown message, not to match
            // it exactly.
            foreach (string e in expect) { Assert.Contains(shown, s => s.Contains(e)); }
        }

        #endregion

        /// <summary>
        /// Two sales invoices, a receipt for A allocated and printed, a credit note for B, then an
        /// unknown account code typed on a new invoice.
        /// </summary>
        [Fact]
        public void SalesInvoicesAReceiptAllocatedAndACreditNote()
        {
            // Net 100 at 20% makes a total of 120 for A. The next line makes 240 for B.
            Post("btnSL_INV_Click", "A", "4000", "100", 120);
            Post("btnSL_INV_Click", "B", "4000", "200", 240);
            Assert.Equal(new[] { 120m, 240m }, Harness.Rows("SELECT [Total] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1 ORDER BY [RecNo]", Co).Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
            // Sales VAT is credited 20 + 40 = 60, so it reads -60. Debtors carry the two totals,
            // 120 + 240 = 360.
            Assert.Equal(-60m, Nominal("2200"));
            Assert.Equal(360m, Nominal("1100"));

            // Receipts are printed, on the report file the sales preferences give them (the local print server logs each job).
            string report = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Receipt1301.rpt");
            System.IO.File.WriteAllText(report, "<Report><Table Name=\"Sales_Trans\" Location=\"Sales_Trans\"/></Report>");
            // The preferences row is replaced rather than updated, so only PrintRecpt and
            // ReceiptDoc are set for this company.
            Harness.Sql("DELETE FROM [Sales_Prefers] WHERE [CompanyRecNo] = @p0", Co);
            Harness.Sql("INSERT INTO [Sales_Prefers] ([CompanyRecNo], [PrintRecpt], [ReceiptDoc]) VALUES (@p0, 1, @p1)", Co, report);
            // Print count taken before saving. The assert after saving expects exactly one more.
            int printed = Harness.PrintedPages();
            Payment pay = (Payment)Open("btnSL_Pay_Click");
            pay.AccountCode = "A";
            Get<UltraComboEditor>(pay, "cboBankNC").Value = "1200";
            // Allocation must be switched on before ticking, so the receipt is matched to A's
            // invoice.
            Get<UltraCheckEditor>(pay, "chkAlloc").Checked = true;
            Tick(Get<Allocation>(pay, "PmtAllocation"));
            // Ticking A's only invoice fills the amount with its total of 120.
            Assert.Equal(120m, Convert.ToDecimal(Get<UltraNumericEditor>(pay, "txtAmount").Value));
            ReportDestination destination = Get<ReportDestination>(pay, "reportDestination1");
            // Sets the destination to Print with a null second argument. RaiseValueChanged then
            // makes the payment screen take up the change.
            Harness.Call(destination, "SetDestinationValues", EventClasses.DocDestination.Print, null);
            destination.RaiseValueChanged();
            ((RecordBrowser)pay).SaveRecord();
            Assert.Equal(printed + 1, Harness.PrintedPages(printed));
            CloseAll();
            // The receipt clears A's 120 and leaves B's 240 untouched. The bank is debited 120.
            Assert.Equal(0m, Outstanding("Sales_Trans", "A"));
            Assert.Equal(240m, Outstanding("Sales_Trans", "B"));
            Assert.Equal(120m, Nominal("1200"));

            // Credit note of net 50 at 20% gives 60, so B's outstanding falls from 240 to 180.
            Post("btnSL_CRE_Click", "B", "4000", "50", 60);
            Assert.Equal(180m, Outstanding("Sales_Trans", "B"));
            // Ledger balances in code order: A is cleared to 0 and B holds 180.
            Assert.Equal(new[] { 0m, 180m }, Harness.Rows("SELECT [SL_Balance] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Co).Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
            AssertJournalsBalance();

            // An account code that is not on the ledger is not taken: the finder offers the accounts instead.
            LedgerPosting_Single single = Get<LedgerPosting_Single>(Open("btnSL_INV_Click"), "ledgerPosting_Single1");
            // The account box is a RecordFinder. Typing an unknown code and asking it to find the
            // typed text opens the Dealers finder.
            RecordFinder code = Get<RecordFinder>(single, "txtCode");
            // The user leaves the finder without taking an account (the box is no longer being typed in).
            code.Text = "ZZZ";
            // Clearing IsModified inside the finder window marks the box as no longer being typed
            // in. The finder is then left without choosing an account, so the name stays empty.
            Harness.WhileModal("Find - Dealers", f => code.IsModified = false, () => Harness.Call(code, "FindTyped"));
            Assert.Equal("", Get<DevComponents.DotNetBar.TextBoxItem>(single, "txtName").Text);
        }

        /// <summary>
        /// A purchase invoice, a duplicate reference, a credit note, then a cheque run that pays
        /// the balance and prints the cheque.
        /// </summary>
        [Fact]
        public void PurchaseInvoiceAndCreditNotePaidByACheque()
        {
            // Reference INV-9 is used again below. The Job_Trans check expects one row for the net
            // 300 on S.
            Post("btnPL_INV_Click", "S", "5000", "300", 360, "S", "INV-9");
            Assert.Equal(1, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Job_Trans] WHERE [CompanyRecNo] = @p0 AND [Account] = 'S' AND [Amount] = 300", Co)));
            long log = Harness.LogLength();
            // The second invoice reuses INV-9 and has to be refused with the message asserted
            // next.
            Post("btnPL_INV_Click", "S", "5000", "10", 12, "S", "INV-9");
            Assert.Contains("The specified reference already exists", Harness.LoggedSince(log));
            Post("btnPL_CRE_Click", "S", "5000", "50", 60);
            // Outstanding is 360 - 60 = 300: only the first invoice and the credit note were
            // taken.
            Assert.Equal(300m, Outstanding("Purch_Trans", "S"));

            // The cheque is printed on the report file the purchase preferences give remittance cheques.
            string report = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Cheque1301.rpt");
            System.IO.File.WriteAllText(report, "<Report><Table Name=\"CHQ_Header\" Location=\"CHQ_Header\"/></Report>");
            Harness.Sql("DELETE FROM [Purch_Prefers] WHERE [CompanyRecNo] = @p0", Co);
            Harness.Sql("INSERT INTO [Purch_Prefers] ([CompanyRecNo], [Cheq_Doc]) VALUES (@p0, @p1)", Co, report);
            // The destination last chosen for cheques is the one the screen opens with next time.
            Func<EntryPack> sendType = () => Get<EntryPack>(Get<ReportDestination>(Get<Allocation>(Open("btnCheques_Click"), "allocation"), "reportDestination1"), "cboSendType");
            sendType().SelectedIndex = (int)EventClasses.DocDestination.Email;
            // Closing with Email selected is what saves it as the destination used next time.
            CloseAll();
            EntryPack chosen = sendType();
            Assert.Equal((int)EventClasses.DocDestination.Email, chosen.SelectedIndex);
            // Switched back to Print before closing, so the real cheque run below opens with Print
            // and the page count can be checked.
            chosen.SelectedIndex = (int)EventClasses.DocDestination.Print;
            CloseAll();
            int printed = Harness.PrintedPages();
            Control screen = Open("btnCheques_Click");
            Allocation allocation = Get<Allocation>(screen, "allocation");
            Payment pay = Get<Payment>(screen, "payment");
            // Setting the account on the allocation also sets it on the payment half of the
            // screen, as the next assert shows.
            allocation.AccountCode = "S";
            Assert.Equal("S", pay.AccountCode);
            Tick(allocation);
            // All rows ticked: invoice 360 less credit note 60 makes a cheque of 300.
            Assert.Equal(300m, Convert.ToDecimal(Get<UltraNumericEditor>(pay, "txtAmount").Value));
            Get<UltraComboEditor>(pay, "cboBankNC").Value = "1200";
            ((RecordBrowser)screen).SaveRecord();

            Assert.Equal(0m, Outstanding("Purch_Trans", "S"));
            // Link_ID joins the cheque header to its detail rows.
            DataRow cheque = Harness.Rows("SELECT [Amount], [Link_ID], [Cheque_No] FROM [CHQ_Header] WHERE [CompanyRecNo] = @p0", Co).Rows[0];
            Assert.Equal(300m, cheque[0]);
            // The cheque details list the invoice and the credit note as positive amounts, in
            // record order.
            Assert.Equal(new[] { "INVOICE|360.0000", "CREDIT NOTE|60.0000" }, Harness.Rows("SELECT CONCAT([Type], '|', [Amount]) FROM [CHQ_Details] WHERE [Link_ID] = @p0 ORDER BY [RecNo]", cheque[1])
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // Bank is credited 300. Creditors net to zero: -360 invoice, +60 credit note, +300
            // cheque.
            Assert.Equal(-300m, Nominal("1200"));
            Assert.Equal(0m, Nominal("2100"));
            Assert.Equal(printed + 1, Harness.PrintedPages(printed));
            AssertJournalsBalance();
        }

        /// <summary>
        /// Allocation on B that first fails to balance, then a partial allocation, then a payment
        /// taken and refunded by an adjustment.
        /// </summary>
        [Fact]
        public void AllocationBalancesItemsAndAnAdjustmentRefundsAPayment()
        {
            Post("btnSL_INV_Click", "B", "4000", "200", 240);
            Post("btnSL_CRE_Click", "B", "4000", "50", 60);
            Allocation allocation = (Allocation)Open("btnSL_Alloc_Click");
            allocation.AccountCode = "B";
            // Ticking both rows offers 240 against 60, which cannot balance.
            Tick(allocation);
            long log = Harness.LogLength();
            ((RecordBrowser)allocation).SaveRecord();
            Assert.Contains("Total Allocations are not balanced.", Harness.LoggedSince(log));
            // The refused save allocated nothing on any sales row.
            Assert.Equal(0m, Convert.ToDecimal(Harness.Value("SELECT SUM([Allocated]) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0", Co)));
            // Only 60 of the invoice: the user types it on the invoice's row.
            AllocatePart(allocation, "60");
            ((RecordBrowser)allocation).SaveRecord();
            CloseAll();
            // After the partial allocation, the invoice (DocType 1) has 60 of 240 allocated and
            // the credit note (DocType 2) is fully allocated at -60.
            Assert.Equal(new[] { "1|60.0000|240.0000", "2|-60.0000|-60.0000" }, Harness.Rows("SELECT CONCAT([DocType], '|', [Allocated], '|', [Total]) FROM [Sales_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Type] = 1 ORDER BY [RecNo]", Co).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(180m, Outstanding("Sales_Trans", "B"));

            // A payment taken through the shortcut, then refunded by an adjustment allocated against it.
            Control shortcut = (Control)System.Activator.CreateInstance(typeof(Payment).Assembly.GetType("NortaLor.PaymentShortcut"), true);
            shortcut.GetType().GetProperty("AccountCode").SetValue(shortcut, "B");
            shortcut.GetType().GetProperty("Amount", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(shortcut, 25m);
            shortcut.GetType().GetProperty("Narration", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(shortcut, "Permissions Fee");
            // Yes is answered to the prompts the pay button raises.
            Harness.Answering("Yes", () => Harness.Call(shortcut, "btnPay_Click", null, EventArgs.Empty));
            // The payment of 25 lowers B's outstanding from 180 to 155.
            Assert.Equal(155m, Outstanding("Sales_Trans", "B"));

            Payment adjustment = (Payment)Open("btnSL_Adj_Click");
            adjustment.AccountCode = "B";
            Get<UltraComboEditor>(adjustment, "cboBankNC").Value = "1200";
            Get<UltraCheckEditor>(adjustment, "chkAlloc").Checked = true;
            // Only the PAYMENT row is ticked, so the adjustment is allocated against the shortcut
            // payment.
            Tick(Get<Allocation>(adjustment, "PmtAllocation"), "PAYMENT");
            UltraNumericEditor amount = Get<UltraNumericEditor>(adjustment, "txtAmount");
            amount.Value = 25;
            // Sends an Enter keypress to the amount box's private handler after the value is set,
            // as a user confirming the amount.
            typeof(Payment).GetMethod("txtAmount_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(adjustment, new object[] { amount, new KeyPressEventArgs('\r') });
            ((RecordBrowser)adjustment).SaveRecord();
            // The refund puts 25 back, so outstanding returns to 180 and the bank nets to 0 (+25,
            // then -25).
            Assert.Equal(180m, Outstanding("Sales_Trans", "B"));
            Assert.Equal(25m, Harness.Value("SELECT [Allocated] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [DocType] = 4", Co));
            Assert.Equal(0m, Nominal("1200"));
            AssertJournalsBalance();
        }

        /// <summary>
        /// One screen posts an invoice together with a payment for it.
        /// </summary>
        [Fact]
        public void AnInvoiceEnteredWithItsPayment()
        {
            Control screen = Open("btnSL_InvPay_Click");
            LedgerPosting invoice = Get<LedgerPosting>(screen, "Invoice");
            Payment pay = Get<Payment>(screen, "Payment");
            invoice.AccountCode = "A";
            // Net 50 at 20% makes a total of 60, which the payment half picks up as its amount.
            FillLine(Get<LedgerPosting_Single>(invoice, "ledgerPosting_Single1"), "4000", "S", "50", 60);
            Assert.Equal(60m, Convert.ToDecimal(Get<UltraNumericEditor>(pay, "txtAmount").Value));
            Get<UltraComboEditor>(pay, "cboBankNC").Value = "1200";
            ((RecordBrowser)screen).SaveRecord();
            // The receipt (DocType 3) is written before the invoice (DocType 1), and both are
            // fully allocated.
            Assert.Equal(new[] { "3|-60.0000|-60.0000", "1|60.0000|60.0000" }, Harness.Rows("SELECT CONCAT([DocType], '|', [Total], '|', [Allocated]) FROM [Sales_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Type] = 1 ORDER BY [RecNo]", Co).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // Both rows share one allocation reference.
            Assert.Equal(1, Convert.ToInt32(Harness.Value("SELECT COUNT(DISTINCT [Alloc_Ref]) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1", Co)));
            AssertJournalsBalance();
        }

        /// <summary>
        /// A batch of invoices for two accounts, then lines read from an import file.
        /// </summary>
        [Fact]
        public void InvoicesForSeveralAccountsAndFromAFile()
        {
            LedgerPosting lp = (LedgerPosting)Open("btnSL_INV_Click");
            // Switches the posting screen to its multi-account grid.
            Harness.Click(lp, "btnBatch");
            TreeRecorder lines = Get<TreeRecorder>(Get<LedgerPosting_Multi>(lp, "ledgerPosting_Multi1"), "treeRecorder1");
            string[] accounts = { "A", "B" };
            for (int r = 0; r < 2; r++)
            {
                // A row is added only if the grid does not already have row r, since it may open
                // with one blank row.
                if (lines.RowCount <= r) { lines.AddRow(new string[0], null); }
                // Grid columns: 0 account, 2 date as yyyy-MM-dd, 4 reference R0 or R1, 5 nominal
                // 4000, 11 tax code S, 10 net 100 or 200. The totals become 120 and 240.
                foreach (var cell in new[] { Tuple.Create(0, accounts[r]), Tuple.Create(2, DateTime.Today.ToString("yyyy-MM-dd")), Tuple.Create(4, "R" + r),
                    Tuple.Create(5, "4000"), Tuple.Create(11, "S"), Tuple.Create(10, (100 * (r + 1)).ToString()) })
                {
                    Type(lines, r, cell.Item1, cell.Item2);
                }
            }
            lp.SaveRecord();
            Assert.Equal(new[] { "A|R0|120.0000", "B|R1|240.0000" }, Harness.Rows("SELECT CONCAT([Account], '|', [Cust_Ref], '|', [Total]) FROM [Sales_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Type] = 1 ORDER BY [Account]", Co).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            CloseAll();

            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN]) VALUES (@p0, 'T1', 'Title One', '9780000000011')", Co);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "postings-import-" + Co + ".csv");
            // Each line is ISBN, quantity, price. The first ISBN matches stock T1 inserted above.
            // The second matches no stock record.
            System.IO.File.WriteAllText(file, "\"9780000000011\",\"3\",\"45.50\"\n\"9789999999999\",\"1\",\"10\"\n");
            LedgerPosting_Single single = Get<LedgerPosting_Single>(Open("btnSL_INV_Click"), "ledgerPosting_Single1");
            single.AccountCode = "A";
            // The import dialog takes a nominal code and tax code for the lines before OK is
            // pressed.
            Harness.WhileModal("Electronic Import", f =>
            {
                Control dialog = Find(f, "LedgerPosting_eImport");
                Get<EntryPack>(dialog, "txtNomCode").Value = "4000";
                Get<EntryPack>(dialog, "cboTaxCode").Value = "Z";
                Get<Infragistics.Win.Misc.UltraButton>(dialog, "btnOk").PerformClick();
            }, () => Harness.Call(single, "ImportElectronicFiles", new object[] { new[] { file } }));
            TreeRecorder grid = Get<TreeRecorder>(single, "gridEditor1");
            // Waits up to 50 × 20 ms for the imported lines to appear.
            for (int i = 0; i < 50 && grid.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // Columns 0, 1, 2, 4, 5, 6 of the first line: nominal, stock code, quantity, title,
            // price and tax code. Only the line whose ISBN matched a stock record was added.
            Assert.Equal("4000,T1,3,Title One,45.50,Z", string.Join(",", new[] { 0, 1, 2, 4, 5, 6 }.Select(c => grid.getRowValue(0, c))));
            Assert.Equal(1, grid.RowCount);
        }

        /// <summary>
        /// With immediate nominal posting off, the nominal ledger is filled only by the update
        /// runs.
        /// </summary>
        [Fact]
        public void UpdateToNominalPostsWhatWasNotPostedAsItWasSaved()
        {
            Harness.Sql("UPDATE [OtherPrefers] SET [NOT_EOM_Post] = 'False' WHERE [CompanyRecNo] = @p0", Co);
            Post("btnSL_INV_Click", "A", "4000", "100", 120);
            Post("btnPL_INV_Click", "S", "5000", "30", 36);
            // Both invoices are saved without any nominal rows.
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Co)));
            foreach (string handler in new[] { "btnUpdNomSL_Click", "btnUpdNomPL_Click" })
            {
                // Each update asks to proceed. The Print window it opens is left alone by the
                // empty callback.
                string[] asked = Harness.Answering("Yes", () => Harness.WhileModal("Print", f => { }, () => Harness.Call(main, handler, null, EventArgs.Empty)));
                Assert.Contains(asked, a => a.Contains("to the nominal ledger. Proceed?"));
            }
            // Sales: debtors +120, sales -100, VAT -20. Purchases: creditors -36, purchases +30,
            // VAT +6.
            Assert.Equal(new[] { 120m, -100m, -20m, -36m, 30m, 6m }, new[] { "1100", "4000", "2200", "2100", "5000", "2201" }.Select(Nominal));
            AssertJournalsBalance();
            // Every sales row is marked as posted, so a second run has nothing to take.
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [NC_Posted] = 0", Co)));
            // Nothing is left to post, so nothing is printed.
            Harness.Answering("Yes", () => Harness.Call(main, "btnUpdNomSL_Click", null, EventArgs.Empty));
            // Still six nominal rows after running the sales update again.
            Assert.Equal(6, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Co)));
        }

        /// <summary>
        /// Sales period end, a refused backdated posting, then the year-end roll-over and the
        /// ledger year ends.
        /// </summary>
        [Fact]
        public void PeriodAndYearEndsMoveTheOpenPeriod()
        {
            RunWizard("Executing ... sales period end.", "btnEnd_Period_SL_Click", new[] { "successfully finished" });
            // The period end moves the sales period from 6 to 7.
            Assert.Equal(7, Harness.Value("SELECT [Sales_Period] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0", Co));
            // A posting dated before the open period is refused: its date moves to the period's first day.
            DateTime start = new Utilities.Ledger(true).TransactionDate;
            LedgerPosting lp = (LedgerPosting)Open("btnSL_INV_Click");
            LedgerPosting_Single single = Get<LedgerPosting_Single>(lp, "ledgerPosting_Single1");
            single.AccountCode = "A";
            long log = Harness.LogLength();
            // A date a month back falls before the open period, and setting it logs the refusal.
            Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(single, "cboDate").Value = DateTime.Today.AddMonths(-1);
            Assert.Contains("Backward posting is not allowed", Harness.LoggedSince(log));
            FillLine(single, "4000", "S", "100", 120);
            lp.SaveRecord();
            CloseAll();
            DataRow posted = Harness.Rows("SELECT [Date], [Period] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1", Co).Rows[0];
            Assert.Equal(7, posted[1]);
            // start.AddDays(1 - start.Day) is the first of start's month: for the 15th it adds
            // -14.
            Assert.True((DateTime)posted[0] >= start.AddDays(1 - start.Day));

            Post("btnPL_INV_Click", "S", "5000", "30", 36);
            // Jumps both ledgers to period 12 so the year ends can run.
            Harness.Sql("UPDATE [Fin_Period] SET [Sales_Period] = 12, [Purch_Period] = 12 WHERE [CompanyRecNo] = @p0", Co);
            // Closing the sales year before the roll-over is refused with this message.
            RunWizard("Executing ... sales year end.", "btnEnd_Year_SL_Click", new[] { "You must run the Year-End RollOver before closing the Sales Ledger Year." });
            RunWizard("Executing ... year end roll-over.", "btnEnd_Roll_Click", new[] { "successfully finished" });
            int year = Convert.ToInt32(Harness.Value("SELECT [Sales_Year] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0", Co));
            // The roll-over clears sales (-100) and purchases (+30) into retained earnings as -70.
            Assert.Equal(new[] { 0m, 0m, -70m }, new[] { "4000", "5000", "3200" }.Select(Nominal));
            RunWizard("Executing ... sales year end.", "btnEnd_Year_SL_Click", new[] { "successfully finished" });
            RunWizard("Executing ... purchase year end.", "btnEnd_Year_PL_Click", new[] { "successfully finished" });
            // All three ledgers end on period 1 of the year after the one read after the
            // roll-over.
            Assert.Equal(string.Join(",", year + 1, 1, year + 1, 1, year + 1, 1), string.Join(",", Harness.Rows("SELECT [Nominal_Year], [Nominal_Period], [Sales_Year], [Sales_Period], " +
                "[Purch_Year], [Purch_Period] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0", Co).Rows[0].ItemArray));
            // A's unpaid 120 is carried forward as its brought-forward balance.
            Assert.Equal(120m, Harness.Value("SELECT [SL_BF] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = 'A'", Co));
            AssertJournalsBalance();
        }

        /// <summary>
        /// Sales tax summary by code and box, a submitted return and its receipt, then purchase
        /// summaries filtered by region.
        /// </summary>
        [Fact]
        public void TaxSummariesShowEachInvoicesTaxAndAReturnIsSubmitted()
        {
            Post("btnSL_INV_Click", "A", "4000", "100", 120);
            // B at code Z with net 200 gives a total of 200, with no tax.
            Post("btnSL_INV_Click", "B", "4000", "200", 200, "Z");
            Post("btnPL_INV_Click", "S", "5000", "30", 36);
            Control sales = Open("btnVATSL_Click");
            Get<DevComponents.DotNetBar.CheckBoxItem>(sales, "chkDrill").Checked = true;
            DataSet summary = Summary(sales);
            // Per code: S is 100 net and 20 tax, Z is 200 net and 0 tax.
            Assert.Equal(new[] { "S|100.00|20.00", "Z|200.00|0.00" }, summary.Tables["Summary"].Rows.Cast<DataRow>().Select(r => r[0] + "|" + r["Net"] + "|" + r["Tax"]));
            Assert.Equal(2, summary.Tables["TX"].Rows.Count);
            // Box 1 is 20 of tax. Box 6 is total net sales of 100 + 200 = 300. Box 8 is the 200
            // sold to B, whose country FR is in the EU territory.
            Assert.Equal(new[] { "1|20.00", "6|300.00", "8|200.00" }, summary.Tables[2].Rows.Cast<DataRow>().Select(r => r["Box"] + "|" + r["Amount"]));

            // The return goes to the tax authority's stand-in, which answers with a receipt that is kept.
            string[] asked = Harness.Answering("Yes", () =>
            {
                // Checks for the submission window every 200 ms, because btnMTD_Click keeps
                // control until that window is closed.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text.StartsWith("HMRC VAT(MTD): TEST"));
                    if (f == null) { return; }
                    timer.Stop();
                    // Searches the window's controls and their direct children for a button whose
                    // text starts with Submit, then clicks it.
                    f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().First(b => b.Text.StartsWith("Submit")).PerformClick();
                    f.Close();
                };
                timer.Start();
                Harness.Call(sales, "btnMTD_Click", null, EventArgs.Empty);
                // The timer is disposed once btnMTD_Click returns.
                timer.Dispose();
            });
            Assert.Contains(asked, a => a.Contains("About to submit this VAT return"));
            DataRow submitted = Harness.Rows("SELECT [Box1], [Box3], [Box6], [Receipt], [IsTest] FROM [HMRC_Submissions] WHERE [CompanyRecNo] = @p0", Co).Rows[0];
            // The stored return has box 1 at 20, box 3 at 20 and box 6 at 300, and is marked as a
            // test.
            Assert.Equal("20.00,20.00,300.00,True", string.Join(",", submitted[0], submitted[1], submitted[2], Convert.ToBoolean(submitted[4])));
            Assert.NotEqual("", submitted[3]);
            Harness.Call(sales, "btnMTDhistory_Click", null, EventArgs.Empty);
            // The history grid shows the same receipt that was stored for the submission.
            Assert.Equal(submitted[3], Get<GridReport>(sales, "gridReport1").DataSource.Tables[0].Rows[0]["Receipt"]);
            CloseAll();

            Control purchases = Open("btnVATPL_Click");
            Get<DevComponents.DotNetBar.CheckBoxItem>(purchases, "chkEU").Checked = true;
            // S is a GB supplier, so the EU-only filter shows no rows.
            Assert.Empty(Summary(purchases).Tables["Summary"].Rows);
            Get<DevComponents.DotNetBar.CheckBoxItem>(purchases, "chkNonEU").Checked = true;
            // The non-EU filter shows S at 30 net and 6 tax.
            Assert.Equal("S|30.00|6.00", string.Join(",", Summary(purchases).Tables["Summary"].Rows.Cast<DataRow>()
                .Select(r => r[0] + "|" + r["Net"] + "|" + r["Tax"])));
        }

        /// <summary>
        /// Opening balances in each ledger, then rebuilt sales and purchase balances.
        /// </summary>
        [Fact]
        public void OpeningBalancesAndRebuiltBalances()
        {
            // Each entry holds the handler, the account, a second account (used only for the
            // nominal ledger) and the amount.
            foreach (var ob in new[] { Tuple.Create("btnOB_SL_Click", "A", "", "75"), Tuple.Create("btnOB_PL_Click", "S", "", "40"), Tuple.Create("btnOB_NL_Click", "1200", "3200", "500") })
            {
                string[] asked = Harness.Answering("Yes", () => Harness.WhileModal("Opening Balances", f =>
                {
                    Control screen = Find(f, "OpeningBalances");
                    TreeRecorder rows = Get<TreeRecorder>(screen, "mrOB");
                    Type(rows, 0, 0, ob.Item2);
                    // The second column is typed only when a second account is given: 3200 for the
                    // nominal entry.
                    if (ob.Item3 != "") { Type(rows, 0, 1, ob.Item3); }
                    Type(rows, 0, 2, ob.Item4);
                    Harness.Click(screen, "btnSave");
                }, () => Harness.Call(main, ob.Item1, null, EventArgs.Empty)));
                Assert.Contains("About to post opening balances... Proceed?", asked);
            }
            Assert.Equal(75m, Outstanding("Sales_Trans", "A"));
            Assert.Equal(40m, Outstanding("Purch_Trans", "S"));
            // The opening balance is both the current balance and the brought-forward balance: 75.
            Assert.Equal("75.0000,75.0000", string.Join(",", Harness.Rows("SELECT [SL_Balance], [SL_BF] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = 'A'", Co).Rows[0].ItemArray));
            Assert.Equal(new[] { 500m, -500m }, new[] { "1200", "3200" }.Select(Nominal));
            // Opening balances go to period 0.
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT MAX([Period]) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Co)));

            Post("btnSL_INV_Click", "A", "4000", "100", 120);
            // Both balances are set to 999 so the rebuild has to recompute them from the
            // transactions.
            Harness.Sql("UPDATE [DealerAccts] SET [SL_Balance] = 999, [PL_Balance] = 999 WHERE [CompanyRecNo] = @p0", Co);
            foreach (string[] rebuild in new[] { new[] { "btnBal_SL_Click", "Re-Build Balances (Sales Ledger)" }, new[] { "btnBal_PL_Click", "Re-Build Balances (Purchase Ledger)" } })
            {
                string[] asked = Harness.Answering("Yes", () => Harness.WhileModal(rebuild[1],
                    f => Get<Infragistics.Win.Misc.UltraButton>(Find(f, "BuildBalance"), "btnOk").PerformClick(), () => Harness.Call(main, rebuild[0], null, EventArgs.Empty)));
                Assert.Contains("Balances have been re-built.", asked);
            }
            // The rebuilt balances are A at 75 + 120 = 195 in sales and S at 40 in purchases.
            Assert.Equal(new[] { "A|195.0000", "S|40.0000" }, Harness.Rows("SELECT CONCAT([Code], '|', CASE [Code] WHEN 'S' THEN [PL_Balance] ELSE [SL_Balance] END) FROM [DealerAccts] " +
                "WHERE [CompanyRecNo] = @p0 AND [Code] IN ('A', 'S') ORDER BY [Code]", Co).Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }

        /// <summary>
        /// B both buys and supplies, and a contra offsets its sales invoice against its purchase
        /// invoice.
        /// </summary>
        [Fact]
        public void ContraOffsetsAnAccountsSalesAgainstItsPurchases()
        {
            Post("btnSL_INV_Click", "B", "4000", "100", 120);
            // B's purchase invoice is net 50 at 20%, making 60.
            Post("btnPL_INV_Click", "B", "5000", "50", 60);
            Control contra = Open("btnContra_Click");
            contra.GetType().GetProperty("AccountCode").SetValue(contra, "B");
            Allocation sales = Get<Allocation>(contra, "allocation1"), purchases = Get<Allocation>(contra, "allocation2");
            // The method comes from B's pay method, CHQ.
            Assert.Equal("CHQ", Get<EntryPack>(contra, "cboMethod").Value);
            Tick(sales);
            Tick(purchases);
            long log = Harness.LogLength();
            ((RecordBrowser)contra).SaveRecord();
            // With every row ticked, the sales side (120) and the purchase side (60) differ.
            Assert.Contains("Allocation differences are not equal.", Harness.LoggedSince(log));
            // Allocating 60 of the sales invoice matches the purchase invoice's 60.
            AllocatePart(sales, "60");
            ((RecordBrowser)contra).SaveRecord();
            Assert.Equal(60m, Outstanding("Sales_Trans", "B"));
            Assert.Equal(0m, Outstanding("Purch_Trans", "B"));
            // The contra account gets two entries that cancel out.
            Assert.Equal(0m, Nominal("9999"));
            Assert.Equal(2, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Nom_Code] = '9999'", Co)));
            AssertJournalsBalance();
        }

        /// <summary>
        /// Unknown codes on a line and a payment with no amount are both refused without writing
        /// anything.
        /// </summary>
        [Fact]
        public void LinesWithUnknownCodesAndEmptyPaymentsAreRefused()
        {
            LedgerPosting lp = (LedgerPosting)Open("btnSL_INV_Click");
            LedgerPosting_Single single = Get<LedgerPosting_Single>(lp, "ledgerPosting_Single1");
            single.AccountCode = "A";
            FillLine(single, "4444", "X", "100", 100);
            long log = Harness.LogLength();
            lp.SaveRecord();
            Assert.Contains("Line 1: Invalid or blank nominal code.", Harness.LoggedSince(log));
            Assert.Contains("Line 1: Invalid or blank tax code.", Harness.LoggedSince(log));
            CloseAll();

            Payment pay = (Payment)Open("btnSL_Pay_Click");
            pay.AccountCode = "A";
            Get<UltraComboEditor>(pay, "cboBankNC").Value = "1200";
            log = Harness.LogLength();
            ((RecordBrowser)pay).SaveRecord();
            Assert.Contains("Zero net payment can not be posted.", Harness.LoggedSince(log));
            // Neither refusal left any sales rows behind.
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0", Co)));
        }
    }
}
