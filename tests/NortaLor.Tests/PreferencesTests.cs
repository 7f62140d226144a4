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
        private readonly frmMainNew main;

        public PreferencesTests()
        {
            Harness.SignOn(Company, "PREFADMIN");
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
            DatabaseHandlers.USERID = "";
        }

        private T Field<T>(object owner, string name)
        {
            return Harness.Field<T>(owner, name);
        }

        [Fact]
        public void SecurityGrantsASecondLevelOnlyTheCustomerWindowAndSendEmail()
        {
            if (!SharedRoutines.FAP_Menus_Exist) { Harness.Call(main, "CreateMenuFile", SharedRoutines.VersionMenuFile); }
            Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnSecurity").RaiseClick());
            Assert.Contains("Security", Harness.Windows(main));
            Prefer_Security security = Harness.Screen<Prefer_Security>(main);
            TreeRecorder levels = Field<TreeRecorder>(security, "mrLevels");
            TreeRecorder users = Field<TreeRecorder>(security, "mrPass");

            // Two levels: each new line is a Pwd_Levels row at once; its title is written as the line is left.
            int clerk = levels.AddRow(new[] { "Clerk", "08:00", "18:00" }, null);
            int sales = levels.AddRow(new[] { "Sales Desk", "", "" }, null);
            Assert.True(levels.ValidateAll());
            int clerkLevel = SharedRoutines.ToInteger(levels.getRowKey(clerk)), salesLevel = SharedRoutines.ToInteger(levels.getRowKey(sales));
            Assert.Equal("Clerk", Harness.Value("SELECT [Title] FROM [Pwd_Levels] WHERE [Level_No] = @p0", clerkLevel));

            // The second level: the customer window and Send Email only, and the right to release invoices.
            levels.ExpandLine(sales);
            Prefer_Security_Level editor = (Prefer_Security_Level)levels.getRowEditor(sales);
            TreeView menus = Field<TreeView>(editor, "tvMenus");
            menus.Nodes.Find("mnuCust", true).Single().Checked = true;
            menus.Nodes.Find("btnEmail", true).Single().Checked = true;
            Field<CheckedListBox>(editor, "clbRights").SetItemChecked(Array.FindIndex(SharedRoutines.LevelRights, r => r[0] == "CanReleaseInvoices"), true);

            // Two users; the password popup refuses two different entries with its own message.
            users.setDropdownValues(2, SharedRoutines.getPwdLevelTitles());
            int anna = users.AddRow(new[] { "ANNA", "", clerkLevel.ToString() }, null);
            int ben = users.AddRow(new[] { "BEN", "", salesLevel.ToString() }, null);
            string[] said = Harness.Answering("OK", () => Harness.WhileModal("Password entry...", f =>
            {
                TextBox[] boxes = Descendants(f).OfType<TextBox>().ToArray();
                boxes[0].Text = "ben-pass"; boxes[1].Text = "ben-typo";
                Descendants(f).OfType<Button>().First(b => b.Text.Contains("OK")).PerformClick();
                Assert.True(f.Visible);
                boxes[1].Text = "ben-pass";
                Descendants(f).OfType<Button>().First(b => b.Text.Contains("OK")).PerformClick();
            }, () => Harness.Call(security, "SetPasswordFromUI", ben)));
            Assert.Contains(said, s => s.Contains("The two passwords differ."));
            users.setRowValue(anna, 10, "anna-pass".Serialize());

            Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnSave").RaiseClick());
            Assert.Equal(new[] { "ANNA", "BEN" }, Harness.Rows("SELECT [UserID] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] <> 'PREFADMIN' ORDER BY [UserID]", Company)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(new[] { "btnEmail", "mnuCust" }, Harness.Rows("SELECT [mnuCode] FROM [Pwd_Menus] WHERE [CompanyRecNo] = @p0 AND [Level_No] = @p1 ORDER BY [mnuCode]", Company, salesLevel)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));

            // BEN signs on: only the customer window and Send Email are on, and he may release invoices.
            Harness.CloseMain(main);
            Assert.True(SharedRoutines.LogIntoDatabase("BEN", "ben-pass", false));
            using (frmMainNew bens = Harness.OpenMain())
            {
                Assert.True((bool)Harness.Call(bens, "AcivateUserMenus", Field<RibbonControl>(bens, "rcMain")));
                Assert.True(Field<ButtonItem>(bens, "mnuCust").Visible);
                Assert.True(Field<ButtonItem>(bens, "btnEmail").Visible);
                Assert.False(Field<ButtonItem>(bens, "mnuSupp").Visible);
                Assert.False(Field<ButtonItem>(bens, "btnPrefers").Visible);
                Assert.False(Field<ButtonItem>(bens, "btnChat").Visible);
                Assert.True(SharedRoutines.CanReleaseInvoices);
                Assert.False(SharedRoutines.CanReleaseCreditNotes);
                Harness.Call(bens, "CloseAllWindows", new object[] { null });
            }
        }

        private NortaLor.Preferences OpenPreferences()
        {
            Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnPrefers").RaiseClick());
            Assert.Contains("Preferences", Harness.Windows(main));
            return Harness.Screen<NortaLor.Preferences>(main);
        }

        private static Control Page(NortaLor.Preferences prefs, int tab)
        {
            UltraTabControl tabs = Harness.Field<UltraTabControl>(prefs, "tabPrefers");
            tabs.Tabs[tab].Selected = true;
            Application.DoEvents();
            return tabs.Tabs[tab].TabPage.Controls[0];
        }

        private void Save()
        {
            Console.WriteLine("SAVE: " + string.Join(" | ", Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnSave").RaiseClick())));
        }

        /// <summary>Types a grid line as the user does: a new line, then each cell.</summary>
        private static void TypeLine(GridEditor grid, params object[] values)
        {
            DataTable t = ((DataSet)grid.DataSource).Tables[0];
            t.Rows.Add(t.NewRow());
            Application.DoEvents();
            DataGridViewRow row = ((DataGridView)grid.Grid).Rows[grid.RowCount - 1];
            for (int c = 0; c < values.Length; c++) { if (values[c] != null) { row.Cells[c].Value = values[c]; } }
            grid.Grid.EndEdit();
        }

        [Fact]
        public void PreferencesKeepTheCompanyCurrenciesCodesDefaultsAndPeriods()
        {
            Harness.Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title]) VALUES (@p0, 'S', 'Standard 20%'), (@p0, 'Z', 'Zero rated')", Company);
            NortaLor.Preferences prefs = OpenPreferences();

            Control company = Page(prefs, 0);
            Field<EntryPack>(company, "txtCompany").Value = "Example Books Ltd";
            Field<EntryPack>(company, "txtAddr1").Value = "1 High Street";
            Field<EntryPack>(company, "txtAddr2").Value = "Oxford";
            Field<EntryPack>(company, "txtTaxReg").Value = "GB123456789";

            GridEditor currencies = Field<GridEditor>(Page(prefs, 5), "gridEditor1");
            TypeLine(currencies, "GB", "GBP", "£", true, 1);
            TypeLine(currencies, "US", "USD", "$", false, 1.27m);

            Control defaults = Page(prefs, 6);
            Field<EntryPack>(Field<Control>(defaults, "salesDefaults"), "cboTax").Value = "S";
            Prefer_Defaults_Codes_Misc misc = Field<Prefer_Defaults_Codes_Misc>(defaults, "miscCodes");
            Prefer_Defaults_Codes_Misc_Unit unit = Field<Prefer_Defaults_Codes_Misc_Unit>(misc, "codeUnit");
            unit.SelectedCode = 27;
            GridEditor codes = Field<GridEditor>(unit, "geCodes");
            TypeLine(codes, "GB", "United Kingdom", "Z1");
            TypeLine(codes, "FR", "France", "Z2");

            Field<EntryPack>(Page(prefs, 4), "cboDate").Value = new DateTime(2025, 4, 1).ToString();
            UltraTabControl tt = Harness.Field<UltraTabControl>(prefs, "tabPrefers");
            foreach (UltraTab t in tt.Tabs) Console.WriteLine("MOD " + t.Text + " " + (t.TabPage.Controls.Count > 0 ? ((Library.Uniformity)t.TabPage.Controls[0]).IsModified.ToString() : "-"));
            Save();

            DataRow row = Harness.Rows("SELECT * FROM [OpnCompany] WHERE [CompanyCode] = @p0", Company).Rows[0];
            Assert.Equal(new object[] { "Example Books Ltd", "1 High Street", "Oxford", "GB123456789" }, new[] { row["CompanyName"], row["Address1"], row["Address2"], row["TaxRegNo"] });
            Assert.Equal("GBP=1.00000000 USD=1.27000000", string.Join(" ", Harness.Rows("SELECT CONCAT([ccode], '=', [rates]) FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 ORDER BY [ccode]", Company).Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("S", Harness.Value("SELECT [Tax] FROM [DealerDefaults] WHERE [CompanyRecNo] = @p0 AND [ForSales] <> 0", Company));
            Assert.Equal("FR:France GB:United Kingdom", string.Join(" ", Harness.Rows("SELECT CONCAT([Code], ':', [Country]) FROM [Zones] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", Company).Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal(2, Harness.Rows("SELECT 1 FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = 27", Company).Rows.Count);
            Assert.Equal("2025-4-12", Harness.Value("SELECT CONCAT([Start_Year], '-', [Start_Mth], '-', [TotPeriods]) FROM [Fin_Period] WHERE [CompanyRecNo] = @p0", Company));

            // Closed and opened again, Preferences shows what was kept.
            Harness.Call(main, "CloseAllWindows", new object[] { null });
            prefs = OpenPreferences();
            Assert.Equal("GB123456789", Field<EntryPack>(Page(prefs, 0), "txtTaxReg").Value);
            Assert.Equal(2, Field<GridEditor>(Page(prefs, 5), "gridEditor1").RowCount);
            Assert.Equal(new DateTime(2025, 4, 1), Field<EntryPack>(Page(prefs, 4), "cboDate").DateValue);
        }

        [Fact]
        public void Explore()
        {
            long log = Harness.LogLength();
            Harness.Answering("Yes", () => Field<ButtonItem>(main, "btnPrefers").RaiseClick());
            Console.WriteLine(string.Join("|", Harness.Windows(main)));
            NortaLor.Preferences p = Harness.Screen<NortaLor.Preferences>(main);
            UltraTabControl tabs = Field<UltraTabControl>(p, "tabPrefers");
            foreach (UltraTab t in tabs.Tabs) { try { t.Selected = true; Application.DoEvents(); Console.WriteLine("tab " + t.Text + " " + t.TabPage.Controls.Count); } catch (Exception ex) { Console.WriteLine("TAB " + t.Text + ": " + ex); } }
            try {
                Control defaults = tabs.Tabs[6].TabPage.Controls[0];
                System.Windows.Forms.TabControl dt = Field<System.Windows.Forms.TabControl>(defaults, "tabDefaults");
                foreach (TabPage tp in dt.TabPages) { dt.SelectedTab = tp; Application.DoEvents(); }
                Prefer_Defaults_Codes_Misc misc = Field<Prefer_Defaults_Codes_Misc>(defaults, "miscCodes");
                var unit = Field<Prefer_Defaults_Codes_Misc_Unit>(misc, "codeUnit");
                foreach (int code in new[] { 0, 14, 20, 21, 23, 27, 33, 37, 51, 138, 140, 9 }) { try { unit.SelectedCode = code; Application.DoEvents(); } catch (Exception ex) { Console.WriteLine("CODE " + code + ": " + ex.Message + ex.StackTrace); } }
            } catch (Exception ex) { Console.WriteLine("DEFAULTS " + ex); }
            try {
                Control others = tabs.Tabs[7].TabPage.Controls[0];
                for (int g = 0; g < 12; g++) { try { Harness.Call(others, "taskSchedule1_GroupExpanded", null, new EventClasses.TuppleCancel(g.ToString(), "")); Application.DoEvents(); } catch (Exception ex) { Console.WriteLine("GROUP " + g + ": " + ex.Message + ex.InnerException?.StackTrace); } }
                foreach (string k in new[] { "GEN_1", "STK_1", "SOP_1", "SL_1", "POP_1", "PL_1", "PROD_1", "SUBS_1", "RGT_1", "DAM_1", "DISTR_1", "CRM_1" }) { try { Harness.Call(others, "taskSchedule1_TaskItemClicked", null, new EventClasses.Tupple(k, "")); Application.DoEvents(); } catch (Exception ex) { Console.WriteLine("TASK " + k + ": " + ex.Message); } }
            } catch (Exception ex) { Console.WriteLine("OTHERS " + ex); }
            Console.WriteLine(Harness.LoggedSince(log));
        }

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
