/*
 * Tests drive the real main window and its Security and Preferences screens through the Harness
 * helper, then check the database afterwards. The constructor signs on company 1101 as PREFADMIN
 * and opens the main window. Dispose closes it and clears the signed-on user. Each test clicks
 * ribbon buttons inside Harness.Answering so that any prompt gets a fixed answer. It fills private
 * controls, read by their field names through Harness.Field, then saves and checks the stored rows
 * with parameterised SQL, where @p0 is always the company. Shared helpers open Preferences, switch
 * its tabs, type grid lines and walk control trees.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Database;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinTabControl;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Preferences and Security behind the licence check: company 1101, signed on as its administrator.</summary>
    public class PreferencesTests : IDisposable
    {
        private const int Company = 1101;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own sign-on and main
        /// window.
        /// </summary>
        private readonly frmMainNew main;

        public PreferencesTests()
        {
            // The sign-on runs before the window opens, so the window is built for PREFADMIN of
            // company 1101.
            Harness.SignOn(Company, "PREFADMIN");
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
            // Clearing USERID leaves no user signed on for the next test, including after the
            // first test has signed BEN on.
            DatabaseHandlers.USERID = "";
        }

        private T Field<T>(object owner, string name)
        {
            // Shorthand so test bodies can reach a screen's private controls by field name.
            return Harness.Field<T>(owner, name);
        }

        [Fact]
        public void SecurityGrantsASecondLevelOnlyTheCustomerWindowAndSendEmail()
        {
            // The menu file is created only when SharedRoutines reports that none exists, so the
            // Security screen has menu codes to list.
            if (!SharedRoutines.FAP_Menus_Exist) { Harness.Call(main, "CreateMenuFile", SharedRoutines.VersionMenuFile); }
            // Answering replies Yes to whatever prompt the click raises, so the test never stops
            // on a modal question.
            Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnSecurity").RaiseClick());
            Assert.Contains("Security", Harness.Windows(main));
            Prefer_Security security = Harness.Screen<Prefer_Security>(main);
            TreeRecorder levels = Field<TreeRecorder>(security, "mrLevels");
            TreeRecorder users = Field<TreeRecorder>(security, "mrPass");

            // Two levels: each new line is a Pwd_Levels row at once; its title is written as the line is left.
            int clerk = levels.AddRow(new[] { "Clerk", "08:00", "18:00" }, null);
            int sales = levels.AddRow(new[] { "Sales Desk", "", "" }, null);
            // Validating every line leaves the edited line, and leaving a line writes its title,
            // which the Clerk query below depends on.
            Assert.True(levels.ValidateAll());
            // Row keys are the Level_No values of the new Pwd_Levels rows. They are used later as
            // dropdown values and as a query parameter.
            int clerkLevel = SharedRoutines.ToInteger(levels.getRowKey(clerk)), salesLevel = SharedRoutines.ToInteger(levels.getRowKey(sales));
            Assert.Equal("Clerk", Harness.Value("SELECT [Title] FROM [Pwd_Levels] WHERE [Level_No] = @p0", clerkLevel));

            // The second level: the customer window and Send Email only, and the right to release invoices.
            levels.ExpandLine(sales);
            // The line is expanded first so that getRowEditor has a level editor to return for it.
            Prefer_Security_Level editor = (Prefer_Security_Level)levels.getRowEditor(sales);
            TreeView menus = Field<TreeView>(editor, "tvMenus");
            // Single fails if the menu code is missing from the tree or appears twice, so the
            // check also guards the tree's contents.
            menus.Nodes.Find("mnuCust", true).Single().Checked = true;
            menus.Nodes.Find("btnEmail", true).Single().Checked = true;
            // The right is found by its code in the first element of each LevelRights entry. If
            // the code were absent, FindIndex would give -1.
            Field<CheckedListBox>(editor, "clbRights").SetItemChecked(Array.FindIndex(SharedRoutines.LevelRights, r => r[0] == "CanReleaseInvoices"), true);

            // Two users; the password popup refuses two different entries with its own message.
            users.setDropdownValues(2, SharedRoutines.getPwdLevelTitles());
            int anna = users.AddRow(new[] { "ANNA", "", clerkLevel.ToString() }, null);
            int ben = users.AddRow(new[] { "BEN", "", salesLevel.ToString() }, null);
            // WhileModal runs the inner action against the "Password entry..." dialog that
            // SetPasswordFromUI opens for BEN. Answering returns every message shown meanwhile, so
            // the mismatch text can be checked afterwards.
            string[] said = Harness.Answering("OK", () => Harness.WhileModal("Password entry...", f =>
            {
                TextBox[] boxes = Descendants(f).OfType<TextBox>().ToArray();
                boxes[0].Text = "ben-pass"; boxes[1].Text = "ben-typo";
                Descendants(f).OfType<Button>().First(b => b.Text.Contains("OK")).PerformClick();
                // The dialog stays visible after the first OK because the two entries differ. Only
                // the second OK, with matching entries, closes it.
                Assert.True(f.Visible);
                boxes[1].Text = "ben-pass";
                Descendants(f).OfType<Button>().First(b => b.Text.Contains("OK")).PerformClick();
            }, () => Harness.Call(security, "SetPasswordFromUI", ben)));
            Assert.Contains(said, s => s.Contains("The two passwords differ."));
            // ANNA's password goes straight into column 10 as a serialized value, bypassing the
            // popup.
            users.setRowValue(anna, 10, "anna-pass".Serialize());

            Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnSave").RaiseClick());
            // PREFADMIN is left out so that only the two users added here are compared, in UserID
            // order.
            Assert.Equal(new[] { "ANNA", "BEN" }, Harness.Rows("SELECT [UserID] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] <> 'PREFADMIN' ORDER BY [UserID]", Company)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // Only the two ticked menu codes are stored for the sales level, sorted so that
            // btnEmail comes before mnuCust.
            Assert.Equal(new[] { "btnEmail", "mnuCust" }, Harness.Rows("SELECT [mnuCode] FROM [Pwd_Menus] WHERE [CompanyRecNo] = @p0 AND [Level_No] = @p1 ORDER BY [mnuCode]", Company, salesLevel)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));

            // BEN signs on: only the customer window and Send Email are on, and he may release invoices.
            Harness.CloseMain(main);
            Assert.True(SharedRoutines.LogIntoDatabase("BEN", "ben-pass", false));
            using (frmMainNew bens = Harness.OpenMain())
            {
                // AcivateUserMenus applies the signed-on user's Pwd_Menus rows to the ribbon and
                // must report success before visibility is checked.
                Assert.True((bool)Harness.Call(bens, "AcivateUserMenus", Field<RibbonControl>(bens, "rcMain")));
                Assert.True(Field<ButtonItem>(bens, "mnuCust").Visible);
                Assert.True(Field<ButtonItem>(bens, "btnEmail").Visible);
                Assert.False(Field<ButtonItem>(bens, "mnuSupp").Visible);
                Assert.False(Field<ButtonItem>(bens, "btnPrefers").Visible);
                Assert.False(Field<ButtonItem>(bens, "btnChat").Visible);
                Assert.True(SharedRoutines.CanReleaseInvoices);
                // The sales level was granted only CanReleaseInvoices, so release of credit notes
                // stays refused.
                Assert.False(SharedRoutines.CanReleaseCreditNotes);
                // All child windows are closed before the using block disposes BEN's main window.
                Harness.Call(bens, "CloseAllWindows", new object[] { null });
            }
        }

        internal NortaLor.Preferences OpenPreferences()
        {
            // The click may raise a prompt, answered Yes. The window list must then include
            // Preferences.
            Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnPrefers").RaiseClick());
            Assert.Contains("Preferences", Harness.Windows(main));
            return Harness.Screen<NortaLor.Preferences>(main);
        }

        internal static Control Page(NortaLor.Preferences prefs, int tab)
        {
            // Tab indexes used by these tests: 0 company, 3 code formats, 4 financial periods, 5
            // currencies, 6 defaults and codes, 7 other preferences.
            UltraTabControl tabs = Harness.Field<UltraTabControl>(prefs, "tabPrefers");
            tabs.Tabs[tab].Selected = true;
            // Pumping messages after the tab is selected lets its page finish loading before its
            // first control is returned.
            Application.DoEvents();
            return tabs.Tabs[tab].TabPage.Controls[0];
        }

        internal string[] Save()
        {
            // Returns the messages shown while saving, with every prompt answered Yes.
            return Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnSave").RaiseClick());
        }

        /// <summary>Types a grid line as the user does: a new line, then each cell.</summary>
        private static void TypeLine(GridEditor grid, params object[] values)
        {
            // The row is added to the grid's bound table, not typed into the grid. DoEvents lets
            // the grid show it as its last row before its cells are set.
            DataTable t = ((DataSet)grid.DataSource).Tables[0];
            t.Rows.Add(t.NewRow());
            Application.DoEvents();
            DataGridViewRow row = ((DataGridView)grid.Grid).Rows[grid.RowCount - 1];
            // Null values are skipped, so those cells keep the row's defaults.
            for (int c = 0; c < values.Length; c++) { if (values[c] != null) { row.Cells[c].Value = values[c]; } }
            // EndEdit commits the last cell so the values reach the bound table before the next
            // line or the save.
            grid.Grid.EndEdit();
        }

        [Fact]
        public void PreferencesKeepTheCompanyCurrenciesCodesDefaultsAndPeriods()
        {
            // Tax codes S and Z are seeded so the sales default can be set to S.
            Harness.Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title]) VALUES (@p0, 'S', 'Standard 20%'), (@p0, 'Z', 'Zero rated')", Company);
            NortaLor.Preferences prefs = OpenPreferences();

            Control company = Page(prefs, 0);
            Field<EntryPack>(company, "txtCompany").Value = "Example Books Ltd";
            Field<EntryPack>(company, "txtAddr1").Value = "1 High Street";
            Field<EntryPack>(company, "txtAddr2").Value = "Oxford";
            Field<EntryPack>(company, "txtTaxReg").Value = "GB123456789";

            GridEditor currencies = Field<GridEditor>(Page(prefs, 5), "gridEditor1");
            // GB is marked true with rate 1 and US has rate 1.27. They are stored as
            // GBP=1.00000000 and USD=1.27000000.
            TypeLine(currencies, "GB", "GBP", "£", true, 1);
            TypeLine(currencies, "US", "USD", "$", false, 1.27m);

            Control defaults = Page(prefs, 6);
            Field<EntryPack>(Field<Control>(defaults, "salesDefaults"), "cboTax").Value = "S";
            Prefer_Defaults_Codes_Misc misc = Field<Prefer_Defaults_Codes_Misc>(defaults, "miscCodes");
            Prefer_Defaults_Codes_Misc_Unit unit = Field<Prefer_Defaults_Codes_Misc_Unit>(misc, "codeUnit");
            // Code type 27 holds countries. The two lines typed below are checked as two type-27
            // MiscCodes rows and as the Zones rows FR and GB.
            unit.SelectedCode = 27;
            GridEditor codes = Field<GridEditor>(unit, "geCodes");
            TypeLine(codes, "GB", "United Kingdom", "Z1");
            TypeLine(codes, "FR", "France", "Z2");

            // A start of 1 April 2025 is stored as Start_Year 2025 and Start_Mth 4, with 12
            // periods, which the concatenation renders as "2025-4-12".
            Field<EntryPack>(Page(prefs, 4), "cboDate").Value = new DateTime(2025, 4, 1).ToString();
            // User-specified sales ledger codes: the purchase ledger follows their style, and choosing another one there
            // leaves the sales ledger's as it is.
            Control formats = Page(prefs, 3);
            // The sales ledger gets user-specified codes and the purchase ledger is then switched.
            // Both styles are still stored as 1, so the purchase choice leaves the sales style
            // unchanged.
            Field<ButtonItem>(Field<Prefer_Format_Unit>(formats, "SL_Format"), "btnCus").RaiseClick();
            Field<ButtonItem>(Field<Prefer_Format_Unit>(formats, "PL_Format"), "btnSys").RaiseClick();
            Save();

            DataRow row = Harness.Rows("SELECT * FROM [OpnCompany] WHERE [CompanyCode] = @p0", Company).Rows[0];
            Assert.Equal(new object[] { "Example Books Ltd", "1 High Street", "Oxford", "GB123456789" }, new[] { row["CompanyName"], row["Address1"], row["Address2"], row["TaxRegNo"] });
            Assert.Equal("GBP=1.00000000 USD=1.27000000", string.Join(" ", Harness.Rows("SELECT CONCAT([ccode], '=', [rates]) FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 ORDER BY [ccode]", Company).Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("S", Harness.Value("SELECT [Tax] FROM [DealerDefaults] WHERE [CompanyRecNo] = @p0 AND [ForSales] <> 0", Company));
            Assert.Equal("FR:France GB:United Kingdom", string.Join(" ", Harness.Rows("SELECT CONCAT([Code], ':', [Country]) FROM [Zones] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company).Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal(2, Harness.Rows("SELECT 1 FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = 27", Company).Rows.Count);
            Assert.Equal("1 1", Harness.Value("SELECT CONCAT([SL_CodeStyle], ' ', [PL_CodeStyle]) FROM [CodeFormats] WHERE [CompanyRecNo] = @p0", Company));
            Assert.Equal("2025-4-12", Harness.Value("SELECT CONCAT([Start_Year], '-', [Start_Mth], '-', [TotPeriods]) FROM [Fin_Period] WHERE [CompanyRecNo] = @p0", Company));

            // Closed and opened again, Preferences shows what was kept.
            Harness.Call(main, "CloseAllWindows", new object[] { null });
            prefs = OpenPreferences();
            Assert.Equal("GB123456789", Field<EntryPack>(Page(prefs, 0), "txtTaxReg").Value);
            Assert.Equal(2, Field<GridEditor>(Page(prefs, 5), "gridEditor1").RowCount);
            Assert.Equal(new DateTime(2025, 4, 1), Field<EntryPack>(Page(prefs, 4), "cboDate").DateValue);
        }

        [Fact]
        public void OtherPreferencesSendATestEmailAndKeepTheMailSettingsAndCustomFields()
        {
            string inbox;
            // The harness mail server listens on the returned port and drops each received message
            // as a file in inbox.
            int port = Harness.MailServer(out inbox);
            NortaLor.Preferences prefs = OpenPreferences();
            Control others = Page(prefs, 7);
            // Expanding the General group and clicking its GEN_1 task puts the general page,
            // poGen, on screen.
            Harness.Call(others, "taskSchedule1_GroupExpanded", null, new EventClasses.TuppleCancel("0", "General"));
            Harness.Call(others, "taskSchedule1_TaskItemClicked", null, new EventClasses.Tupple("GEN_1", ""));
            Prefer_Others_Gen general = Field<Prefer_Others_Gen>(others, "poGen");
            Field<EntryPack>(general, "txtServerOUT").Value = "127.0.0.1";
            Field<EntryPack>(general, "txtServerPort").Value = port.ToString();
            Field<EntryPack>(general, "txtSenderAddr").Value = "accounts@example.com";
            Field<EntryPack>(general, "cboSecurity").Value = "0";

            // Files written up to a second before this mark are accepted, which allows for coarse
            // file timestamps. Single then requires exactly one test message.
            long since = DateTime.UtcNow.Ticks;
            string[] said = Harness.Answering("OK", () => Harness.Call(general, "btnTestEmail_Click", null, EventArgs.Empty));
            Assert.Contains("Successfully sent test message.", said);
            string message = Directory.GetFiles(inbox).Where(f => File.GetLastWriteTimeUtc(f).Ticks >= since - TimeSpan.TicksPerSecond)
                .Select(File.ReadAllText).Single(t => t.Contains("FAP Email Test Message"));
            Assert.Contains("To: accounts@example.com", message);

            // A custom address field of accounts.
            TreeRecorder fields = Field<TreeRecorder>(Field<Control>(general, "dealerAddresses1"), "treeRecorder1");
            // Address field 5 is given the label County. After saving, it is checked in
            // DealerAddrTypes.
            fields.AddRow(new[] { "5", "County", "" }, null);
            Save();
            Assert.Equal("127.0.0.1", Harness.Value("SELECT [Mail_Server] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Company));
            Assert.Equal("County", Harness.Value("SELECT [Address_Label] FROM [DealerAddrTypes] WHERE [CompanyRecNo] = @p0 AND [Address_Field] = '5'", Company));

            // A wrong server is refused with the mail error, as the button reports it.
            Field<EntryPack>(general, "txtServerPort").Value = "1";
            said = Harness.Answering("OK", () => Harness.Call(general, "btnTestEmail_Click", null, EventArgs.Empty));
            Assert.DoesNotContain("Successfully sent test message.", said);
            Assert.NotEmpty(said);
        }

        [Fact]
        public void TerritoriesKeepTheirCountriesAndADeletedLevelTakesItsMenus()
        {
            // A territory (misc code 51) and, in its sub-entry, the countries (misc code 27) it covers.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 27, 'GB', 'United Kingdom'), (@p0, 27, 'FR', 'France')", Company);
            NortaLor.Preferences prefs = OpenPreferences();
            Prefer_Defaults_Codes_Misc misc = Field<Prefer_Defaults_Codes_Misc>(Page(prefs, 6), "miscCodes");
            Prefer_Defaults_Codes_Misc_Unit unit = Field<Prefer_Defaults_Codes_Misc_Unit>(misc, "codeUnit");
            unit.SelectedCode = 51;
            TypeLine(Field<GridEditor>(unit, "geCodes"), "EUR", "Europe");
            Save();
            Assert.Equal("Europe", Harness.Value("SELECT [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = 51 AND [Description] = 'EUR'", Company));
            // Saving closes the pages; the codes page opens again with the territory.
            unit = Field<Prefer_Defaults_Codes_Misc_Unit>(Field<Prefer_Defaults_Codes_Misc>(Page(prefs, 6), "miscCodes"), "codeUnit");
            unit.SelectedCode = 51;
            Prefer_Defaults_Codes_Misc_Unit_Sub sub = Field<Prefer_Defaults_Codes_Misc_Unit_Sub>(unit, "subTable");
            sub.SelectedCode = "EUR";
            Assert.True(sub.ContainsSubTable);
            Field<EntryPack>(sub, "epTerr").Value = "GB;FR";
            // Calling the Validated handler directly stores the semicolon-separated countries as
            // one Territ_Cntry row each.
            Harness.Call(sub, "epTerr_Validated", null, EventArgs.Empty);
            Assert.Equal("FR GB", string.Join(" ", Harness.Rows("SELECT [Country] FROM [Territ_Cntry] WHERE [CompanyRecNo] = @p0 AND [Territory] = 'EUR' ORDER BY [Country]", Company)
                .Rows.Cast<DataRow>().Select(r => r[0])));
            // Clearing and then reselecting the code makes the sub-entry reload EUR from the
            // table.
            sub.SelectedCode = "";
            sub.SelectedCode = "EUR";
            // ConcatenateValues joins the stored countries with semicolons, giving FR;GB.
            Assert.Equal("FR;GB", SharedRoutines.ConcatenateValues("Territ_Cntry", "Territory", "EUR", "Country"));

            // A level deleted from Security takes its granted menus; a level of an administrator grants every right.
            object level = SharedRoutines.InsertPwdLevel();
            Harness.Sql("INSERT INTO [Pwd_Menus] ([CompanyRecNo], [Level_No], [mnuCode]) VALUES (@p0, @p1, 'mnuCust')", Company, level);
            Assert.True(SharedRoutines.DeletePwdLevel(level));
            // UNION ALL counts leftover rows from both tables at once, so zero means the level and
            // its menus are both gone.
            Assert.Equal(0, Harness.Rows("SELECT 1 FROM [Pwd_Menus] WHERE [Level_No] = @p0 UNION ALL SELECT 1 FROM [Pwd_Levels] WHERE [Level_No] = @p0", level).Rows.Count);
            // PREFADMIN, an administrator, holds every right, including those no level here was
            // granted.
            Assert.True(SharedRoutines.CanReleaseCreditNotes && SharedRoutines.CanUpdateAndDeleteInDataMgr);
        }

        [Fact]
        public void TheMainWindowFitsTheScreenAndItsRibbonBarsShowTheirButtonsWhole()
        {
            // With a normal window state, Bounds reflect the window's real size rather than a
            // maximised one.
            main.WindowState = FormWindowState.Normal;
            Application.DoEvents();
            Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(main.Bounds), main.Bounds + " on " + Screen.PrimaryScreen.WorkingArea);
            foreach (string tab in new[] { "ribAccts", "ribDistrib", "ribPub", "ribMaint", "ribReps" })
            {
                RibbonTabItem item = Field<RibbonTabItem>(main, tab);
                item.Select();
                Application.DoEvents();
                // Only visible bars are checked. A bar hidden on a narrow window is not measured.
                foreach (RibbonBar bar in item.Panel.Controls.OfType<RibbonBar>().Where(b => b.Visible))
                {
                    // Every bar lies within the panel and is as wide as its buttons need (a narrow window drops them down).
                    Assert.True(bar.Right <= item.Panel.ClientSize.Width, bar.Name + " runs off the window");
                    // The preferred width for an unconstrained size is the width the bar needs to
                    // show all its buttons.
                    Assert.True(bar.Width >= bar.GetPreferredSize(System.Drawing.Size.Empty).Width, bar.Name + " cuts its buttons");
                    foreach (Button b in Descendants(bar).OfType<Button>().Where(b => b.Visible))
                    {
                        // Each visible button must be at least as wide as its caption measured in
                        // its own font.
                        Assert.True(b.Width >= TextRenderer.MeasureText(b.Text, b.Font).Width, b.Text + " is cut");
                    }
                }
            }
        }

        /// <summary>
        /// Yields every control under parent, depth first, each one before its children. The parent
        /// itself is not yielded.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }
    }
}
