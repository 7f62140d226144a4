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
