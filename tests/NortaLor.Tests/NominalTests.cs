/*
 * Runs the nominal ledger and cash book of company 1401 through the main window: posting journals,
 * prepayments and provisions, bank transfers and reconciliation, system reports, nominal records,
 * charts of classes, and the Xero upload. The constructor seeds a twelve-period financial year
 * starting in month 1 of the current year, GBP as the home currency with USD at 1.25, the control
 * accounts and six ledger accounts, and Dispose closes the main window. Each test opens screens
 * through Open, types lines with Enter, saves through RecordBrowser.SaveRecord, and reads the
 * postings back with Journal or plain SQL. The expected figures in the asserts follow from the
 * amounts each test enters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The nominal ledger and cash book behind the licence check: journals, nominal records and charts,
    /// prepayments and provisions, the cash book, the system reports and Xero, on company 1401 with two banks
    /// (1200, 1210), sales 4000, expenses 7000, prepayments 1100 and provisions 2100, GBP the home currency.
    /// </summary>
    public class NominalTests : IDisposable
    {
        private const int Company = 1401;
        private readonly frmMainNew main;
        /// <summary>
        /// The year is taken from today so that the postings fall in the open financial year seeded
        /// below.
        /// </summary>
        private readonly int year = DateTime.Today.Year;

        public NominalTests()
        {
            Harness.SignOn(Company, "NLTEST");
            // Twelve periods starting in month 1, with the nominal ledger standing at period 1 of
            // this year.
            Harness.Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Start_Year], [Start_Mth], [TotPeriods], [Nominal_Year], [Nominal_Period]) VALUES (@p0, @p1, 1, 12, @p1, 1)", Company, year);
            Harness.Sql("INSERT INTO [CurrencyNotes] ([CompanyRecNo], [ccode], [native], [rates]) VALUES (@p0, 'GBP', 1, 1), (@p0, 'USD', 0, 1.25)", Company);
            // Codes 1200 to 1299 are banks, 1100 takes prepayments, 2100 provisions and 3200
            // retained earnings.
            Harness.Sql("INSERT INTO [ControlAccts] ([CompanyRecNo], [FromBankCode], [ToBankCode], [PrePmt], [Provisions], [Earning]) VALUES (@p0, '1200', '1299', '1100', '2100', '3200')", Company);
            Harness.Sql("INSERT INTO [Accounts_NLA] ([CompanyRecNo], [AcctCode], [AcctName], [AcctType], [PL_Item], [FX_Currency]) VALUES " +
                "(@p0, '1100', 'Prepayments', 'H_ASE', 0, ''), (@p0, '1200', 'Bank Current', 'H_ASE', 0, 'GBP'), (@p0, '1210', 'Bank Deposit', 'H_ASE', 0, 'GBP'), " +
                "(@p0, '2100', 'Provisions', 'H_LIB', 0, ''), (@p0, '4000', 'Sales', 'H_TUR', 1, ''), (@p0, '7000', 'Office Costs', 'H_ADM', 1, '')", Company);
            Harness.Sql("INSERT INTO [Top_Class] ([CompanyRecNo], [Top_ID], [Top_Descr]) VALUES (@p0, 'H_TUR', 'TURNOVER'), (@p0, 'H_ADM', 'ADMINISTRATIVE EXPENSES'), " +
                "(@p0, 'H_ASE', 'ASSETS'), (@p0, 'H_LIB', 'LIABILITIES'), (@p0, 'H_CAP', 'CAPITAL & RESERVE')", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>Opens the screen through its main-window handler and gives it (the screen classes are internal).</summary>
        private Control Open(string handler, string screenType)
        {
            Harness.Call(main, handler, null, EventArgs.Empty);
            Application.DoEvents();
            // LastOrDefault picks the newest screen of that type; the prepayments test opens two
            // JournalPrepayments screens and needs the second one.
            Control screen = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).LastOrDefault(c => c.GetType().Name == screenType);
            Assert.NotNull(screen);
            return screen;
        }

        /// <summary>Types the lines into the recorder as a user does: into its blank lines first, then new ones.</summary>
        private static void Enter(TreeRecorder lines, params string[][] rows)
        {
            // Existing rows are reused first and a row is added only past RowCount, because the
            // recorder starts with a blank line that would otherwise stay empty.
            for (int i = 0; i < rows.Length; i++)
            {
                if (i >= lines.RowCount)
                {
                    lines.AddRow(new string[0], null);
                }
                for (int c = 0; c < rows[i].Length; c++)
                {
                    lines.setRowValue(i, c, rows[i][c]);
                }
            }
        }

        private static DataTable Journal(long journal)
        {
            // Returns the journal's lines in the order they were written, ordered by RecNo, which
            // the tests index into.
            return Harness.Rows("SELECT [Nom_Code], [DB_Amount], [CR_Amount], [Period], [Year], [Source], [Details] FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Journ_No] = @p1 ORDER BY [RecNo]", Company, journal);
        }

        /// <summary>
        /// Posts a balanced journal after refusing an unbalanced one, posts its reversal and a USD
        /// journal, checks how dates map to periods, and reloads a stored layout.
        /// </summary>
        [Fact]
        public void JournalPostPostsABalancedJournalRefusesAnUnbalancedOneAndPostsItsReversal()
        {
            Control post = Open("btnPost_Click", "JournalPost");
            TreeRecorder lines = Harness.Field<TreeRecorder>(post, "mrTransactions");
            // The lines debit 100 but credit only 90, so the first save below must post nothing.
            Enter(lines, new[] { "7000", "", "Stationery", "INV1", "100", "0" }, new[] { "1200", "", "Paid from bank", "INV1", "0", "90" });
            string layout = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "journal-layout-" + Company + ".xml");
            // The layout file is deleted first, so the file loaded at the end can only be the one
            // this save writes.
            System.IO.File.Delete(layout);
            Harness.WhileModal("Save As", f => FileDialog(f, layout, "Save"), () => Harness.Call(post, "StoreLayout"));
            ((RecordBrowser)post).SaveRecord();
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Company));

            // Raising the credit to 100 balances the journal, which then posts as journal 1 in
            // period 1 with source JN.
            lines.setRowValue(1, 5, "100");
            ((RecordBrowser)post).SaveRecord();
            DataTable rows = Journal(1);
            Assert.Equal(new[] { "7000", "1200" }, rows.Rows.Cast<DataRow>().Select(r => r["Nom_Code"].ToString()));
            Assert.Equal(100m, rows.Rows[0]["DB_Amount"]);
            Assert.Equal(100m, rows.Rows[1]["CR_Amount"]);
            Assert.Equal(1, rows.Rows[0]["Period"]);
            Assert.Equal("JN", rows.Rows[0]["Source"]);
            // After a save the screen is left with a single blank line.
            Assert.Equal(new[] { "" }, Enumerable.Range(0, lines.RowCount).Select(r => lines.getRowValue(r, 0).ToString()));

            // The reversal of journal 1, picked in the panel's finder and ticked, loads its lines with the sides swapped in place
            // of the blank line the screen leaves after a save.
            Control panel = Harness.Field<Control>(post, "jPanel");
            RecordFinder finder = Harness.Field<RecordFinder>(panel, "txtJournNo");
            finder.Text = "1";
            finder.RaiseItemSelectionEvent();
            Harness.Field<DevComponents.DotNetBar.ExplorerBarGroupItem>(panel, "ebgRevJN").SubItems.Cast<object>().OfType<DevComponents.DotNetBar.CheckBoxItem>().Single().Checked = true;
            Assert.Equal("Journal Reversal(s)", ((JournalPanel)panel).JournalDescription);
            Assert.Equal(2, lines.RowCount);
            // The reversal swaps the sides, so debit 100 becomes credit 100, and appends the
            // journal number to the reference.
            Assert.Equal(new object[] { "7000", "", "Stationery", "INV1 [Journal: 1]", "0.0000", "100.0000" }, Enumerable.Range(0, 6).Select(c => lines.getRowValue(0, c)));
            ((RecordBrowser)post).SaveRecord();
            // Journal 2 posts 7000 with credit 100 and 1200 with debit 100, the mirror image of
            // journal 1.
            Assert.Equal(new object[] { 0m, 100m, 100m, 0m }, Journal(2).Rows.Cast<DataRow>().SelectMany(r => new[] { r["DB_Amount"], r["CR_Amount"] }));
            // A dollar debit split over three credits at 1.25 posts home debits and credits that still balance.
            Harness.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(panel, "cboCurrency").Value = "USD";
            Enter(lines, new[] { "7000", "", "Stationery", "INV2", "100", "0" }, new[] { "2100", "", "Part 1", "INV2", "0", "33.33" },
                new[] { "2100", "", "Part 2", "INV2", "0", "33.33" }, new[] { "2100", "", "Part 3", "INV2", "0", "33.34" });
            ((RecordBrowser)post).SaveRecord();
            DataTable dollars = Journal(3);
            Assert.Equal(4, dollars.Rows.Count);
            // At 1.25 dollars to the pound, the 100 dollar debit is 80 pounds, and the credits
            // 33.33 + 33.33 + 33.34 = 100 are also 80, so the home amounts balance.
            Assert.Equal(80m, dollars.Rows.Cast<DataRow>().Sum(r => (decimal)r["CR_Amount"]));
            Assert.Equal(80m, dollars.Rows.Cast<DataRow>().Sum(r => (decimal)r["DB_Amount"]));

            // A date before the open years, or outside the period chosen, gives way to the period's date; "Last Period 4" is
            // period 4 of last year.
            var date = Harness.Field<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(panel, "cboDate");
            date.Value = new DateTime(year - 3, 6, 1);
            // A date three years back falls before the open years and is replaced by the last day
            // of period 1.
            Assert.Equal(new DateTime(year, 1, 31), date.Value.Date);
            date.Value = new DateTime(year, 3, 10);
            // A date in the third month lies outside period 1, so it also gives way to the last
            // day of period 1.
            Assert.Equal(new DateTime(year, 1, 31), date.Value.Date);
            Harness.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(panel, "cboPeriod").Value = -4;
            // Negative period values mean last year: -4 sets period 4 of the previous year and
            // moves the date to the end of its fourth month.
            Assert.Equal(new object[] { 4, year - 1, new DateTime(year - 1, 4, 30) }, new object[] { Harness.Field<NominalLedger>(panel, "myLedger").Period, Harness.Field<NominalLedger>(panel, "myLedger").Year, date.Value.Date });

            // The layout stored before the first save loads back into the lines.
            Harness.WhileModal("Open", f => FileDialog(f, layout, "Open"), () => Harness.Call(post, "LoadLayout"));
            // The layout was stored while the credit was still 90, so the reloaded lines show 90
            // rather than the later 100.
            Assert.Equal("7000 Stationery 100 0|1200 Paid from bank 0 90", string.Join("|", Enumerable.Range(0, lines.RowCount).Where(r => lines.getRowValue(r, 0).ToString() != "")
                .Select(r => string.Join(" ", new[] { 0, 2, 4, 5 }.Select(c => lines.getRowValue(r, c))))));
        }

        /// <summary>Names the file in Mono's file dialog and clicks its button.</summary>
        private static void FileDialog(Form dialog, string file, string button)
        {
            // The dialog's controls are collected once, because each enumeration of Find walks the
            // whole tree again.
            Control[] controls = Find(dialog).ToArray();
            controls.OfType<ComboBox>().ElementAt(1).Text = file;
            controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Yields every descendant depth first, each parent before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Find(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Find(c))
                {
                    yield return d;
                }
            }
        }
    
        /// <summary>
        /// Spreads a prepayment over twelve periods and a provision over three, then reverses one
        /// of the provision's months.
        /// </summary>
        [Fact]
        public void PrepaymentsSpreadOverMonthsAndProvisionsAreReversed()
        {
            Control prepay = Open("btnPrepay_Click", "JournalPrepayments");
            TreeRecorder lines = Harness.Field<TreeRecorder>(prepay, "mrTransactions");
            // A line whose amounts are left blank is refused, and nothing is posted until they are given.
            Enter(lines, new[] { "7000", "", "1100", "Insurance", "12", "", "" });
            ((RecordBrowser)prepay).SaveRecord();
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Company));
            lines.setRowValue(0, 5, "1200");
            lines.ValidateAll();
            ((RecordBrowser)prepay).SaveRecord();
            DataTable rows = Journal(1);
            // 26 lines: the opening pair moving 1200 from 7000 into 1100, then twelve release
            // pairs of 1200 / 12 = 100, one for each period from 1 to 12.
            Assert.Equal(26, rows.Rows.Count);
            Assert.Equal(new object[] { "1100", 1200m, 0m, "7000", 0m, 1200m }, rows.Rows.Cast<DataRow>().Take(2).SelectMany(r => new[] { r["Nom_Code"], r["DB_Amount"], r["CR_Amount"] }));
            DataRow[] releases = rows.Rows.Cast<DataRow>().Skip(2).Where(r => r["Nom_Code"].ToString() == "7000").ToArray();
            Assert.Equal(Enumerable.Range(1, 12), releases.Select(r => Convert.ToInt32(r["Period"])));
            Assert.All(releases, r => Assert.Equal(100m, r["DB_Amount"]));

            Control provide = Open("btnAddProv_Click", "JournalPrepayments");
            lines = Harness.Field<TreeRecorder>(provide, "mrTransactions");
            // The provision screen fills in the provisions account 2100 as the balancing code.
            Assert.Equal("2100", lines.getRowValue(0, 2).ToString());
            Enter(lines, new[] { "7000", "", "2100", "Audit fee", "3", "300", "" });
            lines.ValidateAll();
            ((RecordBrowser)provide).SaveRecord();
            Assert.Equal(new object[] { "7000", 100m, "2100", 0m }, Journal(2).Rows.Cast<DataRow>().Take(2).SelectMany(r => new[] { r["Nom_Code"], r["DB_Amount"] }));
            // 300 over 3 periods gives 100 a period, so the journal holds three pairs, or 6 lines.
            Assert.Equal(6, Journal(2).Rows.Count);

            Control reverse = Open("btnRevProv_Click", "ReverseProvisions");
            ListView provisions = Harness.Field<ListView>(reverse, "lvProvisions");
            // The three monthly provisions are listed for reversal; ticking one and saving
            // reverses it and leaves 2 on the list.
            Assert.Equal(3, provisions.Items.Count);
            provisions.Items[0].Checked = true;
            ((RecordBrowser)reverse).SaveRecord();
            // The reversal credits 7000 and debits 2100 by that month's 100.
            Assert.Equal(new object[] { "2100", 100m, 0m, "7000", 0m, 100m }, Journal(3).Rows.Cast<DataRow>().SelectMany(r => new[] { r["Nom_Code"], r["DB_Amount"], r["CR_Amount"] }));
            Assert.Equal(2, provisions.Items.Count);
        }
    
        /// <summary>
        /// Refuses a transfer from a bank to itself, transfers 50 between the banks, and reconciles
        /// the transfer only when the statement balance matches.
        /// </summary>
        [Fact]
        public void MoneyIsTransferredBetweenBanksAndABankIsReconciledInTheCashBook()
        {
            Control transfer = Open("btnTransfer_Click", "CashBook_Transfer");
            Harness.Field<EntryPack>(transfer, "cboFrom").Value = "1200";
            Harness.Field<EntryPack>(transfer, "cboTo").Value = "1200";
            Harness.Field<EntryPack>(transfer, "txtAmount").Value = "50";
            ((RecordBrowser)transfer).SaveRecord();
            // From and to are both 1200, so the save posts nothing.
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0", Company));
            Harness.Field<EntryPack>(transfer, "cboTo").Value = "1210";
            Harness.Field<EntryPack>(transfer, "txtReference").Value = "TR1";
            ((RecordBrowser)transfer).SaveRecord();
            // The receiving bank 1210 is debited 50 and the paying bank 1200 is credited 50.
            Assert.Equal(new object[] { "1210", 50m, 0m, "1200", 0m, 50m }, Journal(1).Rows.Cast<DataRow>().SelectMany(r => new[] { r["Nom_Code"], r["DB_Amount"], r["CR_Amount"] }));

            Control cashBook = Open("btnCashbk_Click", "CashBook_Main");
            ListView banks = Harness.Field<ListView>(cashBook, "lvBanks");
            Assert.Equal(new[] { "1200", "1210" }, banks.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Banks are grouped by their currency, so both appear under GBP.
            Assert.Equal("GBP", banks.Items[0].Group.Header);
            banks.Items[0].Selected = true;
            Harness.Call(cashBook, "lvBanks_ItemActivate", banks, EventArgs.Empty);
            // Activating a bank opens its reconciliation sheet in a tab of the cash book.
            Control reconcile = ((Infragistics.Win.UltraWinTabControl.UltraTabControl)Harness.Field<Control>(cashBook, "tabSheet")).SelectedTab.TabPage.Controls[0];
            ListView bankLines = Harness.Field<ListView>(reconcile, "lvLines");
            Assert.Equal("TR1", bankLines.Items.Cast<ListViewItem>().Single().SubItems[4].Text);
            bankLines.Items[0].Checked = true;
            Harness.Field<EntryPack>(reconcile, "txtStmtRef").Value = "ST1";
            Harness.Field<EntryPack>(reconcile, "txtStmtBal").Value = "-40";
            ((RecordBrowser)cashBook).SaveRecord();
            // Bank 1200 only has the 50 credit, so a statement balance of -40 does not reconcile
            // and nothing is marked.
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Reconciled] <> 0", Company));
            Harness.Field<EntryPack>(reconcile, "txtStmtBal").Value = "-50";
            ((RecordBrowser)cashBook).SaveRecord();
            Assert.Equal("ST1", Harness.Value("SELECT [Stmt_Ref] FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Reconciled] <> 0", Company));
            // At -50 the balance matches; the line gets the statement reference, the bank keeps
            // -50 as its previous statement balance, and reconciled lines leave the list.
            Assert.Equal(-50m, Convert.ToDecimal(Harness.Value("SELECT [PrevStmtBal] FROM [Bank_NLA] WHERE [CompanyRecNo] = @p0 AND [Code] = '1200'", Company)));
            Assert.Empty(bankLines.Items);
        }
    
        /// <summary>Runs the report of the main-window handler with its default options (period 1 of this year) and gives its rows.</summary>
        private DataTable Report(string handler, Action<CustomWin> options = null)
        {
            Control viewer = Open(handler, "ReportViewer_System");
            options?.Invoke(Harness.Field<CustomWin>(viewer, "customWin1"));
            Harness.Call(viewer, "btnGo_Click", null, EventArgs.Empty);
            return Harness.Field<GridReport>(viewer, "gridReport1").DataSource.Tables[0];
        }

        private static string[] Cells(DataTable t, params string[] columns)
        {
            // Decimals are formatted with "0.##", so 1400.0000 reads as 1400, and blank codes
            // leave spaces that some callers trim.
            return t.Rows.Cast<DataRow>().Select(r => string.Join(" ", columns.Select(c => r[c] is decimal ? ((decimal)r[c]).ToString("0.##") : r[c].ToString()))).ToArray();
        }

        /// <summary>
        /// Checks the rows of the trial balance, P&amp;L, balance sheet, audit trail, nominal
        /// activity and ledger reports against three seeded journals.
        /// </summary>
        [Fact]
        public void TheSystemReportsShowThePostings()
        {
            Harness.Sql("INSERT INTO [Accounts_NLA] ([CompanyRecNo], [AcctCode], [AcctName], [AcctType], [PL_Item]) VALUES (@p0, '3000', 'Capital', 'H_CAP', 0)", Company);
            // Journal 1 is an opening balance of 1000 in period 0; journal 2 is a 500 cash sale
            // and journal 3 a 100 expense, both in period 1.
            Harness.Sql("INSERT INTO [Nom_Trans] ([CompanyRecNo], [Journ_No], [Nom_Code], [Details], [DB_Amount], [CR_Amount], [Period], [Year], [Source], [Trans_Date]) VALUES " +
                "(@p0, 1, '1200', 'Opening', 1000, 0, 0, @p1, 'OB', @p2), (@p0, 1, '3000', 'Opening', 0, 1000, 0, @p1, 'OB', @p2), " +
                "(@p0, 2, '1200', 'Cash sale', 500, 0, 1, @p1, 'JN', @p2), (@p0, 2, '4000', 'Cash sale', 0, 500, 1, @p1, 'JN', @p2), " +
                "(@p0, 3, '7000', 'Stationery', 100, 0, 1, @p1, 'JN', @p2), (@p0, 3, '1200', 'Stationery', 0, 100, 1, @p1, 'JN', @p2)", Company, year, new DateTime(year, 1, 15));

            // Bank 1200 nets 1000 + 500 - 100 = 1400 debit, and the totals 1400 + 100 = 1000 + 500
            // = 1500 balance.
            Assert.Equal(new[] { "1200 1400 0", "3000 0 1000", "4000 0 500", "7000 100 0", "1500 1500" },
                Cells(Report("btnTrialBal_Click"), "Code", "Debit", "Credit").Select(c => c.Trim()));
            // Turnover 500 less expenses 100 leaves a profit of 400, both for period 1 and for the
            // year to date.
            Assert.Equal(new[] { "TURNOVER 4000 500 500", "ADMINISTRATIVE EXPENSES 7000 -100 -100", "400 400" },
                Cells(Report("btnPandL_Click"), "Section", "Code", "Period 1", "Year To Date").Select(c => c.Trim().Replace("  ", " ")));
            // The year's profit of 400 shows as an uncoded capital line, so capital 1000 + 400
            // matches assets of 1400.
            Assert.Equal(new[] { "ASSETS 1200 1400 0", "CAPITAL & RESERVE 3000 0 1000", "CAPITAL & RESERVE  0 400", "  1400 1400" },
                Cells(Report("btnBalance_Click"), "Section", "Code", "Debit", "Credit"));
            // The audit trail lists only period 1, so the opening journal in period 0 is not
            // shown.
            Assert.Equal(new[] { "2 1200 500 0", "2 4000 0 500", "3 7000 100 0", "3 1200 0 100" },
                Cells(Report("btnAuditTrail_Click"), "Journal", "Code", "Debit", "Credit"));
            // With drill-down each journal is a row with its line count and debit and credit
            // totals, the opening journal included.
            Assert.Equal(new[] { "1 2 1000 1000", "2 2 500 500", "3 2 100 100" },
                Cells(Report("btnNomActivity_Click", w => w.setEntryValue("chkDrill", "True")), "Journ_No", "Lines", "Debit", "Credit"));
            // The ledger of 1200 lists its debits beside its credits: totals 1500 and 100, carried
            // down as a balance of 1400.
            Assert.Equal(new[] { "Opening 1000 Stationery 100", "Cash sale 500", "TOTALS 1500 TOTALS 100", "Balance c/d 1400" },
                Cells(Report("btnNomLedger_Click", w => w.setEntryValue("txtCode", "1200")), "DR Details", "Debit", "CR Details", "Credit").Select(c => c.Trim().Replace("  ", " ")));
        }
    
        /// <summary>
        /// Renames 7000 and sets its budget, shows its activity and chart, deletes only an account
        /// without postings, and stores a bank's name.
        /// </summary>
        [Fact]
        public void NominalRecordsAreKeptWithTheirBudgetsActivityAndBankDetails()
        {
            Harness.Sql("INSERT INTO [Nom_Trans] ([CompanyRecNo], [Journ_No], [Nom_Code], [Details], [DB_Amount], [CR_Amount], [Period], [Year], [Source], [Trans_Date]) VALUES " +
                "(@p0, 1, '7000', 'Stationery', 100, 0, 1, @p1, 'JN', @p2), (@p0, 1, '1200', 'Stationery', 0, 100, 1, @p1, 'JN', @p2)", Company, year, new DateTime(year, 1, 15));
            Control nominals = Open("btnNomAll_Click", "Nominals");
            RecordFinder code = Harness.Field<RecordFinder>(nominals, "txtCode");
            code.Value = "7000";
            code.RaiseItemSelectionEvent();
            Assert.Equal("Office Costs", Harness.Field<EntryPack>(nominals, "txtTitle").Value);
            Harness.Field<EntryPack>(nominals, "txtTitle").Value = "Office Supplies";
            TreeRecorder budgets = Harness.Field<TreeRecorder>(Harness.Field<Control>(nominals, "nominalBudget1"), "mrBudgets");
            // The budget grid's first row is period 1, showing its actual postings of 100; column
            // 2 takes the budget, saved as Curr_Budg_1.
            Assert.Equal(new object[] { "Period 1", 100m }, new[] { budgets.getRowValue(0, 0), budgets.getRowValue(0, 1) });
            budgets.setRowValue(0, 2, "150");
            ((RecordBrowser)nominals).SaveRecord();
            DataRow saved = Harness.Rows("SELECT [AcctName], [Curr_Budg_1], [PL_Item] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = '7000'", Company).Rows[0];
            Assert.Equal(new object[] { "Office Supplies", 150m, 1m }, saved.ItemArray);

            Harness.Call(nominals, "btnNLA5_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "7000 100 0 100" }, Cells(Harness.Field<GridReport>(nominals, "gridReport1").DataSource.Tables[0], "Code", "Debit", "Credit", "Balance"));
            Harness.Call(nominals, "btnNLA6_Click", null, EventArgs.Empty);
            // The chart has one row for each of the twelve periods.
            Assert.Equal(12, ((DataSet)Harness.Field<Control>(nominals, "graphs1").GetType().GetProperty("DataSource").GetValue(Harness.Field<Control>(nominals, "graphs1"))).Tables[0].Rows.Count);

            // An account with postings is kept; one without is deleted once the user says yes.
            Harness.Answering("Yes", () => ((RecordBrowser)nominals).DeleteRecord());
            code.Value = "1100";
            code.RaiseItemSelectionEvent();
            Harness.Answering("Yes", () => ((RecordBrowser)nominals).DeleteRecord());
            Assert.Equal(new[] { "1200", "1210", "2100", "4000", "7000" }, Harness.Rows("SELECT [AcctCode] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 ORDER BY 1", Company).Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            Control banks = Open("btnNomBnk_Click", "Nominals");
            code = Harness.Field<RecordFinder>(banks, "txtCode");
            code.Value = "1210";
            code.RaiseItemSelectionEvent();
            // On the bank screen, entryPack7 holds the bank name that is saved to Bank_NLA.
            Harness.Field<EntryPack>(banks, "entryPack7").Value = "First Bank";
            ((RecordBrowser)banks).SaveRecord();
            Assert.Equal("First Bank", Harness.Value("SELECT [BankName] FROM [Bank_NLA] WHERE [CompanyRecNo] = @p0 AND [Code] = '1210'", Company));
        }
    
        /// <summary>
        /// Finds the first descendant whose runtime type has this name, or null.
        /// </summary>
        private static Control Find(Control parent, string typeName)
        {
            return Find(parent).FirstOrDefault(c => c.GetType().Name == typeName);
        }

        /// <summary>
        /// Builds the first chart for a company without top classes, classifies accounts by code
        /// range, and makes a new account whose class comes from that range.
        /// </summary>
        [Fact]
        public void AChartClassifiesTheAccountsAndTheRecordFinderMakesANewAccountInIt()
        {
            // Both accounts start without a class; the range 4000 to 4999 given below covers 4100
            // but not 9000.
            Harness.Sql("INSERT INTO [Accounts_NLA] ([CompanyRecNo], [AcctCode], [AcctName], [AcctType]) VALUES (@p0, '4100', 'Book Sales', ''), (@p0, '9000', 'Suspense', '')", Company);
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [NoStructuredAccts]) VALUES (@p0, 1)", Company);
            // A company with no top classes yet: its first chart, once stored, shows and keeps the nine default sections.
            Harness.Sql("DELETE FROM [Top_Class] WHERE [CompanyRecNo] = @p0", Company);
            Control nominals = Open("btnNomAll_Click", "Nominals");
            string[] shown = null;
            Harness.WhileModal("Edit Nominal Classes...", form => shown = Harness.Answering("Yes", () =>
            {
                Control layout = Find(form, "NominalLayout");
                // With no chart stored, the layout editor starts on a new layout named
                // New_Layout1.
                Assert.Equal("New_Layout1", Harness.Field<EntryPack>(layout, "cboLayouts").Text);
                Harness.Field<EntryPack>(layout, "chkDefa").Value = "True";
                Harness.Field<DevComponents.DotNetBar.Wizard>(layout, "wizard1").NavigateNext();
                TreeRecorder sections = Harness.Field<TreeRecorder>(layout, "mrLayout");
                Assert.Equal("TURNOVER", sections.getRowValue(0, 0));
                // Each recorder row opens a child recorder, so the chain runs section, class,
                // sub-class, then code range.
                TreeRecorder classes = (TreeRecorder)sections.getRowEditor(0);
                classes.setRowValue(classes.AddRow(new string[0], null), 1, "Sales");
                TreeRecorder subClasses = (TreeRecorder)classes.getRowEditor(0);
                subClasses.setRowValue(subClasses.AddRow(new string[0], null), 1, "Book sales");
                TreeRecorder ranges = (TreeRecorder)subClasses.getRowEditor(0);
                int range = ranges.AddRow(new string[0], null);
                ranges.setRowValue(range, 0, "4000");
                ranges.setRowValue(range, 1, "4999");
                Harness.Call(layout, "btnClassify_Click", null, EventArgs.Empty);
                // After classifying, only 9000 lies outside every range and stays unclassified.
                Assert.Equal(new[] { "9000 Suspense" }, Cells(Harness.Field<GridReport>(layout, "gridReport1").DataSource.Tables[0], "AcctCode", "AcctName"));
                Harness.Call(layout, "btnDesign_Click", null, EventArgs.Empty);
                Harness.Call(layout, "btnView_Click", null, EventArgs.Empty);
                Assert.Contains("TURNOVER Sales Book sales 4000 4999", Cells(Harness.Field<GridReport>(layout, "gridReport1").DataSource.Tables[0], "Top Class", "Class", "Sub Class", "From Code", "To Code"));
            }), () => Harness.Call(nominals, "btnNLA3_Click", null, EventArgs.Empty));
            // The closing prompt names the accounts still unclassified, here 9000.
            Assert.Contains(shown, m => m.Contains("still unclassified") && m.Contains("9000"));
            Assert.Equal(new object[] { "H_TUR", 1m }, Harness.Rows("SELECT [AcctType], [PL_Item] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = '4100'", Company).Rows[0].ItemArray);
            // Storing the chart keeps the nine default sections as top classes.
            Assert.Equal(9L, Harness.Value("SELECT COUNT(*) FROM [Top_Class] WHERE [CompanyRecNo] = @p0", Company));

            // The record finder's new record: NominalNewRec, its classes from the chart's range that holds the code.
            Harness.WhileModal("New Record", form => Harness.Answering("Yes", () =>
            {
                Control newRecord = Find(form, "NominalNewRec");
                Harness.Field<EntryPack>(newRecord, "txtCode").Value = "4200";
                // Raising the change event makes the screen look up the range holding 4200, which
                // is TURNOVER's 4000 to 4999.
                Harness.Field<EntryPack>(newRecord, "txtCode").RaiseValueChanged();
                Harness.Field<EntryPack>(newRecord, "txtTitle").Value = "Rights Income";
                Harness.Call(newRecord, "txtCode_Validated", null, EventArgs.Empty);
                Assert.Equal("H_TUR", Harness.Field<EntryPack>(newRecord, "cboClass").Value);
                // The chart made exactly one class and one sub-class, so each query returns the
                // only value to choose.
                Harness.Field<EntryPack>(newRecord, "cboAcctClass").Value = Harness.Value("SELECT [Type] FROM [Acct_Class] WHERE [CompanyRecNo] = @p0", Company).ToString();
                Harness.Field<EntryPack>(newRecord, "cboAcctSubClass").Value = Harness.Value("SELECT [SubType] FROM [Acct_SubTypes] WHERE [CompanyRecNo] = @p0", Company).ToString();
                Harness.Call(newRecord, "wizard1_FinishButtonClick", null, new System.ComponentModel.CancelEventArgs());
            }), () => ((RecordBrowser)nominals).NewRecord());
            // The new account takes the class of its range, the home currency and the P&L flag of
            // a turnover account.
            Assert.Equal(new object[] { "Rights Income", "H_TUR", "GBP", 1m }, Harness.Rows("SELECT [AcctName], [AcctType], [FX_Currency], [PL_Item] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = '4200'", Company).Rows[0].ItemArray);
            Assert.Equal("Rights Income", Harness.Field<EntryPack>(nominals, "txtTitle").Value);
        }
    
        /// <summary>The address of the Xero API stand-in (db/xero.sh starts it when CI has not).</summary>
        private static string XeroApiUrl()
        {
            // The Xero API address comes from NORTALOR_XERO_URL when it is set.
            string url = Environment.GetEnvironmentVariable("NORTALOR_XERO_URL");
            if (string.IsNullOrWhiteSpace(url))
            {
                // Otherwise the script five directories above the test binaries is run with bash,
                // and its output, trimmed, is used as the address.
                string script = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../db/xero.sh"));
                using (var start = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", "\"" + script + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    url = start.StandardOutput.ReadToEnd().Trim();
                    start.WaitForExit();
                }
            }
            return url;
        }

        /// <summary>
        /// Opens Xero once a session exists, uploads an invoice once only, and reads the invoice
        /// and contact back from the API.
        /// </summary>
        [Fact]
        public void XeroOpensOnASessionAndAnInvoiceSentReachesTheStandInWithItsContact()
        {
            // A new organisation id for each run keeps this run's invoices and contacts apart on
            // the API.
            string api = XeroApiUrl(), org = "ORG-" + Guid.NewGuid().ToString("N");
            // The tokens expire an hour from now, so the session counts as open.
            Harness.Sql("INSERT INTO [XeroTokens] ([CompanyRecNo], [Name], [Value]) VALUES (@p0, 'TenantId', @p1), (@p0, 'AccessToken', 'token'), (@p0, 'ApiUrl', @p2), (@p0, 'ExpiresAt', @p3)",
                Company, org, api, DateTime.Now.AddHours(1).ToString("s"));
            // Another company of the database has a customer of the same code.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [Email], [XeroCode]) VALUES (@p0, 'CUS1', 'Book Shop Ltd', 'shop@example.com', 'XC-CUS1'), " +
                "(@p1, 'CUS1', 'Other Shop', 'other@example.com', 'XC-OTHER')", Company, Company + 1);
            Harness.Sql("INSERT INTO [XeroAccountMap] ([CompanyRecNo], [XeroCode], [FAPCode], [OrgId]) VALUES (@p0, '200', '4000;4100', @p1)", Company, org);
            Harness.Sql("INSERT INTO [XeroTaxRateMap] ([CompanyRecNo], [XeroCode], [FAPCode], [OrgId]) VALUES (@p0, 'OUTPUT', 'T1', @p1)", Company, org);
            // The Type 1 row is the invoice header on control account 1100, and the Type 2 row is
            // its one sale line on 4100.
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Transaction_ID], [DocType], [Type], [Account], [DOC_Ref], [Cust_Ref], [Nominal], [Details], [TaxCode], [Stock_Qty], " +
                "[FX_Amount], [FX_TaxAmt], [FX_Total], [FX_Code], [FX_Rate], [Date], [Due_Date], [IsXeroUploaded]) VALUES " +
                "(@p0, 'INV-1', 1, 1, 'CUS1', '1001', 'PO-7', '1100', '', '', 0, 100, 20, 120, 'GBP', 1, @p1, @p1, 0), " +
                "(@p0, 'INV-1', 1, 2, 'CUS1', '1001', 'PO-7', '4100', 'Books', 'T1', 10, 100, 20, 120, 'GBP', 1, @p1, @p1, 0)", Company, new DateTime(year, 1, 15));
            // The controller is shared, so its utility is cleared before and after the test.
            XeroHelperApi.XeroController xero = XeroHelperApi.XeroController.GetInstance();
            try
            {
                // Without a session the user is sent to the Xero portal (WPF, here its plain content): XeroMain.Start hands the
                // controller the main window's utility, whose session (the company's tokens) then opens the integration window.
                xero.Utility = null;
                long log = Harness.LogLength();
                Harness.Call(main, "btnXero_Click", null, EventArgs.Empty);
                // The first click finds no utility, asks the user to sign in and hands the
                // controller the database utility; the window opens on the second click.
                Assert.Contains("Please sign into your xero account using the Xero Portal.", Harness.LoggedSince(log));
                Assert.IsType<DBXeroUtility>(xero.Utility);
                Assert.DoesNotContain("Xero Integration", Harness.Windows(main));
                Harness.Call(main, "btnXero_Click", null, EventArgs.Empty);
                Assert.Contains("Xero Integration", Harness.Windows(main));

                Assert.True(xero.UploadInvoice("INV-1", true));
                Assert.Equal(1, Convert.ToInt32(Harness.Value("SELECT MIN([IsXeroUploaded]) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = 'INV-1'", Company)));
                // Once every row of INV-1 is marked uploaded, a second upload returns false.
                Assert.False(xero.UploadInvoice("INV-1", true));
                using (var client = new System.Net.WebClient())
                {
                    client.Headers["Authorization"] = "Bearer token";
                    client.Headers["xero-tenant-id"] = org;
                    var json = new System.Web.Script.Serialization.JavaScriptSerializer();
                    // The API's JSON is read with the serializer's dictionaries and ArrayLists; a
                    // single invoice and contact are expected.
                    var invoice = (System.Collections.Generic.Dictionary<string, object>)((System.Collections.ArrayList)json.Deserialize<System.Collections.Generic.Dictionary<string, object>>(client.DownloadString(api + "Invoices"))["Invoices"]).Cast<object>().Single();
                    var contact = (System.Collections.Generic.Dictionary<string, object>)((System.Collections.ArrayList)json.Deserialize<System.Collections.Generic.Dictionary<string, object>>(client.DownloadString(api + "Contacts"))["Contacts"]).Cast<object>().Single();
                    var line = (System.Collections.Generic.Dictionary<string, object>)((System.Collections.ArrayList)invoice["LineItems"])[0];
                    // The contact is company 1401's CUS1, not the other company's customer with
                    // the same code.
                    Assert.Equal(new object[] { "ACCREC", "1001", 120m, "Book Shop Ltd" }, new[] { invoice["Type"], invoice["InvoiceNumber"], invoice["Total"], contact["Name"] });
                    Assert.Equal(contact["ContactID"], ((System.Collections.Generic.Dictionary<string, object>)invoice["Contact"])["ContactID"]);
                    Assert.Single((System.Collections.ArrayList)invoice["LineItems"]);
                    // 4100 is one of the codes mapped to account 200 and T1 maps to tax type
                    // OUTPUT; the header row gives no line.
                    Assert.Equal(new object[] { "200", "OUTPUT", "Books", 100m }, new[] { line["AccountCode"], line["TaxType"], line["Description"], line["LineAmount"] });
                    Assert.False(string.IsNullOrEmpty(invoice["InvoiceID"] as string));
                }
            }
            finally
            {
                xero.Utility = null;
                // The other company's customer is outside this company's scope, so its rows are
                // wiped here explicitly.
                Harness.Wipe(Company + 1);
            }
        }
    }
}
