using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Database;
using EventClasses;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>The CRM's search box, contact search, transaction import, course administration and workflow action manager: company 3201.</summary>
    public class CrmScreensTests : IDisposable
    {
        private const int Company = 3201;
        private readonly frmMainNew main;

        public CrmScreensTests()
        {
            Harness.SignOn(Company, "CRMADMIN");
            Harness.Sql("INSERT INTO [CRM_Contacts] ([CompanyRecNo], [ContactID], [FullName], [EmailAddress], [ContactType]) VALUES (@p0, 'ANN', 'Ann Reader', 'ann@example.com', 1), " +
                "(@p0, 'BOB', 'Bob Buyer', 'bob@example.com', 1), (@p0, 'CY', 'Cy Nomail', '', 1)", Company);
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, @p1, 'BOOKED', 'Booked')", Company, (int)MiscCodeTypes.AppointmentStatus);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToArray()) f.Close();
            Harness.CloseMain(main);
            DatabaseHandlers.USERID = "";
        }

        /// <summary>The CRM window from the ribbon, showing the view of the tree's entry.</summary>
        private Control Node(string key)
        {
            Harness.Call(main, "btnCRM_Click", null, EventArgs.Empty);
            CRM_Main crm = Harness.Screen<CRM_Main>(main);
            Harness.Call(crm, "treeViewEx1_NodeLinkClicked", null, new Tupple(key, key));
            return Harness.Field<Panel>(crm, "pnlBack").Controls[0];
        }

        /// <summary>The record editor of the open CRM popup.</summary>
        private static CRM_Object OpenObject()
        {
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Where(f => f.Visible).SelectMany(f => f.Controls.Cast<Control>()).OfType<CRM_Object>().Last();
        }

        [Fact]
        public void TheContactsSearchBoxFindsAndOpensAContact()
        {
            CRM_Listing contacts = (CRM_Listing)Node("CONT");
            Harness.Field<DevComponents.DotNetBar.Controls.CheckBoxX>(contacts, "optLookup").Checked = true;
            Control box = Harness.Field<Control>(contacts, "simpleSearchBox1");
            Harness.Field<TextBox>(box, "txtSearch").Text = "rea";
            ListBox found = Harness.Field<ListBox>(box, "lstResults");
            Assert.Equal(new[] { "Ann Reader" }, found.Items.Cast<object>().Select(found.GetItemText));
            found.SelectedIndex = 0;
            Harness.Call(found, "OnKeyDown", new KeyEventArgs(Keys.Return));
            for (int i = 0; i < 20 && !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Controls.OfType<CRM_Object>().Any()); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Assert.Equal("ANN", OpenObject().Record_ID);
        }

        [Fact]
        public void AnEventsAttendeesArePickedAmongTheContacts()
        {
            CRM_Listing events = (CRM_Listing)Node("EVEN");
            events.AddNewRecord();
            CRM_Object editor = OpenObject();
            Control ui = Harness.Field<Control>(editor, "_ctrlUI");
            Harness.Field<DevComponents.DotNetBar.ButtonItem>(editor, "btnInvite").Checked = true;
            Harness.Call(editor, "btnInvite_Click", null, EventArgs.Empty);
            Harness.Field<EntryPack>(ui, "cboSubject").Value = "Book launch";
            Harness.Field<EntryPack>(ui, "cboStatus").Value = "BOOKED";
            Harness.Field<EntryPack>(ui, "txtTo").Value = "press@example.com";
            Func<bool, string[]> pick = ok =>
            {
                string[] listed = null;
                Harness.WhileDialog<CRM_ContactSearch>(search =>
                {
                    CheckedListBox list = Harness.Field<CheckedListBox>(search, "lstContacts");
                    listed = list.Items.Cast<object>().Select(list.GetItemText).ToArray();
                    // Cy has no address: he is not listed. Bob is found by typing, then ticked.
                    list.SetItemChecked(0, true);
                    Harness.Field<TextBox>(search, "txtSearch").Text = "bob";
                    list.SetItemChecked(0, true);
                    if (ok) Harness.Click(Harness.Field<Control>(search, "okCloseUI1"), "_ok");
                }, () => Harness.Click(ui, "btnTO"));
                return listed;
            };
            // Closed without OK: the attendees stay as typed.
            Assert.Equal(new[] { "Ann Reader <ann@example.com>", "Bob Buyer <bob@example.com>" }, pick(false));
            Assert.Equal("press@example.com", Harness.Field<EntryPack>(ui, "txtTo").Value);
            pick(true);
            Harness.Click(editor, "btnSaveAppt");
            Assert.Equal("press@example.com;ann@example.com;bob@example.com", Harness.Value("SELECT [Attendees] FROM [CRM_Events] WHERE [EventID] = @p0", editor.Record_ID));
        }
    }
}
