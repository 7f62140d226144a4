/*
 * Drives the customer and supplier account features through the main window, checking both what
 * the screens show and what lands in the database. The constructor signs on as company 1201 and
 * seeds the preferences, sale type and account types that new accounts draw on, then opens the
 * main window, which Dispose closes again. Each test seeds its own rows with SQL, opens a screen
 * through a main-window menu handler and reaches that screen's controls by member name with Field
 * and Call. Dialogs are handled with Harness.WhileModal, which runs a handler on the window that
 * its trigger opens, and message boxes with Harness.Answering. PostLedger builds the fixed ledger
 * from which most expected balances and ages are worked out.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Database;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// Customer and supplier accounts behind the licence check: the account windows (new, find, save, delete), the
    /// profiles, the matrix, the aged analysis and the statements, on company 1201 with rows the tests insert.
    /// </summary>
    public class AccountsTests : IDisposable
    {
        /// <summary>
        /// Company number shared by every insert and query here; the supplier and duplicate checks
        /// also use Co + 1 as a second, separate company.
        /// </summary>
        private const int Co = 1201;
        /// <summary>
        /// Main window opened fresh for each test by the constructor; every screen is launched from
        /// its menu handlers and looked up among its MDI children.
        /// </summary>
        private readonly frmMainNew main;

        public AccountsTests()
        {
            // The sign-on name is what a save writes to UpdatedBy, as the customer test checks
            // after SaveRecord.
            Harness.SignOn(Co, "ACCT");
            // New accounts take their CurrencyCode from this preference, which is why a freshly
            // created customer is expected to carry GBP.
            Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [PriceCurrency1]) VALUES (@p0, 'GBP')", Co);
            // The 'Trade' sale type is the value NewAccount picks on the defaults page, so it must
            // exist before any account is created.
            Sql("INSERT INTO [SaleTypes] ([CompanyRecNo], [Description]) VALUES (@p0, 'Trade')", Co);
            // Two account types, BKS and LIB, give NewAccount and the duplicate rules valid
            // Type_Code values to choose from.
            Sql("INSERT INTO [AcctTypes] ([CompanyRecNo], [Code], [Description], [Type_Grp], [For_Subscribe]) VALUES (@p0, 'BKS', 'Bookshop', 0, 0), (@p0, 'LIB', 'Library', 0, 0)", Co);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // Closing the main window here stops screens from one test lingering into the next,
            // since Screen searches all open MDI children.
            Harness.CloseMain(main);
        }

        private static void Sql(string sql, params object[] values)
        {
            Harness.Sql(sql, values);
        }

        /// <summary>
        /// Reads a named member of a screen or panel through Harness, so private controls can be
        /// filled and read by name.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return Harness.Field<T>(owner, name);
        }

        /// <summary>
        /// Invokes a named method through Harness; event handlers are called as (sender, EventArgs)
        /// with a null sender.
        /// </summary>
        private static object Call(object owner, string name, params object[] args)
        {
            return Harness.Call(owner, name, args);
        }

        /// <summary>The open window's screen of that class.</summary>
        private Control Screen(string type)
        {
            // Pending window messages are pumped first so a window just opened from a menu handler
            // has finished building its controls.
            Application.DoEvents();
            // Only the top-level controls of each MDI child are searched, and the last match is
            // taken, so the screen of the most recently listed child of that type wins.
            return main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == type);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches the whole control tree under parent and throws if no control of that name
            // exists.
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>Creates an account through the account window's new-record pad, as the user fills and finishes it.</summary>
        private static string[] NewAccount(Control dealers, string code, string company, string type, string phone, string address)
        {
            // Answering collects the texts of the message boxes answered Yes and returns them, so
            // callers can check for refusals; the pad is filled inside the "New Record" modal that
            // NewRecord opens.
            return Harness.Answering("Yes", () => Harness.WhileModal("New Record", f =>
            {
                Control pad = f.Controls.Cast<Control>().First(c => c.GetType().Name == "DealerNewRec");
                Field<Control>(pad, "mskCode").Text = code;
                Field<EntryPack>(pad, "txtCompany").Value = company;
                // A null type leaves the type box as the pad set it, which is how suppliers are
                // created.
                if (type != null) Field<EntryPack>(pad, "cboTypeCode").Value = type;
                Field<EntryPack>(pad, "txtPost").Value = "AB1 2CD";
                Field<DealerContact>(pad, "GenContact").Phone = phone;
                // The mailbox name is the lower-cased code, so code C001 yields an address
                // beginning c001, the value the customer test expects in Email.
                Field<DealerContact>(pad, "GenContact").Email = code.ToLowerInvariant() + "@example.com";
                Control addresses = Field<Control>(pad, "dealerAddresses1");
                // Address lines sit as EntryPacks inside the address control's design panel, so
                // the first line is found by its DataFieldName rather than by control name.
                Find<Control>(addresses, "pnlDesign").Controls.OfType<EntryPack>().First(e => e.DataFieldName == "Address1").Value = address;
                Control defaults = Field<Control>(pad, "prefer_Defaults_Dealers1");
                Field<EntryPack>(defaults, "cboPrice").Value = "0";
                Field<EntryPack>(defaults, "cboSaleType").Value = "Trade";
                // Calling the wizard's finish handler stands in for the user's click and runs the
                // checks and the insert.
                Call(pad, "wizard1_FinishButtonClick", null, EventArgs.Empty);
            }, () => Call(dealers, "NewRecord")));
        }

        /// <summary>Types the code (or a name) into the account window's finder and, when no code matches, picks the first listed.</summary>
        private static void FindAccount(Control screen, string text)
        {
            // The finder is the account window's code box; FindTyped acts on whatever text it
            // holds.
            RecordFinder finder = Field<RecordFinder>(screen, "txtCode");
            Action find = () => { finder.Text = text; Call(finder, "FindTyped"); };
            // An exact code match loads directly with no dialog; any other text, such as part of a
            // name, brings up the find list handled below.
            if (Harness.Rows("SELECT 1 FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Co, text).Rows.Count > 0) { find(); return; }
            Harness.WhileModal("Find - Dealers", pad =>
            {
                DataGridView grid = pad.Controls.OfType<DataGridView>().First();
                // The current cell must be a visible one, so the first visible cell of the top row
                // is used to select that row before Choose.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Call(pad, "Choose");
            }, find);
        }

        private static DataRow Dealer(string code)
        {
            // Returns null when the account is absent, which the delete checks rely on.
            return Harness.Rows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Co, code).Rows.Cast<DataRow>().FirstOrDefault();
        }

        [Fact]
        public void CustomerWindowCreatesFindsSavesAndDeletesAccounts()
        {
            // Opening the customer window through its menu handler; the window title is checked
            // before its Dealers screen is picked up.
            Call(main, "mnuCust_Click", null, EventArgs.Empty);
            Assert.Contains("Customer Window", Harness.Windows(main));
            Control dealers = Screen("Dealers");

            NewAccount(dealers, "C001", "Alpha Books", "BKS", "0101", "1 High Street");
            NewAccount(dealers, "C002", "Beta Library", "LIB", "0202", "2 Low Road");
            DataRow row = Dealer("C001");
            // AcctType SL is set by the customer window itself, and Label_Address is built from
            // the entered address lines.
            Assert.Equal(new object[] { "Alpha Books", "SL", "BKS", "0101", "1 High Street", "GBP", "Trade", "c001@example.com" },
                new[] { "Company", "AcctType", "Type_Code", "Phone", "Address1", "CurrencyCode", "SaleType", "Email" }.Select(c => row[c]));
            // The account also gets a DealerAccts row of the same type, which is where saves later
            // write the Name.
            Assert.Equal("SL", Harness.Value("SELECT [AcctType] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = 'C002'", Co));
            Assert.Contains("1 High Street", (string)row["Label_Address"]);
            // The window shows the account just made.
            Assert.Equal("C002", Field<RecordFinder>(dealers, "txtCode").Value);

            // A code taken or left empty is refused, and nothing is written.
            Assert.Contains(NewAccount(dealers, "C001", "Gamma", "BKS", "0303", "3 Mid Way"), m => m.Contains("this code already exists"));
            // An empty code is refused by the same pad, and the row count staying at 2 shows
            // neither refused attempt wrote anything.
            Assert.Contains(NewAccount(dealers, "", "Delta", "BKS", "0404", "4 Side Lane"), m => m.Contains("must specify the account code"));
            Assert.Equal(2L, Harness.Value("SELECT COUNT(*) FROM [Dealers] WHERE [CompanyRecNo] = @p0", Co));

            // Found by code and by name.
            FindAccount(dealers, "C001");
            // A found account fills the window, here shown by the company name box.
            Assert.Equal("Alpha Books", Field<EntryPack>(dealers, "txtCompany").Text);
            // "Beta" matches no code, so FindAccount goes through the find list and picks its
            // first row, C002.
            FindAccount(dealers, "Beta");
            Assert.Equal("C002", Field<RecordFinder>(dealers, "txtCode").Value);
            // Both are recent accounts of the main window, which opens one again.
            DevComponents.DotNetBar.ButtonItem recent = Field<DevComponents.DotNetBar.ItemContainer>(main, "mnuRecent").SubItems
                .Cast<DevComponents.DotNetBar.ButtonItem>().First(b => (string)b.Tag == "C001");
            // Each recent-accounts button carries its account code in Tag; clicking it reloads
            // that account in the open window.
            recent.RaiseClick();
            Assert.Equal("Alpha Books", Field<EntryPack>(dealers, "txtCompany").Text);
            // C002 is loaded again so the edits below apply to it.
            FindAccount(dealers, "C002");

            // Edited on the contact and defaults pages, saved and reloaded.
            Call(dealers, "DisplayControl", "CON", "Contact Details");
            // The contact page exists once DisplayControl has shown it; its phone starts from the
            // one given at creation.
            Control contact = Field<Control>(dealers, "dealers_ContactDetails1");
            Assert.Equal("0202", Field<DealerContact>(contact, "contact").Phone);
            Field<DealerContact>(contact, "contact").Phone = "0299";
            Call(dealers, "DisplayControl", "DEFA", "Defaults");
            Control terms = Field<Control>(Field<Control>(dealers, "dealerDefaults"), "dealer_Terms1");
            // Day_Index is set through reflection; 30 becomes PmtDueDay 30 and the CreditTerms
            // text "30 days from the date of invoice." on save.
            terms.GetType().GetProperty("Day_Index").SetValue(terms, 30);
            Field<EntryPack>(dealers, "txtCompany").Text = "Beta Library Services";
            // Another company's account of the same code is left as it is.
            Harness.Wipe(Co + 1);
            // Same code C002 under company 1202 with its own name and type; after the save its
            // Name and AcctType must be unchanged, so the save is kept to company 1201.
            Sql("INSERT INTO [DealerAccts] ([CompanyRecNo], [Code], [Name], [AcctType]) VALUES (@p0, 'C002', 'Elsewhere', 'PL')", Co + 1);
            // Saves the phone, terms and company name edits together; the new name also reaches
            // DealerAccts.Name.
            Call(dealers, "SaveRecord");
            row = Dealer("C002");
            Assert.Equal(new object[] { "Beta Library Services", "0299", 30, "30 days from the date of invoice.", "ACCT" },
                new[] { "Company", "Phone", "PmtDueDay", "CreditTerms", "UpdatedBy" }.Select(c => row[c]));
            Assert.Equal("Beta Library Services", Harness.Value("SELECT [Name] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = 'C002'", Co));
            Assert.Equal("Elsewhere|PL", Harness.Value("SELECT CONCAT([Name], '|', [AcctType]) FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = 'C002'", Co + 1));
            Field<EntryPack>(dealers, "txtCompany").Text = "not saved";
            // ReLoadRecord reads the stored account back, discarding the unsaved "not saved" text.
            Call(dealers, "ReLoadRecord");
            Assert.Equal("Beta Library Services", Field<EntryPack>(dealers, "txtCompany").Text);

            // Deleted when the user says yes.
            FindAccount(dealers, "C001");
            // DeleteRecord asks for confirmation, answered Yes here; afterwards the row is gone
            // and the code box is cleared.
            Harness.Answering("Yes", () => Call(dealers, "DeleteRecord"));
            Assert.Null(Dealer("C001"));
            Assert.Equal("", Field<RecordFinder>(dealers, "txtCode").Value);
        }

        [Fact]
        public void SupplierWindowKeepsTheAccountsPanels()
        {
            // Seeds the codes HIS, FAIR and GB that the subject, interest and territory lists use
            // below.
            Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 45, 'HIS', 'History'), (@p0, 30, 'FAIR', 'Book fairs'), (@p0, @p1, 'GB', 'United Kingdom')", Co, (int)MiscCodeTypes.Country);
            Call(main, "mnuSupp_Click", null, EventArgs.Empty);
            Assert.Contains("Supplier Window", Harness.Windows(main));
            Control dealers = Screen("Dealers");
            NewAccount(dealers, "S001", "Sigma Printers", null, "0505", "5 Press Row");
            // The supplier window marks its new accounts PL without a type being chosen.
            Assert.Equal("PL", Dealer("S001")["AcctType"]);
            Assert.Equal("S001", Field<RecordFinder>(dealers, "txtCode").Value);

            foreach (string key in new[] { "BNK", "INT", "KWD", "SUB", "DIS", "RGT", "STM", "WHO", "MAT", "GEN", "MEM", "PICS" })
            {
                // Each page is displayed once by key before its controls are filled and read
                // below.
                Call(dealers, "DisplayControl", key, key);
            }
            Control bank = Field<Control>(dealers, "dealers_Bank");
            Field<Control>(bank, "txtbnkName").Text = "First Bank";
            Field<Control>(bank, "txtbnkAcctNo").Text = "12345678";
            // Row arrays follow the list's columns: the interest code sits in the second column,
            // with a note after it.
            Field<TreeRecorder>(Field<Control>(dealers, "dealers_Interests"), "mrInterests").AddRow(new[] { "", "FAIR", "every spring" }, null);
            Field<TreeRecorder>(Field<Control>(dealers, "dealers_Keywords"), "mrKeywords").AddRow(new[] { "offset" }, null);
            Field<TreeRecorder>(Field<Control>(dealers, "dealers_Subjects"), "mrSubjects").AddRow(new[] { "HIS", "", "" }, null);
            Control rights = Field<Control>(dealers, "dealers_Rights");
            Field<TreeRecorder>(rights, "tvTerr").AddRow(new[] { "GB" }, null);
            // The people row has the surname in column 2, the value later read back with
            // getRowValue(0, 2).
            Field<TreeRecorder>(rights, "tvPeople").AddRow(new[] { "Ms", "Ann", "Lee", "Editor", "ann@example.com", "0606", "" }, null);
            // The braces are statement-body functions that a save checks; this body is expected to
            // be accepted and stored as typed.
            Field<Control>(Field<Control>(dealers, "dealers_StmtBody"), "txtStmtBody").Text = "Dear {2}, your balance is {6}.";

            // One save writes the bank, interests, keywords, subjects, rights territory and
            // people, and the statement body, each checked against its own table below.
            Call(dealers, "SaveRecord");
            Assert.Equal("First Bank", Harness.Value("SELECT [bnkName] FROM [DealerBanks] WHERE [CompanyRecNo] = @p0 AND [DealerCode] = 'S001'", Co));
            Assert.Equal("FAIR", Harness.Value("SELECT [InterestCode] FROM [Dealer_Interests] WHERE [CompanyRecNo] = @p0 AND [Account] = 'S001'", Co));
            Assert.Equal("offset", Harness.Value("SELECT [Keyword] FROM [DealerKwds] WHERE [CompanyRecNo] = @p0 AND [DealerCode] = 'S001'", Co));
            Assert.Equal("HIS", Harness.Value("SELECT [SubjectCode] FROM [Dealer_Subjects] WHERE [CompanyRecNo] = @p0 AND [Account] = 'S001'", Co));
            // Territories are stored in Rights_AcctItems with ItemType 2 for this account.
            Assert.Equal("GB", Harness.Value("SELECT [ItemCode] FROM [Rights_AcctItems] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = 'S001' AND [ItemType] = 2", Co));
            Assert.Equal("ann@example.com", Harness.Value("SELECT [Email] FROM [Rights_Peoples] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = 'S001'", Co));
            Assert.Equal("Dear {2}, your balance is {6}.", Dealer("S001")["StatementBody"]);

            // Saved again, the lists are not doubled; reloaded, the panels show what was kept.
            Call(dealers, "SaveRecord");
            // After a second save the keyword table still holds one row for S001, so saving
            // replaces the lists instead of appending to them.
            Assert.Equal(1L, Harness.Value("SELECT COUNT(*) FROM [DealerKwds] WHERE [CompanyRecNo] = @p0 AND [DealerCode] = 'S001'", Co));
            Call(dealers, "ReLoadRecord");
            // Reloading reads the lists back into the panels, checked here by the first subject
            // and the person's surname.
            Assert.Equal("HIS", Field<TreeRecorder>(Field<Control>(dealers, "dealers_Subjects"), "mrSubjects").getRowValue(0, 0));
            Assert.Equal("Lee", Field<TreeRecorder>(rights, "tvPeople").getRowValue(0, 2));

            // A supplier with no bank row shows no bank details, and saving it stores none of the first one's.
            NewAccount(dealers, "S002", "Tau Binders", null, "0707", "7 Fold Lane");
            Assert.Equal("", Field<Control>(bank, "txtbnkName").Text);
            Call(dealers, "SaveRecord");
            // The saved bank name for S002 must read back empty, not S001's name.
            Assert.Equal("", Harness.Value("SELECT [bnkName] FROM [DealerBanks] WHERE [CompanyRecNo] = @p0 AND [DealerCode] = 'S002'", Co));
        }

        /// <summary>A customer and a supplier with two invoices and a receipt each side (the receipt settling 50 of the older invoice).</summary>
        private static void PostLedger(string table, string code, DateTime asAt)
        {
            // The account is SL when posted to Sales_Trans and PL otherwise, both in Dealers and
            // in the matching DealerAccts row.
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate], [CurrencyCode], [Email], [Type_Code]) VALUES (@p0, @p1, @p2, @p3, 0, 'GBP', @p4, 'BKS')",
                Co, code, code + " Ltd", table == "Sales_Trans" ? "SL" : "PL", code.ToLowerInvariant() + "@example.com");
            Sql("INSERT INTO [DealerAccts] ([CompanyRecNo], [Code], [Name], [AcctType]) VALUES (@p0, @p1, @p2, @p3)", Co, code, code + " Ltd", table == "Sales_Trans" ? "SL" : "PL");
            // Parameters map as p2 transaction, p3 Type, p4 DocType, p5 reference, p6 date, p7 due
            // date, p8 amount, p9 total, p10 allocated, p11 stock code, p12 quantity; rate 1, GBP,
            // period 1 are fixed.
            string insert = "INSERT INTO [" + table + "] ([CompanyRecNo], [Account], [Transaction_ID], [Type], [DocType], [DOC_Ref], [Date], [Due_Date], [FX_Amount], [FX_TaxAmt], [FX_Total], " +
                "[Allocated_FX], [FX_Rate], [FX_Code], [Stock_Code], [Stock_Qty], [Period], [Year]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, 0, @p9, @p10, 1, 'GBP', @p11, @p12, 1, 2026)";
            // Invoice 1001 header: total 120 with 50 allocated, so 70 stays open; dated 45 days
            // before the as-at date and due 15 days before it.
            Sql(insert, Co, code, code + "-T1", 1, 1, "1001", asAt.AddDays(-45), asAt.AddDays(-15), 100, 120, 50, "", 0);
            // Type 2 row of the same invoice carrying its line: 10 of stock BK1, nothing
            // allocated.
            Sql(insert, Co, code, code + "-T1", 2, 1, "1001", asAt.AddDays(-45), asAt.AddDays(-15), 100, 120, 0, "BK1", 10);
            // Invoice 1002: 60 open, dated 10 days before and due 20 days after the as-at date.
            Sql(insert, Co, code, code + "-T2", 1, 1, "1002", asAt.AddDays(-10), asAt.AddDays(20), 60, 60, 0, "", 0);
            // Receipt R01 of -50, fully allocated, so it leaves nothing open; the account totals
            // 120 + 60 - 50 = 130, the same as the 70 + 60 still open.
            Sql(insert, Co, code, code + "-T3", 1, 3, "R01", asAt.AddDays(-5), asAt.AddDays(-5), -50, -50, -50, "", 0);
        }

        [Fact]
        public void SalesProfileListsTheLedgerWithItsBalanceAndAges()
        {
            DateTime asAt = new DateTime(2026, 6, 30);
            PostLedger("Sales_Trans", "P001", asAt);
            // P002 has no ledger and is the target when invoice 1002 is moved at the end.
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate]) VALUES (@p0, 'P002', 'Other Ltd', 'SL', 0)", Co);
            Sql("INSERT INTO [DealerAccts] ([CompanyRecNo], [Code], [Name], [AcctType]) VALUES (@p0, 'P002', 'Other Ltd', 'SL')", Co);
            // The log length is taken before the profile opens so only entries made since can be
            // checked.
            long log = Harness.LogLength();
            Call(main, "btnSL_Profile_Click", null, EventArgs.Empty);
            Assert.Contains("Sales Profile", Harness.Windows(main));
            Control profile = Screen("DealerProfile");
            // Setting AccountCode through reflection loads the profile for P001.
            profile.GetType().GetProperty("AccountCode").SetValue(profile, "P001");
            // The side panel's label shows its markup as text; no filter was chosen, so none is applied.
            Assert.Equal(Environment.NewLine + "\u00a0\u00a0\u00a0Account Code:", Field<Control>(Field<DevComponents.DotNetBar.LabelItem>(profile, "labelItem1"), "View").Text);
            // No log entry since the mark mentions the filter finder, so no filter was applied on
            // load.
            Assert.DoesNotContain("recordFinder1", Harness.LoggedSince(log));

            // 130.00 is the account total worked out in PostLedger.
            Assert.Equal("130.00", Field<DevComponents.DotNetBar.LabelItem>(profile, "lblBal_SL").Text.Trim());
            // Every document (the profile opens on those not yet settled).
            Field<DevComponents.DotNetBar.CheckBoxItem>(profile, "chkOSonly").Checked = false;
            DataTable rows = Field<GridReport>(profile, "grdTrans").DataSource.Tables[0];
            // With every document shown, the order is newest first: R01 (5 days back), 1002 (10),
            // 1001 (45); the invoice's Type 2 line adds no second 1001 row.
            Assert.Equal(new[] { "R01", "1002", "1001" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Reference"]));
            // A filter chosen in the filter box applies.
            Library.RecordFinder filter = Field<Library.RecordFinder>(profile, "txtFilter");
            filter.Value = "t.[DocType] = 3";
            // The filter value is an SQL condition on the transactions, applied when the selection
            // event is raised; DocType 3 keeps only the receipt.
            filter.RaiseItemSelectionEvent();
            Assert.Equal(new[] { "R01" }, Field<GridReport>(profile, "grdTrans").DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Reference"]));
            filter.Value = "";
            filter.RaiseItemSelectionEvent();
            // Outstanding for 1001 is 120 - 50 = 70.
            Assert.Equal(70m, rows.Rows.Cast<DataRow>().Single(r => (string)r["Reference"] == "1001")["Outstanding"]);
            // Only the documents not yet settled.
            Field<DevComponents.DotNetBar.CheckBoxItem>(profile, "chkOSonly").Checked = true;
            // With only open documents, the settled receipt drops out, leaving 1002 and 1001.
            Assert.Equal(new[] { "1002", "1001" }, Field<GridReport>(profile, "grdTrans").DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Reference"]));

            // Aged: the invoice overdue by 15 days at the date shows as overdue; none is 30 days overdue.
            Field<EntryPack>(profile, "cboAgeDate").Value = asAt.ToString();
            Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(profile, "tabProfile").Tabs[1].Selected = true;
            Call(profile, "LoadReport");
            Call(profile, "LoadReport");
            DataTable aged = ((DataSet)Field<Infragistics.Win.UltraWinTree.UltraTree>(profile, "tvAged").DataSource).Tables[0];
            Assert.Equal(new[] { "1001" }, aged.Rows.Cast<DataRow>().Select(r => (string)r["Reference"]));
            // 1001 fell due 15 days before the as-at date; 1002 is due 20 days after it and so is
            // not listed.
            Assert.Equal(15, Convert.ToInt32(aged.Rows[0]["Days OverDue"]));

            // Sales by title, from the invoice's line.
            Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(profile, "tabProfile").Tabs[3].Selected = true;
            // The quantity of 10 comes from the Type 2 line row of invoice 1001.
            Assert.Equal(10m, Field<GridReport>(profile, "grdSaleTitle").DataSource.Tables[0].Rows[0]["Qty"]);

            // The header of the newer invoice edited: its cost centre, copied to the invoice document of that number.
            Sql("INSERT INTO [Invoice_Head] ([CompanyRecNo], [Inv_No], [DocType], [Acct_Code]) VALUES (@p0, 1002, 0, 'P001')", Co);
            GridReport trans = Field<GridReport>(profile, "grdTrans");
            // The grid is selected by the row index of reference 1002 in its data table, so the
            // edit applies to that invoice.
            trans.SelectedIndex = trans.DataSource.Tables[0].Rows.IndexOf(trans.DataSource.Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Reference"] == "1002"));
            // The dialog is found by its message text in plain form; the editor's OK button is
            // clicked and the following message answered OK.
            Harness.Answering("OK", () => Harness.WhileModal(ErrorLogger.PlainText("You are about to edit the selected transaction header.\r\nPlease complete the entries below and click on the OK button."), f =>
            {
                Control editor = f.Controls.Cast<Control>().First(c => c.GetType().Name == "DealerProfile_EditTrans");
                Field<EntryPack>(editor, "txtCostCentre").Value = "CC9";
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, () => Call(profile, "btnEdit_Click", null, EventArgs.Empty)));
            // The cost centre lands on the Type 1 header of transaction P001-T2 and on
            // Invoice_Head 1002.
            Assert.Equal("CC9", Harness.Value("SELECT [Cost_Centre] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = 'P001-T2' AND [Type] = 1", Co));
            Assert.Equal("CC9", Harness.Value("SELECT [Cost_Centre] FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [Inv_No] = 1002", Co));

            // The line's product changed; the account found by one of its documents.
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle]) VALUES (@p0, 'BK2', 'Another Book')", Co);
            long line = Convert.ToInt64(Harness.Value("SELECT [RecNo] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = 'P001-T1' AND [Type] = 2", Co));
            // The move dialog is built for the invoice line's RecNo with the transaction, old code
            // and title; hosting it in a shown form gives it live controls.
            Control stock = (Control)System.Activator.CreateInstance(typeof(frmMainNew).Assembly.GetType("NortaLor.Views.DealerProfile_MoveStock"), line, "P001-T1", "BK1", "A Book", true);
            new Form { Controls = { stock } }.Show();
            Field<EntryPack>(stock, "txtToStock").Value = "BK2";
            Harness.Answering("Yes", () => Call(stock, "OkCloseUI1_OkButtonClicked", null, EventArgs.Empty));
            // Only the line row, picked by RecNo, gets the new stock code.
            Assert.Equal("BK2", Harness.Value("SELECT [Stock_Code] FROM [Sales_Trans] WHERE [RecNo] = @p0", line));
            string found = null;
            // The finder reports the chosen account through the callback, which records it in
            // found.
            Control finder = (Control)System.Activator.CreateInstance(typeof(frmMainNew).Assembly.GetType("NortaLor.Views.DealerProfile_FindAcctByTrans"), new Action<string>(c => found = c), true);
            new Form { Controls = { finder } }.Show();
            object criteria = Field<object>(finder, "criteriaPack");
            criteria.GetType().GetProperty("Value").SetValue(criteria, "Sales_Trans.DOC_Ref = '1002'");
            // Next runs the search with the criteria set on the criteria pack; the first result is
            // then selected and Finish hands its account to the callback.
            Call(finder, "WizardEx1_NextButtonClicked", null, new System.ComponentModel.CancelEventArgs());
            Field<GridReport>(finder, "gridReport1").SelectedIndex = 0;
            Call(finder, "WizardEx1_FinishButtonClick", null, EventArgs.Empty);
            Assert.Equal("P001", found);

            // The newer invoice moved to the other account, with its balance.
            long recNo = Convert.ToInt64(Harness.Value("SELECT [RecNo] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = 'P001-T2'", Co));
            Type move = typeof(frmMainNew).Assembly.GetType("NortaLor.DealerProfile_MoveTrans");
            Control dialog = (Control)System.Activator.CreateInstance(move, recNo, "P001-T2", true);
            new Form { Controls = { dialog } }.Show();
            Field<EntryPack>(dialog, "txtAcctFrom").Value = "P001";
            Field<EntryPack>(dialog, "txtAcctTo").Value = "P002";
            Harness.Answering("Yes", () => Call(dialog, "OkCloseUI1_OkButtonClicked", null, EventArgs.Empty));
            Assert.Equal("P002", Harness.Value("SELECT [Account] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = 'P001-T2'", Co));
            // P002's SL_Balance becomes 60, the open total of invoice 1002 that moved with it.
            Assert.Equal(60m, Harness.Value("SELECT [SL_Balance] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = 'P002'", Co));
        }

        [Fact]
        public void AgedAnalysisBandsTheBalancesAndMakesStatements()
        {
            DateTime asAt = new DateTime(2026, 6, 30);
            PostLedger("Sales_Trans", "A001", asAt);
            // A002's ledger is posted 40 days earlier, so its documents are 40 days older at the
            // shared as-at date than A001's.
            PostLedger("Sales_Trans", "A002", asAt.AddDays(-40));
            Call(main, "btnAgedSL_Click", null, EventArgs.Empty);
            Control aged = Screen("AgedAnalysis");
            Field<EntryPack>(aged, "agedDate").Value = asAt.ToString();
            // Reloading asks a question, answered Yes, before the grid is filled for the date set
            // above.
            Harness.Answering("Yes", () => Call(aged, "ReLoadRecord"));
            DataTable rows = Field<GridReport>(aged, "gridReport1").DataSource.Tables[0];
            DataRow a1 = rows.Rows.Cast<DataRow>().Single(r => (string)r["Code"] == "A001");
            DataRow a2 = rows.Rows.Cast<DataRow>().Single(r => (string)r["Code"] == "A002");
            // Backward from the document dates: A001's invoices are 10 and 45 days old, A002's 50 and 85 (70 of it open).
            Assert.Equal(new[] { 130m, 60m, 70m, 0m }, new[] { "Balance", "Current", "30 Days", "60 Days" }.Select(c => (decimal)a1[c]));
            Assert.Equal(new[] { 130m, 0m, 60m, 70m }, new[] { "Balance", "Current", "30 Days", "60 Days" }.Select(c => (decimal)a2[c]));

            // Statements for the accounts with amounts 60 days old: only A002.
            Field<DevComponents.DotNetBar.CheckBoxItem>(aged, "chkStmts").Checked = true;
            Field<DevComponents.DotNetBar.CheckBoxItem>(aged, "chkEmail2").Checked = false;
            Field<EntryPack>(aged, "cboFilter").Value = "2";
            // The account selection window is accepted as offered, and the statements made are
            // checked in the Statements table.
            Harness.WhileModal("Select aged accounts to use...", f => Call(f.Controls[0], "btnOk_Click", null, EventArgs.Empty), () => Call(aged, "btnExec_Click", null, EventArgs.Empty));
            DataTable made = Harness.Rows("SELECT [Account], [Balance_FX], [Aged_60] FROM [Statements] WHERE [CompanyRecNo] = @p0", Co);
            Assert.Equal("A002", made.Rows.Cast<DataRow>().Single()["Account"]);
            // A002's 70 in the 60-day band is the open part of its older invoice, dated 85 days
            // back.
            Assert.Equal(70m, made.Rows[0]["Aged_60"]);
        }

        [Fact]
        public void StatementsAreCreatedAndWrittenAsCsv()
        {
            DateTime asAt = DateTime.Today;
            PostLedger("Sales_Trans", "B001", asAt);
            PostLedger("Sales_Trans", "B002", asAt);
            // Setting Allocated_FX to FX_Total on all of B002's rows leaves it owing nothing.
            Sql("UPDATE [Sales_Trans] SET [Allocated_FX] = [FX_Total] WHERE [CompanyRecNo] = @p0 AND [Account] = 'B002'", Co);
            Call(main, "btnStmtSL_Click", null, EventArgs.Empty);
            Control statement = Screen("Statement");
            Harness.Answering("Yes", () => Harness.WhileModal("Create new statements", f =>
            {
                Control add = f.Controls.Cast<Control>().First(c => c.GetType().Name == "Statement_Add");
                // The only-with-balance option keeps zero-balance accounts such as B002 out of the
                // batch.
                Field<EntryPack>(add, "chkOnlyBal").Value = "True";
                Call(add, "btnOk_Click", null, EventArgs.Empty);
            }, () => Call(statement, "NewRecord")));
            // B002 owes nothing, so only B001 has a statement: its two open invoices.
            DataTable made = Harness.Rows("SELECT [ID], [Account], [Batch_No], [Balance_FX] FROM [Statements] WHERE [CompanyRecNo] = @p0", Co);
            Assert.Equal("B001", made.Rows.Cast<DataRow>().Single()["Account"]);
            // 130 is B001's open total: 70 on 1001 and 60 on 1002.
            Assert.Equal(130m, made.Rows[0]["Balance_FX"]);
            GridReport grid = Field<GridReport>(statement, "grdStmts");
            // The first batch made for the company is numbered 1.
            Assert.Equal(1, grid.DataSource.Tables[0].Rows[0]["Batch_No"]);

            grid.SelectedIndex = 0;
            string folder = new Ledger(true).eStatementFolder;
            // The CSV file is named from the statement's ID and account code inside the ledger's
            // e-statement folder.
            string file = System.IO.Path.Combine(folder, "Statement_" + made.Rows[0]["ID"] + "_B001.csv");
            // Any earlier file of the same name is removed first, so the lines read below come
            // only from this export.
            if (System.IO.File.Exists(file)) System.IO.File.Delete(file);
            // The folder is then opened in the desktop's file manager, which this machine lacks.
            try { Harness.Answering("Yes", () => Call(statement, "btnCSV_Click", null, EventArgs.Empty)); }
            catch (Exception ex) when (ex.InnerException is System.ComponentModel.Win32Exception) { }
            // Three lines for a statement with two open invoices; the 1001 line ends with its
            // total 120.00 and open 70.00.
            string[] lines = System.IO.File.ReadAllLines(file);
            Assert.Equal(3, lines.Length);
            Assert.Contains(lines, l => l.Contains(",Invoice,1001,") && l.EndsWith(",120.00,70.00"));
        }

        [Fact]
        public void StatementsArePrintedAndEmailedAsDocuments()
        {
            string inbox;
            int port = Harness.MailServer(out inbox);
            // A minimal report file naming the Statements and Statement_Lines tables is written to
            // the temp folder and set as the statement document.
            string report = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CustomerStatement1201.rpt");
            System.IO.File.WriteAllText(report, "<Report><Table Name=\"Statements\" Location=\"Statements\"/><Table Name=\"Statement_Lines\" Location=\"Statement_Lines\"/></Report>");
            // Harness.Sql returns the rows changed; when no Sales_Prefers row exists the update
            // touches none and a row is inserted instead.
            if (Harness.Sql("UPDATE [Sales_Prefers] SET [STMT_Doc] = @p1 WHERE [CompanyRecNo] = @p0", Co, report) == 0)
            {
                Sql("INSERT INTO [Sales_Prefers] ([CompanyRecNo], [STMT_Doc]) VALUES (@p0, @p1)", Co, report);
            }
            // Mail goes to the local server the harness started, on the port it reported, so sent
            // messages land in its inbox folder.
            Sql("UPDATE [OtherPrefers] SET [Mail_Server] = '127.0.0.1', [Mail_OutPort] = @p1, [Mail_Sender] = 'accounts@example.com' WHERE [CompanyRecNo] = @p0", Co, port);
            PostLedger("Sales_Trans", "E001", DateTime.Today);
            PostLedger("Sales_Trans", "E002", DateTime.Today);
            // Ledger(true) works on the sales side, as Ledger(false) on the purchase side later
            // makes statements with ForSales 0; both E accounts get a statement.
            new Ledger(true).CreateStatements(DateTime.Today, false, true, "", null);
            Call(main, "btnStmtSL_Click", null, EventArgs.Empty);
            Control statement = Screen("Statement");
            GridReport grid = Field<GridReport>(statement, "grdStmts");
            // The first batch and its first statement are selected before the preview, print and
            // e-mail buttons.
            Field<DevComponents.DotNetBar.ComboBoxItem>(statement, "cboBatch").SelectedIndex = 0;
            grid.SelectedIndex = 0;

            // Previewed: a window shows the report with the chosen statement's selection.
            Call(statement, "btnView_Click", null, EventArgs.Empty);
            // The preview opens as the newest open form; its first control shows the report's
            // selection formula on statement IDs.
            Form shown = Application.OpenForms.Cast<Form>().Last();
            Assert.Contains("Selection: {Statements.ID} in [", shown.Controls[0].Text);
            shown.Close();

            // Printed: the statements of the batch, through the report, on the printer chosen.
            Harness.WhileModal("Print", f => f.AcceptButton.PerformClick(), () => Call(statement, "btnPrint_Click", null, EventArgs.Empty));

            // E-mailed: each statement as its document to its account, marked e-mailed.
            string[] before = System.IO.Directory.Exists(inbox) ? System.IO.Directory.GetFiles(inbox) : new string[0];
            Harness.Answering("Yes", () => Call(statement, "btnEmail_Click", null, EventArgs.Empty));
            string[] mails = System.IO.Directory.GetFiles(inbox).Except(before).Select(System.IO.File.ReadAllText).ToArray();
            Assert.Equal(2, mails.Length);
            Assert.Contains(mails, m => m.Contains("e001@example.com") && m.Contains("Statement_of_Account_"));
            // Both statements are flagged Emailed after sending.
            Assert.Equal(2, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [Emailed] = 1", Co)));
        }

        [Fact]
        public void MatrixKeepsACustomersDiscountForATitle()
        {
            // Both accounts share SortKey5 CHAIN, which is what lets M001's matrix be copied to
            // M002.
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate], [SortKey5]) VALUES (@p0, 'M001', 'Matrix Books', 'SL', 0, 'CHAIN'), (@p0, 'M002', 'Matrix Two', 'SL', 0, 'CHAIN')", Co);
            // The title record supplies BK1's name when the rule is read back.
            Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle]) VALUES (@p0, 'BK1', 'A Book')", Co);
            Call(main, "btnSL_Matrix_Click", null, EventArgs.Empty);
            Assert.Contains("Sales Matrix", Harness.Windows(main));
            Control matrix = Screen("Matrix");
            LedgerPanel panel = Field<LedgerPanel>(matrix, "xpPanel");
            // Setting the panel's account selects M001 for the matrix screen.
            panel.AccountCode = "M001";

            // A 15% discount on title BK1 from 10 copies, loaded from a matrix layout file and saved.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "matrix-m001.xml");
            // One rule R1 on stock BK1 worth 15, with a quantity break from 10 to 99 at 15 percent
            // discount.
            System.IO.File.WriteAllText(file, "<AccountMatrix><matrix id='R1' type='0' value='15' controlfield='1' fieldvalue='BK1' fielddescr='' expirydate='2027-12-31' " +
                "selected='true' linkid=''><qb from='10' to='99' price='0' discount='15' /></matrix></AccountMatrix>");
            Call(matrix, "LoadLayout", file);
            ((RecordBrowser)matrix).SaveRecord();
            DataRow rule = Harness.Rows("SELECT * FROM [Matrix] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = 'M001'", Co).Rows[0];
            // The saved rule is stored against the stock code, flagged as stock, with amount 15
            // and its id R1.
            Assert.Equal(new object[] { "BK1", 1m, 15m, "R1" }, new[] { "stkCode", "IsStock", "Amount", "MatrixID" }.Select(c => rule[c]));
            // The quantity break goes to Matrix_Qty under the same MatrixID.
            Assert.Equal(15, Harness.Value("SELECT [Discount] FROM [Matrix_Qty] WHERE [CompanyRecNo] = @p0 AND [MatrixID] = 'R1'", Co));

            // Read back: choosing the account again hands the view the rule with its title and break.
            panel.AccountCode = "M001";
            string xml = Field<WPF_Library.Matrix.Views.V_Matrix>(matrix, "v_Matrix1").MatrixXml;
            // The description comes from the stock title seeded above, since the layout file left
            // it empty.
            Assert.Contains("fielddescr=\"A Book\"", xml);
            Assert.Contains("discount=\"15", xml);

            // Copied to the other account of the same SortKey5, linked to the rule it came from.
            Assert.True(new Ledger(true).CopyMatrixToSortKey5Accounts("M001", null));
            // M002's copy records R1 in CopyLinkId, tying it to the rule it was made from.
            Assert.Equal("R1", Harness.Value("SELECT [CopyLinkId] FROM [Matrix] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = 'M002'", Co));
        }

        [Fact]
        public void PurchaseProfileAgedAnalysisAndStatementsWorkForSuppliers()
        {
            DateTime asAt = DateTime.Today;
            PostLedger("Purch_Trans", "S100", asAt);
            Call(main, "btnPL_Profile_Click", null, EventArgs.Empty);
            Assert.Contains("Purchase Profile", Harness.Windows(main));
            Control profile = Screen("DealerProfile");
            profile.GetType().GetProperty("AccountCode").SetValue(profile, "S100");
            // 130.00 is the same total as on the sales side, now shown in the purchase balance
            // label.
            Assert.Equal("130.00", Field<DevComponents.DotNetBar.LabelItem>(profile, "lblBal_PL").Text.Trim());

            // The header of the newer invoice edited: the supplier's reference.
            GridReport trans = Field<GridReport>(profile, "grdTrans");
            trans.SelectedIndex = trans.DataSource.Tables[0].Rows.IndexOf(trans.DataSource.Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Reference"] == "1002"));
            Harness.Answering("OK", () => Harness.WhileModal(ErrorLogger.PlainText("You are about to edit the selected transaction header.\r\nPlease complete the entries below and click on the OK button."), f =>
            {
                Control editor = f.Controls.Cast<Control>().First(c => c.GetType().Name == "DealerProfile_EditTrans");
                Field<EntryPack>(editor, "txtYourRef").Value = "PO-77";
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, () => Call(profile, "btnEdit_Click", null, EventArgs.Empty)));
            // The your-reference box is stored in Cust_Ref on the Type 1 header of S100-T2.
            Assert.Equal("PO-77", Harness.Value("SELECT [Cust_Ref] FROM [Purch_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = 'S100-T2' AND [Type] = 1", Co));

            // Aged forward by due date: the older invoice fell due 15 days ago, the newer one is not due.
            Call(main, "btnAgedPL_Click", null, EventArgs.Empty);
            Control aged = Screen("AgedAnalysis");
            Harness.Answering("Yes", () => Call(aged, "ReLoadRecord"));
            DataRow row = Field<GridReport>(aged, "gridReport1").DataSource.Tables[0].Rows[0];
            // Both invoices and the receipt fall in the current band, so Balance and Current are
            // both 130.
            Assert.Equal(new[] { 130m, 130m }, new[] { "Balance", "Current" }.Select(c => (decimal)row[c]));

            // A supplier statement batch.
            Call(main, "btnStmtPL_Click", null, EventArgs.Empty);
            Assert.Contains("Supplier Statements", Harness.Windows(main));
            // A positive return shows at least one supplier statement was made for the date.
            Assert.True(new Ledger(false).CreateStatements(asAt, false, true, "", null) > 0);
            // Supplier statements are stored with ForSales 0.
            Assert.Equal("S100", Harness.Value("SELECT [Account] FROM [Statements] WHERE [CompanyRecNo] = @p0 AND [ForSales] = 0", Co));
        }

        [Fact]
        public void AccountRulesRefuseDeleteAndDuplicateAsTheyShould()
        {
            DateTime asAt = DateTime.Today;
            PostLedger("Sales_Trans", "G001", asAt);
            // G002 has no ledger rows, so it can be duplicated and later deleted outright.
            Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate], [Email], [Phone], [StatementBody]) VALUES (@p0, 'G002', 'Gone Ltd', 'SL', 0, 'g@example.com', '0707', 'Hello {3}')", Co);
            Sql("UPDATE [Dealers] SET [Type_Code] = 'LIB' WHERE [CompanyRecNo] = @p0 AND [Code] = 'G002'", Co);
            Sql("INSERT INTO [DealerKwds] ([CompanyRecNo], [DealerCode], [Keyword]) VALUES (@p0, 'G002', 'old')", Co);
            Call(main, "mnuCust_Click", null, EventArgs.Empty);
            Control dealers = Screen("Dealers");

            // An account with ledger transactions is not deleted.
            FindAccount(dealers, "G001");
            // The refusal comes back as a message containing "has ledger transactions", and G001
            // is kept.
            Assert.Contains(Harness.Answering("Yes", () => Call(dealers, "DeleteRecord")), m => m.Contains("has ledger transactions"));
            Assert.NotNull(Dealer("G001"));

            // A statement body with an unknown function is not saved.
            Call(dealers, "DisplayControl", "STM", "Statements Email Body");
            Field<Control>(Field<Control>(dealers, "dealers_StmtBody"), "txtStmtBody").Text = "Owed: {12}";
            // Function {12} is rejected with a function error, and the stored body stays as it
            // was.
            Assert.Contains(Harness.Answering("OK", () => Call(dealers, "SaveRecord")), m => m.Contains("function error"));
            Assert.NotEqual("Owed: {12}", Dealer("G001")["StatementBody"]);
            // {3} becomes the company name and {6} the balance: G001 Ltd and 130.00 from
            // PostLedger.
            Assert.Equal("Dear G001 Ltd, you owe 130.00", new Ledger(true).ParseStatementBody("G001", "Dear {3}, you owe {6}"));

            // Duplicated under a new code, with its keywords but none of its ledger.
            FindAccount(dealers, "G002");
            Field<DevComponents.DotNetBar.TextBoxItem>(dealers, "txtDupe").Text = "G003";
            // Duplicating copies the account and its keywords to G003 and moves the window to it.
            Harness.Answering("Yes", () => Call(dealers, "btnDuplicateNow_Click", null, EventArgs.Empty));
            Assert.Equal("Gone Ltd", Dealer("G003")["Company"]);
            Assert.Equal("old", Harness.Value("SELECT [Keyword] FROM [DealerKwds] WHERE [CompanyRecNo] = @p0 AND [DealerCode] = 'G003'", Co));
            Assert.Equal("G003", Field<RecordFinder>(dealers, "txtCode").Value);

            // Under GDPR: an account with settled transactions only is put beyond use; one with none is deleted.
            Sql("UPDATE [OtherPrefers] SET [ApplyGDPR] = 1 WHERE [CompanyRecNo] = @p0", Co);
            // Every G001 transaction is now fully allocated, so it has settled transactions only.
            Sql("UPDATE [Sales_Trans] SET [Allocated_FX] = [FX_Total] WHERE [CompanyRecNo] = @p0", Co);
            foreach (string code in new[] { "G001", "G002" })
            {
                FindAccount(dealers, code);
                // RemoveData in the dialog carries out the removal chosen for each account.
                Harness.Answering("Yes", () => Harness.WhileModal("GDPR-Compliant Deletion", f => Call(f.Controls.Cast<Control>().First(c => c.GetType().Name == "AccountDeletionByGDPR"), "RemoveData"),
                    () => Call(dealers, "DeleteRecord")));
            }
            DataRow beyond = Dealer("G001");
            // G001 is kept but closed, its company name replaced by its code and its e-mail
            // emptied; Closed is compared after conversion to bool.
            Assert.Equal(new object[] { "G001", "", true }, new[] { "Company", "Email", "Closed" }.Select(c => c == "Closed" ? (object)SharedRoutines.ToBoolean(beyond[c]) : beyond[c]));
            Assert.Null(Dealer("G002"));
            // G002 is deleted together with its keyword rows.
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [DealerKwds] WHERE [CompanyRecNo] = @p0 AND [DealerCode] = 'G002'", Co));
        }
    }
}
