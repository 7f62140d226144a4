/*
 * Drives the CRM screens through the running main window against company 3201's own rows. Each
 * test gets a fresh instance: the constructor signs on, seeds three contacts and a
 * booked-appointment status, and opens the main window, and Dispose closes every other visible
 * form and the main window. Node opens the CRM window from the ribbon and returns the view its
 * tree shows for a key. LookUp works the simple search box of a listing. Dialogs are driven inside
 * Harness.WhileDialog, which runs the opening action and then the body against the dialog that
 * opened.
 */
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
        /// <summary>
        /// Every row the fixture inserts and every query filters on this company number, so the
        /// tests read only their own data.
        /// </summary>
        private const int Company = 3201;
        private readonly frmMainNew main;

        public CrmScreensTests()
        {
            Harness.SignOn(Company, "CRMADMIN");
            // Only these three contacts exist for the company. CY's empty e-mail is what keeps him
            // out of the attendee picker in AnEventsAttendeesArePickedAmongTheContacts.
            Harness.Sql("INSERT INTO [CRM_Contacts] ([CompanyRecNo], [ContactID], [FullName], [EmailAddress], [ContactType]) VALUES (@p0, 'ANN', 'Ann Reader', 'ann@example.com', 1), " +
                "(@p0, 'BOB', 'Bob Buyer', 'bob@example.com', 1), (@p0, 'CY', 'Cy Nomail', '', 1)", Company);
            // The BOOKED code must exist for the event editor's status box to take the value the
            // attendee test types.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, @p1, 'BOOKED', 'Booked')", Company, (int)MiscCodeTypes.AppointmentStatus);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // ToArray copies the list first, because closing a form changes Application.OpenForms
            // while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToArray()) f.Close();
            Harness.CloseMain(main);
            // Leaves the user id empty so the next test signs on from nothing.
            DatabaseHandlers.USERID = "";
        }

        /// <summary>The CRM window from the ribbon, showing the view of the tree's entry.</summary>
        private Control Node(string key)
        {
            // The ribbon click runs on every call; the CRM window is then looked up among the main
            // window's screens.
            Harness.Call(main, "btnCRM_Click", null, EventArgs.Empty);
            CRM_Main crm = Harness.Screen<CRM_Main>(main);
            // The tree's handler gets the key as both parts of the Tupple.
            Harness.Call(crm, "treeViewEx1_NodeLinkClicked", null, new Tupple(key, key));
            // The view for the clicked entry is taken as the first control of pnlBack, so a view
            // that adds other controls there first would break this.
            return Harness.Field<Panel>(crm, "pnlBack").Controls[0];
        }

        /// <summary>The listing's "Simple look-up" with the text typed: the list of the records found.</summary>
        private static ListBox LookUp(CRM_Listing listing, string text)
        {
            // Ticking optLookup switches the listing to the simple look-up before text is typed,
            // so the search runs in that mode.
            Harness.Field<DevComponents.DotNetBar.Controls.CheckBoxX>(listing, "optLookup").Checked = true;
            Control box = Harness.Field<Control>(listing, "simpleSearchBox1");
            // Setting Text alone fills lstResults; the results are read right after, with no key
            // press or button.
            Harness.Field<TextBox>(box, "txtSearch").Text = text;
            return Harness.Field<ListBox>(box, "lstResults");
        }

        [Fact]
        public void TheContactsSearchBoxFindsAndOpensAContact()
        {
            // "rea" matches only "Ann Reader": "Bob Buyer" and "Cy Nomail" contain no such text,
            // so one item is expected.
            ListBox found = LookUp((CRM_Listing)Node("CONT"), "rea");
            Assert.Equal(new[] { "Ann Reader" }, found.Items.Cast<object>().Select(found.GetItemText));
            found.SelectedIndex = 0;
            // Return on the selected result opens the record; OnKeyDown is called directly because
            // no key is really pressed.
            Harness.Call(found, "OnKeyDown", new KeyEventArgs(Keys.Return));
            // Polls for at most 20 × 100 ms, about two seconds, until some visible form hosts a
            // CRM_Object, so OpenObject then finds the popup.
            for (int i = 0; i < 20 && !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Controls.OfType<CRM_Object>().Any()); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Assert.Equal("ANN", CrmTests.OpenObject().Record_ID);
        }

        [Fact]
        public void AnEventsAttendeesArePickedAmongTheContacts()
        {
            CRM_Listing events = (CRM_Listing)Node("EVEN");
            events.AddNewRecord();
            CRM_Object editor = CrmTests.OpenObject();
            Control ui = Harness.Field<Control>(editor, "_ctrlUI");
            // Checked is set before the click handler is called, so the handler sees the invite on
            // and the attendee fields in use.
            Harness.Field<DevComponents.DotNetBar.ButtonItem>(editor, "btnInvite").Checked = true;
            Harness.Call(editor, "btnInvite_Click", null, EventArgs.Empty);
            Harness.Field<EntryPack>(ui, "cboSubject").Value = "Book launch";
            Harness.Field<EntryPack>(ui, "cboStatus").Value = "BOOKED";
            Harness.Field<EntryPack>(ui, "txtTo").Value = "press@example.com";
            // pick opens the contact search from btnTO, ticks ANN, filters to BOB and ticks him,
            // and clicks OK only when ok is true. It returns the names listed before any filter
            // was typed.
            Func<bool, string[]> pick = ok =>
            {
                string[] listed = null;
                Harness.WhileDialog<CRM_ContactSearch>(search =>
                {
                    CheckedListBox list = Harness.Field<CheckedListBox>(search, "lstContacts");
                    // Read before the search text is typed, so the array holds the full list and
                    // not the filtered one.
                    listed = list.Items.Cast<object>().Select(list.GetItemText).ToArray();
                    // Cy has no address: he is not listed. Bob is found by typing, then ticked.
                    list.SetItemChecked(0, true);
                    Harness.Field<TextBox>(search, "txtSearch").Text = "bob";
                    // Index 0 again: once "bob" is typed the filter leaves BOB as the first and
                    // only line.
                    list.SetItemChecked(0, true);
                    // When ok is false no OK is clicked, and the assertions below show the ticks
                    // are then not applied.
                    if (ok) Harness.Click(Harness.Field<Control>(search, "okCloseUI1"), "_ok");
                }, () => Harness.Click(ui, "btnTO"));
                return listed;
            };
            // Closed without OK: the attendees stay as typed.
            Assert.Equal(new[] { "Ann Reader <ann@example.com>", "Bob Buyer <bob@example.com>" }, pick(false));
            Assert.Equal("press@example.com", Harness.Field<EntryPack>(ui, "txtTo").Value);
            // This time OK is clicked: the two picked addresses are added after the one typed,
            // joined by ';', as the saved Attendees show.
            pick(true);
            Harness.Click(editor, "btnSaveAppt");
            Assert.Equal("press@example.com;ann@example.com;bob@example.com", Harness.Value("SELECT [Attendees] FROM [CRM_Events] WHERE [EventID] = @p0", editor.Record_ID));
        }

        [Fact]
        public void TwoActionsAreAddedToTheOpportunitiesWorkflow()
        {
            // FLO_OPP opens the opportunities' workflow; the query below filters on
            // CRM_WorkflowTypes.Opportunity to find what it saves.
            CRM_Workflow flow = (CRM_Workflow)Node("FLO_OPP");
            // manage opens the transition manager from btnActions, runs act inside it, and returns
            // the captions lstObjects shows after act.
            Func<Action<WF_TransitionMgr>, string[]> manage = act =>
            {
                string[] listed = null;
                Harness.WhileDialog<WF_TransitionMgr>(mgr =>
                {
                    act(mgr);
                    ListBox list = Harness.Field<ListBox>(mgr, "lstObjects");
                    listed = list.Items.Cast<object>().Select(list.GetItemText).ToArray();
                }, () => Harness.Field<DevComponents.DotNetBar.ButtonItem>(flow, "btnActions").RaiseClick());
                return listed;
            };
            // add opens the transition editor from btnNew, sets the type and caption, and takes
            // two Next steps to reach the page fill works on. One more Next and Finish then save
            // the action.
            Action<WF_TransitionMgr, CRM_TransitionActionTypes, string, Action<CRM_TransitionEditor>> add = (mgr, type, title, fill) => Harness.WhileDialog<CRM_TransitionEditor>(editor =>
            {
                Harness.Field<EntryPack>(editor, "cboActionTypes").Value = ((int)type).ToString();
                Harness.Field<EntryPack>(editor, "txtCaption").Value = title;
                Control wizard = Harness.Field<Control>(editor, "wizardEx1");
                // The action type is set by its numeric value as text, since that is how the
                // EntryPack takes it.
                Harness.Click(wizard, "_next");
                Harness.Click(wizard, "_next");
                fill(editor);
                Harness.Click(wizard, "_next");
                Harness.Click(wizard, "_finish");
            }, () => Harness.Click(mgr, "btnNew"));
            Assert.Equal(new[] { "Post the invoice", "Tell the customer" }, manage(mgr =>
            {
                // An e-mail with no recipient is refused; its recipient is then picked among the contacts.
                add(mgr, CRM_TransitionActionTypes.Email, "Tell the customer", editor =>
                {
                    // This Next is taken on the recipients page while it is still empty, so the
                    // wizard refuses it and shows the message answered with OK.
                    Assert.Contains("Unspecified email recipient.", Harness.Answering("OK", () => Harness.Click(Harness.Field<Control>(editor, "wizardEx1"), "_next")));
                    Harness.WhileDialog<CRM_ContactSearch>(search =>
                    {
                        // The first contact listed is ticked; the check on Settings at the end
                        // shows it is ANN's address that is stored.
                        Harness.Field<CheckedListBox>(search, "lstContacts").SetItemChecked(0, true);
                        Harness.Click(Harness.Field<Control>(search, "okCloseUI1"), "_ok");
                    }, () => Harness.Click(Harness.Field<Control>(editor, "transitionRecipients1"), "btnTO"));
                    Harness.Field<EntryPack>(editor, "txtSubject1").Value = "Your course books";
                    Harness.Field<EntryPack>(editor, "txtEmailBody").Value = "We are reviewing your order.";
                });
                // A posting action needs only chkPost ticked on its page.
                add(mgr, CRM_TransitionActionTypes.POST, "Post the invoice", editor => Harness.Field<CheckBox>(editor, "chkPost").Checked = true);
            }));
            // ORDER BY [Title] puts "Post the invoice" before "Tell the customer", so rows[1] is
            // the e-mail action whose Settings are checked below.
            DataRow[] rows = Harness.Rows("SELECT [Title], [Type], [Settings] FROM [CRM_TransitionActions] WHERE [CompanyRecNo] = @p0 AND [FlowType] = @p1 ORDER BY [Title]",
                Company, (int)CRM_WorkflowTypes.Opportunity).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new object[] { "Post the invoice", (int)CRM_TransitionActionTypes.POST, "Tell the customer", (int)CRM_TransitionActionTypes.Email },
                rows.SelectMany(r => new[] { r[0], r[1] }));
            Assert.Contains("ann@example.com", (string)rows[1]["Settings"]);
            // Opening the manager again, with nothing done, lists the same two captions, so they
            // are read back from what was saved.
            Assert.Equal(new[] { "Post the invoice", "Tell the customer" }, manage(mgr => { }));
        }

        [Fact]
        public void ATransactionsFileJoinsTheContactsHistories()
        {
            // The file name carries the company number; the look-up below searches by that name.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "transactions " + Company + ".csv");
            // A header and three lines. The first action is quoted because it holds a comma and
            // must reach the history as one field. ZED matches no contact.
            System.IO.File.WriteAllLines(file, new[] { "ContactID,ActionDate,Action", "ANN,2026-03-01,\"Invoice 101, 45.00\"", "BOB,2026-03-02,Invoice 102", "ZED,2026-03-03,Invoice 103" });
            CRM_Listing batches = (CRM_Listing)Node("TRAN");
            string[] shown = null;
            Harness.WhileDialog<CRM_TransImport>(import =>
            {
                Harness.Field<TextBox>(import, "txtFile").Text = file;
                // The OK click runs the import and shows its result in a message, answered with
                // OK; shown holds what that message said.
                shown = Harness.Answering("OK", () => Harness.Click(Harness.Field<Control>(import, "okCloseUI1"), "_ok"));
            }, () => Harness.Click(batches, "btnNew"));
            // ZED is no contact: his line is refused.
            string result = "transactions " + Company + ".csv: 2 transaction(s) imported.\r\nLine 4: no contact 'ZED'.";
            Assert.Contains(result, string.Join(" ", shown));
            // The listing is refreshed so the new batch appears in the grid.
            Harness.Click(batches, "btnRefresh");
            // The first line of the grid keeps the whole result text in its FileDataErrors column.
            Assert.Equal(result, Harness.Field<GridReport>(batches, "gridReport1").GetCellValue(0, "FileDataErrors"));
            // The look-up by the file's name lists the batch by its first 49 characters.
            ListBox found = LookUp(batches, "transactions " + Company);
            // The look-up lists the batch by its first 49 characters of the result text, which
            // starts with the file's name.
            Assert.Equal(new[] { result.Substring(0, 49) }, found.Items.Cast<object>().Select(found.GetItemText));
            // Only ANN and BOB get history rows of type 'Transaction', ordered by ObjectID, and
            // the comma inside the quoted field survives.
            Assert.Equal("ANN 2026-03-01 Invoice 101, 45.00|BOB 2026-03-02 Invoice 102", string.Join("|", Harness.Rows("SELECT CONCAT([ObjectID], ' ', DATE([ActionDate]), ' ', [Action]) " +
                "FROM [CRM_History] WHERE [CompanyRecNo] = @p0 AND [Type] = 'Transaction' ORDER BY [ObjectID]", Company).Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void TheCourseAdministrationListsTheCoursesAndTheirDelegates()
        {
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle]) VALUES (@p0, 'C1', 'Editing course'), (@p0, 'C2', 'Proofreading course')", Company);
            // O4 has an empty StockCode, so it belongs to no course and must not be counted.
            Harness.Sql("INSERT INTO [CRM_Opportunity] ([CompanyRecNo], [OpportunityID], [Subject], [StockCode], [TotalDelegates]) VALUES " +
                "(@p0, 'O1', 'Ann team', 'C1', 3), (@p0, 'O2', 'Bob team', 'C1', 1), (@p0, 'O3', 'Cy team', 'C2', 2), (@p0, 'O4', 'No course', '', 1)", Company);
            // For C1: ANN is attended (status 1), DAN is not, and BOB belongs to O2, the second
            // booking. C2's O3 has no named delegates.
            Harness.Sql("INSERT INTO [CRM_Opportunity_Delegates] ([CompanyRecNo], [DelegateID], [OpportunityID], [Name], [SortNo], [Attendance_Status], [Attendance_Ack_Date]) VALUES " +
                "(@p0, 'D1', 'O1', 'Ann', 1, 1, NOW()), (@p0, 'D2', 'O1', 'Dan', 2, 0, NULL), (@p0, 'D3', 'O2', 'Bob', 1, 0, NOW())", Company);
            Control page = Node("CA");
            GridReport courses = Harness.Field<GridReport>(page, "grdCourses");
            // Bookings, places, delegates named, attended; the opportunity with no course is left out.
            Func<object, string> text = v => v is string ? (string)v : Convert.ToDecimal(v).ToString("0");
            // C1: bookings O1 and O2 = 2, places 3 + 1 = 4, delegates D1, D2, D3 = 3, attended D1
            // only = 1. C2: O3 gives 1, 2, 0, 0.
            Assert.Equal(new[] { "C1 Editing course 2 4 3 1", "C2 Proofreading course 1 2 0 0" }, Enumerable.Range(0, courses.RowCount).Select(i =>
                string.Join(" ", new[] { "ID", "Title", "Bookings", "Places", "Delegates", "Attended" }.Select(c => text(courses.GetCellValue(i, c))))));
            courses.SelectedIndex = 0;
            // DoEvents lets the selection handler fill grdDelegates before it is read.
            Application.DoEvents();
            GridReport delegates = Harness.Field<GridReport>(page, "grdDelegates");
            // C1's delegates come by booking and then SortNo: O1's ANN and DAN, then O2's BOB.
            Assert.Equal(new object[] { "Ann", "Dan", "Bob" }, Enumerable.Range(0, delegates.RowCount).Select(i => delegates.GetCellValue(i, "Name")));
        }
    }
}
