/*
 * Exercises the rights screen of the main window end to end, against rows seeded in the database
 * for one company. xUnit builds a fresh instance for each test, so each test gets its own seeding
 * and its own main window, and Dispose closes that window afterwards. The tests drive the screen
 * by calling its private handlers through Harness.Call, with tree node keys passed in Tupple
 * objects (Link), and read the control on the selected tab (Tab<T>). Modal dialogs are inspected
 * while they are open through Harness.WhileModal, and message boxes are answered through
 * Harness.Answering. Within a test the steps run in order, because later checks read records that
 * earlier steps saved.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EventClasses;
using Library;
using NortaLor.Views;
using Utilities;
using WrappedLibraryWPF.Rights.Interfaces;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The rights window (job 117) behind the licence check: deals with licensees by customer and by title, permissions,
    /// royalties in with their file import and processing, rights types, quick input, reports and chase letters.
    /// </summary>
    public class RightsTests : IDisposable
    {
        private const int Company = 1902;
        private readonly frmMainNew main;
        private readonly Rights_Main rights;

        /// <summary>
        /// The seed rows go in before the main window opens, and the rights screen is fetched only
        /// after its button handler has run, since Screen looks it up on the open main window.
        /// </summary>
        public RightsTests()
        {
            Harness.SignOn(Company, "RGTTEST");
            // Two dealers flagged as rights accounts: LIC1 is the licensee that contracts, and
            // LIC2 serves the refused second contract, quick input, chase letters and the
            // duplicate references.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [IsRightsAcct], [Email]) VALUES " +
                "(@p0, 'LIC1', 'Editions Paris', 'SL', 1, 'paris@example.com'), (@p0, 'LIC2', 'Livres Lyon', 'SL', 1, 'lyon@example.com')", Company);
            // The royalty import matches the first column of each file line against these ISBNs,
            // which is how a sales line finds its title.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN]) VALUES (@p0, 'T1', 'First Title', '9780000000011'), (@p0, 'T2', 'Second Title', '9780000000028')", Company);
            // FR is entered twice, once as a language and once as a territory, plus the EXTRACT
            // permit type; @p1 to @p3 are the code types cast to int.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, @p1, 'FR', 'French'), (@p0, @p2, 'FR', 'France'), " +
                "(@p0, @p3, 'EXTRACT', 'Extract')", Company, (int)MiscCodeTypes.LANGCONT, (int)MiscCodeTypes.OrgTerritory, (int)MiscCodeTypes.PermitType);
            // TRANS is the only rights type at the start; the types test expects it to be listed
            // next to the AUDIO type it adds.
            Harness.Sql("INSERT INTO [RightsReg] ([CompanyRecNo], [RCode], [Description]) VALUES (@p0, 'TRANS', 'Translation')", Company);
            // The processed royalty invoices carry this nominal, as the Sales_Trans check in the
            // royalties test shows.
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Rights_Nominal]) VALUES (@p0, '4100')", Company);
            main = Harness.OpenMain();
            Harness.Call(main, "btnRights_Click", null, EventArgs.Empty);
            rights = Harness.Screen<Rights_Main>(main);
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>
        /// Both parts of the Tupple carry the key, as a clicked node passes it. DoEvents then
        /// handles the queued window messages, so the screen has settled before the caller inspects
        /// it.
        /// </summary>
        private void Link(string key)
        {
            Harness.Call(rights, "tvRights_NodeLinkClicked", null, new Tupple(key, key));
            Application.DoEvents();
        }

        /// <summary>
        /// Returns null when the selected tab holds a control of another type, so a link that
        /// opened the wrong tab makes the caller's next member access fail.
        /// </summary>
        private T Tab<T>() where T : Control
        {
            return Harness.Field<DevComponents.DotNetBar.TabControl>(rights, "tabSubscr").SelectedTab.AttachedControl as T;
        }

        /// <summary>
        /// Depth-first and parent before children. Used to find controls nested inside modal forms
        /// whose layout the tests don't rely on.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>Types a value into an entry box, as the user does.</summary>
        private static void Enter(Control owner, string entry, string value)
        {
            EntryPack box = Harness.Field<EntryPack>(owner, entry);
            box.Value = value;
            // Value is set first so that the handlers run by the raised event read the new value,
            // as they would after typing.
            box.RaiseValueChanged();
        }

        private TreeViewEx Tree
        {
            // Looked up again on each access rather than held in a field.
            get { return Harness.Field<TreeViewEx>(rights, "tvRights"); }
        }

        /// <summary>A contract of the licensee on the title (translation into French for France) as the rights view makes one through its host.</summary>
        private static bool Contract(IRightsHost host, string account, string requestId, string stock)
        {
            host.AccountCode = account;
            // Returns false as soon as the record or its conversion to a contract is refused; the
            // results of the update calls are ignored.
            if (!host.CreateRecord(requestId, stock)) { return false; }
            // Turns the record into an option that expires in 90 days, for rights TRANS, language
            // FR and territory FR.
            host.UpdateInterestGeneral(requestId, DateTime.Today, "Option", DateTime.Today.AddDays(90), "TRANS", "FR", "", "", "FR", "", "", false, "", "", "", false, false, false, "");
            if (!host.ConvertToContract(requestId)) { return false; }
            // The contract runs for five years from today.
            host.UpdateContractGeneral(requestId, "", DateTime.Today, DateTime.Today.AddYears(5), "", 5, "", 12, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue,
                DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, 0, 2024, "", "");
            // The flags set true with today's date, together with the reference "C-" + requestId,
            // are what the first test reads back as confirmed, signed and countersigned with
            // reference C-R-1.
            host.UpdateContractProgress(requestId, false, DateTime.MinValue, true, DateTime.Today, true, DateTime.Today, true, DateTime.Today, "C-" + requestId, DateTime.Today,
                false, DateTime.MinValue, false, DateTime.MinValue, false, DateTime.MinValue, false, DateTime.MinValue, false, DateTime.MinValue, "31 March", false, DateTime.MinValue,
                false, DateTime.MinValue, false, 0, DateTime.MinValue, false, 0, DateTime.MinValue, false, 0, DateTime.MinValue);
            return true;
        }

        [Fact]
        public void ContractsByCustomerAndByTitleAndTheirReport()
        {
            Link("ACCTS");
            Rights_Accounts accounts = Tab<Rights_Accounts>();
            // The screen's RightsAccts property is the same instance as the control on the tab
            // just opened.
            Assert.Same(rights.RightsAccts, accounts);
            // With no contract yet, the TRANS/FR/FR rights on T1 are still free.
            Assert.True(accounts.SaveRightsAllowed("T1", "TRANS", "FR", "FR", "", ""));

            // The log length is taken first, so that only messages logged after this point are
            // searched.
            long log = Harness.LogLength();
            accounts.AccountCode = "LIC1";
            // An empty stock code makes CreateRecord refuse the record and log the message checked
            // next.
            Assert.False(accounts.CreateRecord("R-0", ""));
            Assert.Contains("Please enter the stock code of a title for the rights.", Harness.LoggedSince(log));
            Assert.True(Contract(accounts, "LIC1", "R-1", "T1"));
            // The boolean columns are compared with <> 0 so that they come back as 1, and the
            // joined row reads as one string.
            Assert.Equal("LIC1 T1 TRANS FR FR 1 1 1 C-R-1", string.Join(" ", Harness.Rows("SELECT [Acct_Code], [StockCode], [RightsCode], [Language], [Exclusive_Tertry], " +
                "[IsConfirmed] <> 0, [SignedBy] <> 0, [CounterSigned] <> 0, [Contract_Ref] FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0", Company).Rows[0].ItemArray));
            // The same rights of the title can't be contracted twice.
            Assert.False(Contract(accounts, "LIC2", "R-2", "T1"));

            // By customer: the accounts with countersigned contracts, and with interests to follow up.
            Link("Flag_9");
            // The view's bound rows are read through their Code column, which leaves only LIC1
            // under this flag.
            Assert.Equal(new[] { "LIC1" }, Harness.Field<WrappedLibraryWPF.Rights.Views.RightsAccountsView>(accounts, "rightsAccountsView1").Accounts.Cast<DataRowView>().Select(r => r["Code"].ToString()));
            Link("Flag_1");
            // Under this flag the list comes back empty.
            Assert.Empty(Harness.Field<WrappedLibraryWPF.Rights.Views.RightsAccountsView>(accounts, "rightsAccountsView1").Accounts.Cast<DataRowView>());
            // The inner lambda runs while displayRightsTitle holds the dialog open: the dialog for
            // R-1 shows title T1 and the contract reference.
            Harness.WhileModal("Edit Rights Details...", f =>
            {
                Control title = Descendants(f).First(c => c is Rights_Accounts_Title);
                Assert.Equal("T1", Harness.Field<RecordFinder>(title, "txtStockCode").Text);
                Assert.Equal("C-R-1", Harness.Field<WrappedLibraryWPF.Rights.Views.RightsDataView>(title, "rightsDataView1").Details[0]["Contract_Ref"]);
            }, () => rights.displayRightsTitle("R-1", ""));
            // The account's "Add New Interest" link starts a new interest.
            Harness.WhileModal("New Rights Details...", f => Assert.Contains(Descendants(f), c => c is Rights_Accounts_Title), () => Link("NEW_A_LIC1"));

            // By title: the title's contract and the rights left.
            Tree.setNodeText("find_stk", "T1");
            // Giving the find node T1 makes the tree add node ST_T1, labelled with the title and
            // its code in brackets.
            Harness.Call(rights, "tvRights_NodeValueChanged", null, new Tupple("find_stk", "T1"));
            Assert.Equal("First Title [T1]", Tree.getNodeLabel("ST_T1"));
            // This link opens the title explorer on contracted rights. The first node has to be
            // expanded to reach the row whose first four cells hold the rights, language,
            // territory and status.
            Link("ST_5_T1");
            Control explorer = Tab<Rights_TitleExplorer>();
            DevComponents.AdvTree.AdvTree contracted = (DevComponents.AdvTree.AdvTree)Harness.Field<Control>(explorer, "_ctrUI");
            contracted.Nodes[0].Expand();
            Assert.Equal("TRANS FR FR Contracted", string.Join(" ", contracted.Nodes[0].Nodes[0].Cells.Cast<DevComponents.AdvTree.Cell>().Take(4).Select(c => c.Text)));
            // In rights mode, Enter on the title's own row opens nothing.
            Link("ST_0_T1");
            DevComponents.AdvTree.AdvTree all = (DevComponents.AdvTree.AdvTree)Harness.Field<Control>(explorer, "_ctrUI");
            all.SelectedNode = all.Nodes[0];
            // Nothing is asserted after this call: the step only needs the key handler to return
            // without throwing.
            Harness.Call(explorer, "tvRights_KeyPress", all, new KeyPressEventArgs('\r'));

            // The deals report of contracted deals.
            Tree.setNodeText("DealsRpt_1", "True");
            Link("RunDealRpt");
            DataTable report = Tab<Rights_Reporting>().DataSource.Tables[0];
            // Only LIC1's single contracted deal on T1 is reported.
            Assert.Equal("LIC1 First Title Contracted", string.Join("|", report.Rows.Cast<DataRow>().Select(r => r["Account"] + " " + r["Title"] + " " + r["Status"])));
        }

        [Fact]
        public void PermissionsAndRoyaltiesInImportedAndInvoiced()
        {
            // A permission granted to a licensee for a title.
            Link("NEW_Perm");
            Rights_Permit permit = Tab<Rights_Permit>();
            Enter(permit, "txtCode", "LIC1");
            Enter(permit, "cboRights", "TRANS");
            Enter(permit, "cboLanguage", "FR");
            Enter(permit, "chkGranted", "True");
            // Title row T1 with a fee of 50, which is read back later as 50.0000.
            Harness.Field<TreeRecorder>(permit, "mrTitles").AddRow(new[] { "T1", "50" }, null);
            // This first save, before any permit type is entered, writes no permission yet keeps
            // the permit among the open tabs.
            rights.SaveRecord();
            Assert.Contains(permit, Harness.Field<DevComponents.DotNetBar.TabControl>(rights, "tabSubscr").Tabs.Cast<TabItem>().Select(t => t.AttachedControl));
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Rights_Permissions] WHERE [CompanyRecNo] = @p0", Company)));
            Enter(permit, "cboType", "EXTRACT");
            // With the EXTRACT type entered, the second save writes the permission and its title
            // row.
            rights.SaveRecord();
            DataTable saved = Harness.Rows("SELECT p.[Permit_ID], p.[Licensee], p.[RightsCode], t.[StockCode], t.[Permit_Fee] FROM [Rights_Permissions] p JOIN [Rights_Permit_Titles] t " +
                "ON t.[Permit_Ref] = p.[Permit_ID] AND t.[CompanyRecNo] = p.[CompanyRecNo] WHERE p.[CompanyRecNo] = @p0", Company);
            // Skip(1) drops the Permit_ID, which is generated.
            Assert.Equal("LIC1 TRANS T1 50.0000", string.Join(" ", saved.Rows[0].ItemArray.Skip(1)));
            Link("load_perm");
            // The permit's node under load_perm is labelled with the descriptions of its rights
            // type and language.
            Assert.Equal("[Translation] [French]", Tree.getNodeLabel("PM_" + saved.Rows[0][0]));

            // Royalties in: a two-line file of electronic sales, one of the licensee's contract and one of another title.
            Harness.Sql("INSERT INTO [Rights_Titles] ([CompanyRecNo], [Request_Ref], [Acct_Code], [StockCode], [RightsCode], [Language], [Exclusive_Tertry], [IsConfirmed], [ToDate]) " +
                "VALUES (@p0, 'R-9', 'LIC1', 'T1', 'TRANS', 'FR', 'FR', 1, @p1)", Company, DateTime.Today.AddYears(1));
            Link("royalty_in");
            Rights_RoyaltyIN royaltiesIn = Tab<Rights_RoyaltyIN>();
            royaltiesIn.AccountCode = "LIC1";
            Assert.Equal(1, Harness.Field<TreeRecorder>(royaltiesIn, "mrContracts").RowCount);
            // One temporary file, written twice: first with bad content, then with good content.
            string file = Path.Combine(Path.GetTempPath(), "esales1902.csv");
            // A file whose middle line has no number is refused whole: none of it is summed or offered for saving.
            File.WriteAllText(file, "9780000000011,5,10\n9780000000011,five,10\n9780000000011,7,10\n");
            // Answering replies "No" to message boxes and returns their texts. Inside the dialog,
            // the prompt's non-public FileNames is set by reflection in place of a file dialog
            // before the import runs.
            string[] asked = Harness.Answering("No", () => Harness.WhileModal("Electronic Sales...", f =>
            {
                Rights_ePrompt prompt = Descendants(f).OfType<Rights_ePrompt>().First();
                prompt.GetType().GetProperty("FileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(prompt, new[] { file });
                Harness.Call(prompt, "btnImport_Click", null, EventArgs.Empty);
            }, () => Harness.Click(royaltiesIn, "btnImport")));
            // The refused file never reaches the save question, and the contract row's first cell
            // stays 0.
            Assert.DoesNotContain(asked, a => a.Contains("Would you like to save to database now?"));
            Assert.Equal("0", Harness.Field<TreeRecorder>(royaltiesIn, "mrContracts").getRowValue(0, 0).ToString());
            // Each line is an ISBN, a quantity and an amount.
            File.WriteAllText(file, "9780000000011,100,250.50\n9780000000028,20,40\n");
            Harness.Answering("Yes", () => Harness.WhileModal("Electronic Sales...", f =>
            {
                Rights_ePrompt prompt = Descendants(f).OfType<Rights_ePrompt>().First();
                prompt.GetType().GetProperty("FileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(prompt, new[] { file });
                Harness.Call(prompt, "btnImport_Click", null, EventArgs.Empty);
            }, () => Harness.Click(royaltiesIn, "btnImport")));
            // The import leaves a file with ".imported" appended; deleting it lets the next run
            // start clear.
            Assert.True(File.Exists(file + ".imported"));
            File.Delete(file + ".imported");
            // T1's line is tied to contract R-9. T2's line has an empty reference, because LIC1
            // has no contract on T2, so it sorts first and its joined row begins with a space.
            Assert.Equal(new[] { " 9780000000028 20 40.0000", "R-9 9780000000011 100 250.5000" }, Harness.Rows("SELECT [Request_Ref], [ISBN], [Quantity], [Amount] FROM [Rights_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Acct_Code] = 'LIC1' ORDER BY [Request_Ref]", Company).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
            Assert.Equal(2, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Rights_eSales] WHERE [CompanyRecNo] = @p0", Company)));

            // Processing invoices them to the licensee; they then show among the posted transactions.
            Harness.Answering("Yes", () => Harness.WhileModal("Process rights transactions...", f =>
                Harness.Call(Descendants(f).OfType<Rights_Processing>().First(), "btnProcess_Click", null, EventArgs.Empty),
                () => Link("process_tx")));
            // One invoice per imported line, each with DocType 1, the line's amount as FX_Total
            // and nominal 4100, ordered 40 before 250.5.
            Assert.Equal(new[] { "LIC1 1 40.0000 4100", "LIC1 1 250.5000 4100" }, Harness.Rows("SELECT [Account], [DocType], [FX_Total], [Nominal] FROM [Sales_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Type] = 1 ORDER BY [FX_Total]", Company).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
            Link("posted_trans");
            Assert.Equal(2, Tab<Rights_Reporting>().DataSource.Tables[0].Rows.Count);
        }

        [Fact]
        public void RightsTypesQuickInputAndChaseLetters()
        {
            long log = Harness.LogLength();
            Link("right_types");
            Control types = Tab<Rights_Types>();
            // The updater may not have loaded its data yet when the tab opens; ReLoadRecord fills
            // it.
            if (Harness.Field<Record_Updater>(types, "record_Updater1").Datasource == null) { rights.ReLoadRecord(); }
            // Typed into the grid's new row.
            DataGridView grid = Harness.Field<DataGridView>(Harness.Field<Record_Updater>(types, "record_Updater1"), "_grid");
            foreach (string[] cell in new[] { new[] { "RCode", "AUDIO" }, new[] { "Description", "Audio rights" } })
            {
                // RCode goes into the empty new row. Editing that row turns it into a data row and
                // appends a fresh new row, so Description sits second from last. With TRANS and
                // the new row, Count is 2 and RCode goes to index 1; then Count is 3 and
                // Description goes to index 1.
                grid.CurrentCell = grid[cell[0], grid.Rows.Count - (cell[0] == "RCode" ? 1 : 2)];
                grid.BeginEdit(true);
                grid.EditingControl.Text = cell[1];
                grid.EndEdit();
            }
            // SaveRecord is reached through the Uniformity cast.
            Assert.True(((Uniformity)types).SaveRecord());
            Assert.Equal("AUDIO:Audio rights TRANS:Translation", string.Join(" ", Harness.Rows("SELECT CONCAT([RCode], ':', [Description]) FROM [RightsReg] WHERE [CompanyRecNo] = @p0 ORDER BY [RCode]", Company).Rows.Cast<DataRow>().Select(r => r[0])));

            // Quick input of an interest of a licensee in the rights allowed on a title.
            new Rights().InsertRightsAllowed("T2", "TRANS", "FR", "FR", "", "");
            Link("quick_input");
            Rights_QuickInput quick = Tab<Rights_QuickInput>();
            TreeRecorder lines = Harness.Field<TreeRecorder>(quick, "treeRecorder1");
            int line = lines.AddRow(new[] { "LIC2", "", "T2" }, null);
            // Validating the account cell (column 0) and then the title cell (column 2) fills the
            // name in column 1, the title in column 3 and the rights, language and territory in
            // columns 4 to 6.
            Harness.Call(quick, "TreeRecorder1_LineValidated", lines, new RecLine_Event(line, 0, "LIC2", null, "LIC2"));
            Harness.Call(quick, "TreeRecorder1_LineValidated", lines, new RecLine_Event(line, 2, "T2", null, "T2"));
            Assert.Equal("Livres Lyon Second Title TRANS FR FR", string.Join(" ", new[] { 1, 3, 4, 5, 6 }.Select(c => lines.getRowValue(line, c))));
            // Column 9 holds the comment, which is saved to [Comments].
            lines.setRowValue(line, 9, "Met at the fair");
            rights.SaveRecord();
            Assert.Equal("LIC2 T2 TRANS FR Met at the fair", string.Join(" ", Harness.Rows("SELECT [Acct_Code], [StockCode], [RightsCode], [Language], [Comments] FROM [Rights_Titles] " +
                "WHERE [CompanyRecNo] = @p0", Company).Rows[0].ItemArray));

            // Chase letters: the contracts whose advance is unpaid, mail-merged from their accounts.
            Harness.Sql("UPDATE [Rights_Titles] SET [IsConfirmed] = 1 WHERE [CompanyRecNo] = @p0", Company);
            Harness.Call(rights, "CheckForDues_All");
            // Gives the merge wizard's campaign boxes a value to select.
            Harness.Sql("INSERT INTO [Campaign] ([CompanyRecNo], [Title]) VALUES (@p0, 'CHASE')", Company);
            Assert.Equal("\"Advances and Fees Due\" Accounts (1)", Tree.getNodeLabel("Due_0"));
            Harness.WhileModal("Mail-merge AdvancesAndFees", f =>
            {
                Control merger = Descendants(f).First(c => c.GetType().Name == "MailMergerWord");
                // The letter, subject and campaign given, Next lists the accounts to write to.
                Button next = Harness.Field<Button>(Harness.Field<WizardEx>(merger, "wizardEx1"), "_next");
                Harness.Field<EntryPack>(merger, "txtTemplate").Value = "chase.htm";
                // Next with no subject shows this message, answered with OK, and stays on the
                // step.
                Assert.Contains("Please enter subject line.", Harness.Answering("OK", next.PerformClick));
                Harness.Field<EntryPack>(merger, "txtSubject").Value = "Advance due";
                Harness.Field<EntryPack>(merger, "cboCampaign").Value = "CHASE";
                Harness.Field<EntryPack>(merger, "cboCampaign2").Value = "CHASE";
                next.PerformClick();
                // Only LIC2, the account with the confirmed deal, is offered for writing.
                Assert.Equal(new[] { "LIC2" }, Harness.Field<Infragistics.Win.UltraWinListView.UltraListView>(merger, "grdAccts").Items.Select(i => i.Text));
            }, () => Link("Due_0"));
            string logged = Harness.LoggedSince(log);
            // Nothing logged since the start of the test may mention a column or an exception; the
            // log text is given as the failure message.
            Assert.True(!logged.Contains("column") && !logged.Contains("Exception"), logged);

            // The rights customers open in the main window's account window, limited to rights accounts.
            Link("rights_dealers");
            Assert.Contains("Rights: Companies and Contacts", Harness.Windows(main));
        }

        [Fact]
        public void DealsOfAnAccountWithTheirFlagsAndDuplicateReferences()
        {
            // The six deals of LIC1, in the order of the expected flag images.
            string[] refs = { "R-A", "R-B", "R-C", "R-D", "R-E", "R-F" };
            // R-A is a follow-up interest and R-B an option expiring in 30 days. R-C and R-D are
            // countersigned, with the advance paid and unpaid. R-E is cancelled and R-F ended
            // yesterday. R-DUP is used twice for LIC2: on T1, created ten days ago, and on T2,
            // with a creation date 30 days ahead.
            Harness.Sql("INSERT INTO [Rights_Titles] ([CompanyRecNo], [Request_Ref], [Acct_Code], [StockCode], [Language], [Exclusive_Tertry], [SUBM_Type], [Followup], [Option_ExpireDate], " +
                "[IsConfirmed], [SignedBy], [CounterSigned], [Advance_Paid], [LicenceCanceled], [ToDate], [DateCreated]) VALUES " +
                "(@p0, 'R-A', 'LIC1', 'T1', 'FR', 'FR', 'Interest', 1, NULL, 0, 0, 0, 0, 0, NULL, @p1), (@p0, 'R-B', 'LIC1', 'T2', 'DE', 'DE', 'Option', 0, @p2, 0, 0, 0, 0, 0, NULL, @p1), " +
                "(@p0, 'R-C', 'LIC1', 'T1', 'ES', 'ES', '', 0, NULL, 1, 1, 1, 1, 0, @p2, @p1), (@p0, 'R-D', 'LIC1', 'T2', 'ES', 'ES', '', 0, NULL, 1, 1, 1, 0, 0, @p2, @p1), " +
                "(@p0, 'R-E', 'LIC1', 'T1', 'IT', 'IT', '', 0, NULL, 1, 0, 0, 0, 1, @p2, @p1), (@p0, 'R-F', 'LIC1', 'T2', 'IT', 'IT', '', 0, NULL, 1, 1, 1, 1, 0, @p3, @p1), " +
                "(@p0, 'R-DUP', 'LIC2', 'T1', 'FR', 'FR', '', 0, NULL, 0, 0, 0, 0, 0, NULL, @p1), (@p0, 'R-DUP', 'LIC2', 'T2', 'FR', 'FR', '', 0, NULL, 0, 0, 0, 0, 0, NULL, @p2)",
                Company, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(30), DateTime.Today.AddDays(-1));
            Rights rgt = new Rights();
            // The flag images of the rights tree: follow-up pink, option yellow, countersigned blue (black and white while
            // the advance is unpaid), cancelled black, expired empty.
            Assert.Equal(new[] { 6, 8, 1, 12, 4, 0 }, refs.Select(r => rgt.getFlagColor(rgt.IsFollowupFlagged(r), rgt.IsCompleted(r), rgt.IsOption(r), rgt.IsConfirmed(r), rgt.IsSigned(r),
                rgt.IsCounterSigned(r), rgt.IsCanceled(r), rgt.IsClosed(r), rgt.IsExpired(r), rgt.WillBeDrawn(r), rgt.IsDrawn(r), rgt.AuthorCopySent(r), rgt.AdvanceNotPaid(r))).ToArray());
            // RIGHT_NULL applies no flag, so all six deals of LIC1 come back.
            Assert.Equal(6, rgt.getRightSalesRecords("LIC1", RIGHTSFLAGS.RIGHT_NULL).Tables[0].Rows.Count);

            // The deals of an account of the flag chosen under its node, as the tree loads them when the node opens (the
            // designer holds neither the flag entry nor the account nodes that LoadRightsCustomers would add: made here).
            Tree.AddTreeNode("ACCTS", new TreeExNode("Flag", "Flag", InputPrompt.EntryType.Text));
            Tree.setNodeText("Flag", "Flag_9");
            Tree.AddTreeNode("ACCTS", new TreeExNode("R_A_LIC1", "Rights Results", InputPrompt.EntryType.Nill));
            // Under Flag_9, expanding the account node loads the three countersigned deals R-C,
            // R-D and R-F.
            Harness.Call(rights, "tvRights_NodeExpanding", null, new Tupple("R_A_LIC1", ""));
            Assert.Equal(3, Tree.getChildNodeCount("R_A_LIC1"));
            Assert.Equal("[ES] [ES] Second Title (T2)", Tree.getNodeLabel("RS_R-D"));

            // A reference two deals share: the one made first keeps it; none is left shared.
            Assert.Equal("R-DUP 2", string.Join(" ", rgt.getDuplicateRefs(RIGHTSFLAGS.RIGHT_NULL, "Lyon").Tables[0].Rows[0].ItemArray));
            Assert.Empty(rgt.getDuplicateRefs(RIGHTSFLAGS.RIGHT_NULL, "Paris").Tables[0].Rows);
            // R-DUP stays on the T1 deal, the one created first, and the T2 deal gets another
            // reference, which leaves LIC2 with two distinct references.
            rgt.CorrectDuplicateRefs(rgt.getDuplicateRefs(RIGHTSFLAGS.RIGHT_NULL, ""));
            Assert.Equal("T1", Harness.Value("SELECT [StockCode] FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0 AND [Request_Ref] = 'R-DUP'", Company));
            Assert.Equal(2, Convert.ToInt32(Harness.Value("SELECT COUNT(DISTINCT [Request_Ref]) FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0 AND [Acct_Code] = 'LIC2'", Company)));
        }
    }
}
