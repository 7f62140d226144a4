/*
 * Handles the main ribbon MDI window's runtime events: SQL notifications that feed the monitor
 * log, Ctrl/Shift key tracking, user login and logoff raised by a StartPage, theme switching, and
 * ribbon command dispatch. Login state flows from StartPage events: UserLoggedOn enables menus,
 * fills the status labels and starts policing, the startup window and Xero, while UserLoggedOff
 * and FormClosing close child windows and stop that work. Ribbon commands reach HandleMenus as a
 * string key, which runs a fixed action, an operation on the active child's RecordBrowser, or a
 * matching "_Click" method found by reflection. Message panel state and chosen style are saved to
 * application settings.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Globalization;
using DevComponents.Tree;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinGrid;
using Library;
using Commons;
using Database;
using Utilities;
using EventClasses;
using FocusFAPInterfaces;
using XeroHelperApi.Interfaces;
using XeroIntegrationWpf;

namespace NortaLor.Views
{
    public partial class frmMainNew : DevComponents.DotNetBar.RibbonForm, IWindowLoader
    {
        #region Events and Properties
        /// <summary>
        /// Receives each executed SQL statement and, for a few tables, writes an entry to the
        /// monitor log keyed by the record's code column. Any exception, including a statement too
        /// short to yield a table name, is passed to CommonRoutines.HandleError with false rather
        /// than thrown back to the caller.
        /// </summary>
        private void DatabaseHandlers_QueryExecuted(object sender, Tupple e)
        {
            try
            {
                // Table name is the second word once " from " and " into " are removed. Example:
                // "INSERT INTO [Dealers] (Code" becomes "insert [dealers] (code", splits to
                // "insert", "[dealers]", ..., and trims to "dealers". "UPDATE Stock_Rec SET" gives
                // "stock_rec". "SELECT * FROM Dealers" gives "*", which matches no case.
                string table = e.Text.ToLowerInvariant().Replace(" from ", " ").Replace(" into ", " ").Split(new char[] { ' ', '(' })[1].Trim(' ', '[', ']');
                switch (table)
                {
                    // Dealer changes are logged when dealer monitoring or GDPR compliance is
                    // switched on; the key is read from the statement's Code value.
                    case "dealers":
                        if (SharedRoutines.MonitorDealers || SharedRoutines.ApplyGDPRCompliance)
                        {
                            PingQuery pq = new PingQuery(e.Text);
                            SharedRoutines.UpdateMonitorLog(pq.GetSourceValue("Code"), "Dealers", e.Text);
                        }
                        break;
                    case "stock_rec":
                        if (SharedRoutines.MonitorStock)
                        {
                            PingQuery pq = new PingQuery(e.Text);
                            bool OK = SharedRoutines.UpdateMonitorLog(pq.GetSourceValue("Code"), "Stock_Rec", e.Text);
                        }
                        break;
                    // Location quantity rows are keyed by Stock_Code rather than Code.
                    case "locn_qty":
                        if (SharedRoutines.MonitorLocation)
                        {
                            PingQuery pq = new PingQuery(e.Text);
                            bool OK = SharedRoutines.UpdateMonitorLog(pq.GetSourceValue("Stock_Code"), "Locn_Qty", e.Text);
                        }
                        break;
                    // Currency note changes are logged on every matching statement, with no
                    // monitoring switch, keyed by CCode.
                    case "currencynotes":
                        PingQuery pqo = new PingQuery(e.Text);
                        bool DT = SharedRoutines.UpdateMonitorLog(pqo.GetSourceValue("CCode"), "CurrencyNotes", e.Text);
                        break;
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// The navigation pane is expanded or collapsed from the saved setting each time the window
        /// is activated; navigationPane1_ExpandedChanging writes that setting.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            this.navigationPane1.Expanded = !Properties.Settings.Default.MessagePanelClosed;
        }

        /// <summary>
        /// Clears the shared modifier flags set in frmMain_KeyDown and then forwards the key-up to
        /// SharedDialogs listeners.
        /// </summary>
        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            // e.Control reflects the modifier state at release, so releasing any key while Ctrl is
            // held, or releasing Ctrl itself, clears the flag.
            if (e.Control || e.KeyCode == Keys.ControlKey)
            {
                SharedDialogs.CTRL_KEY_Pressed = false;
            }
            if (e.Shift || e.KeyCode == Keys.ShiftKey)
            {
                SharedDialogs.SHIFT_KEY_Pressed = false;
            }

            // Forwarded on every key-up, whether or not a modifier flag changed.
            SharedDialogs.RaiseKeyUpEvent(e);
        }

        /// <summary>
        /// Sets the shared modifier flags that other dialogs read through SharedDialogs; no event
        /// is raised on key-down.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control || e.KeyCode == Keys.ControlKey)
            {
                SharedDialogs.CTRL_KEY_Pressed = true;
            }
            if (e.Shift || e.KeyCode == Keys.ShiftKey)
            {
                SharedDialogs.SHIFT_KEY_Pressed = true;
            }
        }


        /// <summary>
        /// Asks for confirmation, then lets the start page close the user session; the window only
        /// closes if both succeed.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Propmt the user.
            if (!ErrorLogger.ConfirmTrue("<b>This action will shut the application.</b><br/>Your usage session will be closed and<br/> any unsaved data will be lost.<br/><br/>Proceed?"))
            {
                e.Cancel = true; return;
            }
            // A start page is created on demand if none is alive, and StartupForm is cleared
            // because it cannot be hosting that new page.
            if (StartupPage == null || StartupPage.IsDisposed)
            {
                StartupPage = getStartPage();
                StartupForm = null;
            }
            // CloseUserSession returning false cancels the close.
            if (StartupPage != null)
            {
                e.Cancel = !StartupPage.CloseUserSession();
            }
            // After a cancel, the page is disposed only when no live StartupForm is hosting it, so
            // the visible startup window keeps its page.
            if (e.Cancel)
            {
                if (StartupForm == null || StartupForm.IsDisposed)
                {
                    if (StartupPage != null)
                    {
                        StartupPage.Dispose();
                        StartupPage = null;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a StartPage with all four of its events wired back to this form; every start
        /// page used here comes from this method so login, logoff, new-company and licence changes
        /// reach the handlers below.
        /// </summary>
        private StartPage getStartPage()
        {
            StartPage sp = new StartPage();
            sp.UserLoggedOn += new EventHandler(this.StartupPage_UserLoggedOn);
            sp.UserLoggedOff += new EventHandler(this.StartupPage_UserLoggedOff);
            sp.NewCompanyCreated += new EventHandler(this.StartupPage_NewCompanyCreated);
            sp.LicenseChanged += new EventHandler(sp_LicenseChanged);
            return sp;
        }

        void sp_LicenseChanged(object sender, EventArgs e)
        {
            SetWindowCaption();
        }

        /// <summary>
        /// Builds the caption from the product name, product level, actual version and registered
        /// company. Example: name "App", level "Standard", version "5.1", company "Acme" gives "App
        /// Standard ver. 5.1 [Acme]"; the format indexes put level before version.
        /// </summary>
        void SetWindowCaption()
        {
            FAP_Registry fr = new FAP_Registry();
            string lvl = fr.getProductLevel(ApplicationCodeName);
            this.Text = string.Format("{0} {2} ver. {1} [{3}]",
                                        Application.ProductName,
                                        SharedRoutines.ProductVersion_Actual,
                                        lvl,
                                        fr.getCompanyName(ApplicationCodeName));

        }

        /// <summary>
        /// A new company closes every child window and opens the preferences command before telling
        /// the user to set preferences.
        /// </summary>
        private void StartupPage_NewCompanyCreated(object sender, EventArgs e)
        {
            this.CloseAllWindows(null);
            this.AppCommandMenus.Execute(this.btnPrefers);
            ErrorLogger.Prompt("As a new company, you must establish your preferences before using this application.\r\nThank you.");
        }

        /// <summary>
        /// Closes the WPF window if present and every MDI child except ExceptMe; passing null
        /// closes all children.
        /// </summary>
        private void CloseAllWindows(Form ExceptMe = null)
        {
            if (this._wpfwindow != null)
            {
                this._wpfwindow.Close();
            }
            // MdiChildren returns an array, so closing a form inside the loop does not change the
            // sequence being walked.
            foreach (Form frm in this.MdiChildren)
            {
                if (frm != ExceptMe)
                {
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Reverses the logged-on state: stops the queue, chat rooms and policing, clears status
        /// labels, disables menus and closes child windows.
        /// </summary>
        private void StartupPage_UserLoggedOff(object sender, EventArgs e)
        {
            if (queueHandler != null)
            {
                queueHandler.StopQueue();
            }

            CloseChatRooms();

            lblLoginType.Image = null;
            lblLoginType.Text = "";
            icConnection.SubItems.Clear();
            lblCompany.Text = "";
            this.EnableMenus(false);
            messagingService1.LogoImageFile = "";
            // StartupForm is excluded so the startup window stays open for the next login.
            this.CloseAllWindows(this.StartupForm);
            // The policing object is stopped and dropped so a later login can start a fresh one
            // through BeginPolicing.
            if (_police != null)
            {
                _police.Stop();
                _police = null;
            }

            if (this.TimedPromptForm != null)
            {
                this.TimedPromptForm.Close(); this.TimedPromptForm = null;
            }
        }

        /// <summary>
        /// Runs after a successful login; the order matters because each early return skips every
        /// step after it.
        /// </summary>
        private void StartupPage_UserLoggedOn(object sender, EventArgs e)
        {
            string mnuFile = SharedRoutines.VersionMenuFile;
            // The version menu file is created first if missing, before the menus are enabled and
            // activated from it.
            if (!File.Exists(mnuFile)) { this.CreateMenuFile(mnuFile); }
            this.EnableMenus(true);

            // If user menus cannot be activated, modules are still reflected but the menu command
            // is disabled and the status labels, policing, startup window and Xero are all
            // skipped.
            if (!this.AcivateUserMenus(rcMain))
            {
                ReflectModules();
                AppCommandMenus.Enabled = false;
                return;
            }
            ReflectModules();
            // "Exclusive Login." with the first image shows only when the exclusive sign-on
            // belongs to the current user, compared case-insensitively; every other case shows
            // "Standard Login".
            if (SharedRoutines.HasExclusiveSignOn)
            {
                if (SharedRoutines.ExclusivelySignedBy.ToLowerInvariant() == DatabaseHandlers.USERID.ToLowerInvariant())
                {
                    lblLoginType.Image = this.imageList1.Images[0]; lblLoginType.Text = "Exclusive Login.";
                }
                else { lblLoginType.Image = null; lblLoginType.Text = "Standard Login"; }
            }
            else { lblLoginType.Image = null; lblLoginType.Text = "Standard Login"; }

            this.icConnection.SubItems.Clear();
            // The connection popup lists user, server and database for Local, the DSN for OLEDB,
            // and IP and port for any other connection type.
            switch (DatabaseHandlers.ConnectionType)
            {
                case FocusFAPInterfaces.ConnectionTypes.Local:
                    this.icConnection.SubItems.Add(new LabelItem("", string.Format("User = {0};", DatabaseHandlers.USERID)));
                    this.icConnection.SubItems.Add(new LabelItem("", string.Format("Server = {0};", DatabaseHandlers.ServerName)));
                    this.icConnection.SubItems.Add(new LabelItem("", string.Format("DB = {0};", DatabaseHandlers.DatabaseName)));
                    break;

                case FocusFAPInterfaces.ConnectionTypes.OLEDB:
                    this.icConnection.SubItems.Add(new LabelItem("", string.Format("DSN = {0};", DatabaseHandlers.DataSourceName)));
                    break;

                default:
                    this.icConnection.SubItems.Add(new LabelItem("", string.Format("IP = {0};", DatabaseHandlers.ServerIPAddress)));
                    this.icConnection.SubItems.Add(new LabelItem("", string.Format("Port = {0};", DatabaseHandlers.ServerPort)));
                    break;
            }
            // A NominalLedger supplies the current period, year and posting mode shown in the
            // company status label.
            NominalLedger NomLed = new NominalLedger();
            this.lblCompany.Text = string.Format("Login Company = {0}; Nominal Period = {1}; Nominal Year = {2}; {3}",
                    SharedRoutines.CompanyName, NomLed.Period, NomLed.Year, NomLed.PostingMode);
            messagingService1.LogoImageFile = SharedRoutines.CompanyLogoFile;

            GridReport.LicenseeName = new FAP_Registry().getCompanyName(ApplicationCodeName);
            this.mnuRecentPlaces.Visible = true;
            FillRecentPlaceList();

            // When policing cannot start, the finder and printer synchronisers, the startup window
            // and Xero are not set up.
            if (!BeginPolicing()) { return; }
            FinderPad.Synchronizer = new FinderSynchroniser();
            PrinterBox.Synchronizer = new PrinterSynchronizer();
            this.OpenStartupWindow_Async();
            if (IsAvailableFAPModule(FAP_Modules.Xero))
            {
                // The Xero utility is created on the first login only and the same instance is
                // reused for later logins.
                XeroIntegrationWpf.XeroMain.Start(_xeroUtility ?? (_xeroUtility = new DBXeroUtility()));
            }
        }

        /// <summary>
        /// Saves the message panel state as "closed" whenever it is about to change, so
        /// frmMain_Activated restores it.
        /// </summary>
        private void navigationPane1_ExpandedChanging(object sender, ExpandedChangeEventArgs e)
        {
            Properties.Settings.Default.MessagePanelClosed = !e.NewExpandedValue;
            Properties.Settings.Default.Save();
        }

        private void messagingService1_PreferenceLinkClicked(object sender, EventArgs e)
        {
            AppCommandMenus.Execute(btnPrefers);
        }

        /// <summary>
        /// Shows the eight record commands that the given control supports as a RecordBrowser; any
        /// other control leaves them all hidden.
        /// </summary>
        private void SetupBrowseIcons(Control ctrl)
        {
            bool worked = false;
            RecordBrowser rb;
            try
            {
                rb = ctrl as RecordBrowser;
                if (rb != null) { worked = true; }
            }
            catch (Exception)
            {
                worked = false;
                return;
            }
            finally
            {
                // Every record command is hidden first, so commands from a previous browser never
                // stay visible.
                AppCommandBrowse.Visible = false;
                AppCommandDataList.Visible = false;
                AppCommandDelete.Visible = false;
                AppCommandNew.Visible = false;
                AppCommandPreview.Visible = false;
                AppCommandPrint.Visible = false;
                AppCommandRefresh.Visible = false;
                AppCommandSave.Visible = false;
                // Each visibility follows the matching capability of the browser; an exception
                // while reading them leaves the remaining commands hidden.
                if (worked)
                {
                    try
                    {
                        rb = (RecordBrowser)ctrl;
                        AppCommandBrowse.Visible = rb.BrowsingEnabled;
                        AppCommandDataList.Visible = rb.ContainsDataList;
                        AppCommandDelete.Visible = rb.DeletionEnabled;
                        AppCommandNew.Visible = rb.CreatingEnabled;
                        AppCommandPreview.Visible = rb.PreviewEnabled;
                        AppCommandPrint.Visible = rb.PrintingEnabled;
                        AppCommandRefresh.Visible = rb.RefreshingEnabled;
                        AppCommandSave.Visible = rb.SavingEnabled;
                    }
                    catch (Exception)
                    {
                        worked = false;
                    }
                }
                // The recent code list is filled only when browsing is shown.
                if (this.AppCommandBrowse.Visible)
                {
                    FillRecentCodeList();
                }
            }
        }
        #endregion

        #region Styles
        /// <summary>
        /// The ribbon state command is checked while the ribbon is collapsed.
        /// </summary>
        private void ribbonControl1_ExpandedChanged(object sender, EventArgs e)
        {
            RibbonStateCommand.Checked = !this.rcMain.Expanded;
        }

        #region Title Capitalisation
        /// <summary>
        /// Title-cases text after lowercasing it while keeping an ampersand mnemonic in place. All
        /// ampersands are removed and one is put back at the first one's index. Example: "SALES
        /// &amp; ORDERS" has &amp; at 6, becomes "Sales  Orders", then "Sales " + "&amp;" + "
        /// Orders"; "&amp;FILE" becomes "&amp;File".
        /// </summary>
        private string ToTitleCase(string text)
        {
            if (text.Contains("&"))
            {
                int idx = text.IndexOf('&');
                text = text.Replace("&", "");
                text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
                if (idx > 0)
                {
                    text = text.Substring(0, idx) + "&" + text.Substring(idx);
                }
                else
                {
                    // An index of 0 puts the ampersand back at the front.
                    text = "&" + text;
                }
                return text;
            }
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
        }
        #endregion

        #region MetroStyle Color Scheme Buttons
        /// <summary>
        /// A string parameter names an eStyle to apply and save; a Color parameter tints the
        /// current style.
        /// </summary>
        private void AppCommandTheme_Executed(object sender, EventArgs e)
        {
            ICommandSource cs = sender as ICommandSource;
            if (cs.CommandParameter is string)
            {
                eStyle style = (eStyle)Enum.Parse(typeof(eStyle), cs.CommandParameter.ToString());
                // Metro styles show ribbon tab and File button text in upper case, enable the
                // backstage view, set a Segoe UI strip font and size the switch button with height
                // 19.
                if (StyleManager.IsMetro(style))
                {
                    buttonFile.Text = buttonFile.Text.ToUpper();
                    foreach (BaseItem item in this.RibbonControl.Items)
                    {
                        RibbonTabItem rti = item as RibbonTabItem;
                        if (rti != null)
                        {
                            rti.Text = rti.Text.ToUpper();
                        }
                    }
                    this.buttonFile.BackstageTabEnabled = true;
                    this.rcMain.RibbonStripFont = new Font("Segoe UI", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    // Office2013 gets the dark blue metro colour generator before the style is
                    // applied.
                    if (style == eStyle.Office2013)
                    {
                        StyleManager.MetroColorGeneratorParameters = DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters.DarkBlue;
                    }
                    switchButtonItem1.SwitchWidth = 28;
                    switchButtonItem1.ButtonWidth = 62;
                    switchButtonItem1.ButtonHeight = 19;
                    StyleManager.Style = style;
                }
                else
                {
                    // When leaving a metro style, the strip font is reset and tab texts are
                    // title-cased back, undoing the upper-casing done for metro.
                    if (StyleManager.IsMetro(StyleManager.Style))
                    {
                        this.rcMain.RibbonStripFont = null;
                        buttonFile.Text = this.ToTitleCase(buttonFile.Text);
                        foreach (BaseItem item in this.RibbonControl.Items)
                        {
                            RibbonTabItem rti = item as RibbonTabItem;
                            if (rti != null)
                            {
                                rti.Text = this.ToTitleCase(rti.Text);
                            }
                        }
                        switchButtonItem1.SwitchWidth = 28;
                        switchButtonItem1.ButtonWidth = 62;
                        switchButtonItem1.ButtonHeight = 20;
                    }
                    StyleManager.ChangeStyle(style, Color.Empty);
                    // The Office 2007 styles turn off the backstage view of the File button; all
                    // other non-metro styles turn it on.
                    if (style == eStyle.Office2007Black || style == eStyle.Office2007Blue || style == eStyle.Office2007Silver || style == eStyle.Office2007VistaGlass)
                    {
                        this.buttonFile.BackstageTabEnabled = false;
                    }
                    else
                    {
                        this.buttonFile.BackstageTabEnabled = true;
                    }
                }
                // The style is saved as the sender's index in the style menu, not by name, so
                // reordering that menu changes which style a saved index restores.
                int idx = this.buttonChangeStyle.SubItems.IndexOf(sender as BaseItem);
                Properties.Settings.Default.ApplicationStyle = idx;
                Properties.Settings.Default.Save();
                return;
            }
            if (cs.CommandParameter is Color)
            {
                // Metro styles take the colour as the base of a generated scheme on a white
                // canvas; other styles use it as a tint.
                if (StyleManager.IsMetro(StyleManager.Style))
                {
                    StyleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, (Color)cs.CommandParameter);
                }
                else
                {
                    StyleManager.ColorTint = (Color)cs.CommandParameter;
                }
            }
        }

        #endregion
        #endregion

        #region Menus
        /// <summary>
        /// Toggles the ribbon between expanded and collapsed from the command's checked state.
        /// </summary>
        private void RibbonStateCommand_Executed(object sender, EventArgs e)
        {
            // The ExpandedChanged handler is detached while Expanded is set so it cannot overwrite
            // Checked; the toggle is applied here instead, then the handler is reattached.
            this.rcMain.ExpandedChanged -= new System.EventHandler(this.ribbonControl1_ExpandedChanged);
            this.rcMain.Expanded = this.RibbonStateCommand.Checked;
            this.RibbonStateCommand.Checked = !this.RibbonStateCommand.Checked;
            this.rcMain.ExpandedChanged += new System.EventHandler(this.ribbonControl1_ExpandedChanged);
        }

        /// <summary>
        /// Menus start disabled until a login enables them; a temporary start page tries an
        /// automatic login and is disposed either way.
        /// </summary>
        private void frmMainNew_Load(object sender, EventArgs e)
        {
            try
            {
                this.EnableMenus(false);
                // Shared dialogs use this window as their owner and the first image as their icon.
                SharedDialogs.DefaultDialogOwner = this;
                SharedDialogs.ApplicationIcon = imageList2.Images[0];

                SetWindowCaption();
                StartPage sp = getStartPage();
                bool autlogok = sp.AutoLogIn();
                // The startup window is shown only when automatic login fails.
                if (!autlogok)
                {
                    sp.Dispose(); sp = null;
                    this.ShowStartup();
                }
                else
                {
                    sp.Dispose(); sp = null;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
        }

        private void AppCommandMenus_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        /// <summary>
        /// Turns a ribbon command sender into a menu key: the string CommandParameter, or the
        /// button's Name when that is blank or missing.
        /// </summary>
        private void HandleMenus(object sender)
        {
            ICommandSource cmd = sender as ICommandSource;
            if (cmd != null)
            {
                string key = cmd.CommandParameter as string;
                if (string.IsNullOrWhiteSpace(key))
                {
                    ButtonItem btn = sender as ButtonItem;
                    if (btn != null) key = btn.Name;
                }
                this.HandleMenus(key, sender);
            }
        }

        /// <summary>
        /// Runs the command named by key. Record commands act on the last control of the active MDI
        /// child, which is cast to RecordBrowser; unknown keys fall through to a reflection lookup.
        /// </summary>
        private void HandleMenus(string key, object sender = null)
        {
            // The File popup is closed first so it does not stay open over whatever the command
            // opens.
            this.buttonFile.ClosePopup();
            switch (key)
            {
                case "startpage":
                    this.ShowStartup(); break;

                case "close":
                    if (this.ActiveMdiChild != null) { this.ActiveMdiChild.Close(); }
                    break;

                case "closeall":
                    this.CloseAllWindows(null);
                    break;

                case "exitapp":
                    this.Close(); break;

                case "logfile":
                    ErrorLogger.OpenErrorLogFile();
                    break;

                case "sysusage":
                    SystemUsage sysusage = new SystemUsage();
                    DialogResult Result1 = SharedDialogs.displayPopupModal("System Usage...", sysusage, null, new Size(600, 500));
                    break;

                case "userprofile":
                    SystemUserProfile sup = new SystemUserProfile();
                    DialogResult Result2 = SharedDialogs.displayPopupModal("User Profile", sup, null, new Size(600, 500), false, true);
                    break;

                // Chat rooms are looked up by the user's password level as a string; an existing
                // room is restored and activated instead of opening a second one.
                case "chat":
                    int lvl = SharedRoutines.UserPasswordLevel;
                    Database_Chat cr = this.getChatRoom(lvl.ToString());
                    if (cr == null) { this.ShowChatRoom(); }
                    else { cr.WindowState = FormWindowState.Normal; cr.Activate(); }
                    break;

                case "broadcast":
                    MessageSender ms = new MessageSender();
                    DialogResult Result3 = SharedDialogs.displayPopupModal("Send network message/broadcast...", ms, null, new Size(600, 500), true, true, false);
                    break;

                case "schedjobs":
                    this.btnSched_Click(this.btnSched, EventArgs.Empty);
                    break;

                case "sendemail":
                    this.btnEmail_Click(this.btnEmail, EventArgs.Empty);
                    break;

                // Each record key below uses the child's last control as its RecordBrowser, so
                // record windows are expected to add the browser last.
                case "new":
                    int newBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[newBrowserIndex]).NewRecord();
                    break;

                // Inside an OfficeForm, focus is cleared before saving; the check matches the
                // exact type only, not subclasses.
                case "save":
                    if (this.ActiveControl != null)
                    {
                        if (this.ActiveControl.GetType() == typeof(OfficeForm))
                        {
                            ((OfficeForm)this.ActiveControl).ActiveControl = null;
                        }
                    }
                    int saveBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    RecordBrowser rb_save = (RecordBrowser)this.ActiveMdiChild.Controls[saveBrowserIndex];
                    // The browser is located before the confirmation, and declining leaves the
                    // record unsaved.
                    if (!ErrorLogger.ConfirmTrue("About to save your entries... Proceed?")) { break; }
                    rb_save.SaveRecord();
                    break;

                case "refresh":
                    int refreshBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[refreshBrowserIndex]).ReLoadRecord();
                    break;

                case "delete":
                    int deleteBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[deleteBrowserIndex]).DeleteRecord();
                    break;

                case "gofirst":
                    int goFirstBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[goFirstBrowserIndex]).FirstRecord();
                    break;

                case "goback":
                    int goBackBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[goBackBrowserIndex]).PreviousRecord();
                    break;

                case "gonext":
                    int goNextBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[goNextBrowserIndex]).NextRecord();
                    break;

                case "golast":
                    int goLastBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[goLastBrowserIndex]).LastRecord();
                    break;

                case "print":
                    int printBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[printBrowserIndex]).Print_DataList();
                    break;

                case "preview":
                    int previewBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[previewBrowserIndex]).Preview_DataList();
                    break;

                case "pdf":
                    int pdfBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[pdfBrowserIndex]).PDF_DataList();
                    break;

                case "excel":
                    int excelBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[excelBrowserIndex]).Excel_DataList();
                    break;

                case "csv":
                    int csvBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[csvBrowserIndex]).CSV_DataList();
                    break;

                case "share":
                    int shareBrowserIndex = this.ActiveMdiChild.Controls.Count - 1;
                    ((RecordBrowser)this.ActiveMdiChild.Controls[shareBrowserIndex]).Share_DataList();
                    break;

                // Re-aligns sales order reservations after confirmation and reports success or
                // failure from the returned flag.
                case "btnRealign":
                    if (!ErrorLogger.ConfirmTrue("About to re-align stock status and reservation figures.\r\nProceed?")) { break; }
                    bool _ok = new SalesOrderProcess(true).RealignReservations();
                    if (_ok) { ErrorLogger.Prompt("Successfully re-aligned reservations."); }
                    else { ErrorLogger.Prompt("Failed to re-align reservations. Please check the error log."); }
                    break;

                // Any other key looks for a non-public instance method named key + "_Click", so
                // "btnSched" calls btnSched_Click; keys with no such method do nothing.
                default:
                    MethodInfo meth = GetType().GetMethod(key + "_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (meth != null)
                    {
                        // Only ribbon buttons are added to recent places, using the button text as
                        // the label; the list is refilled when the insert reports a change.
                        if (sender != null && sender is ButtonItem)
                        {
                            if (SharedRoutines.InsertRecentPlace(key, (sender as ButtonItem).Text))
                            {
                                this.FillRecentPlaceList();
                            }
                        }
                        // The method is called with the original sender and EventArgs.Empty,
                        // matching an ordinary click handler signature.
                        meth.Invoke(this, new object[] { sender, EventArgs.Empty });
                    }
                    break;
            }
        }

        /// <summary>
        /// Cancels opening the sales order menu for users without global update rights on sales
        /// orders.
        /// </summary>
        private void btnSOP_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            if (!SharedRoutines.CanGloballyUpdateSOP)
            {
                ErrorLogger.Prompt("Sorry, you are not permitted to run global updates on sales orders.");
                e.Cancel = true;
                return;
            }
        }
        #endregion

        /// <summary>
        /// Has an empty body, so disposing the start page triggers no work here.
        /// </summary>
        private void StartupPage_Disposed(object sender, EventArgs e)
        {

        }
    }
}
