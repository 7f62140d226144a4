/*
 * Drives the start page's sign-in, session, password, company and database-creation paths against
 * a live database, reaching its private controls and handlers by reflection and checking both the
 * rows written and the text logged. The constructor gives each test fresh fixtures: a password
 * level for company 9101 and two users, one activated now and one activated forty days earlier.
 * Static state shared with the application (company code, user id, signed-on flag) is set before
 * each test and reset after it. Dispose deletes that company's rows from the user, level and
 * security log tables. Log checks record the log length before an action and read only the text
 * appended after it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Commons;
using Database;
using DevComponents.DotNetBar;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinTabControl;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The start page on the MariaDB made by db/. Its own sign-in is refused by the licence check (and, past it, by the
    /// licensed user count of 0), so these begin behind the checks: they type into the page and run the steps it takes.
    /// </summary>
    public class StartPageTests : IDisposable
    {
        /// <summary>
        /// Every fixture row is keyed by this company, and several queries below write 9101
        /// literally, so the two must stay equal.
        /// </summary>
        private const int Company = 9101;
        private readonly DatabaseHandlers db;

        /// <summary>
        /// The connection is saved before the handler that names it is built, and the statics are
        /// reset so that no test starts signed on.
        /// </summary>
        public StartPageTests()
        {
            CommonRoutines.Scheduler_ON = true;
            LauncherTests.SaveConnection("launcher-tests", "nortalor");
            db = new DatabaseHandlers(ConnectionTypes.Local, "launcher-tests");
            DatabaseHandlers.CompanyCode = Company;
            DatabaseHandlers.USERID = "";
            SharedRoutines.IsLoggedOn = false;
            db.ExecuteQuery("INSERT INTO [Pwd_Levels] ([CompanyRecNo], [Title], [ExpiryDays], [CanChangePassword]) VALUES (9101, 'Clerks', 30, 1)");
            // Reads the highest level number for company 9101; since Dispose clears that company's
            // levels, this is the level just inserted.
            int level = SharedRoutines.ToInteger(db.GetValue("SELECT MAX([Level_No]) FROM [Pwd_Levels] WHERE [CompanyRecNo] = 9101"));
            // Activated now, so SP_ANNA's password is 0 days old against the level's 30-day
            // expiry.
            AddUser("SP_ANNA", "s3cret", level, "NOW()");
            // Forty days old against a 30-day expiry, so SP_OLD's password counts as expired,
            // which the password-page test relies on.
            AddUser("SP_OLD", "old-pass", level, "DATE_SUB(NOW(), INTERVAL 40 DAY)");
        }

        public void Dispose()
        {
            // Clears only this company's rows, so rows belonging to other companies in the shared
            // tables are left alone.
            foreach (string table in new[] { "User_Pass", "Pwd_Levels", "SecurityLog" })
            {
                db.ExecuteQuery(string.Format("DELETE FROM [{0}] WHERE [CompanyRecNo] = {1}", table, Company));
            }
            DatabaseHandlers.USERID = "";
            SharedRoutines.IsLoggedOn = false;
        }

        /// <summary>
        /// The activation value is written into the SQL unquoted, so callers pass an SQL expression
        /// such as NOW(). The password is stored in its Serialize form, the same form the
        /// password-page test compares against.
        /// </summary>
        private void AddUser(string user, string password, int level, string activated)
        {
            db.ExecuteQuery(string.Format("INSERT INTO [User_Pass] ([CompanyRecNo], [UserID], [Level_NO], [For_FAP], [LoginPass], [ActivationDate]) " +
                "VALUES ({0}, '{1}', {2}, 1, '{3}', {4})", Company, user, level, password.Serialize(), activated));
        }

        /// <summary>
        /// The page type is looked up by name in the main window's assembly; passing true lets a
        /// non-public constructor be used.
        /// </summary>
        private static Control NewStartPage()
        {
            return (Control)System.Activator.CreateInstance(typeof(frmMainNew).Assembly.GetType("NortaLor.StartPage"), true);
        }

        private static T Field<T>(object owner, string name)
        {
            return Harness.Field<T>(owner, name);
        }

        private static object Call(object owner, string name, params object[] args)
        {
            return Harness.Call(owner, name, args);
        }

        /// <summary>
        /// Used in pairs with LoggedSince: take the length before an action, then read only what
        /// that action logged.
        /// </summary>
        private static long LogLength()
        {
            return Harness.LogLength();
        }

        private static string LoggedSince(long length)
        {
            return Harness.LoggedSince(length);
        }

        /// <summary>
        /// Rows are ordered by RecNo, so Rows[0] is the user's earliest session row.
        /// </summary>
        private DataTable Sessions(string user)
        {
            return db.GetDataTable(string.Format("SELECT * FROM [SecurityLog] WHERE [CompanyRecNo] = {0} AND [UserID] = '{1}' ORDER BY [RecNo]", Company, user));
        }

        [Fact]
        public void SigningInFromThePageIsRefusedByTheLicenceAndTheUserCount()
        {
            using (Control page = NewStartPage())
            {
                App_Login login = Field<App_Login>(page, "app_Login1");
                login.UserName = "SP_ANNA";
                login.UserPassword = "s3cret";
                long length = LogLength();

                // Pressing Enter on the sign-in button runs the same handler the page uses, with
                // no sender.
                Call(page, "btnSignIn_KeyDown", null, new KeyEventArgs(Keys.Enter));

                Assert.Contains("Sorry, your application license has expired.", LoggedSince(length));
                // The refusal happens before any session is written, so SP_ANNA has no security
                // log row.
                Assert.Equal(0, Sessions("SP_ANNA").Rows.Count);
                // The button keeps its signed-off caption.
                Assert.Equal("Sign In", Field<ButtonX>(page, "btnSignIn").Text);
                // Past the licence, the page counts the signed-on sessions against the licensed users (0): 0 + 1 > 0 refuses.
                Assert.True(db.getRecordCount("SecurityLog", "LoggedOn <> 0 and CompanyRecNo = " + Company) + 1 > new FAP_Registry().getMaximumUsers());
            }
        }

        [Fact]
        public void ValidUserAndPasswordSignInAndOpenASession()
        {
            using (Control page = NewStartPage())
            {
                App_Login login = Field<App_Login>(page, "app_Login1");
                login.UserName = "SP_ANNA";
                login.UserPassword = "s3cret";

                System.Collections.Generic.List<int> progress = new System.Collections.Generic.List<int>();
                // The callback collects progress values, and the last one must reach 100 for the
                // upgrade to count as finished.
                Assert.True(SharedRoutines.UpgradeDBVersion(p => progress.Add(p)));
                Assert.Equal(100, progress.Last());
                // These calls follow the page's own order: password check, expiry, session in use,
                // then sign-in.
                Assert.True(SharedRoutines.IsValidPass(login.UserName, login.UserPassword));
                Assert.False(SharedRoutines.PasswordExpired(login.UserName));
                Assert.False(SharedRoutines.IsUserIdInUse(login.UserName));
                Assert.True(SharedRoutines.LogIntoDatabase(login.UserName, login.UserPassword, login.ExclusiveSignOn));

                DataTable rows = Sessions("SP_ANNA");
                Assert.Equal(1, rows.Rows.Count);
                Assert.True(SharedRoutines.ToBoolean(rows.Rows[0]["LoggedOn"]));
                Assert.Equal("SP_ANNA", DatabaseHandlers.USERID);
                // The in-use check finds the session from a lowercase id, whereas the next test
                // shows that a password differing only in case is refused.
                Assert.True(SharedRoutines.IsUserIdInUse("sp_anna"));
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndLoggedAsARefusedAttempt()
        {
            // Only the case differs from the stored password, and that alone is enough for
            // refusal.
            Assert.False(SharedRoutines.IsValidPass("SP_ANNA", "S3CRET"));
            Assert.False(SharedRoutines.LogIntoDatabase("SP_ANNA", "S3CRET", false));
            Assert.False(SharedRoutines.IsValidPass("SP_NOBODY", "s3cret"));

            // The page's refusal branch records the attempt.
            Assert.True(SharedRoutines.StartSession("SP_ANNA", false));
            // StartSession with false writes a row that is not signed on and has a Refused remark,
            // and it leaves the current user id empty.
            DataTable rows = Sessions("SP_ANNA");
            Assert.Equal(1, rows.Rows.Count);
            Assert.False(SharedRoutines.ToBoolean(rows.Rows[0]["LoggedOn"]));
            Assert.StartsWith("Refused", rows.Rows[0]["Remarks"].ToString());
            Assert.Equal("", DatabaseHandlers.USERID);
        }

        [Fact]
        public void UserAlreadyInSessionIsRefusedUnlessTheSessionIsOverridden()
        {
            // Inserts an open session row directly, so the user appears to be signed on somewhere
            // else.
            db.ExecuteQuery(string.Format("INSERT INTO [SecurityLog] ([CompanyRecNo], [UserID], [LoggedOn], [LogOnTime]) VALUES ({0}, 'SP_ANNA', 1, NOW())", Company));
            long length = LogLength();

            Assert.True(SharedRoutines.IsUserIdInUse("SP_ANNA"));
            // Unattended, the offer to override the session is declined, so the page stops there.
            Assert.False(ErrorLogger.ConfirmTrue("The user id is already in session.\r\nWould you like to override that session?"));
            // The override question is written to the log even when it is declined.
            Assert.Contains("already in session", LoggedSince(length));
            Assert.True(SharedRoutines.IsUserIdInUse("SP_ANNA"));

            // Accepted, the other session is closed and the sign-in goes on.
            Assert.True(SharedRoutines.CloseSession("SP_ANNA"));
            Assert.False(SharedRoutines.IsUserIdInUse("SP_ANNA"));
            // Closing fills in LogOffTime on the row inserted above.
            Assert.NotEqual(DBNull.Value, Sessions("SP_ANNA").Rows[0]["LogOffTime"]);
            Assert.True(SharedRoutines.LogIntoDatabase("SP_ANNA", "s3cret", false));
        }

        [Fact]
        public void ExclusiveSignOnKeepsOthersOutAndNeedsTheRightToIt()
        {
            long length = LogLength();
            // An exclusive session is stored with its Exclusive column set.
            Assert.True(SharedRoutines.LogIntoDatabase("SP_ANNA", "s3cret", true));
            Assert.True(SharedRoutines.ToBoolean(Sessions("SP_ANNA").Rows[0]["Exclusive"]));
            // The page then closes a session whose level gives no right to sign in exclusively (Clerks have none).
            Assert.False(SharedRoutines.CanExclusivelySign);

            // While that exclusive session is open, any other user is refused, and the refusal
            // names the user who holds it.
            Assert.False(SharedRoutines.LogIntoDatabase("SP_OLD", "old-pass", false));
            Assert.Contains("SP_ANNA has signed in exclusively", LoggedSince(length));

            SharedRoutines.CloseSession("SP_ANNA");
            // LogIntoDatabase accepts SP_OLD even though its password is expired; expiry is the
            // separate PasswordExpired step.
            Assert.True(SharedRoutines.LogIntoDatabase("SP_OLD", "old-pass", false));
            // The rule also runs the other way: an exclusive sign-in is refused while another user
            // holds a session.
            Assert.False(SharedRoutines.LogIntoDatabase("SP_ANNA", "s3cret", true));
            Assert.Contains("can not sign in exclusively while other users are signed in", LoggedSince(length));
        }

        [Fact]
        public void ExpiredPasswordIsChangedOnThePasswordPage()
        {
            using (Control page = NewStartPage())
            {
                Assert.True(SharedRoutines.IsValidPass("SP_OLD", "old-pass"));
                Assert.True(SharedRoutines.PasswordExpired("SP_OLD"));
                // These two properties are read for the current user id, so it is set around them
                // and cleared afterwards.
                DatabaseHandlers.USERID = "SP_OLD";
                Assert.True(SharedRoutines.CanChangePassword);
                Assert.False(SharedRoutines.PasswordNeverActivated);
                DatabaseHandlers.USERID = "";

                // The page turns to its password page; the user types the new password twice.
                UltraTabControl tabs = Field<UltraTabControl>(page, "tabPwd");
                // Tab index 1 is the page's password tab.
                tabs.Tabs[1].Selected = true;
                Field<Control>(page, "txtUser2").Text = "SP_OLD";
                Field<Control>(page, "txtPwdNew1").Text = "new-pass";
                // The confirmation is one character short, so activation must fail and log that
                // the two entries differ.
                Field<Control>(page, "txtPwdNew2").Text = "new-pas";
                long length = LogLength();
                Assert.False(SharedRoutines.ActivatePassword(Field<Control>(page, "txtUser2").Text, Field<Control>(page, "txtPwdNew1").Text, Field<Control>(page, "txtPwdNew2").Text));
                Assert.Contains("differ", LoggedSince(length));

                Field<Control>(page, "txtPwdNew2").Text = "new-pass";
                // The failed attempt leaves the page on the password tab.
                Assert.Equal(1, tabs.SelectedTab.Index);
                Assert.True(SharedRoutines.ActivatePassword(Field<Control>(page, "txtUser2").Text, Field<Control>(page, "txtPwdNew1").Text, Field<Control>(page, "txtPwdNew2").Text));

                // The new password is stored in the same Serialize form that AddUser writes.
                Assert.Equal("new-pass".Serialize(), db.GetValue("SELECT [LoginPass] FROM [User_Pass] WHERE [CompanyRecNo] = 9101 AND [UserID] = 'SP_OLD'"));
                Assert.False(SharedRoutines.PasswordExpired("SP_OLD"));
                // After the change the old password no longer validates, and the new one signs in.
                Assert.False(SharedRoutines.IsValidPass("SP_OLD", "old-pass"));
                Assert.True(SharedRoutines.LogIntoDatabase("SP_OLD", "new-pass", false));
            }
        }

        [Fact]
        public void FirstCompanyIsCreatedWhenThereIsNoneAndPreferencesOpen()
        {
            // The test expects no active default company to exist before it starts.
            Assert.Equal(0, SharedRoutines.getActiveDefaultCompanyRecord().Tables[0].Rows.Count);
            // The expected code is the highest existing code plus one, or 1 on an empty table; for
            // example, a highest code of 7 gives 8.
            int expected = SharedRoutines.ToInteger(db.GetValue("SELECT IFNULL(MAX([CompanyCode]), 0) + 1 FROM [OpnCompany]"));
            try
            {
                // The setup control is hosted in a shown form, because Button.PerformClick raises
                // Click only when the button can be selected, which requires it to be visible.
                using (Form popup = new Form())
                {
                    StartNewCompany setup = new StartNewCompany();
                    popup.Controls.Add(setup);
                    popup.Show();
                    // The search is recursive, so fields nested inside containers are found.
                    setup.Controls.Find("txtCompany", true)[0].Text = "Example Books Ltd";
                    setup.Controls.Find("txtTel", true)[0].Text = "01234 567890";
                    ((Button)setup.Controls.Find("btnCreate", true)[0]).PerformClick();
                }

                DataTable company = SharedRoutines.getActiveDefaultCompanyRecord().Tables[0];
                Assert.Equal(1, company.Rows.Count);
                Assert.Equal(expected, SharedRoutines.ToInteger(company.Rows[0]["CompanyCode"]));
                Assert.Equal("Example Books Ltd", company.Rows[0]["CompanyName"]);
                Assert.Equal("01234 567890", company.Rows[0]["Telephone"]);

                // Once signed on (the main window's menus enabled; the licensed user count refuses the real sign-on), the
                // page tells the main window of the new company, which opens Preferences.
                DatabaseHandlers.CompanyCode = expected;
                using (frmMainNew main = new frmMainNew())
                {
                    main.Show();
                    // Processes pending messages so that the work done when the window is shown
                    // finishes before the menus are enabled.
                    Application.DoEvents();
                    Call(main, "EnableMenus", true);
                    Control page = (Control)Call(main, "getStartPage");
                    long length = LogLength();
                    ((EventHandler)page.GetType().GetField("NewCompanyCreated", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page))(page, EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Contains("you must establish your preferences", LoggedSince(length));
                    // Exactly one MDI child must be open, and it must be titled Preferences.
                    Assert.Equal(new[] { "Preferences" }, main.MdiChildren.Select(f => f.Text).ToArray());
                }
            }
            finally
            {
                // Removes the created company by name even when an assertion above fails.
                db.ExecuteQuery("DELETE FROM [OpnCompany] WHERE [CompanyName] = 'Example Books Ltd'");
            }
        }

        [Fact]
        public void CreateMakesTheNamedDatabaseWithItsTablesAndFirstUser()
        {
            // Eight hex characters from a new Guid give a database name that is unlikely to clash
            // with one left from another run.
            string name = "sp_new_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                using (Control page = NewStartPage())
                {
                    Field<UltraTabControl>(page, "ultraTabControl1").Tabs[1].Selected = true;
                    DB_Login connection = Field<DB_Login>(page, "dB_Login1");
                    connection.ServerIPAddress = "127.0.0.1";
                    // The port comes from NORTALOR_DB_PORT when it is set and defaults to 3306
                    // otherwise.
                    connection.ServerPort = Environment.GetEnvironmentVariable("NORTALOR_DB_PORT") ?? "3306";
                    connection.DatabaseName = name;
                    connection.DatabaseUserID = "nortalor";
                    connection.DatabasePassword = "nortalor";
                    // Flattens the control tree depth-first, listing each control followed by all
                    // of its descendants.
                    System.Collections.Generic.IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(all(k)));
                    // Single throws unless exactly one button in the connection control is
                    // captioned Create....
                    Button create = all(connection).OfType<Button>().Single(b => b.Text == "Create...");
                    long length = LogLength();

                    create.PerformClick();
                    Assert.Contains("has been created", LoggedSince(length));
                    // A second click with the same name is refused, because the database now
                    // exists.
                    create.PerformClick();
                    Assert.Contains("already exists", LoggedSince(length));
                }
                // information_schema holds table names in lowercase, so both tables are matched
                // under those names.
                Assert.Equal(2, SharedRoutines.ToInteger(db.GetValue("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + name + "' AND TABLE_NAME IN ('user_pass', 'opncompany')")));
                // The new database's user table holds one row, the ADMIN user.
                Assert.Equal("ADMIN", db.GetValue("SELECT [UserID] FROM [" + name + "].[User_Pass]"));
            }
            finally
            {
                db.ExecuteQuery("DROP DATABASE IF EXISTS `" + name + "`");
            }
        }

        [Fact]
        public void SavedConfigurationsAreListedAndSwitchedWhileSignedOff()
        {
            LauncherTests.SaveConnection("sp-tests-first", "nortalor");
            // The second configuration points at a different server, database and user, so loading
            // it visibly changes the connection fields.
            new ConnectionSettings { Name = "sp-tests-second", ServerName = "db2.example", DatabaseName = "other_books", DatabaseUserID = "clerk" }.Save();
            try
            {
                using (Control page = NewStartPage())
                {
                    ButtonX signIn = Field<ButtonX>(page, "btnSignIn");
                    ButtonItem second = signIn.SubItems.Cast<BaseItem>().OfType<ButtonItem>().Single(i => i.Text == "sp-tests-second");
                    // When the menu opens while signed off, the saved configurations are enabled.
                    Call(page, "btnSignIn_PopupOpen", signIn, EventArgs.Empty);
                    Assert.True(second.Enabled);
                    long length = LogLength();

                    // Clicking the item loads its settings into the connection control and then
                    // attempts a sign-in.
                    second.RaiseClick();

                    DB_Login connection = Field<DB_Login>(page, "dB_Login1");
                    Assert.Equal("db2.example", connection.ServerName);
                    Assert.Equal("other_books", connection.DatabaseName);
                    Assert.Equal("clerk", connection.DatabaseUserID);
                    // It then signs in with it, which the licence refuses.
                    Assert.Contains("Sorry, your application license has expired.", LoggedSince(length));

                    // Once signed on, opening the menu disables the configurations, so the
                    // connection cannot be switched mid-session.
                    SharedRoutines.IsLoggedOn = true;
                    Call(page, "btnSignIn_PopupOpen", signIn, EventArgs.Empty);
                    Assert.False(second.Enabled);
                }
            }
            finally
            {
                // Both saved configurations are deleted whatever the outcome of the test.
                ConnectionSettings.Delete("sp-tests-first");
                ConnectionSettings.Delete("sp-tests-second");
            }
        }

        [Fact]
        public void SignOffClosesTheSessionRowAndChangeUserClearsTheSignIn()
        {
            // Opens a real session row first, so that there is a session for the page to close.
            Assert.True(SharedRoutines.LogIntoDatabase("SP_ANNA", "s3cret", false));
            SharedRoutines.IsLoggedOn = true;
            using (Control page = NewStartPage())
            {
                bool loggedOff = false;
                // UserLoggedOff is a non-public event, so the handler is attached through its add
                // accessor.
                page.GetType().GetEvent("UserLoggedOff", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetAddMethod(true).Invoke(page, new object[] { (EventHandler)delegate { loggedOff = true; } });
                App_Login login = Field<App_Login>(page, "app_Login1");
                // A page created while signed on shows the current user's name.
                Assert.Equal("SP_ANNA", login.UserName);

                Assert.True((bool)Call(page, "CloseUserSession"));

                Assert.True(loggedOff);
                Assert.False(SharedRoutines.IsLoggedOn);
                DataTable rows = Sessions("SP_ANNA");
                Assert.False(SharedRoutines.ToBoolean(rows.Rows[0]["LoggedOn"]));
                Assert.NotEqual(DBNull.Value, rows.Rows[0]["LogOffTime"]);
                Assert.Equal("", DatabaseHandlers.USERID);
                Assert.Equal("Sign In", Field<ButtonX>(page, "btnSignIn").Text);

                // Selecting the password tab first lets the assertions show that the change-user
                // link returns the page to tab 0.
                Field<UltraTabControl>(page, "tabPwd").Tabs[1].Selected = true;
                Call(page, "linkLabel1_LinkClicked", null, null);
                Assert.Equal("", login.UserName);
                Assert.Equal("", login.UserPassword);
                Assert.Equal(0, Field<UltraTabControl>(page, "tabPwd").SelectedTab.Index);
            }
            // Sets the static database name back to nortalor, because that value is shared with
            // every later test.
            DatabaseHandlers.DatabaseName = "nortalor";
        }
    }
}
