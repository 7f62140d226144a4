/*
 * Drives the program's CRM screens end to end under xUnit, acting as the administrator of one
 * company. The constructor signs on, seeds lookup codes and opens the main window, and Dispose
 * closes it again. Each test then follows the same path: open the CRM window, pick a tree entry to
 * get its view, add or select a record, fill the popup editor's private controls through
 * reflection, save, and check the rows written to the database. The helpers are meant to be used
 * in that order: OpenCrm, then Node, then Select or AddNewRecord, then OpenObject. Several tests
 * also note the log length first, so they can fail if an exception was logged while they ran.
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
using Outlook = Microsoft.Office.Interop.Outlook;

namespace NortaLor.Tests
{
    /// <summary>CRM behind the licence check: company 2101, signed on as its administrator.</summary>
    public class CrmTests : IDisposable
    {
        /// <summary>
        /// Every seeded row and checked query is scoped to this company. Assertions such as
        /// Single() over its rows hold only if the company starts each test without such rows.
        /// </summary>
        private const int Company = 2101;
        /// <summary>
        /// The main window opened by the constructor. Dispose keeps it out of the bulk close so
        /// that CloseMain can shut it down itself.
        /// </summary>
        private readonly frmMainNew main;

        public CrmTests()
        {
            // Signs on before any seeding or window, under the user name that the attendance test
            // later expects as the acknowledging user.
            Harness.SignOn(Company, "CRMADMIN");
            // Seeds one code for each type the screens read: the WORK e-mail kind, OPEN as both
            // opportunity and case status, the BOOKS product and the BOOKED appointment status.
            // Values typed into the editors later then match an existing code of the right type.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, @p1, 'WORK', 'Work e-mail'), " +
                "(@p0, @p2, 'OPEN', 'Open'), (@p0, @p3, 'OPEN', 'Open'), (@p0, @p4, 'BOOKS', 'Books'), (@p0, @p5, 'BOOKED', 'Booked')",
                Company, (int)MiscCodeTypes.ContactEmail, (int)MiscCodeTypes.OpportunityStatus, (int)MiscCodeTypes.CaseStatus, (int)MiscCodeTypes.ProductType,
                (int)MiscCodeTypes.AppointmentStatus);
            // The main window is opened only after the codes exist, so any screen it loads can
            // already see them.
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // ToArray takes a snapshot first, because closing a form changes Application.OpenForms
            // while it would still be enumerated. Hidden forms and the main window are skipped
            // here.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToArray()) f.Close();
            Harness.CloseMain(main);
            // Resets the static user id so that the sign-on does not carry into the next test.
            DatabaseHandlers.USERID = "";
        }

        private CRM_Main OpenCrm()
        {
            // Runs the main window's private CRM button handler directly, with no sender, and
            // Screen then fetches the CRM_Main it shows.
            Harness.Call(main, "btnCRM_Click", null, EventArgs.Empty);
            return Harness.Screen<CRM_Main>(main);
        }

        /// <summary>Clicks the entry of the CRM window's tree and gives the view it shows.</summary>
        private static Control Node(CRM_Main crm, string key)
        {
            // The tree handler gets a Tupple holding the key twice. The view is then taken as the
            // first control of pnlBack, so this relies on the handler leaving the chosen view at
            // index 0.
            Harness.Call(crm, "treeViewEx1_NodeLinkClicked", null, new Tupple(key, key));
            return Harness.Field<Panel>(crm, "pnlBack").Controls[0];
        }

        /// <summary>The record editor of the open (non-modal) CRM popup.</summary>
        internal static CRM_Object OpenObject()
        {
            // Pumps pending messages so that a popup shown a moment ago is in OpenForms before the
            // search.
            Application.DoEvents();
            // Looks only one level deep in each visible form and takes the last CRM_Object found,
            // so with several editors open the latest in form order wins. It throws if none is
            // open.
            return Application.OpenForms.Cast<Form>().Where(f => f.Visible).SelectMany(f => f.Controls.Cast<Control>()).OfType<CRM_Object>().Last();
        }

        /// <summary>Types a contact into the editor (who referred it on the classification page) and saves it; gives its id.</summary>
        private static string SaveContact(CRM_Object editor, string first, string last, string email, string referredBy)
        {
            // _ctrlUI is the editor's inner page for the record kind; its private controls are set
            // directly rather than typed into.
            Control contact = Harness.Field<Control>(editor, "_ctrlUI");
            Harness.Field<DevComponents.DotNetBar.TextBoxItem>(contact, "txtFirst").Text = first;
            Harness.Field<DevComponents.DotNetBar.TextBoxItem>(contact, "txtLast").Text = last;
            // The full name is set on its own, separately from the first and last names, and it is
            // the FullName column that the test checks.
            Harness.Field<TextBox>(contact, "txtName").Text = first + " " + last;
            Harness.Field<EntryPack>(contact, "cboFileAs").Value = last + ", " + first;
            // One e-mail entry under the WORK code seeded by the constructor; cboPryEmail then
            // marks that code as the primary one.
            Harness.Field<Menulist_Group>(contact, "emailList").ValueList = new[] { new Tupple("WORK", email) };
            Harness.Field<EntryPack>(contact, "cboPryEmail").Value = "WORK";
            // The first save writes the contact. The classification page is shown only after it,
            // its referrer box is set, and a second save writes the referrer.
            Harness.Click(editor, "btnSaveAppt");
            Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(editor, "ultraTabControl1").Tabs["Classification"].Selected = true;
            Harness.Field<EntryPack>(Harness.Field<Control>(editor, "cRM_Contact_Classification1"), "txtReferredBy").Value = referredBy;
            Harness.Click(editor, "btnSaveAppt");
            // The id is read after both saves, from the editor's current record.
            return editor.Record_ID;
        }

        /// <summary>The value of a property the screen keeps to itself.</summary>
        private static object Get(object owner, string property)
        {
            // Looks up instance properties both private and public. If no such property exists,
            // GetProperty returns null and the GetValue call throws a NullReferenceException.
            return owner.GetType().GetProperty(property, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Selects the listing's line of the record.</summary>
        private static void Select(CRM_Listing listing, string id)
        {
            // Scans the grid's ID column as text; Convert.ToString turns a null cell into an empty
            // string, so it never matches a real id.
            GridReport grid = Harness.Field<GridReport>(listing, "gridReport1");
            for (int i = 0; i < grid.RowCount; i++)
            {
                // Selects the first matching line and pumps messages, so selection handlers run
                // before the caller opens a menu or clicks Edit.
                if (Convert.ToString(grid.GetCellValue(i, "ID")) == id) { grid.SelectedIndex = i; Application.DoEvents(); return; }
            }
            // A missing line fails the test at the selection itself rather than at a later, less
            // clear step.
            throw new Exception("No line " + id);
        }

        [Fact]
        public void ContactsWithAnOpportunityAndASupportCaseANoteAndAFollowup()
        {
            // The log length now; LoggedSince at the end checks that no exception text was written
            // during the test.
            long log = Harness.LogLength();
            CRM_Main crm = OpenCrm();
            Assert.Contains("Customer Relations Management", Harness.Windows(main));
            // The "CONT" entry yields the contacts listing, and AddNewRecord opens a popup editor
            // that OpenObject finds.
            CRM_Listing contacts = (CRM_Listing)Node(crm, "CONT");
            contacts.AddNewRecord();
            // With messages shown: a contact with no name is refused; once named, saving tips "Finished saving..." on a box
            // of the page not shown, which gets none.
            CRM_Object first = OpenObject();
            // Answering replies OK to the message boxes raised during the action and gives their
            // texts. Saving before any name is typed must raise the full-name prompt.
            Assert.Contains("Please enter the full name.", Harness.Answering("OK", () => Harness.Click(first, "btnSaveAppt")));
            string ann = null;
            // The id can only leave the lambda through the captured variable. Assert.Empty
            // requires that saving raised no message box at all.
            Assert.Empty(Harness.Answering("OK", () => ann = SaveContact(first, "Ann", "Reader", "ann@example.com", "Book fair")));
            contacts.AddNewRecord();
            string bob = SaveContact(OpenObject(), "Bob", "Buyer", "bob@example.com", "Web site");
            // Ordered by name, so the two saved contacts compare in a fixed order.
            Assert.Equal(new[] { "Ann Reader", "Bob Buyer" }, Harness.Rows("SELECT [FullName] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 ORDER BY [FullName]", Company)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // The address under the primary code ends up in the contact's EmailAddress column.
            Assert.Equal("ann@example.com", Harness.Value("SELECT [EmailAddress] FROM [CRM_Contacts] WHERE [ContactID] = @p0", ann));
            // Each keeps its own classification.
            Assert.Equal("Book fair", Harness.Value("SELECT [ReferredBy] FROM [CRM_Contacts] WHERE [ContactID] = @p0", ann));

            // An opportunity and a support case for Ann, from the contacts' menu: the subject, status and product typed.
            Select(contacts, ann);
            // WhileDialog takes the work to do in the dialog first and the action that opens it
            // second. The first lambda runs on the CRM_Object dialog that the menu handler opens.
            Harness.WhileDialog<CRM_Object>(editor =>
            {
                Control ui = Harness.Field<Control>(editor, "_ctrlUI");
                Harness.Field<EntryPack>(ui, "cboSubject").Value = "Course books";
                Harness.Field<EntryPack>(ui, "cboStatus").Value = "OPEN";
                // The product code goes into cboPriority. BOOKS was seeded as a product type by
                // the constructor.
                Harness.Field<EntryPack>(ui, "cboPriority").Value = "BOOKS";
                Harness.Click(editor, "btnSaveClose");
            }, () => Harness.Call(contacts, "newOpportunityToolStripMenuItem_Click", null, EventArgs.Empty));
            // Single() also proves that exactly one opportunity was written for the company.
            DataRow opp = Harness.Rows("SELECT * FROM [CRM_Opportunity] WHERE [CompanyRecNo] = @p0", Company).Rows.Cast<DataRow>().Single();
            Assert.Equal(ann, opp["AssignedContact"]);
            Assert.Equal("Course books", opp["Subject"]);
            Harness.WhileDialog<CRM_Object>(editor =>
            {
                Control ui = Harness.Field<Control>(editor, "_ctrlUI");
                Harness.Field<EntryPack>(ui, "cboSubject").Value = "Missing pages";
                Harness.Field<EntryPack>(ui, "cboStatus").Value = "OPEN";
                Harness.Click(editor, "btnSaveClose");
            }, () => Harness.Call(contacts, "newSupportCaseToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal(ann, Harness.Value("SELECT [ContactPerson] FROM [CRM_SuportCases] WHERE [CompanyRecNo] = @p0 AND [Subject] = 'Missing pages'", Company));
            // Creating the opportunity must also write exactly one history row of type System for
            // it.
            Assert.Equal(1, Harness.Rows("SELECT 1 FROM [CRM_History] WHERE [CompanyRecNo] = @p0 AND [ObjectID] = @p1 AND [Type] = 'System'", Company, opp["OpportunityID"]).Rows.Count);

            // A note on the opportunity, from the notes' listing: its reference ticked and chosen.
            CRM_Listing notes = (CRM_Listing)Node(crm, "NOTE");
            Harness.WhileDialog<CRM_Note>(note =>
            {
                Harness.Field<CheckBox>(note, "chkRefTo").Checked = true;
                // ParentType is set before the id is chosen; the saved note's ParentType column is
                // checked against it below.
                note.ParentType = CRM_Object_DropdownTypes.Opportunities;
                Harness.Field<CRM_Object_Dropdown>(note, "cboRefValue").Value = (string)opp["OpportunityID"];
                Harness.Field<EntryPack>(note, "txtSubject").Value = "Price agreed";
                Harness.Field<EntryPack>(note, "txtDetails").Value = "Ten per cent off the list price.";
                // Runs the OK handler, which saves the note and ends the dialog.
                Harness.Call(note, "okCloseUI1_OkButtonClicked", null, EventArgs.Empty);
            }, () => notes.AddNewRecord());
            DataRow noteRow = Harness.Rows("SELECT * FROM [CRM_Notes] WHERE [CompanyRecNo] = @p0", Company).Rows.Cast<DataRow>().Single();
            Assert.Equal(opp["OpportunityID"], noteRow["ParentID"]);
            Assert.Equal((int)CRM_Object_DropdownTypes.Opportunities, Convert.ToInt32(noteRow["ParentType"]));
            // The key "NOTE_" plus the type number filters the notes to that parent type. The
            // count is read from the listing fetched earlier, so this relies on the filtered entry
            // reusing that listing.
            Node(crm, "NOTE_" + (int)CRM_Object_DropdownTypes.Opportunities);
            Assert.Equal(1, Harness.Field<GridReport>(notes, "gridReport1").RowCount);

            // A follow-up of Ann, from the follow-up page of her record.
            Select(contacts, ann);
            // Edit opens the selected contact's record, whose Follow-up tab holds a listing of its
            // own; Single() requires exactly one listing inside the editor.
            Harness.Click(contacts, "btnEdit");
            CRM_Object annsRecord = OpenObject();
            Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(annsRecord, "ultraTabControl1").Tabs["Follow-up"].Selected = true;
            CRM_Listing followups = Harness.Descendants(annsRecord).OfType<CRM_Listing>().Single();
            Harness.WhileDialog<CRM_Followup>(followup =>
            {
                Harness.Field<EntryPack>(followup, "cboMethod").Value = "PHONE";
                Harness.Field<CRM_Object_Dropdown>(followup, "cboAssignee").Value = bob;
                // The due date is a week from today, given as text in the current culture's
                // format.
                Harness.Field<EntryPack>(followup, "cboDueDate").Value = DateTime.Today.AddDays(7).ToString();
                Harness.Call(followup, "okCloseUI1_OkButtonClicked", null, EventArgs.Empty);
            }, () => followups.AddNewRecord());
            DataRow follow = Harness.Rows("SELECT * FROM [CRM_Followup] WHERE [CompanyRecNo] = @p0", Company).Rows.Cast<DataRow>().Single();
            // The follow-up is attached to the edited record, not to the assignee, who is the
            // second contact.
            Assert.Equal(ann, follow["ParentID"]);
            Assert.Equal(bob, follow["Assignee"]);
            // The listing is refreshed before counting, so the grid reads the row just saved.
            Harness.Click(followups, "btnRefresh");
            Assert.Equal(1, Harness.Field<GridReport>(followups, "gridReport1").RowCount);
            Assert.DoesNotContain("Exception", Harness.LoggedSince(log));
        }

        [Fact]
        public void AnEventWithTwoAttendeesOnTheCalendar()
        {
            long log = Harness.LogLength();
            CRM_Main crm = OpenCrm();
            CRM_Listing events = (CRM_Listing)Node(crm, "EVEN");
            events.AddNewRecord();
            CRM_Object editor = OpenObject();
            Control ui = Harness.Field<Control>(editor, "_ctrlUI");
            Harness.Field<EntryPack>(ui, "cboSubject").Value = "Book launch";
            Harness.Field<EntryPack>(ui, "cboStatus").Value = "BOOKED";
            // The invite button is marked checked before its click handler is run by hand; then
            // the To box is filled.
            Harness.Field<DevComponents.DotNetBar.ButtonItem>(editor, "btnInvite").Checked = true;
            Harness.Call(editor, "btnInvite_Click", null, EventArgs.Empty);
            // Two addresses joined by a semicolon, which must be stored unchanged in Attendees.
            Harness.Field<EntryPack>(ui, "txtTo").Value = "ann@example.com;bob@example.com";
            Harness.Click(editor, "btnSaveAppt");
            DataRow row = Harness.Rows("SELECT * FROM [CRM_Events] WHERE [CompanyRecNo] = @p0", Company).Rows.Cast<DataRow>().Single();
            Assert.Equal("Book launch", row["Subject"]);
            Assert.Equal("ann@example.com;bob@example.com", row["Attendees"]);
            // The editor's Record_ID must be the key of the row it saved.
            Assert.Equal(editor.Record_ID, row["EventID"]);

            // The calendar shows it among the events.
            CRM_Calendar calendar = (CRM_Calendar)Node(crm, "CAL");
            // The calendar's private ScheduledTasks component. Its first table must hold the event
            // with owner key "Events", and its list view must show the subject.
            var tasks = Harness.Field<WrapperLibrary2008.ScheduledTasks>(calendar, "scheduledTasks1");
            Assert.Contains(tasks.UserTasks.Tables[0].Rows.Cast<DataRow>(), r => (string)r["Subject"] == "Book launch" && (string)r["OwnerKey"] == "Events");
            Assert.Contains(Harness.Field<ListView>(tasks, "_list").Items.Cast<ListViewItem>(), i => i.Text == "Book launch");

            // The active projects calendar, refreshed, still shows the projects, not the events.
            Node(crm, "ACTIVECAL1");
            crm.ReLoadRecord();
            Assert.DoesNotContain(tasks.UserTasks.Tables[0].Rows.Cast<DataRow>(), r => (string)r["Subject"] == "Book launch");
            Assert.DoesNotContain("Exception", Harness.LoggedSince(log));
        }

        [Fact]
        public void ADashboardGadgetCountsTheSupportCases()
        {
            // Three cases, two OPEN and one CLOSED, give the expected counts of 2 and 1.
            Harness.Sql("INSERT INTO [CRM_SuportCases] ([CompanyRecNo], [CaseRecordID], [Subject], [Status]) VALUES (@p0, 'C1', 'Missing pages', 'OPEN'), " +
                "(@p0, 'C2', 'Wrong cover', 'OPEN'), (@p0, 'C3', 'Late parcel', 'CLOSED')", Company);
            CRM_Main crm = OpenCrm();
            // The "CRM" entry is the dashboard; its gadgets are the child controls of pnlGadgets.
            Dashboard dashboard = (Dashboard)Node(crm, "CRM");
            Panel gadgets = Harness.Field<Panel>(dashboard, "pnlGadgets");
            // The default layout: its chart counts the cases of each status.
            Dashboard_Gadget chart = gadgets.Controls.OfType<Dashboard_Gadget>().Single(g => (Dashboard_GadgetTypes)Get(g, "GadgetType") == Dashboard_GadgetTypes.CRM_Cases_Chart);
            // Records is an array of [label, count] pairs. The expected order, CLOSED before OPEN,
            // is alphabetical by status.
            Assert.Equal(new[] { "CLOSED 1", "OPEN 2" }, ((string[][])Get(chart, "Records")).Select(r => r[0] + " " + r[1]));

            // A gadget of the user's own, counting the open cases.
            Harness.WhileDialog<Dashboard_Gadget_Create>(create =>
            {
                // The boxes are picked by position in the dialog's Controls order: 0 is the name,
                // 1 the table, 2 the key field, 3 the grouping field and 5 the filter. Box 4 is
                // left empty.
                Control[] boxes = create.Controls.OfType<TextBox>().ToArray();
                boxes[0].Text = "Open cases";
                Harness.Field<ComboBox>(create, "cboKind").SelectedIndex = 1;
                boxes[1].Text = "CRM_SuportCases"; boxes[2].Text = "CaseRecordID"; boxes[3].Text = "Status"; boxes[5].Text = "Status = 'OPEN'";
                Harness.Call(create, "btnCreate_Click", null, EventArgs.Empty);
            }, () => Harness.Call(dashboard, "btnNewGadget_Click", null, EventArgs.Empty));
            // The new gadget appears as the first sub-item of btnUserChart, and raising its click
            // puts it on the dashboard.
            var userGadgets = Harness.Field<DevComponents.DotNetBar.ButtonItem>(dashboard, "btnUserChart");
            Assert.Equal("Open cases", userGadgets.SubItems[0].Text);
            ((DevComponents.DotNetBar.ButtonItem)userGadgets.SubItems[0]).RaiseClick();
            Dashboard_Gadget mine = gadgets.Controls.OfType<Dashboard_Gadget>().Single(g => (Dashboard_GadgetTypes)Get(g, "GadgetType") == Dashboard_GadgetTypes.undefined);
            // The filter leaves only the open cases, so there is a single OPEN 2 line.
            Assert.Equal(new[] { "OPEN 2" }, ((string[][])Get(mine, "Records")).Select(r => r[0] + " " + r[1]));
            // The saved XML keeps the filter with its single quotes written as &apos;.
            Assert.Contains("<GADGET type=\"undefined\" filter=\"Status = &apos;OPEN&apos;\"", (string)Get(mine, "ValueXML"));

            // A template that does not read is refused.
            Assert.False(new CRM_Handler().IsGadgetTestSuccess("CRM_SuportCases", "CaseRecordID", "NoSuchField", "", ""));
        }

        [Fact]
        public void AnOpportunitysWorkflowTransitionEmailsItsRecipients()
        {
            string maildir;
            // MailServer gives the port to send to and, through the out parameter, the folder
            // where received mails are written.
            int port = Harness.MailServer(out maildir);
            // Points the program's outgoing mail at that local port, with the security setting
            // stored as '0'.
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Mail_Server], [Mail_OutPort], [Mail_Sender], [Mail_Security]) VALUES (@p0, '127.0.0.1', @p1, 'crm@example.com', '0')", Company, port);
            Harness.Sql("INSERT INTO [CRM_Contacts] ([CompanyRecNo], [ContactID], [FullName], [EmailAddress], [ContactType]) VALUES (@p0, 'ANN', 'Ann Reader', 'ann@example.com', 1)", Company);
            // Three fixed ids: the opportunity starts at generate, is moved to review, and step
            // names the transition that the action is attached to.
            const string generate = "853a0698-1a5f-468d-8c2d-41ff4d791fac", review = "da645fa8-9112-49f9-985f-24eb4232fad7", step = "49581ee4-e5c7-41ea-aa45-179dc6a46781";
            Harness.Sql("INSERT INTO [CRM_Opportunity] ([CompanyRecNo], [OpportunityID], [Subject], [Status], [AssignedContact], [Product], [Workflow]) " +
                "VALUES (@p0, 'OPP1', 'Course books', 'OPEN', 'ANN', 'BOOKS', @p1)", Company, generate);
            CRM_Main crm = OpenCrm();

            // The opportunities' workflow: the sample stages, saved.
            CRM_Workflow flow = (CRM_Workflow)Node(crm, "FLO_OPP");
            // Answers Yes to loading the sample stages; SaveRecord then writes them to the
            // company's layout row.
            Harness.Answering("Yes", () => Harness.Call(flow, "btnSample_Click", null, EventArgs.Empty));
            crm.SaveRecord();
            Assert.Contains("Customer Review", (string)Harness.Value("SELECT [Settings_Stages] FROM [CRM_WorkLayouts] WHERE [CompanyRecNo] = @p0", Company));

            // An e-mail action to the opportunity's contact and the sales desk, from the transition editor.
            var editor = new CRM_TransitionEditor();
            Harness.Call(editor, "set_WorkFlowType", CRM_WorkflowTypes.Opportunity);
            Harness.Call(editor, "set_TransitionPart", WF_TransitionParts.Action);
            // The action type is given as the enum's number in text form.
            Harness.Field<EntryPack>(editor, "cboActionTypes").Value = ((int)CRM_TransitionActionTypes.Email).ToString();
            Harness.Field<EntryPack>(editor, "txtCaption").Value = "Tell the customer";
            // A semicolon-joined recipient list. The checks below expect the mail to reach both
            // the opportunity's contact and the listed address.
            Harness.Call(Harness.Field<CRM_TransitionRecipients>(editor, "transitionRecipients1"), "set_Value", "1;sales@example.com");
            Harness.Field<EntryPack>(editor, "txtSubject1").Value = "Your course books";
            Harness.Field<EntryPack>(editor, "txtEmailBody").Value = "We are reviewing your order.";
            // Finish saves the action; its id is then read through the TransitionID getter.
            Harness.Call(editor, "wizardEx1_FinishButtonClick", null, EventArgs.Empty);
            string action = (string)Harness.Call(editor, "get_TransitionID");
            Assert.Equal("Tell the customer", Harness.Value("SELECT [Title] FROM [CRM_TransitionActions] WHERE [ID] = @p0", action));

            // The action on the step from Generate Opportunity to Customer Review, chosen in the transition's actions.
            Harness.WhileDialog<WF_WorkActions>(actions =>
            {
                Harness.Field<EntryPack>(actions, "epActions").Value = action;
                Harness.Call(actions, "btnAdd_Click", null, EventArgs.Empty);
                Harness.Call(actions, "okCloseUI1_OkButtonClicked", null, EventArgs.Empty);
            }, () => Harness.Field<WrappedLibraryWPF.Workflow_Layout>(flow, "workLayout").RequestTransitionActions(step));
            // Saving the window writes the transition settings, which must now name the action.
            crm.SaveRecord();
            Assert.Contains(action, (string)Harness.Value("SELECT [Settings_Transitions] FROM [CRM_WorkLayouts] WHERE [CompanyRecNo] = @p0", Company));

            // The opportunity moves to Customer Review: the e-mail goes out.
            long since = DateTime.UtcNow.Ticks;
            CRM_Listing opportunities = (CRM_Listing)Node(crm, "PROP");
            // Reloads the listing so its grid holds the current rows before OPP1 is selected.
            Harness.Call(opportunities, "ReLoadListing");
            Select(opportunities, "OPP1");
            Harness.Click(opportunities, "btnEdit");
            CRM_Object record = OpenObject();
            Control ui = Harness.Field<Control>(record, "_ctrlUI");
            // Moving the workflow to the review stage and saving is what sends the mail.
            Harness.Field<EntryPack>(ui, "cboWorkflow").Value = review;
            Harness.Click(record, "btnSaveAppt");
            Assert.Equal(review, Harness.Value("SELECT [Workflow] FROM [CRM_Opportunity] WHERE [OpportunityID] = 'OPP1'"));
            // Exactly one new mail may carry the subject; it must list both recipients.
            string mail = Harness.MailsSince(maildir, since).Single(m => m.Contains("Your course books"));
            Assert.Contains("ann@example.com", mail);
            Assert.Contains("sales@example.com", mail);
            // The mail sent is also recorded in EmailMessages.
            Assert.Contains("Your course books", (string)Harness.Value("SELECT [MessageSubject] FROM [EmailMessages] WHERE [CompanyRecNo] = @p0", Company));
        }

        /// <summary>
        /// The sync of the contacts with Outlook (the stand-in's contacts folder), as the CRM window runs it when sync is on
        /// (nothing in the program turns it on: the test sets the window's flag): each side gets what the other has, of the
        /// sync classification, then the newer copy of a linked contact wins.
        /// </summary>
        [Fact]
        public void OutlookContactsSyncBothWays()
        {
            // A folder for this company, deleted first so that contacts from an earlier run do not
            // count. It is named in the environment variable before any Outlook object is created.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Outlook contacts " + Company);
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            Environment.SetEnvironmentVariable("NORTALOR_OUTLOOK_CONTACTS", folder);
            // Sync every 1 unit for contacts of type 14 from source OUTLOOK. Outlook's Business
            // phone and Email1 both map to the WORK code.
            Harness.Sql("INSERT INTO [CRM_Prefers] ([CompanyRecNo], [Sync_Interval], [Sync_Classifications], [Sync_PhoneMap], [Sync_EmailMap]) VALUES (@p0, 1, " +
                "'<Classifications contacttype=\"14\" Source=\"OUTLOOK\" />', '<MAP><ITEM from=\"Business\" to=\"WORK\" /></MAP>', '<MAP><ITEM from=\"Email1\" to=\"WORK\" /></MAP>')", Company);
            // Both CRM contacts are of type 14, but only CARA has source OUTLOOK, so only CARA
            // falls in the sync classification.
            Harness.Sql("INSERT INTO [CRM_Contacts] ([CompanyRecNo], [ContactID], [ContactType], [Source], [FullName], [UpdatedDate]) VALUES " +
                "(@p0, 'CARA', 14, 'OUTLOOK', 'Cara Crm', NOW()), (@p0, 'WALT', 14, 'WEB', 'Walt Web', NOW())", Company);
            Harness.Sql("INSERT INTO [CRM_Contact_Phones] ([CompanyRecNo], [ContactID], [Type], [Value]) VALUES (@p0, 'CARA', 'WORK', '0100')", Company);
            var outlook = new Outlook.Application().GetNamespace("MAPI");
            var items = outlook.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts).Items;
            var ann = (Outlook.ContactItem)items.Add();
            ann.FirstName = "Ann";
            ann.FullName = "Ann Outlook";
            ann.ItemProperties["BusinessTelephoneNumber"].Value = "0200";
            ann.ItemProperties["Email1Address"].Value = "ann@example.com";
            string picture = System.IO.Path.Combine(folder, "ann.png");
            // An 8 by 8 bitmap written into the folder and attached as the contact's picture.
            using (var bitmap = new System.Drawing.Bitmap(8, 8)) bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Jpeg);
            ann.AddPicture(picture);
            ann.Save();
            var bob = (Outlook.ContactItem)items.Add();
            bob.FullName = "Bob Outlook";
            bob.Save();
            CRM_Main crm = OpenCrm();

            // Sets the window's private _syncOutlook field, which decides whether loading the
            // window starts a sync pass.
            Action<bool> syncOn = on => typeof(CRM_Main).GetField("_syncOutlook", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(crm, on);
            // Synced: every Outlook contact linked to a CRM contact saved at the same time.
            Func<Outlook.ContactItem[]> synced = () =>
            {
                var all = outlook.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts).Items.Cast<Outlook.ContactItem>().ToArray();
                return all.All(c => c.CustomerID != "" && Equals(Harness.Value("SELECT [UpdatedDate] FROM [CRM_Contacts] WHERE [ContactID] = @p0", c.CustomerID), c.LastModificationTime)) ? all : null;
            };
            // Turns sync on and runs the window's Load handler to start a pass. It then polls
            // every 100 ms, pumping messages, until the contacts are synced and the caller's done
            // check holds, and fails after 30 seconds.
            Func<Func<Outlook.ContactItem[], bool>, Outlook.ContactItem[]> sync = done =>
            {
                syncOn(true);
                Harness.Call(crm, "CRM_Main_Load", null, EventArgs.Empty);
                var watch = System.Diagnostics.Stopwatch.StartNew();
                Outlook.ContactItem[] now;
                while ((now = synced()) == null || !done(now))
                {
                    Assert.True(watch.ElapsedMilliseconds < 30000, "The sync never ended");
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                // Sync is turned off once the state is reached, so the pass does not start again
                // after it ends.
                syncOn(false);
                // The pass then tells the window it ended (through the window's thread) and sleeps till the next.
                for (watch.Restart(); watch.ElapsedMilliseconds < 1000; System.Threading.Thread.Sleep(50)) Application.DoEvents();
                return now;
            };

            // Ann and Bob join the CRM (of the sync classification, Ann with her phone, e-mail and picture); Cara joins Outlook, Walt (not of it) does not.
            var contacts = sync(all => all.Length == 3);
            DataRow a = Harness.Rows("SELECT * FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [FullName] = 'Ann Outlook'", Company).Rows[0];
            // The joined contact gets the sync classification's type and source. Its phone and
            // e-mail land under the mapped WORK codes, and its picture is stored as bytes.
            Assert.Equal(new object[] { 14, "OUTLOOK", "WORK", "0200", "WORK", "ann@example.com", true },
                new[] { a["ContactType"], a["Source"], a["PryPhoneCode"], a["PhoneNumber"], a["PryEmailCode"], a["EmailAddress"], a["ContactPhoto"] is byte[] });
            Assert.Equal("0200", Harness.Value("SELECT [Value] FROM [CRM_Contact_Phones] WHERE [ContactID] = @p0 AND [Type] = 'WORK'", a["ContactID"]));
            // The contact with only a name joins exactly once.
            Assert.Equal(1L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [FullName] = 'Bob Outlook'", Company)));
            var cara = contacts.Single(c => c.CustomerID == "CARA");
            Assert.Equal(new object[] { "Cara Crm", "0100" }, new[] { cara.FullName, cara.ItemProperties["BusinessTelephoneNumber"].Value });
            Assert.DoesNotContain(contacts, c => c.CustomerID == "WALT");

            // Ann is renamed in Outlook and Cara's phone changed in the CRM: the next pass carries each change over.
            System.Threading.Thread.Sleep(1100);
            // Fetched again by EntryID rather than reusing the object from before the sync.
            ann = (Outlook.ContactItem)outlook.GetItemFromID(ann.EntryID);
            ann.FullName = "Ann Renamed";
            ann.Save();
            Harness.Sql("UPDATE [CRM_Contact_Phones] SET [Value] = '0101' WHERE [ContactID] = 'CARA'", Company);
            // Moves CARA's UpdatedDate a minute ahead, so the CRM copy is the newer one and its
            // phone is carried to Outlook.
            Harness.Sql("UPDATE [CRM_Contacts] SET [UpdatedDate] = NOW() + INTERVAL 1 MINUTE WHERE [ContactID] = 'CARA'", Company);
            // Waits until CARA's Outlook phone shows the new number.
            contacts = sync(all => Equals(all.Single(c => c.CustomerID == "CARA").ItemProperties["BusinessTelephoneNumber"].Value, "0101"));
            Assert.Equal("Ann Renamed", Harness.Value("SELECT [FullName] FROM [CRM_Contacts] WHERE [ContactID] = @p0", a["ContactID"]));
            Assert.Equal(3, contacts.Length);
            // Still four CRM contacts, the two seeded and the two joined, so the second pass added
            // no duplicates.
            Assert.Equal(4L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0", Company)));
        }

        /// <summary>A campaign with two waves (one typed in the wave window) saved from the campaigns' listing, and shown again.</summary>
        [Fact]
        public void ACampaignKeepsItsWaves()
        {
            // Seeds the LIVE campaign status that the editor is given below.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, @p1, 'LIVE', 'Live')", Company, (int)MiscCodeTypes.CRM_CampaignStatuses);
            CRM_Main crm = OpenCrm();
            CRM_Listing campaigns = (CRM_Listing)Node(crm, "MARK");
            campaigns.AddNewRecord();
            CRM_Object editor = OpenObject();
            Control ui = Harness.Field<Control>(editor, "_ctrlUI");
            Harness.Field<EntryPack>(ui, "cboSubject").Value = "Spring list";
            Harness.Field<EntryPack>(ui, "cboStatus").Value = "LIVE";
            TreeRecorder waves = Harness.Field<TreeRecorder>(ui, "mrWaves");
            // A placeholder first wave whose name cell is "New wave"; the other eight cells are
            // empty.
            waves.AddRow("New wave", "", "", "", "", "", "", "", "");
            Harness.WhileDialog<CRM_WaveActivity>(w =>
            {
                w.Wave_Name = "Catalogue mailing";
                w.Wave_Start = new DateTime(2026, 3, 1);
                w.Wave_End = new DateTime(2026, 3, 31);
                w.Wave_Budget = 500;
                Harness.Call(w, "okCloseUI1_OkButtonClicked", null, EventArgs.Empty);
            }, () => Harness.Call(ui, "mrWave_LinkClicked", waves, new RecLine_Event(0, 0, "New wave", null)));
            // The second wave is typed straight into the row: name, start, end, an empty cell,
            // budget 100 and 0.
            waves.AddRow("E-mails", new DateTime(2026, 4, 1).ToString(), new DateTime(2026, 4, 2).ToString(), "", "100", "0", "", "", "");
            Harness.Click(editor, "btnSaveAppt");
            string id = editor.Record_ID;
            Assert.Equal("Spring list", Harness.Value("SELECT [Subject] FROM [CRM_Campaigns] WHERE [CampaignID] = @p0", id));
            // Ordered by start date. Budgets come back from CONCAT with four decimals, so 500
            // reads as 500.0000.
            Assert.Equal("Catalogue mailing 2026-03-01 500.0000|E-mails 2026-04-01 100.0000", string.Join("|", Harness.Rows("SELECT CONCAT([WaveName], ' ', DATE([StartDateTime]), ' ', [Budget]) " +
                "FROM [CRM_Campaign_Waves] WHERE [CampaignID] = @p0 ORDER BY [StartDateTime]", id).Rows.Cast<DataRow>().Select(r => r[0])));
            // The editor's form is closed before the campaign is opened again from the listing.
            editor.FindForm().Close();

            Harness.Call(campaigns, "ReLoadListing");
            Select(campaigns, id);
            Harness.Click(campaigns, "btnEdit");
            waves = Harness.Field<TreeRecorder>(Harness.Field<Control>(OpenObject(), "_ctrlUI"), "mrWaves");
            Assert.Equal(new object[] { "Catalogue mailing", "E-mails" }, new[] { waves.getRowValue(0, 0), waves.getRowValue(1, 0) });
            // getCampaignWaveNames gives "campaign: wave" labels in column 1 of its first table.
            Assert.Contains("Spring list: E-mails", new CRM_Handler().getCampaignWaveNames().Tables[0].Rows.Cast<DataRow>().Select(r => r[1]));
        }

        /// <summary>
        /// Delegate attendance from the CRM window's tree: a course's delegates listed, one marked attended and saved; the
        /// window closes whatever code is left typed in it.
        /// </summary>
        [Fact]
        public void DelegateAttendanceIsMarkedAndTheWindowCloses()
        {
            // A course C1, an opportunity for it, and two delegates with sort numbers 1 and 2.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle]) VALUES (@p0, 'C1', 'Editing course')", Company);
            Harness.Sql("INSERT INTO [CRM_Opportunity] ([CompanyRecNo], [OpportunityID], [Subject], [StockCode]) VALUES (@p0, 'O1', 'Course booking', 'C1')", Company);
            Harness.Sql("INSERT INTO [CRM_Opportunity_Delegates] ([CompanyRecNo], [DelegateID], [OpportunityID], [Name], [SortNo]) VALUES (@p0, 'D1', 'O1', 'Ann', 1), (@p0, 'D2', 'O1', 'Bob', 2)", Company);
            CRM_Main crm = OpenCrm();
            // Two passes: C1 lists both delegates, while NONE has none, so its pass leaves the
            // window with that code still typed.
            foreach (string code in new[] { "C1", "NONE" })
            {
                Harness.WhileDialog<CRM_DelegateAttendance>(sheet =>
                {
                    var wizard = Harness.Field<DevComponents.DotNetBar.Wizard>(sheet, "wizard1");
                    Harness.Field<RecordFinder>(sheet, "txtStock").Text = code;
                    // Moving to the next page loads the delegates of the typed stock code into the
                    // grid.
                    wizard.NavigateNext();
                    GridReport grid = Harness.Field<GridReport>(sheet, "mrAttendance");
                    Assert.Equal(code == "C1" ? 2 : 0, grid.RowCount);
                    if (code != "C1") return;
                    // Marks the first line attended with btnYES. The next page asks for
                    // confirmation and, with Yes, processes the sheet.
                    grid.SelectedIndex = 0;
                    Application.DoEvents();
                    Harness.Click(sheet, "btnYES");
                    Assert.Contains("About to process attendance sheet entries. Proceed?", Harness.Answering("Yes", () => wizard.NavigateNext()));
                }, () => Node(crm, "DELEG_ATT"));
            }
            // D1 ends with status 1 and the signed-on user; D2 stays 0, and IFNULL turns its
            // missing user into an empty text.
            Assert.Equal("D1 1 CRMADMIN|D2 0 ", string.Join("|", Harness.Rows("SELECT CONCAT([DelegateID], ' ', [Attendance_Status], ' ', IFNULL([Attendance_Ack_User], '')) " +
                "FROM [CRM_Opportunity_Delegates] WHERE [CompanyRecNo] = @p0 ORDER BY [DelegateID]", Company).Rows.Cast<DataRow>().Select(r => r[0])));
        }

        /// <summary>The CRM page of Other Preferences keeps the sync interval, the maps, the sync classification and the account rule.</summary>
        [Fact]
        public void TheCrmPreferencesAreKept()
        {
            Func<Prefer_Others_CRM> open = () =>
            {
                // Opens Other Preferences, answering Yes to any prompt. Tab 7 holds that page, and
                // its first control is the container whose CRM group is expanded before the CRM
                // item is clicked.
                Harness.Answering("Yes", () => Harness.Field<DevComponents.DotNetBar.ButtonItem>(main, "btnPrefers").RaiseClick());
                var tabs = Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(Harness.Screen<NortaLor.Preferences>(main), "tabPrefers");
                tabs.Tabs[7].Selected = true;
                Application.DoEvents();
                Control others = tabs.Tabs[7].TabPage.Controls[0];
                Harness.Call(others, "taskSchedule1_GroupExpanded", null, new TuppleCancel("11", "CRM"));
                Harness.Call(others, "taskSchedule1_TaskItemClicked", null, new Tupple("CRM_1", ""));
                return Harness.Field<Prefer_Others_CRM>(others, "poCRM");
            };
            Prefer_Others_CRM page = open();
            Harness.Field<EntryPack>(page, "txtInterval").Value = "5";
            Harness.Field<EntryPack>(page, "chkEnforceAccount").Value = "True";
            Harness.Field<TreeRecorder>(page, "mapPhone").AddRow(new[] { "Business", "WORK" }, null);
            var classification = Harness.Field<CRM_Contact_Classification>(page, "crmClassify");
            classification.ContactType = CRM_ContactTypes.Contact;
            Harness.Field<EntryPack>(classification, "txtReferredBy").Value = "Outlook";
            // Saves through the main window's Save button, answering Yes to its prompt.
            Harness.Answering("Yes", () => Harness.Field<DevComponents.DotNetBar.ButtonItem>(main, "btnSave").RaiseClick());
            // Fresh CRM_Handler objects read the stored values back: interval 5, account rule on
            // and the phone map as XML.
            Assert.Equal(new object[] { 5, true, "<MAP><ITEM from=\"Business\" to=\"WORK\" /></MAP>" }, new[] { new CRM_Handler().Sync_Interval, new CRM_Handler().EnforceAccount, (object)new CRM_Handler().Sync_PhoneMap });

            // Closes every window, so the page opened next reloads its values from storage rather
            // than keeping the typed ones.
            Harness.Call(main, "CloseAllWindows", new object[] { null });
            page = open();
            // The reopened page shows the interval and rule as text, one phone map row, and the
            // referrer and contact type of the sync classification.
            Assert.Equal(new object[] { "5", "True", 1, "Outlook", CRM_ContactTypes.Contact }, new object[] { Harness.Field<EntryPack>(page, "txtInterval").Value, Harness.Field<EntryPack>(page, "chkEnforceAccount").Value,
                Harness.Field<TreeRecorder>(page, "mapPhone").RowCount, Harness.Field<EntryPack>(Harness.Field<CRM_Contact_Classification>(page, "crmClassify"), "txtReferredBy").Value,
                Harness.Field<CRM_Contact_Classification>(page, "crmClassify").ContactType });
        }
    }
}
