/*
 * Drives sign-in and sign-off for the application from a start panel that has Login, Configuration
 * and License tabs on the left and a lazily created web browser on the right. Connection details
 * come from saved configurations through app_Login1 into dB_Login1. They are copied into the
 * static DatabaseHandlers state when a login is attempted. On sign-off, CloseUserSession clears
 * that state. Every sign-in trigger (mouse, keyboard, dB_Login1's OK button, app_Login1's event
 * and the saved-configuration menu items) goes through btnSignIn_MouseClick, which signs in or
 * signs off depending on SharedRoutines.IsLoggedOn. The UserLoggedOn, UserLoggedOff,
 * NewCompanyCreated and LicenseChanged events tell the host about the outcome.
 */
using Commons;
using Database;
using DevComponents.DotNetBar;
using Facilities.Classes;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    internal sealed class StartPage : UserControl
    {
        /// <summary>
        /// Static, so it keeps its value across StartPage instances; LogIntoDatabase copies
        /// app_Login1.CanSaveSettings into it, and the constructor passes a false value on to a new
        /// instance created while a session is active.
        /// </summary>
        private static bool _canSaveSettings = true;
        /// <summary>
        /// Page shown after sign-in when DBConnector.CloudLoginUrl is blank or whitespace.
        /// </summary>
        private const string _LOGIN_URL = "http://www.vendor.example/IndexFAPHelp.htm";
        /// <summary>
        /// Page shown while signed out when _offlineURL is blank or whitespace.
        /// </summary>
        private const string _LOGOUT_URL = "http://www.vendor.example/IndexFAPInfo.htm";

        /// <summary>
        /// Offline page address read from the saved configuration; LoadFromSettings resets it to
        /// empty and passes it by ref, and SaveLoginSettings writes it back.
        /// </summary>
        private string _offlineURL;

        internal StartPage()
        {
            // Must run first, because every control wired up below is created here.
            this.InitializeComponent();

            //Inject dependencies.
            dB_Login1.StaticMethodHandler = new StaticMethodHandler();
            dB_Login1.FAPService = new FAP_Service();
            activation_Agent1.FAPRegistry = new FAP_Registry();

            // These handlers are attached in code, while the designer wires Click to an empty
            // handler, so real sign-in work only happens through MouseClick and KeyDown.
            btnSignIn.KeyDown += btnSignIn_KeyDown;
            btnSignIn.MouseClick += btnSignIn_MouseClick;
            btnSignIn.PopupOpen += btnSignIn_PopupOpen;
            dB_Login1.OkButtonClicked += dB_Login1_OkButtonClicked;
            app_Login1.SignIntoApplication += app_Login1_SignIntoApplication;
            notifyIcon2.BalloonTipClicked += notifyIcon2_BalloonTipClicked;
            activation_Agent1.ModuleDescriptions = SharedRoutines.AvailableModules;

            // Loads the default configuration into dB_Login1 and builds the menu; when a session
            // is already active, the block below then overwrites those values with the live
            // DatabaseHandlers settings.
            LoadSettings();

            // Overrides whatever timeout the loaded configuration supplied; StartPage_Load sets it
            // again.
            dB_Login1.TimeoutDuration = 600; // seconds

            if (SharedRoutines.IsLoggedOn)
            {
                app_Login1.UserName = DatabaseHandlers.USERID;
                app_Login1.UserPassword = DatabaseHandlers.USERPWD;

                dB_Login1.DatabaseName = DatabaseHandlers.DatabaseName;
                dB_Login1.ServerName = DatabaseHandlers.ServerName;
                dB_Login1.AuthenticateSQL = DatabaseHandlers.AuthenticateSQL;
                dB_Login1.DatabaseUserID = DatabaseHandlers.DatabaseUserID;
                dB_Login1.DatabasePassword = DatabaseHandlers.DatabasePassword;
                dB_Login1.ServerIPAddress = DatabaseHandlers.ServerIPAddress;
                dB_Login1.ServerPort = DatabaseHandlers.ServerPort;
                dB_Login1.DataSourceName = DatabaseHandlers.DataSourceName;
                // A server name of "CLOUD" in any letter case forces the Cloud connection type;
                // any other name keeps the stored type.
                dB_Login1.ConnectionType = DatabaseHandlers.ServerName.ToUpper() == "CLOUD" ? FocusFAPInterfaces.ConnectionTypes.Cloud : DatabaseHandlers.ConnectionType;

                if (!_canSaveSettings)
                {
                    app_Login1.CanSaveSettings = false;
                }
            }
        }

        internal event EventHandler UserLoggedOn, UserLoggedOff, NewCompanyCreated;

        internal event EventHandler LicenseChanged;

        #region Events...

        private void app_Login1_SignIntoApplication(object sender, EventArgs e)
        {
            btnSignIn_MouseClick(btnSignIn, EventArgs.Empty);
        }

        private void btnSignIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                btnSignIn_MouseClick(btnSignIn, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Toggles the session: signs in when signed out, signs off when signed in, then refreshes
        /// the browser page either way. Only real mouse clicks carry MouseEventArgs; the other
        /// callers pass EventArgs.Empty or a non-mouse event and skip the arrow-area test.
        /// </summary>
        private void btnSignIn_MouseClick(object sender, EventArgs e)
        {
            if (e is MouseEventArgs)
            {
                // Ignores clicks in the rightmost 12 pixels, the split button's drop-down arrow;
                // with the designer width of 116, any X of 104 or more returns here.
                if ((e as MouseEventArgs).X >= btnSignIn.Width - 12) { return; }
            }

            // An expired license (zero or negative days) blocks sign-in, and if a session is open
            // it is closed and the page switched to the signed-out address.
            if (SharedDialogs.LicenseDays <= 0)
            {
                ErrorLogger.Prompt("Sorry, your application license has expired.");

                if (SharedRoutines.IsLoggedOn) { bool stage1 = CloseUserSession(); NavigateToHelpURL(); }

                return;
            }

            // The button text is "Sign In" or "Sign Off" (set by enableControls), so the prompt
            // names the action about to run.
            if (ErrorLogger.Confirm("You are about to " + btnSignIn.Text + ". Proceed?") == DialogResult.Cancel) { return; }

            if (!SharedRoutines.IsLoggedOn)
            {
                if (!LogIntoDatabase())
                {
                    ErrorLogger.Prompt("Login failed...");
                }
            }
            else
            {
				bool stage1 = CloseUserSession();
			}

            NavigateToHelpURL();
        }

        /// <summary>
        /// Saved configurations in the drop-down can only be chosen while signed out.
        /// </summary>
        private void btnSignIn_PopupOpen(object sender, EventArgs e)
        {
            foreach (ButtonItem item in btnSignIn.SubItems) { item.Enabled = !SharedRoutines.IsLoggedOn; }
        }

        private void dB_Login1_OkButtonClicked(object sender, EventArgs e)
        {
            btnSignIn_MouseClick(btnSignIn, EventArgs.Empty);
        }

        private void notifyIcon2_BalloonTipClicked(object sender, EventArgs e)
        {
            DownloadnInstall();
        }

        /// <summary>
        /// Asks the web service for the version, description and download path of the setup
        /// archive, fills an ApplicationDownloader and shows it modally. Any exception, such as an
        /// unreachable service, ends the method without showing anything.
        /// </summary>
        private void DownloadnInstall()
        {
            try
            {
                var service = new uk.co.jalrirex.www.Service1();
                string sSetupName = service.getFileVersion("FAP_Setup.zip");

                var appDownload = new Library.ApplicationDownloader();

                appDownload.Version = "Newest version: <b>" + sSetupName + "</b>";
                appDownload.VersionDetails = service.getFileDescription("FAP_Setup.zip");
                appDownload.DownloadFile_FullName = service.getDownloadPath() + "FAP_Setup.zip";
                appDownload.DownloadFile_Text = "Download file: <b>" + service.getDownloadPath() + "FAP_Setup.zip</b>";

                DialogResult result = SharedDialogs.displayPopupModal("Download and install new version...", appDownload, null, new System.Drawing.Size(479, 347), true);
            }
            catch
            {

            }
        }

        #endregion Events...

        #region app_Login1...

        #region LoadSettings

        /// <summary>
        /// Each configuration name becomes a menu item inserted at index 0, so the list appears
        /// reversed above any existing items; for example, names A then B show as B, A.
        /// </summary>
        private void LoadSettings()
        {
            foreach (string configName in LoadFromSettings(""))
            {
                ButtonItem btn = new ButtonItem(configName, configName);
                btn.Click += btn_Click;
                btnSignIn.SubItems.Insert(0, btn);
            }
        }

        /// <summary>
        /// Seeds defaults (empty strings, SQL authentication flag false, auto-start true, timeout
        /// from DatabaseHandlers), lets app_Login1.LoadSettings overwrite them by ref for the named
        /// configuration (empty name for the default), and copies the results into dB_Login1 and
        /// chkCheck. It returns the configuration names app_Login1 reports.
        /// </summary>
        private List<string> LoadFromSettings(string configName)
        {
            string sDatasource, DBName, sDBType, DBUsrId, DBPwd, sSerIP, sSerPort, sCmpPath;
            sDatasource = DBName = sDBType = DBUsrId = DBPwd = sSerIP = sSerPort = sCmpPath = "";
            bool bAutoStart, bWinAuth;
            bWinAuth = false;
            bAutoStart = true;
            sSerIP = sSerPort = sCmpPath = "";
            int connectionType = 0;
            int timeoutDuration = DatabaseHandlers.TimeoutDuration;
            _offlineURL = "";

            List<string> matchingConfigs = app_Login1.LoadSettings(ref sDatasource, ref DBName, ref sDBType, ref bWinAuth, ref DBUsrId, ref DBPwd, ref sSerIP, ref sSerPort, ref sCmpPath, ref connectionType, ref bAutoStart, ref timeoutDuration, ref _offlineURL, configName);

            // The stored integer becomes a ConnectionTypes value by cast; SaveLoginSettings stores
            // it back as an int.
            dB_Login1.ConnectionType = (FocusFAPInterfaces.ConnectionTypes)connectionType;
            dB_Login1.ServerName = sDatasource;
            dB_Login1.DatabaseName = DBName;
            dB_Login1.DatabaseType = sDBType;
            dB_Login1.AuthenticateSQL = bWinAuth;
            dB_Login1.DatabaseUserID = DBUsrId;
            dB_Login1.DatabasePassword = DBPwd;
            dB_Login1.ServerIPAddress = sSerIP;
            dB_Login1.ServerPort = sSerPort;
            dB_Login1.DataSourceName = sCmpPath;
            dB_Login1.TimeoutDuration = timeoutDuration;

            // The auto-start slot of the settings drives chkCheck, whose CheckedChanged handler
            // turns timer1 on or off.
            chkCheck.Checked = bAutoStart;

            return matchingConfigs;
        }

        /// <summary>
        /// Loads the chosen configuration by its menu text, refreshes the page, then runs the
        /// normal sign-in path; passing EventArgs.Empty skips the arrow-area test.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            ButtonItem btn = sender as ButtonItem;
            if (btn != null)
            {
                List<string> ls = LoadFromSettings(btn.Text);
                NavigateToHelpURL();
                btnSignIn_MouseClick(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Chooses the signed-in or signed-out address from SharedRoutines.IsLoggedOn, each falling
        /// back to its constant. A malformed address makes the Uri constructor throw, which is
        /// caught, and the browser keeps its previous page.
        /// </summary>
        private void NavigateToHelpURL()
        {
            try
            {
                string stURL = Database.DBConnector.CloudLoginUrl;
                string stoffURL = _offlineURL;

                if (String.IsNullOrWhiteSpace(stURL))
                {
                    stURL = _LOGIN_URL;
                }

                if (String.IsNullOrWhiteSpace(stoffURL))
                {
                    stoffURL = _LOGOUT_URL;
                }

                webURL.Url = new Uri(SharedRoutines.IsLoggedOn ? stURL : stoffURL);
            }
            catch
            {

            }
        }
        #endregion LoadSettings

        /// <summary>
        /// Only signs in when app_Login1 has auto-start set and no session is open; otherwise
        /// returns false without prompting.
        /// </summary>
        internal bool AutoLogIn()
        {
            if (app_Login1.AutoStart)
            {
                if (!SharedRoutines.IsLoggedOn)
                {
                    if (chkCheck.Checked && check4updates())
                    {
                        DownloadnInstall();
                    }

                    return LogIntoDatabase();
                }
            }

            return false;
        }
        #endregion app_Login1...

        #region Calculations...

        /// <summary>
        /// Shows the countdown only at 30 days or fewer: 12 days gives "You have 12 more days
        /// before license expires.", while 45 days hides the label. Zero or negative values also
        /// show the label.
        /// </summary>
        private void ShowLicenseMessage()
        {
            int iDays = SharedDialogs.LicenseDays;
            if (iDays <= 30)
            {
                lblLicense.Text = string.Format("You have {0} more days before license expires.", iDays);
                lblLicense.Visible = true;
            }
            else
            {
                lblLicense.Visible = false;
            }
        }

        internal bool UserIsLoggedOn { get { return SharedRoutines.IsLoggedOn; } }
        #endregion Calculations...

        #region Assignments...

        /// <summary>
        /// Created on first access and docked into the right panel of splitContainer1; later
        /// accesses reuse the same instance.
        /// </summary>
        private WebBrowser webURL
        {
            get
            {
                if (myWeb == null)
                {
                    myWeb = new WebBrowser();
                    myWeb.Dock = DockStyle.Fill;
                    splitContainer1.Panel2.Controls.Add(myWeb);
                }

                return myWeb;
            }
        }
        WebBrowser myWeb;
        #endregion Assignments...

        #region Events & Delegates...

        private void txtURL_Validated(object sender, EventArgs e)
        {
        }
        #endregion Events & Delegates...

        #region Methods...

        /// <summary>
        /// Runs the sign-in checks in a fixed order: license, empty credentials, connection test,
        /// schema upgrade, default company, auto-start permission, password validity or expiry,
        /// existing session, and user limit. Only then does it open the session. Any failing step
        /// prompts and returns false, and exceptions also end in false.
        /// </summary>
        private bool LogIntoDatabase()
        {
            try
            {
                if (SharedDialogs.LicenseDays <= 0)
                {
                    ErrorLogger.Prompt("Sorry, your application license has expired.");
                    return false;
                }

                // A null UserName would throw on Trim and end up in the catch below rather than in
                // this prompt.
                if (app_Login1.UserName.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter you user name.");
                    return false;
                }

                if (app_Login1.UserPassword.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter your password.");
                    return false;
                }

                // The connection settings are copied into the static DatabaseHandlers before the
                // parameterless connection test and before dbHandler is created.
                _canSaveSettings = app_Login1.CanSaveSettings;
                DatabaseHandlers.AuthenticateSQL = dB_Login1.AuthenticateSQL;
                DatabaseHandlers.DatabaseName = dB_Login1.DatabaseName;
                DatabaseHandlers.ServerName = dB_Login1.ServerName;
                DatabaseHandlers.DatabaseUserID = dB_Login1.DatabaseUserID;
                DatabaseHandlers.DatabasePassword = dB_Login1.DatabasePassword;
                DatabaseHandlers.ServerIPAddress = dB_Login1.ServerIPAddress;
                DatabaseHandlers.ServerPort = dB_Login1.ServerPort;
                DatabaseHandlers.DataSourceName = dB_Login1.DataSourceName;
                DatabaseHandlers.ConnectionType = dB_Login1.ConnectionType;
                DatabaseHandlers.TimeoutDuration = dB_Login1.TimeoutDuration;

                if (!DatabaseHandlers.IsSuccessfulConnection())
                {
                    ErrorLogger.Prompt("Sorry, this is not a valid connection.\r\nPlease check your entries.");
                    return false;
                }

                DatabaseHandlers dbHandler = new DatabaseHandlers();

                if (dbHandler.HasDatabaseConnection)
                {
                    // SetProgressRate reports upgrade progress in the tray; a failed upgrade ends
                    // the login.
                    if (!SharedRoutines.UpgradeDBVersion(p => SetProgressRate(p))) { return false; }

                    DataSet dataset = SharedRoutines.getActiveDefaultCompanyRecord();

                    bool bNewCompany = false;

                    // Without a default company, the user is asked repeatedly to create one; the
                    // loop only ends when a company row exists or the user declines. bNewCompany
                    // later triggers the welcome message and NewCompanyCreated.
                    if (dataset == null || dataset.Tables.Count == 0 || dataset.Tables[0].Rows.Count == 0)
                    {
                        bNewCompany = true;

                        while (dataset == null || dataset.Tables.Count == 0 || dataset.Tables[0].Rows.Count == 0)
                        {
                            if (ErrorLogger.ConfirmTrue("No default company is set up...\r\nWould you like to create the default company now?"))
                            {
                                StartNewCompany newpnl = new StartNewCompany();
                                DialogResult result = SharedDialogs.displayPopupModal("Default Company setup...", newpnl, btnSignIn, new System.Drawing.Size(705, 540));
                                dataset = SharedRoutines.getActiveDefaultCompanyRecord();
                                continue;
                            }
                            else { return false; }
                        }
                    }

                    // The first row's CompanyCode scopes the user-count query below.
                    DatabaseHandlers.CompanyCode = Convert.ToInt32(dataset.Tables[0].Rows[0]["CompanyCode"]);

                    if (app_Login1.AutoStart)
                    {
                        if (!SharedRoutines.CanAutoLogIn)
                        {
                            ErrorLogger.Prompt("<b>Sorry, this database does not allow users to Auto-Sign in.</b><br/><br/>Please untick the 'Auto-Sign' check box and sign in again.");
                            return false;
                        }
                    }

                    if (SharedRoutines.IsValidPass(app_Login1.UserName, app_Login1.UserPassword))
                    {
                        // Tab index 1 of tabPwd is the password-change page; after a successful
                        // change, the new password replaces the one used for the session login
                        // below.
                        if (tabPwd.SelectedTab != null && tabPwd.SelectedTab.Index == 1)
                        {
                            if (!SharedRoutines.ActivatePassword(txtUser2.Text, txtPwdNew1.Text, txtPwdNew2.Text)) { return false; }

                            app_Login1.UserPassword = txtPwdNew1.Text;

                        }
                        else if (SharedRoutines.PasswordExpired(app_Login1.UserName))
                        {
                            // USERID is set only for this branch and cleared before returning, so
                            // a failed login leaves no user id behind for CloseUserSession to act
                            // on.
                            DatabaseHandlers.USERID = app_Login1.UserName;

                            ErrorLogger.Prompt("Sorry, your password has expired.");

                            if (SharedRoutines.CanChangePassword || SharedRoutines.PasswordNeverActivated)
                            {
                                // Switches to the password-change page prefilled with the user
                                // name, so the next sign-in takes the branch above.
                                tabPwd.Tabs[1].Selected = true;
                                txtUser2.Text = app_Login1.UserName;
                                txtPwdNew1.Value = "";
                                txtPwdNew2.Value = "";
                                txtPwdNew1.Focus();
                            }

                            DatabaseHandlers.USERID = "";
                            return false;
                        }

                        // An existing session for the same user is closed first when the user
                        // agrees; declining or a failed close aborts the login.
                        if (SharedRoutines.IsUserIdInUse(app_Login1.UserName))
                        {
                            if (ErrorLogger.ConfirmTrue("The user id is already in session.\r\nWould you like to override that session?"))
                            {
                                if (!SharedRoutines.CloseSession(app_Login1.UserName)) { return false; }
                            }
                            else { return false; }
                        }

                        FAP_Registry reg = new FAP_Registry();

                        // Counts signed-in rows for this company and adds one for this login: with
                        // a maximum of 5, four signed-in users give 5 and pass, while five give 6
                        // and are refused.
                        if (dbHandler.getRecordCount("SecurityLog", string.Format("LoggedOn <> 0 and CompanyRecNo = {0}", DatabaseHandlers.CompanyCode)) + 1 > reg.getMaximumUsers())
                        {
                            ErrorLogger.Prompt("Sorry, your login will exceed the maximum number of users allowed.");
                            return false;
                        }

                        Cursor = Cursors.WaitCursor;

                        if (SharedRoutines.LogIntoDatabase(app_Login1.UserName, app_Login1.UserPassword,
                            app_Login1.ExclusiveSignOn))
                        {
                            // Settings are saved as soon as the session opens, before the
                            // exclusive-sign-in check below can reject it.
                            SaveLoginSettings();


                            if (app_Login1.ExclusiveSignOn)
                            {
                                // The exclusive-sign-in right is only checked after the session
                                // exists, so a rejection has to close that session again.
                                if (!SharedRoutines.CanExclusivelySign)
                                {
                                    ErrorLogger.Prompt("Sorry, you have not been authorised to exclusively sign in.");
                                    bool stage1 = CloseUserSession();
                                    this.Cursor = Cursors.Default;

                                    return false;
                                }
                            }

                            if (bNewCompany)
                            {
                                bool bSent = SharedRoutines.SendMessageToUser(app_Login1.UserName, string.Format("Thank you for choosing {0} for your data management.\r\n\r\nThere will be technical support available to guide you in using the software. \r\nWelcome to Brightfield.", Application.ProductName));
                            }

                            // The flag is set before enableControls and UserLoggedOn, so
                            // subscribers see the signed-in state.
                            SharedRoutines.IsLoggedOn = true;

                            enableControls(false);

                            if (null != UserLoggedOn)
                            {
                                UserLoggedOn(this, EventArgs.Empty);
                            }

                            if (SharedRoutines.IsAdminPass(app_Login1.UserName, app_Login1.UserPassword))
                            {
                                if (ErrorLogger.ConfirmTrue("You have logged in as an Administrator.\r\nWould you like to save the database structure now?"))
                                {
                                    SharedRoutines.SaveDBSructure(notifyIcon1);
                                }
                            }

                            if (bNewCompany && null != NewCompanyCreated) { NewCompanyCreated(this, EventArgs.Empty); }

                            this.Cursor = Cursors.Default;

                            return true;
                        }

                        // If SharedRoutines.LogIntoDatabase fails, the cursor is reset and the
                        // method falls through to return false without a message here.
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        bool ok = SharedRoutines.StartSession(app_Login1.UserName, app_Login1.ExclusiveSignOn);
                        ErrorLogger.ShowTip("LOGIN ERROR!", "Invalid User name and password.", btnSignIn);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception in the sequence is routed to HandleError, and the method then
                // returns false.
                CommonRoutines.HandleError(ex);
            }

            return false;
        }

        /// <summary>
        /// Arguments follow the same order LoadFromSettings reads them, with chkCheck.Checked going
        /// into the auto-start slot.
        /// </summary>
        private void SaveLoginSettings()
        {
            app_Login1.SaveSettings(dB_Login1.ServerName, dB_Login1.DatabaseName,
                dB_Login1.DatabaseType, dB_Login1.AuthenticateSQL, dB_Login1.DatabaseUserID,
                dB_Login1.DatabasePassword, dB_Login1.ServerIPAddress, dB_Login1.ServerPort,
                dB_Login1.DataSourceName, (int)dB_Login1.ConnectionType, chkCheck.Checked,
                dB_Login1.TimeoutDuration, _offlineURL);
        }

        /// <summary>
        /// The tray icon is visible only strictly between 0 and 100 percent. A balloon, shown for
        /// up to 60000 ms, appears on even values: 38 shows "38% completed.", while 37 only updates
        /// visibility.
        /// </summary>
        private void SetProgressRate(int percentValue)
        {
            notifyIcon1.Visible = percentValue > 0 && percentValue < 100;
            notifyIcon1.Text = "Upgrading database...";

            if (percentValue % 2 == 0)
            {
                notifyIcon1.ShowBalloonTip(60000, "Upgrading database tables...",
                    string.Format("{0}% completed.", percentValue), ToolTipIcon.Info);
            }
        }

        /// <summary>
        /// An empty or whitespace USERID means there is no database session, so only the flag is
        /// cleared and true is returned. A critical process blocks sign-off. On a successful close,
        /// UserLoggedOff is raised before the DatabaseHandlers state is cleared, so handlers still
        /// see the user and database. A failed close returns false and leaves the state unchanged.
        /// </summary>
        internal bool CloseUserSession()
        {
            if (DatabaseHandlers.USERID.Trim() == "")
            {
                SharedRoutines.IsLoggedOn = false;
                return true;
            }

            if (CriticalSession.hasProcesses)
            {
                ErrorLogger.Prompt("Sorry, this session can not be closed since a critical process is still in progress.");
                return false;
            }

            if (SharedRoutines.CloseSession(DatabaseHandlers.USERID))
            {
                if (UserLoggedOff != null) { UserLoggedOff(this, EventArgs.Empty); }

                DatabaseHandlers.DatabaseName = "";
                DatabaseHandlers.USERID = "";
                DatabaseHandlers.DirectConnectionString = "";
                SharedRoutines.IsLoggedOn = false;

                enableControls(true);

                // Broadcasts ForcedShutDown through the MVVM Light default messenger to any
                // registered recipients.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<EventClasses.ForcedShutDown>(new EventClasses.ForcedShutDown("User session is logged off."));

                return true;
            }

            return false;
        }

        /// <summary>
        /// true gives the signed-out layout (configuration, license and login controls enabled,
        /// "Sign In"); false gives the signed-in layout with "Sign Off". Both reset tabPwd to the
        /// login page, and any exception is ignored.
        /// </summary>
        private void enableControls(bool flag)
        {
            try
            {
                dB_Login1.Enabled = flag;
                btnActivate.Enabled = flag;
                app_Login1.Enabled = flag;
                btnCheck.Enabled = flag;
                chkCheck.Enabled = flag;

                tabPwd.Tabs[0].Selected = true;

                btnSignIn.Text = flag ? "Sign In" : "Sign Off";
            }
            catch { }
        }

        #endregion Methods

        private void txtURL_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnGo_Click(object sender, EventArgs e)
        {
        }

        private void lnkCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Clears the credentials and returns from the password-change page to the login page.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            app_Login1.UserName = "";
            app_Login1.UserPassword = "";
            tabPwd.Tabs[0].Selected = true;
            app_Login1.SetFocus();
        }

        private void txtPass_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the login user name into the password-change page's read-only user field.
        /// </summary>
        private void txtUser_ValueChanged(object sender, EventArgs e)
        {
            txtUser2.Value = app_Login1.UserName;
        }

        private void chkAutoStart_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the activator modally; d_LicenseActivated refreshes this page when a license is
        /// activated.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            Activator activator = new Activator(new FAP_Registry(), new StaticMethodHandler());
            activator.LicenseActivated += d_LicenseActivated;
            DialogResult result = SharedDialogs.displayPopupModal("License Activator", activator, null, new System.Drawing.Size(647, 470));
        }

        /// <summary>
        /// Re-reads the activation code from the registry, updates the expiry label, then notifies
        /// the host.
        /// </summary>
        private void d_LicenseActivated(object sender, EventClasses.Tupple e)
        {
            FAP_Registry reg = new FAP_Registry();
            activation_Agent1.ActivationCode = reg.FAP_ActivationCode;

            ShowLicenseMessage();
            RaiseLicenseChanged();
        }

        private void RaiseLicenseChanged() { if (LicenseChanged != null) { LicenseChanged(this, EventArgs.Empty); } }

        /// <summary>
        /// Ties timer1 (120000 ms, two minutes, set in the designer) to the checkbox.
        /// </summary>
        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            timer1.Enabled = chkCheck.Checked;

            if (chkCheck.Checked) { timer1.Start(); }
            else { timer1.Stop(); }
        }

        #region Auto-updates...

        private bool check4updates()
        {
			// Do not check for updates
			return false;
        }

        /// <summary>
        /// Prompts that no updates exist when check4updates returns false, and otherwise opens the
        /// download dialog.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (!check4updates())
            {
                ErrorLogger.Prompt("Sorry, there are currently no new updates.");
                return;
            }

            DownloadnInstall();
        }

        /// <summary>
        /// Only checks while signed out, matching the checkbox label.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!SharedRoutines.IsLoggedOn)
            {
                bool haveUpdates = check4updates();
            }
        }
        #endregion Auto-updates...

        #region App Login_Click...

        /// <summary>
        /// Pressing Enter activates btnSignIn only while the first tab is selected; FindForm is
        /// null before the control is placed on a form, and then nothing is set.
        /// </summary>
        private void tabLogin_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (this.FindForm() != null)
            {
                this.FindForm().AcceptButton = (e.Tab.Index == 0 ? (IButtonControl)btnSignIn : null);
            }
        }

        private void txtPwdNew1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPwdNew2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnSignIn_Click_1(object sender, EventArgs e)
        {

        }

        #region StartPage_Load...

        /// <summary>
        /// Reads the activation code (registry errors are ignored), updates the license label, sets
        /// the controls for the current session state, fixes the timeout at 600 seconds, runs one
        /// update check at once when chkCheck is set, and loads the browser page.
        /// </summary>
        private void StartPage_Load(object sender, EventArgs e)
        {
            try
            {
                FAP_Registry reg = new FAP_Registry();
                this.activation_Agent1.ActivationCode = reg.FAP_ActivationCode;
            }
            catch { }

            ShowLicenseMessage();
            enableControls(!SharedRoutines.IsLoggedOn);
            dB_Login1.TimeoutDuration = 600; // seconds

            if (chkCheck.Checked) { timer1_Tick(timer1, EventArgs.Empty); }

            NavigateToHelpURL();
        }
        #endregion StartPage_Load...

        #endregion App Login_Click

        private void btnSignIn_Click(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 342-pixel fixed left panel holding the Login, Configuration and License tabs;
        /// the right panel is left empty for webURL. tabPwd uses the wizard style, with tab 0
        /// holding app_Login1 and tab 1 the password-change page, the indices LogIntoDatabase and
        /// enableControls rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartPage));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.app_Login1 = new Library.App_Login();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtUser2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtPwdNew2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtPwdNew1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPwd = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblLicense = new Infragistics.Win.Misc.UltraLabel();
            this.btnSignIn = new DevComponents.DotNetBar.ButtonX();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnCheck = new Infragistics.Win.Misc.UltraButton();
            this.dB_Login1 = new DB_Login();
            this.chkCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.activation_Agent1 = new Activation_Agent();
            this.btnActivate = new Infragistics.Win.Misc.UltraButton();
            this.cell27 = new DevComponents.AdvTree.Cell();
            this.cell28 = new DevComponents.AdvTree.Cell();
            this.cell29 = new DevComponents.AdvTree.Cell();
            this.cell30 = new DevComponents.AdvTree.Cell();
            this.cell31 = new DevComponents.AdvTree.Cell();
            this.cell32 = new DevComponents.AdvTree.Cell();
            this.cell33 = new DevComponents.AdvTree.Cell();
            this.cell34 = new DevComponents.AdvTree.Cell();
            this.cell35 = new DevComponents.AdvTree.Cell();
            this.cell36 = new DevComponents.AdvTree.Cell();
            this.cell37 = new DevComponents.AdvTree.Cell();
            this.cell38 = new DevComponents.AdvTree.Cell();
            this.cell39 = new DevComponents.AdvTree.Cell();
            this.cell40 = new DevComponents.AdvTree.Cell();
            this.cell41 = new DevComponents.AdvTree.Cell();
            this.cell42 = new DevComponents.AdvTree.Cell();
            this.cell43 = new DevComponents.AdvTree.Cell();
            this.cell44 = new DevComponents.AdvTree.Cell();
            this.cell1 = new DevComponents.AdvTree.Cell();
            this.cell2 = new DevComponents.AdvTree.Cell();
            this.cell3 = new DevComponents.AdvTree.Cell();
            this.cell4 = new DevComponents.AdvTree.Cell();
            this.cell5 = new DevComponents.AdvTree.Cell();
            this.cell6 = new DevComponents.AdvTree.Cell();
            this.cell7 = new DevComponents.AdvTree.Cell();
            this.cell8 = new DevComponents.AdvTree.Cell();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cell9 = new DevComponents.AdvTree.Cell();
            this.cell10 = new DevComponents.AdvTree.Cell();
            this.cell11 = new DevComponents.AdvTree.Cell();
            this.cell12 = new DevComponents.AdvTree.Cell();
            this.cell13 = new DevComponents.AdvTree.Cell();
            this.cell14 = new DevComponents.AdvTree.Cell();
            this.cell15 = new DevComponents.AdvTree.Cell();
            this.cell16 = new DevComponents.AdvTree.Cell();
            this.cell17 = new DevComponents.AdvTree.Cell();
            this.cell18 = new DevComponents.AdvTree.Cell();
            this.cell19 = new DevComponents.AdvTree.Cell();
            this.cell20 = new DevComponents.AdvTree.Cell();
            this.cell21 = new DevComponents.AdvTree.Cell();
            this.cell22 = new DevComponents.AdvTree.Cell();
            this.cell23 = new DevComponents.AdvTree.Cell();
            this.cell24 = new DevComponents.AdvTree.Cell();
            this.cell25 = new DevComponents.AdvTree.Cell();
            this.cell26 = new DevComponents.AdvTree.Cell();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwdNew2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwdNew1)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPwd)).BeginInit();
            this.tabPwd.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.app_Login1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(331, 210);
            // 
            // app_Login1
            // 
            this.app_Login1.BackColor = System.Drawing.Color.Transparent;
            this.app_Login1.CanSaveSettings = false;
            this.app_Login1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.app_Login1.Location = new System.Drawing.Point(0, 0);
            this.app_Login1.Name = "app_Login1";
            this.app_Login1.Size = new System.Drawing.Size(331, 210);
            this.app_Login1.TabIndex = 0;
            this.app_Login1.UserName = "";
            this.app_Login1.UserPassword = "";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.labelX4);
            this.ultraTabPageControl4.Controls.Add(this.txtUser2);
            this.ultraTabPageControl4.Controls.Add(this.linkLabel1);
            this.ultraTabPageControl4.Controls.Add(this.labelX3);
            this.ultraTabPageControl4.Controls.Add(this.labelX2);
            this.ultraTabPageControl4.Controls.Add(this.txtPwdNew2);
            this.ultraTabPageControl4.Controls.Add(this.labelX1);
            this.ultraTabPageControl4.Controls.Add(this.txtPwdNew1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(331, 210);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(4, 132);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(61, 15);
            this.labelX4.TabIndex = 13;
            this.labelX4.Text = "User Name:";
            // 
            // txtUser2
            // 
            this.txtUser2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUser2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtUser2.Enabled = false;
            this.txtUser2.Location = new System.Drawing.Point(115, 132);
            this.txtUser2.Name = "txtUser2";
            this.txtUser2.Size = new System.Drawing.Size(211, 21);
            this.txtUser2.TabIndex = 5;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(201, 115);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(121, 13);
            this.linkLabel1.TabIndex = 11;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Sign in as another user?";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(4, 186);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(94, 15);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "Confirm password:";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(4, 159);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(105, 15);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "Enter new password:";
            // 
            // txtPwdNew2
            // 
            this.txtPwdNew2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPwdNew2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPwdNew2.Location = new System.Drawing.Point(115, 186);
            this.txtPwdNew2.Name = "txtPwdNew2";
            this.txtPwdNew2.PasswordChar = '*';
            this.txtPwdNew2.Size = new System.Drawing.Size(211, 21);
            this.txtPwdNew2.TabIndex = 7;
            this.txtPwdNew2.ValueChanged += new System.EventHandler(this.txtPwdNew2_ValueChanged);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(3, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(323, 114);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = resources.GetString("labelX1.Text");
            // 
            // txtPwdNew1
            // 
            this.txtPwdNew1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPwdNew1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPwdNew1.Location = new System.Drawing.Point(115, 159);
            this.txtPwdNew1.Name = "txtPwdNew1";
            this.txtPwdNew1.PasswordChar = '*';
            this.txtPwdNew1.Size = new System.Drawing.Size(211, 21);
            this.txtPwdNew1.TabIndex = 6;
            this.txtPwdNew1.ValueChanged += new System.EventHandler(this.txtPwdNew1_ValueChanged);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tabPwd);
            this.ultraTabPageControl1.Controls.Add(this.lblLicense);
            this.ultraTabPageControl1.Controls.Add(this.btnSignIn);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(340, 487);
            // 
            // tabPwd
            // 
            this.tabPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabPwd.Appearance = appearance1;
            this.tabPwd.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabPwd.Controls.Add(this.ultraTabPageControl3);
            this.tabPwd.Controls.Add(this.ultraTabPageControl4);
            this.tabPwd.Location = new System.Drawing.Point(3, 3);
            this.tabPwd.Name = "tabPwd";
            this.tabPwd.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabPwd.Size = new System.Drawing.Size(331, 210);
            this.tabPwd.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabPwd.TabIndex = 14;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "tab2";
            this.tabPwd.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(331, 210);
            // 
            // lblLicense
            // 
            this.lblLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLicense.Appearance = appearance2;
            this.lblLicense.Location = new System.Drawing.Point(2, 251);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(332, 36);
            this.lblLicense.TabIndex = 13;
            this.lblLicense.Text = "You have {0} more days before license expires.";
            // 
            // btnSignIn
            // 
            this.btnSignIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSignIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSignIn.EnableMarkup = false;
            this.btnSignIn.Location = new System.Drawing.Point(218, 219);
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.Size = new System.Drawing.Size(116, 23);
            this.btnSignIn.SplitButton = true;
            this.btnSignIn.TabIndex = 7;
            this.btnSignIn.Text = "Sign In";
            this.btnSignIn.Click += new System.EventHandler(this.btnSignIn_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.btnCheck);
            this.ultraTabPageControl2.Controls.Add(this.dB_Login1);
            this.ultraTabPageControl2.Controls.Add(this.chkCheck);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(340, 487);
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.Location = new System.Drawing.Point(3, 437);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(166, 23);
            this.btnCheck.TabIndex = 0;
            this.btnCheck.Text = "Check for new updates now.";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // dB_Login1
            // 
            this.dB_Login1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dB_Login1.BackColor = System.Drawing.Color.Transparent;
            this.dB_Login1.ConnectionType = default(FocusFAPInterfaces.ConnectionTypes);
            this.dB_Login1.EnableLogin_CE = true;
            this.dB_Login1.EnableLogin_Cloud = true;
            this.dB_Login1.EnableLogin_DSN = true;
            this.dB_Login1.EnableLogin_IP = true;
            this.dB_Login1.Location = new System.Drawing.Point(3, 3);
            this.dB_Login1.Name = "dB_Login1";
            this.dB_Login1.Size = new System.Drawing.Size(334, 317);
            this.dB_Login1.TabIndex = 20;
            this.dB_Login1.VisibleCreateButton = true;
            this.dB_Login1.VisibleOkButton = false;
            // 
            // chkCheck
            // 
            this.chkCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCheck.BackColor = System.Drawing.Color.Transparent;
            this.chkCheck.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkCheck.Location = new System.Drawing.Point(3, 466);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(293, 18);
            this.chkCheck.TabIndex = 22;
            this.chkCheck.Text = "When signed off, auto-check for new updates.";
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.activation_Agent1);
            this.ultraTabPageControl5.Controls.Add(this.btnActivate);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(340, 487);
            // 
            // activation_Agent1
            // 
            this.activation_Agent1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.activation_Agent1.Edition = "Standard";
            this.activation_Agent1.ExpiryDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.activation_Agent1.Location = new System.Drawing.Point(3, 31);
            this.activation_Agent1.MaximumUsers = 0;
            this.activation_Agent1.ModuleDescriptions = resources.GetString("activation_Agent1.ModuleDescriptions");
            this.activation_Agent1.Name = "activation_Agent1";
            this.activation_Agent1.Name_Company = "";
            this.activation_Agent1.Name_Contact = "";
            this.activation_Agent1.Product_Level = "";
            this.activation_Agent1.SALE_TYPE = "";
            this.activation_Agent1.SerialNumber = "";
            this.activation_Agent1.Size = new System.Drawing.Size(334, 453);
            this.activation_Agent1.TabIndex = 5;
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivate.Location = new System.Drawing.Point(219, 2);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(118, 26);
            this.btnActivate.TabIndex = 4;
            this.btnActivate.Text = "Activate License";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // cell27
            // 
            this.cell27.Name = "cell27";
            this.cell27.StyleMouseOver = null;
            this.cell27.Text = "1";
            // 
            // cell28
            // 
            this.cell28.Name = "cell28";
            this.cell28.StyleMouseOver = null;
            this.cell28.Text = "1";
            // 
            // cell29
            // 
            this.cell29.Name = "cell29";
            this.cell29.StyleMouseOver = null;
            this.cell29.Text = "1";
            // 
            // cell30
            // 
            this.cell30.Name = "cell30";
            this.cell30.StyleMouseOver = null;
            this.cell30.Text = "1";
            // 
            // cell31
            // 
            this.cell31.Name = "cell31";
            this.cell31.StyleMouseOver = null;
            this.cell31.Text = "1";
            // 
            // cell32
            // 
            this.cell32.Name = "cell32";
            this.cell32.StyleMouseOver = null;
            this.cell32.Text = "1";
            // 
            // cell33
            // 
            this.cell33.Name = "cell33";
            this.cell33.StyleMouseOver = null;
            this.cell33.Text = "1";
            // 
            // cell34
            // 
            this.cell34.Name = "cell34";
            this.cell34.StyleMouseOver = null;
            this.cell34.Text = "1";
            // 
            // cell35
            // 
            this.cell35.Name = "cell35";
            this.cell35.StyleMouseOver = null;
            this.cell35.Text = "1";
            // 
            // cell36
            // 
            this.cell36.Name = "cell36";
            this.cell36.StyleMouseOver = null;
            this.cell36.Text = "2";
            // 
            // cell37
            // 
            this.cell37.Name = "cell37";
            this.cell37.StyleMouseOver = null;
            this.cell37.Text = "2";
            // 
            // cell38
            // 
            this.cell38.Name = "cell38";
            this.cell38.StyleMouseOver = null;
            this.cell38.Text = "2";
            // 
            // cell39
            // 
            this.cell39.Name = "cell39";
            this.cell39.StyleMouseOver = null;
            this.cell39.Text = "2";
            // 
            // cell40
            // 
            this.cell40.Name = "cell40";
            this.cell40.StyleMouseOver = null;
            this.cell40.Text = "2";
            // 
            // cell41
            // 
            this.cell41.Name = "cell41";
            this.cell41.StyleMouseOver = null;
            this.cell41.Text = "2";
            // 
            // cell42
            // 
            this.cell42.Name = "cell42";
            this.cell42.StyleMouseOver = null;
            this.cell42.Text = "2";
            // 
            // cell43
            // 
            this.cell43.Name = "cell43";
            this.cell43.StyleMouseOver = null;
            this.cell43.Text = "2";
            // 
            // cell44
            // 
            this.cell44.Name = "cell44";
            this.cell44.StyleMouseOver = null;
            this.cell44.Text = "2";
            // 
            // cell1
            // 
            this.cell1.Name = "cell1";
            this.cell1.StyleMouseOver = null;
            this.cell1.Text = "test";
            // 
            // cell2
            // 
            this.cell2.Name = "cell2";
            this.cell2.StyleMouseOver = null;
            this.cell2.Text = "test";
            // 
            // cell3
            // 
            this.cell3.Name = "cell3";
            this.cell3.StyleMouseOver = null;
            this.cell3.Text = "test";
            // 
            // cell4
            // 
            this.cell4.Name = "cell4";
            this.cell4.StyleMouseOver = null;
            this.cell4.Text = "test";
            // 
            // cell5
            // 
            this.cell5.Name = "cell5";
            this.cell5.StyleMouseOver = null;
            this.cell5.Text = "test";
            // 
            // cell6
            // 
            this.cell6.Name = "cell6";
            this.cell6.StyleMouseOver = null;
            this.cell6.Text = "test";
            // 
            // cell7
            // 
            this.cell7.Name = "cell7";
            this.cell7.StyleMouseOver = null;
            this.cell7.Text = "test";
            // 
            // cell8
            // 
            this.cell8.Name = "cell8";
            this.cell8.StyleMouseOver = null;
            this.cell8.Text = "test";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(862, 510);
            this.splitContainer1.SplitterDistance = 342;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance3;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(342, 510);
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance4;
            this.ultraTabControl1.TabIndex = 3;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Login";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Configuration";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "License";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(340, 487);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Saving Database Structure";
            // 
            // notifyIcon2
            // 
            this.notifyIcon2.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon2.Icon")));
            this.notifyIcon2.Text = "FAP Version Controller";
            this.notifyIcon2.Visible = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 120000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cell9
            // 
            this.cell9.Name = "cell9";
            this.cell9.StyleMouseOver = null;
            this.cell9.Text = "test";
            // 
            // cell10
            // 
            this.cell10.Name = "cell10";
            this.cell10.StyleMouseOver = null;
            this.cell10.Text = "test";
            // 
            // cell11
            // 
            this.cell11.Name = "cell11";
            this.cell11.StyleMouseOver = null;
            this.cell11.Text = "test";
            // 
            // cell12
            // 
            this.cell12.Name = "cell12";
            this.cell12.StyleMouseOver = null;
            this.cell12.Text = "test";
            // 
            // cell13
            // 
            this.cell13.Name = "cell13";
            this.cell13.StyleMouseOver = null;
            this.cell13.Text = "test";
            // 
            // cell14
            // 
            this.cell14.Name = "cell14";
            this.cell14.StyleMouseOver = null;
            this.cell14.Text = "test";
            // 
            // cell15
            // 
            this.cell15.Name = "cell15";
            this.cell15.StyleMouseOver = null;
            this.cell15.Text = "test";
            // 
            // cell16
            // 
            this.cell16.Name = "cell16";
            this.cell16.StyleMouseOver = null;
            this.cell16.Text = "test";
            // 
            // cell17
            // 
            this.cell17.Name = "cell17";
            this.cell17.StyleMouseOver = null;
            this.cell17.Text = "test";
            // 
            // cell18
            // 
            this.cell18.Name = "cell18";
            this.cell18.StyleMouseOver = null;
            this.cell18.Text = "test 2";
            // 
            // cell19
            // 
            this.cell19.Name = "cell19";
            this.cell19.StyleMouseOver = null;
            this.cell19.Text = "test 2";
            // 
            // cell20
            // 
            this.cell20.Name = "cell20";
            this.cell20.StyleMouseOver = null;
            this.cell20.Text = "test 2";
            // 
            // cell21
            // 
            this.cell21.Name = "cell21";
            this.cell21.StyleMouseOver = null;
            this.cell21.Text = "test 2";
            // 
            // cell22
            // 
            this.cell22.Name = "cell22";
            this.cell22.StyleMouseOver = null;
            this.cell22.Text = "test 2";
            // 
            // cell23
            // 
            this.cell23.Name = "cell23";
            this.cell23.StyleMouseOver = null;
            this.cell23.Text = "test 2";
            // 
            // cell24
            // 
            this.cell24.Name = "cell24";
            this.cell24.StyleMouseOver = null;
            this.cell24.Text = "test 2";
            // 
            // cell25
            // 
            this.cell25.Name = "cell25";
            this.cell25.StyleMouseOver = null;
            this.cell25.Text = "test 2";
            // 
            // cell26
            // 
            this.cell26.Name = "cell26";
            this.cell26.StyleMouseOver = null;
            this.cell26.Text = "test 2";
            // 
            // StartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "StartPage";
            this.Size = new System.Drawing.Size(862, 510);
            this.Load += new System.EventHandler(this.StartPage_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwdNew2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwdNew1)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPwd)).EndInit();
            this.tabPwd.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.ButtonX btnSignIn;
        private Infragistics.Win.Misc.UltraButton btnActivate;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private Infragistics.Win.Misc.UltraLabel lblLicense;
        /// <summary>
        /// Holds the connection settings; LogIntoDatabase copies them into DatabaseHandlers and
        /// SaveLoginSettings persists them.
        /// </summary>
        private DB_Login dB_Login1;
        /// <summary>
        /// Index 0 is the login page and index 1 is the password-change page.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPwd;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPwdNew1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPwdNew2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser2;
        private Activation_Agent activation_Agent1;
        private Library.App_Login app_Login1;
        private Infragistics.Win.Misc.UltraButton btnCheck;
        /// <summary>
        /// Its checked state is saved and loaded in the auto-start slot of the settings and also
        /// enables timer1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCheck;
        private System.Windows.Forms.NotifyIcon notifyIcon2;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.AdvTree.Cell cell1;
        private DevComponents.AdvTree.Cell cell2;
        private DevComponents.AdvTree.Cell cell3;
        private DevComponents.AdvTree.Cell cell4;
        private DevComponents.AdvTree.Cell cell5;
        private DevComponents.AdvTree.Cell cell6;
        private DevComponents.AdvTree.Cell cell7;
        private DevComponents.AdvTree.Cell cell8;
        private DevComponents.AdvTree.Cell cell9;
        private DevComponents.AdvTree.Cell cell10;
        private DevComponents.AdvTree.Cell cell11;
        private DevComponents.AdvTree.Cell cell12;
        private DevComponents.AdvTree.Cell cell13;
        private DevComponents.AdvTree.Cell cell14;
        private DevComponents.AdvTree.Cell cell15;
        private DevComponents.AdvTree.Cell cell16;
        private DevComponents.AdvTree.Cell cell17;
        private DevComponents.AdvTree.Cell cell18;
        private DevComponents.AdvTree.Cell cell19;
        private DevComponents.AdvTree.Cell cell20;
        private DevComponents.AdvTree.Cell cell21;
        private DevComponents.AdvTree.Cell cell22;
        private DevComponents.AdvTree.Cell cell23;
        private DevComponents.AdvTree.Cell cell24;
        private DevComponents.AdvTree.Cell cell25;
        private DevComponents.AdvTree.Cell cell26;
        private DevComponents.AdvTree.Cell cell27;
        private DevComponents.AdvTree.Cell cell28;
        private DevComponents.AdvTree.Cell cell29;
        private DevComponents.AdvTree.Cell cell30;
        private DevComponents.AdvTree.Cell cell31;
        private DevComponents.AdvTree.Cell cell32;
        private DevComponents.AdvTree.Cell cell33;
        private DevComponents.AdvTree.Cell cell34;
        private DevComponents.AdvTree.Cell cell35;
        private DevComponents.AdvTree.Cell cell36;
        private DevComponents.AdvTree.Cell cell37;
        private DevComponents.AdvTree.Cell cell38;
        private DevComponents.AdvTree.Cell cell39;
        private DevComponents.AdvTree.Cell cell40;
        private DevComponents.AdvTree.Cell cell41;
        private DevComponents.AdvTree.Cell cell42;
        private DevComponents.AdvTree.Cell cell43;
        private DevComponents.AdvTree.Cell cell44;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;

        #endregion
    }
}
