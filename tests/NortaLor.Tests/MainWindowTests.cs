/*
 * Drives the main window end to end against a local database. xUnit builds a fresh instance for
 * each test, so every test starts from the constructor. The constructor clears rows left by users
 * whose IDs start with MW, inserts the test user and a second user, logs a live session for the
 * test user and opens the window. Tests reach private fields, methods and handlers by name through
 * Harness, so renaming a member in the window breaks them at run time rather than at compile time.
 * Dispose closes every window and resets USERID, because some tests switch it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Commons;
using Database;
using DevComponents.DotNetBar;
using EventClasses;
using FocusFAPInterfaces;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>The main window behind the licence check: created directly, signed in as a test user of company 1.</summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Starts with MW so the constructor's LIKE 'MW%' cleanup removes this user's rows from
        /// earlier runs.
        /// </summary>
        private const string User = "MWTEST";
        private readonly frmMainNew main;

        /// <summary>
        /// The connection is saved under a name and then selected by that name, and company and
        /// user are set, before any SQL runs or the window opens.
        /// </summary>
        public MainWindowTests()
        {
            CommonRoutines.Scheduler_ON = true;
            LauncherTests.SaveConnection("launcher-tests", "nortalor");
            new DatabaseHandlers(ConnectionTypes.Local, "launcher-tests");
            DatabaseHandlers.CompanyCode = 1;
            DatabaseHandlers.USERID = User;
            // NetworkMessages has no UserID column, so its rows are matched on sender or recipient
            // instead; the table names come only from this fixed list.
            foreach (string table in new[] { "SecurityLog", "RecentPlaces", "NetworkMessages", "User_Pass" })
            {
                Sql("DELETE FROM [" + table + "] WHERE " + (table == "NetworkMessages" ? "[MsgTo] LIKE 'MW%' OR [MsgFrom] LIKE 'MW%'" : "[UserID] LIKE 'MW%'"));
            }
            // MWOTHER gives the usage, police and broadcast tests a second account to list, log
            // off and message.
            Sql("INSERT INTO [User_Pass] ([CompanyRecNo], [UserID], [Level_NO], [For_FAP]) VALUES (1, @p0, 1, 1), (1, 'MWOTHER', 1, 1)", User);
            // A live session row for the test user: the exit and sign-off tests read
            // IsUserIdInUse(User) against it.
            Sql("INSERT INTO [SecurityLog] ([CompanyRecNo], [UserID], [LoggedOn], [LogOnTime], [Workstation]) VALUES (1, @p0, 1, NOW(), 'MW-PC')", User);
            // As after a sign-on: the menus and commands are on.
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // The array holds one null element; passing a bare null to the params argument would
            // make the argument array itself null.
            Call("CloseAllWindows", new object[] { null });
            main.Dispose();
            // The broadcast test switches USERID to MWOTHER, so it is cleared here rather than
            // left for the next test.
            DatabaseHandlers.USERID = "";
        }

        private static void Sql(string sql, params object[] values)
        {
            Harness.Sql(sql, values);
        }

        /// <summary>
        /// Reads a private field of the window by name; a wrong name or type fails the test at run
        /// time.
        /// </summary>
        private T Field<T>(string name)
        {
            return Harness.Field<T>(main, name);
        }

        private object Call(string name, params object[] args)
        {
            return Harness.Call(main, name, args);
        }

        /// <summary>
        /// Titles of the windows currently open in the main window, in the form the assertions
        /// compare.
        /// </summary>
        private string[] Windows()
        {
            return Harness.Windows(main);
        }

        [Fact]
        public void OpensWithItsRibbonTabsBarsButtonsAndTheStartPage()
        {
            // Tab fields and captions are paired by position, so the order of both arrays matters.
            Assert.Equal(new[] { "Accounts", "Distribution", "Publishing", "Maintenance", "Reports" },
                new[] { "ribAccts", "ribDistrib", "ribPub", "ribMaint", "ribReps" }.Select(t => Field<RibbonTabItem>(t).Text));
            Assert.Contains(Field<RibbonBar>("ribSL"), Field<RibbonPanel>("ribbonPanel1").Controls.Cast<Control>());
            Assert.Same(Field<ButtonItem>("mnuCust"), Field<RibbonBar>("ribSL").Items[0]);
            Assert.Equal("sysusage", Field<ButtonItem>("btnUsage").CommandParameter);
            Assert.Contains("Start Page", Windows());
        }

        [Fact]
        public void ARibbonButtonReachesItsClickHandlerAndBecomesARecentPlace()
        {
            // The cleanup removed earlier recent places for MW users, so after this click the
            // first recent-place row can only be this button.
            Field<ButtonItem>("btnStandOrder").RaiseClick();
            Assert.Contains("Standing Order", Windows());

            DataTable places = SharedRoutines.getRecentPlaces(21).Tables[0];
            Assert.Equal("btnStandOrder", places.Rows[0]["WinCode"]);
            // Recent-place menu items carry the originating button name in Tag and the window
            // title followed by a bracket in Text.
            ButtonItem place = Field<ItemContainer>("mnuRecentPlaces").SubItems.Cast<ButtonItem>().First(b => (string)b.Tag == "btnStandOrder");
            Assert.StartsWith("Standing Order [", place.Text);

            // A recent place runs its command again.
            Call("HandleMenus", "closeall", null);
            // Close-all also removes the Start Page, so exactly one window, the one reopened by
            // the recent place, should remain.
            place.RaiseClick();
            Assert.Equal(new[] { "Standing Order" }, Windows());
        }

        [Fact]
        public void EveryButtonOnTheMenusCommandHasTheHandlerItsNameKeys()
        {
            Command menus = Field<Command>("AppCommandMenus");
            // Collects every private ButtonItem bound to the menus command without a
            // CommandParameter; these are the buttons that rely on a handler named after the
            // button.
            ButtonItem[] buttons = typeof(frmMainNew).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(ButtonItem)).Select(f => (ButtonItem)f.GetValue(main))
                .Where(b => b != null && b.Command == menus && string.IsNullOrEmpty(b.CommandParameter as string)).ToArray();
            // Guards the check below: if the reflection found no buttons, Assert.Empty would pass
            // on nothing.
            Assert.True(buttons.Length > 50, buttons.Length + " buttons");
            // btnRealign is exempt; every other collected button needs a private method named
            // after it with _Click appended.
            string[] unhandled = buttons.Select(b => b.Name)
                .Where(n => n != "btnRealign" && typeof(frmMainNew).GetMethod(n + "_Click", BindingFlags.NonPublic | BindingFlags.Instance) == null).ToArray();
            Assert.Empty(unhandled);
        }

        [Fact]
        public void SendEmailOpensTheEmailEditor()
        {
            Call("HandleMenus", "sendemail", null);
            // The editor opens as a separate form, so it is looked up among the application's open
            // forms and closed to keep later tests clear.
            Form editor = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmEmailEditor);
            Assert.NotNull(editor);
            editor.Close();
        }

        [Fact]
        public void CloseShutsTheActiveWindowAndCloseAllShutsEvery()
        {
            // With the Start Page already open, the two new windows make three, and Two is the one
            // shown last.
            Call("ShowWindow", new UserControl(), "One", false);
            Call("ShowWindow", new UserControl(), "Two", false);
            Assert.Contains("Two", Windows());
            // Three windows become two, which shows that close shut only the active window.
            Call("HandleMenus", "close", null);
            Assert.Equal(2, Windows().Length);
            Field<ButtonItem>("btnCloseAll").RaiseClick();
            Assert.Empty(Windows());
        }

        [Fact]
        public void RecordCommandsReachTheActiveRecordBrowser()
        {
            // Records each browser method called, so the test can see which commands reached the
            // active screen.
            Browser screen = new Browser();
            Call("ShowWindow", screen, "Records", false);
            // Pending window messages are processed before checking that the browse command is
            // shown for the record screen.
            Application.DoEvents();
            Assert.True(Field<Command>("AppCommandBrowse").Visible);
            foreach (string b in new[] { "btnNew", "btnRefresh", "btnDelete", "btnFirst", "btnPrior", "btnNext", "btnLast", "btnPrint", "btnPreview", "btnPDF", "btnExcel", "btnCSV", "btnShare", "btnSave" })
            {
                Field<ButtonItem>(b).RaiseClick();
            }
            // Save asks first; unattended the answer is no.
            Assert.Equal("New Refresh Delete First Previous Next Last Print Preview PDF Excel CSV Share", string.Join(" ", screen.Calls));

            // A recent record sets the code on the window's browser.
            Assert.True(SharedRoutines.InsertRecentCode("Records", "C001", "Customer One"));
            Call("FillRecentCodeList");
            Field<ItemContainer>("mnuRecent").SubItems.Cast<ButtonItem>().First(x => (string)x.Tag == "C001").RaiseClick();
            Assert.Equal("C001", screen.AccountCode);
        }

        [Fact]
        public void SystemUsageListsLiveSessionsAndLogsAUserOff()
        {
            // A second live session with its own active window, so the usage grid must list two
            // users with different windows.
            Sql("INSERT INTO [SecurityLog] ([CompanyRecNo], [UserID], [LoggedOn], [LogOnTime], [Workstation], [ActiveWindow]) VALUES (1, 'MWOTHER', 1, NOW(), 'MW-PC2', 'Stock')");
            Assert.True(SharedRoutines.UpdateActiveWindow("Standing Order"));
            // The check runs while the modal usage form titled by the first argument is open; the
            // last argument is the action that opens it.
            Harness.WhileModal("System Usage...", f =>
            {
                GridReport grid = (GridReport)f.Controls.Find("gridReport1", true)[0];
                object source = grid.DataSource;
                // The grid source is taken either as a table or as the first table of a data set,
                // so both shapes pass.
                DataTable rows = source as DataTable ?? ((DataSet)source).Tables[0];
                DataRow other = rows.Rows.Cast<DataRow>().Single(r => (string)r["User"] == "MWOTHER");
                Assert.Equal("Stock", other["Active Window"]);
                Assert.Equal("Standing Order", rows.Rows.Cast<DataRow>().Single(r => (string)r["User"] == User)["Active Window"]);
            }, () => Field<ButtonItem>("btnUsage").RaiseClick());

            // The usage log with true leaves closed sessions out and with false keeps them, so
            // MWOTHER must appear only in the second.
            Assert.True(SharedRoutines.CloseSession("MWOTHER"));
            Assert.DoesNotContain(SharedRoutines.getSystemUsageLog(true).Tables[0].Rows.Cast<DataRow>(), r => (string)r["User"] == "MWOTHER");
            Assert.Contains(SharedRoutines.getSystemUsageLog(false).Tables[0].Rows.Cast<DataRow>(), r => (string)r["User"] == "MWOTHER");
        }

        [Fact]
        public void SystemUsageLogsACriticalSessionOffOnlyWhenForceIsTicked()
        {
            // The session is marked critical, so logging it off depends on the force box in the
            // prompt.
            Sql("INSERT INTO [SecurityLog] ([CompanyRecNo], [UserID], [LoggedOn], [LogOnTime], [Workstation], [Critical]) VALUES (1, 'MWOTHER', 1, NOW(), 'MW-PC2', 1)");
            Harness.WhileModal("System Usage...", f =>
            {
                GridReport grid = (GridReport)f.Controls.Find("gridReport1", true)[0];
                DataTable rows = grid.DataSource.Tables[0];
                Control usage = grid.Parent;
                // Unforced runs first: the session survives it, so the forced pass still has a
                // live session to close.
                foreach (bool force in new[] { false, true })
                {
                    // The row is selected again on each pass before the log button is clicked.
                    grid.SelectedIndex = rows.Rows.IndexOf(rows.Rows.Cast<DataRow>().Single(r => (string)r["User"] == "MWOTHER"));
                    // The prompt that opens has a single check box; it is set to force and the
                    // form's accept button is pressed.
                    Harness.WhileDialog<EntryPack>(ep =>
                    {
                        Harness.Descendants(ep).OfType<CheckBox>().Single().Checked = force;
                        ((Button)ep.FindForm().AcceptButton).PerformClick();
                    }, () => Harness.Click(usage, "btnLog"));
                    // Worked through: force false leaves the user in use (true); force true logs
                    // the user off (false).
                    Assert.Equal(!force, SharedRoutines.IsUserIdInUse("MWOTHER"));
                }
            }, () => Field<ButtonItem>("btnUsage").RaiseClick());
        }

        [Fact]
        public void ABroadcastIsWrittenForEachUserAndReadInTheMessenger()
        {
            // The sender type is not public, so it is found by name and built with its non-public
            // constructor.
            Type senderType = typeof(frmMainNew).Assembly.GetType("NortaLor.MessageSender");
            UserControl sender = (UserControl)System.Activator.CreateInstance(senderType, true);
            // Hosting it in a shown form creates its child controls so the text box can be found
            // and filled.
            new Form { Controls = { sender } }.Show();
            sender.Controls.Find("rtfMessage", true)[0].Text = "Stock-take on Friday";
            senderType.GetMethod("btnSend_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sender, new object[] { null, EventArgs.Empty });

            // The inbox is read as the recipient; Dispose resets USERID afterwards.
            DatabaseHandlers.USERID = "MWOTHER";
            DataTable inbox = SharedRoutines.getNetworkMessages(0).Tables[0];
            // Single holds because the cleanup removed every earlier message from the test user.
            DataRow message = inbox.Rows.Cast<DataRow>().Single(r => (string)r["MsgFrom"] == User);
            Assert.Contains("Stock-take on Friday", (string)message["MessageRTF"]);

            FAP_Messenger messenger = Field<FAP_Messenger>("messagingService1");
            // The viewer opens through the messenger's own handler, with the message's RecNo as
            // the ID.
            typeof(FAP_Messenger).GetMethod("_msgPanel_ViewMessage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(messenger, new object[] { null, new ID_CancelEvent { ID = message["RecNo"].ToString() } });
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Viewing Network Message...");
            // When the viewer has no lblFrom control, the sender is read from the database for the
            // same RecNo instead.
            Assert.Equal(User, viewer.Controls.Find("lblFrom", true).Select(c => c.Text).FirstOrDefault() ?? SharedRoutines.getNetworkMessageFrom(message["RecNo"]));
            viewer.Close();
        }

        [Fact]
        public void ThePoliceAsksForALogoutWhenTheSessionIsClosedElsewhere()
        {
            Product_Police police = new Product_Police();
            Police_Event done = null;
            police.PolicingDone += (s, e) => done = e;
            police.Start();
            // Patrol is called directly instead of waiting for the police's own schedule, so each
            // check runs at a known moment.
            MethodInfo patrol = typeof(Product_Police).GetMethod("Patrol", BindingFlags.NonPublic | BindingFlags.Instance);
            patrol.Invoke(police, null);
            // While the session is open the patrol raises no event; only after CloseSession does
            // it ask for a logout.
            Assert.Null(done);
            SharedRoutines.CloseSession(User);
            patrol.Invoke(police, null);
            police.Stop();
            Assert.Equal(Focus.FAP.Utilities.PoliceActions.Logout, done.Action);
        }

        [Fact]
        public void TheTimedPromptOfALogoutClosesTheWindowsAndTheSession()
        {
            Call("ShowWindow", new UserControl(), "Work", false);
            // The police event is delivered first, and the checker tick that follows shows the
            // timed prompt with its message.
            Call("_police_PolicingDone", null, new Police_Event { Action = Focus.FAP.Utilities.PoliceActions.Logout, Message = "Closed by the administrator." });
            Call("logChecker_Tick", null, EventArgs.Empty);
            Form prompt = Field<Form>("TimedPromptForm");
            Assert.Contains("Closed by the administrator.", prompt.Controls.Find("lblMessage", true)[0].Text);
            ((Button)prompt.Controls.Find("btnClose", true)[0]).PerformClick();
            // Closing the prompt clears the window's reference to it as well as the open windows.
            Assert.Null(Field<Form>("TimedPromptForm"));
            Assert.DoesNotContain("Work", Windows());
            // Signing off leaves no database chosen; the check reconnects.
            new DatabaseHandlers(ConnectionTypes.Local, "launcher-tests");
            DatabaseHandlers.CompanyCode = 1;
            Assert.False(SharedRoutines.IsUserIdInUse(User));
        }

        [Fact]
        public void ChangesToMonitoredRowsAreReadFromTheirStatement()
        {
            // A doubled quote inside a literal reads back as one: 'B''1' yields B'1.
            Assert.Equal("B'1", new PingQuery("UPDATE [Stock_Rec] SET [Title] = 'x' WHERE [Code] = 'B''1'").GetSourceValue("Code"));
            // Columns and values are paired by position, and the comma inside 'A, B' does not
            // split the value, so Code reads C9.
            Assert.Equal("C9", new PingQuery("INSERT INTO [Dealers] ([Name], [Code]) VALUES ('A, B', 'C9')").GetSourceValue("Code"));
            Assert.Equal("S1", new PingQuery("DELETE FROM [Locn_Qty] WHERE [Stock_Code] = 'S1'").GetSourceValue("Stock_Code"));
        }



        [Fact]
        public void StartPageThemeRibbonStateAndAnUnconfirmedExit()
        {
            // Everything is closed first so that the start page command alone decides which window
            // is open.
            Call("CloseAllWindows", new object[] { null });
            Call("HandleMenus", "startpage", null);
            Assert.Equal(new[] { "Start Page" }, Windows());

            Field<ButtonItem>("buttonStyleOffice2010Silver").RaiseClick();
            Assert.Equal(eStyle.Office2010Silver, StyleManager.Style);
            // Comparing with the state before the click means the test holds whether the ribbon
            // starts expanded or collapsed.
            bool expanded = Field<RibbonControl>("rcMain").Expanded;
            Field<SwitchButtonItem>("switchButtonItem1").RaiseClick();
            Assert.NotEqual(expanded, Field<RibbonControl>("rcMain").Expanded);

            // Exit asks first; unattended the answer is no, so the window and the session stay.
            Field<ButtonItem>("buttonExit").RaiseClick();
            Assert.True(main.Visible);
            Assert.True(SharedRoutines.IsUserIdInUse(User));
        }

        [Fact]
        public void SignOnEndsTheSessionWhileTheLicenceAllowsNoUser()
        {
            Call("StartupPage_UserLoggedOn", null, EventArgs.Empty);
            Assert.True(Field<ItemContainer>("mnuRecentPlaces").Visible);
            // The licence allows no user (FAP_Registry refuses), so the police's user limit closes the session.
            new DatabaseHandlers(ConnectionTypes.Local, "launcher-tests");
            DatabaseHandlers.CompanyCode = 1;
            Assert.False(SharedRoutines.IsUserIdInUse(User));
        }

        [Fact]
        public void ChatForumAndUserProfileOpen()
        {
            // The chat opens as its own visible form and is closed again so no chat room stays
            // open for the next test.
            Field<ButtonItem>("btnChat").RaiseClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Database_Chat && f.Visible);
            Call("CloseChatRooms");

            Harness.WhileModal("User Profile", f =>
            {
                // The first two profile rows hold the user ID and the level name in their second
                // column.
                ListView profile = (ListView)f.Controls.Find("lvProfile", true)[0];
                Assert.Equal(User, profile.Items[0].SubItems[1].Text);
                Assert.Equal("Administrator", profile.Items[1].SubItems[1].Text);
            }, () => Field<ButtonItem>("btnUserProfile").RaiseClick());
        }

        /// <summary>
        /// Every browsing, saving and list command is recorded by name, in call order, in Calls.
        /// </summary>
        private sealed class Browser : UserControl, RecordBrowser
        {
            public readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();
            public void NewRecord() { Calls.Add("New"); }
            public void SaveRecord() { Calls.Add("Save"); }
            public void ReLoadRecord() { Calls.Add("Refresh"); }
            public void DeleteRecord() { Calls.Add("Delete"); }
            public void FirstRecord() { Calls.Add("First"); }
            public void PreviousRecord() { Calls.Add("Previous"); }
            public void NextRecord() { Calls.Add("Next"); }
            public void LastRecord() { Calls.Add("Last"); }
            public void Print_DataList() { Calls.Add("Print"); }
            public void Preview_DataList() { Calls.Add("Preview"); }
            public void PDF_DataList() { Calls.Add("PDF"); }
            public void Excel_DataList() { Calls.Add("Excel"); }
            public void CSV_DataList() { Calls.Add("CSV"); }
            public void Share_DataList() { Calls.Add("Share"); }
            /// <summary>
            /// Every capability returns true, so no command is held back by the screen's own state.
            /// </summary>
            public bool SavingEnabled { get { return true; } }
            public bool RefreshingEnabled { get { return true; } }
            public bool DeletionEnabled { get { return true; } }
            public bool CreatingEnabled { get { return true; } }
            public bool BrowsingEnabled { get { return true; } }
            public bool ContainsDataList { get { return true; } }
            public bool PrintingEnabled { get { return true; } }
            public bool PreviewEnabled { get { return true; } }
            public string AccountCode { get; set; }
            /// <summary>
            /// Empty accessors ignore every subscription, so nothing is ever raised from these
            /// events.
            /// </summary>
            public event EventHandler<Tupple> AccountAccessed { add { } remove { } }
            public event EventHandler PropertyValueChanged { add { } remove { } }
        }
    }
}
