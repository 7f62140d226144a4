/*
 * Runs the quick-access features of the main ribbon form: the recent-codes and recent-places
 * menus, an XML menu file built from the ribbon tree, and hosting user controls in MDI child
 * windows. Each recent list is rebuilt from SharedRoutines data by clearing its submenu and then
 * adding one ButtonItem per row, and every add trims the menu back to MaxRecent + 1 entries.
 * ShowWindow wraps a UserControl in an OfficeForm after checking the window limit and a set of
 * exclusive windows. For RecordBrowser controls it wires events, so an account accessed there is
 * stored by rb_AccountAccessed and the recent-codes menus are reloaded. The hosted control is kept
 * in the form's Tag, where tab activation, recent-code clicks and Window_FormClosed find it.
 */
using System;
using System.Windows.Forms;
using Commons;
using System.Reflection;
using Utilities;
using DevComponents.DotNetBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Data;
using System.Windows.Forms.Integration;
using System.Threading;
using System.Drawing;

using Focus.FAP.CRM.Courses;
using Focus.FAP.Utilities;
using Image = System.Drawing.Image;


namespace NortaLor.Views
{
    public partial class frmMainNew : DevComponents.DotNetBar.RibbonForm, IWindowLoader
    {
        /// <summary>
        /// Shows SOP_Utility in a modal popup, preselected at the clicked item's position in
        /// btnSOP. The item's Tag carries the popup height, so items with a null or blank Tag do
        /// nothing.
        /// </summary>
        private void biSOP_Click(object sender, EventArgs e)
        {
            ButtonItem bi = (ButtonItem)sender;
            if (bi.Tag == null || bi.Tag.ToString().Trim() == "") return;

            // IndexOf gives -1 when the clicked item is not one of btnSOP's sub-items.
            int Index = btnSOP.SubItems.IndexOf(bi);
            SOP_Utility SOP = new SOP_Utility();
            SOP.SelectedIndex = Index;

            // The width is fixed and the height comes from the Tag, which must parse as an
            // integer. For example, a Tag of "400" gives a 500 x 400 popup.
            var x = SharedDialogs.displayPopupModal(bi.Text, SOP, this.ribSOP, new Size(500, Convert.ToInt32(bi.Tag)));
        }

        
        private void ribbonPanel1_Resize(object sender, EventArgs e)
        {

            

        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            


        }

        #region Shortcut Click Event Handler

        private void ShortCutIcon_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu tag is read between the wait cursor and the default cursor.
                this.Cursor = Cursors.WaitCursor;
                string MenuTag = ((ButtonItem)sender).Tag.ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, so a failed read (for example a null Tag) does
                // not leave the wait cursor showing.
                this.Cursor = Cursors.Default;
                CommonRoutines.HandleError(ex);
                  
            }
        }
        /// <summary>
        /// The tab's form Tag holds the UserControl that ShowWindow placed there, so the browse
        /// icons follow whichever hosted control becomes active. The form title is then passed to
        /// SharedRoutines as the active window.
        /// </summary>
        private void tabMgr_TabActivated(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            SetupBrowseIcons((Control)e.Tab.Form.Tag);
            bool b = SharedRoutines.UpdateActiveWindow(e.Tab.Form.Text);
        }

        #endregion
        #region Quick Access Methods
        /// <summary>
        /// Reloads both recent-code menus with up to MaxRecent entries stored under the active
        /// child's title. ActiveMdiChild must not be null here, which rb_AccountAccessed checks
        /// before calling.
        /// </summary>
        private void FillRecentCodeList()
        {
            // Index 0 clears every existing entry from mnuRecent and mnuRecent2 before the reload.
            RemoveRecentCodes(0);
            DataSet DS = SharedRoutines.getRecentList(ActiveMdiChild.Text, MaxRecent);

            if (DS != null)
            {
                if (DS.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow DR in DS.Tables[0].Rows)
                    {
                        // Each row must supply the AccountCode and AccountTitle columns. The code
                        // becomes the button's Tag and the title its text.
                        AddToRecentCodes(DR["AccountCode"].ToString(), DR["AccountTitle"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every submenu entry at or after FromIndex. Items shift down after each removal,
        /// so the same index is removed repeatedly. For example, 7 items with FromIndex 5 loses two
        /// items, and FromIndex 0 empties the menu.
        /// </summary>
        private void RemoveRecentPlaces(int FromIndex)
        {
            while (mnuRecentPlaces.SubItems.Count > FromIndex)
            {
                mnuRecentPlaces.SubItems.RemoveAt(FromIndex);
            }
        }
        /// <summary>
        /// Appends one recent-place button whose Tag is the window code. Clicking it passes that
        /// code to HandleMenus.
        /// </summary>
        private void AddToRecentPlaces(string code, string title)
        {
            ButtonItem bi = new ButtonItem();
            // Any "<br/>" markup is stripped from the title so the entry shows as one line.
            bi.Text = title.Replace("<br/>", "");
            bi.Image = imageList1.Images[1];
            bi.ButtonStyle = eButtonStyle.ImageAndText;
            bi.Tag = code;
            bi.ColorTable = eButtonColor.Office2007WithBackground;
            bi.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            bi.HotFontUnderline = true;
            bi.Cursor = Cursors.Hand;

            bi.Click += (s, e) => { HandleMenus((s as ButtonItem).Tag as string, s); };
            int index = mnuRecentPlaces.SubItems.Add(bi);
            // Keeps the first MaxRecent + 1 entries. With MaxRecent 10, an item added as the
            // twelfth is removed at once.
            RemoveRecentPlaces(MaxRecent + 1);
        }
        /// <summary>
        /// Rebuilds the recent-places menu from scratch using up to MaxRecent rows from
        /// SharedRoutines.getRecentPlaces.
        /// </summary>
        private void FillRecentPlaceList()
        {
            RemoveRecentPlaces(0);
            DataSet DS = SharedRoutines.getRecentPlaces(MaxRecent);

            if (DS != null)
            {
                if (DS.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow DR in DS.Tables[0].Rows)
                    {
                        // The entry text is WinTitle followed by DateCreated in brackets,
                        // converted to a date and formatted as "dd MMM yyyy HH:mm:ss".
                        AddToRecentPlaces(DR["WinCode"].ToString(), string.Format("{0} [{1}]", DR["WinTitle"].ToString(), DR["DateCreated"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss")));
                    }
                }
            }
        }

  
        /// <summary>
        /// Raised by a hosted RecordBrowser when an account is accessed. Blank codes are ignored.
        /// Otherwise the code is stored under the active window's title, and the menus are reloaded
        /// only when InsertRecentCode reports true.
        /// </summary>
        private void rb_AccountAccessed(object sender, EventClasses.Tupple e)
        {
            if (e.Code.ToString().Trim() != "")
            {
                if (ActiveMdiChild != null) {                    
                    if (SharedRoutines.InsertRecentCode(ActiveMdiChild.Text, e.Code.ToString(), e.Text)) {
                        FillRecentCodeList();
                    }
                }                                
            }
        }
        
        /// <summary>
        /// Builds two matching buttons, one for mnuRecent and one for mnuRecent2, so both menus
        /// show the same list. Both buttons route clicks to bi_Click.
        /// </summary>
        private void AddToRecentCodes(string code, string title)
        {
            ButtonItem bi = new ButtonItem();
            bi.Text = title;
            bi.Image = imageList1.Images[2];
            bi.ButtonStyle = eButtonStyle.ImageAndText;
            bi.Tag = code;
            // The tooltip shows the raw code because the button text shows only the title.
            bi.Tooltip = string.Format("Code: {0}", code);
            bi.ColorTable = eButtonColor.Office2007WithBackground;
            bi.HotFontUnderline = true;
            bi.Cursor = Cursors.Hand;
			
			bi.Click += new EventHandler(bi_Click);
            mnuRecent.SubItems.Add(bi);

            ButtonItem bi2 = new ButtonItem();
            bi2.Text = title;
            bi2.Image = imageList1.Images[2];
            bi2.ButtonStyle = eButtonStyle.ImageAndText;
            bi2.Tag = code;
            bi2.Tooltip = string.Format("Code: {0}", code);
            bi2.ColorTable = eButtonColor.Office2007WithBackground;
            bi2.HotFontUnderline = true;
            bi2.Cursor = Cursors.Hand;
            bi2.Click += new EventHandler(bi_Click);
            mnuRecent2.SubItems.Add(bi2);

            // Trims both menus to MaxRecent + 1 entries after the pair is added.
            RemoveRecentCodes(MaxRecent + 1);
          
        }

        /// <summary>
        /// Applies the same FromIndex cut to both recent menus so they stay the same length.
        /// </summary>
        private void RemoveRecentCodes(int FromIndex)
        {
            while (mnuRecent.SubItems.Count > FromIndex)
            {
                mnuRecent.SubItems.RemoveAt(FromIndex);
            }
            while (mnuRecent2.SubItems.Count > FromIndex)
            {
                mnuRecent2.SubItems.RemoveAt(FromIndex);
            }

        }
        /// <summary>
        /// Loads the clicked account into the active window by setting AccountCode on the
        /// RecordBrowser kept in the form's Tag. A cast or lookup failure goes to HandleError.
        /// </summary>
        private void bi_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActiveMdiChild != null)
                {
                    ((Library.RecordBrowser)(ActiveMdiChild.Tag)).AccountCode = ((ButtonItem)sender).Tag.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }
        /// <summary>
        /// Writes the ribbon structure as XML, one fragment per WriteToFile call, so the calls must
        /// stay in this order. The first write uses append false and starts the file fresh; every
        /// later write appends.
        /// </summary>
        private void CreateMenuFile(string MenuFile)
        {
            try
            {
                string MenuStr = "<?xml version=\"1.0\"?>\r\n";
                MenuStr += "<APP_MENUS>\r\n";
                CommonRoutines.WriteToFile(MenuFile, MenuStr, false);
                // A fixed Home block is written first, ahead of the ribbon tabs.
                MenuStr = "<MENU name='ribHome' title='Home'><MENU name='rbReception' title='Reception'><ITEM name='mnuLogin' title='Start Page'/><ITEM name='btnUsage' title='System Usage'/><ITEM name='btnSched' title='Scheduled Jobs'/></MENU><MENU name='ribbonBar17' title='Communication'><ITEM name='btnEmail' title='Send Email'/><ITEM name='btnSendMsg' title='Send Broadcast'/><ITEM name='btnChat' title='Chat Forum'/></MENU></MENU>\r\n";
                CommonRoutines.WriteToFile(MenuFile, MenuStr, true);
                // Every RibbonTabItem except ribBlank becomes a MENU element named after the tab
                // and titled with its text. Its bars are written inside that element before it is
                // closed.
                for (int i = 0; i < rcMain.Items.Count; i++)
                {
                    if (rcMain.Items[i] is RibbonTabItem)
                    {
                        RibbonTabItem tab = rcMain.Items[i] as RibbonTabItem;
                        if (tab != null)
                        {
                            if (tab != ribBlank)
                            {
                                MenuStr = string.Format("<MENU name='{0}' title='{1}'>\r\n", tab.Name, tab.Text);
                                CommonRoutines.WriteToFile(MenuFile, MenuStr, true);

                                CreateMenuFile(MenuFile, tab);

                                MenuStr = "</MENU>\r\n";
                                CommonRoutines.WriteToFile(MenuFile, MenuStr, true);
                            }
                        }
                    }
                }
                MenuStr = "</APP_MENUS>\r\n";
                CommonRoutines.WriteToFile(MenuFile, MenuStr, true);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }

        /// <summary>
        /// Writes one MENU element for each RibbonBar on the tab's panel. The panel controls are
        /// walked from the last to the first, so the order in the file is the reverse of the
        /// Controls collection.
        /// </summary>
        private void CreateMenuFile(string MenuFile, RibbonTabItem tab)
        {
            for (int i = tab.Panel.Controls.Count - 1; i >= 0; i--)
            {
                object ctrl = tab.Panel.Controls[i];
                if (ctrl is RibbonBar)
                {
                    var rb = ctrl as RibbonBar;
                    if (rb != null)
                    {
                        var MenuStr = string.Format("<MENU name='{0}' title='{1}'>\r\n", rb.Name, rb.Text);
                        CommonRoutines.WriteToFile(MenuFile, MenuStr, true);

                        CreateMenuFile(MenuFile, rb);

                        MenuStr = "</MENU>\r\n";
                        CommonRoutines.WriteToFile(MenuFile, MenuStr, true);
                    }
                }
            }
        }
        /// <summary>
        /// Walks a bar's items. ButtonItems are written through the ButtonItem overload. Non-empty
        /// ItemContainers add no element of their own, so their sub-items are flattened into the
        /// bar's level.
        /// </summary>
        private void CreateMenuFile(string MenuFile, RibbonBar rb)
        {
            for (int i = 0; i < rb.Items.Count; i++)
            {
                object o = rb.Items[i];
                if (o is ButtonItem)
                {
                    ButtonItem bi = (ButtonItem)o;
                    CreateMenuFile(MenuFile, bi);
                }
                else if (o is ItemContainer)
                {
                    ItemContainer ic = (ItemContainer)o;
                    if (ic.SubItems.Count > 0)
                    {
                        CreateMenuFile(MenuFile, ic.SubItems);
                    }
                }
            }
        }
        /// <summary>
        /// A button with no sub-items becomes a self-closing ITEM. A button with sub-items becomes
        /// a MENU that holds them, recursing through the SubItemsCollection overload.
        /// </summary>
        private void CreateMenuFile(string MenuFile, ButtonItem bi)
        {
            string MenuStr;
            if (bi.SubItems.Count == 0)
            {
                // Before encoding, the title has "<br/>" replaced by a space and "&&" reduced to
                // "&". For example, "Save<br/>&& Close" becomes "Save & Close" and is then passed
                // to HTMLEncode.
                MenuStr = string.Format("<ITEM name='{0}' title='{1}'/>\r\n", bi.Name, SharedRoutines.HTMLEncode(bi.Text.Replace("<br/>", " ").Replace("&&", "&")));
                CommonRoutines.WriteToFile(MenuFile, MenuStr, true);
            }
            if (bi.SubItems.Count > 0)
            {
                MenuStr = string.Format("<MENU name='{0}' title='{1}'>\r\n", bi.Name, SharedRoutines.HTMLEncode(bi.Text.Replace("<br/>", " ").Replace("&&", "&")));
                CommonRoutines.WriteToFile(MenuFile, MenuStr, true);

                CreateMenuFile(MenuFile, bi.SubItems);

                MenuStr = "</MENU>\r\n";
                CommonRoutines.WriteToFile(MenuFile, MenuStr, true);
            }
        }
        /// <summary>
        /// Same walk as the RibbonBar overload, but over nested sub-items. Together with the
        /// ButtonItem overload it recurses to any depth of submenus.
        /// </summary>
        private void CreateMenuFile(string MenuFile, SubItemsCollection sc)
        {
            for (int i = 0; i < sc.Count; i++)
            {
                object o = sc[i];
                if (o is ButtonItem)
                {
                    ButtonItem bi = (ButtonItem)o;
                    CreateMenuFile(MenuFile, bi);
                }
                else if (o is ItemContainer)
                {
                    ItemContainer ic = (ItemContainer)o;
                    if (ic.SubItems.Count > 0)
                    {
                        CreateMenuFile(MenuFile, ic.SubItems);
                    }
                }
            }
        }
        private void StartupForm_FormClosed(object sender, FormClosedEventArgs e) {
        }
        /// <summary>
        /// Reading this property can show UI. Returns true and shows a prompt when no window slot
        /// is left. Shows a tip when three or fewer slots remain. A MaxWindowsAllowed of 0 or less
        /// means no limit.
        /// </summary>
        private bool MaxWindowReached {
            get {
                int iMaxWindows = SharedRoutines.MaxWindowsAllowed;
                if (iMaxWindows > 0) {
                    int iCurWindows = MdiChildren.Length;
                    // With a limit of 10, 10 open windows give 0 (blocked), 8 give 2 ("are
                    // approaching"), 9 give 1 ("have approached"), and 6 give 4 (no message).
                    int iCanOpen = iMaxWindows - iCurWindows;
                    
                    if (iCanOpen <= 0) {
                        ErrorLogger.Prompt(String.Format("Sorry, you are limited to a maximum of {0} open window(s).\r\nYou must close one window to proceed.",iMaxWindows));
                        
                        return true;
                    } else if (iCanOpen <= 3) {
                        string sTitle = string.Format("Window Limit ({0})",iMaxWindows);
                        string sMsg = "You {0} the maximum number of open windows allowed.";
                        string sApproaching = (iCanOpen <= 1) ? "have approached" : "are approaching";
                        sMsg = String.Format(sMsg, sApproaching);
                        ErrorLogger.ShowTip(sTitle,sMsg,rcMain);
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// Hosts ctrl in a new OfficeForm and returns the form, or returns null when the window is
        /// refused or an error occurs. Callers must handle null.
        /// </summary>
        private Form ShowWindow(UserControl ctrl, string Title, bool IsDialog) {
            try {

                // Dialogs skip the window-limit check. A refused control is disposed because no
                // form will take ownership of it.
                if (!IsDialog && MaxWindowReached) {
                    try { ctrl.Dispose(); } catch { }
                    return null;
                }


                // Each exclusive window follows the same pattern. Cancel disposes ctrl and returns
                // null. Confirm calls CloseAllWindows and checks the flag again, and if the window
                // is still open, ctrl is disposed and null is returned.
                if (DataMgrWindowOpen) {
                    if (ErrorLogger.Confirm("<b>Sorry, you must close the 'Data Manager' window before opening this window.</b><br/>Proceed to close?") == DialogResult.Cancel) {
                        ctrl.Dispose();
                        ctrl = null;
                        return null;
                    } else {
                        CloseAllWindows(null);
                        if (DataMgrWindowOpen) {
                            if (ctrl != null && !ctrl.IsDisposed) ctrl.Dispose();
                            return null;
                        }
                    }
                }
                // The checks run one after another: Data Manager, Preferences, Scheduled Jobs,
                // Security, Digital Asset Management, Import/Export. Each one can prompt on its
                // own.
                if (PreferenceWindowOpen) {
                    if (ErrorLogger.Confirm("<b>Sorry, you must close the 'Preferences' window before opening this window.</b><br/>Proceed to close?") == DialogResult.Cancel) {
                        ctrl.Dispose();
                        ctrl = null;
                        return null;
                    } else {
                        CloseAllWindows(null);
                        if (PreferenceWindowOpen) {
                            if (ctrl != null && !ctrl.IsDisposed) ctrl.Dispose();
                            return null;
                        }
                    }
                }
                if (JobsWindowOpen) {
                    if (ErrorLogger.Confirm("<b>Sorry, you must close the 'Scheduled Jobs' window before opening this window.</b><br/>Proceed to close?") == DialogResult.Cancel) {
                        ctrl.Dispose();
                        ctrl = null;
                        return null;
                    } else {
                        CloseAllWindows(null);
                        if (JobsWindowOpen) {
                            if (ctrl != null) if (!ctrl.IsDisposed) ctrl.Dispose();
                            return null;
                        }
                    }
                }
                if (SecurityWindowOpen) {
                    if (ErrorLogger.Confirm("<b>Sorry, you must close the 'Security' window before opening this window.</b><br/>Proceed to close?") == DialogResult.Cancel) {
                        ctrl.Dispose();
                        ctrl = null;
                        return null;
                    } else {
                        CloseAllWindows(null);
                        if (SecurityWindowOpen) {
                            if (ctrl != null) if (!ctrl.IsDisposed) ctrl.Dispose();
                            return null;
                        }
                    }
                }
                if (DAM_WindowOpen) {
                    if (ErrorLogger.Confirm("<b>Sorry, you must close the 'Digital Asset Management' window before opening this window.</b><br/>Proceed to close?") == DialogResult.Cancel) {
                        ctrl.Dispose();
                        ctrl = null;
                        return null;
                    } else {
                        CloseAllWindows(null);
                        if (DAM_WindowOpen) {
                            if (ctrl != null && !ctrl.IsDisposed) ctrl.Dispose();
                            return null;
                        }
                    }
                }
                if (ImportExport_WindowOpen) {
                    if (ErrorLogger.Confirm("<b>Sorry, you must close the 'Import/Export' window before opening this window.</b><br/>Proceed to close?") == DialogResult.Cancel) {
                        ctrl.Dispose();
                        ctrl = null;
                        return null;
                    }
                    else {
                        CloseAllWindows(null);
                        if (ImportExport_WindowOpen) {
                            if (ctrl != null && !ctrl.IsDisposed) ctrl.Dispose();
                            return null;
                        }
                    }
                }
                
                OfficeForm frm = new OfficeForm();

                // Subscribing to PropertyValueChanged lets a property change in a RecordBrowser
                // refresh the browse icons through frmMain_PropertyValueChanged.
                if (typeof(Library.RecordBrowser).IsAssignableFrom(ctrl.GetType())) {
                    try {
                        ((Library.RecordBrowser)ctrl).PropertyValueChanged += new EventHandler(frmMain_PropertyValueChanged);
                    } catch { }
                    
                }
                
                ctrl.Dock = DockStyle.Fill;
                frm.Controls.Add(ctrl);

                frm.Text = Title;
                frm.TitleText = Title;
                // The Tag holds the hosted control. Tab activation, bi_Click and Window_FormClosed
                // all read it back from here.
                frm.Tag = ctrl;
                frm.FormClosed += new FormClosedEventHandler(Window_FormClosed);

                if (!IsDialog) {
                    // The form is sized to the MDI client area, then maximized and shown as an MDI
                    // child.
                    frm.Size = new Size(mdiClient1.Width, mdiClient1.Height);
                    frm.Icon = this.notifyIcon1.Icon;
                    frm.MdiParent = this;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();

                    // AccountAccessed is wired only for non-dialog windows, so only MDI-hosted
                    // browsers add entries to the recent-codes list.
                    try {
                        if (typeof(Library.RecordBrowser).IsAssignableFrom(ctrl.GetType())) {
                            ((Library.RecordBrowser)ctrl).AccountAccessed += new EventHandler<EventClasses.Tupple>(rb_AccountAccessed);
                        }
                    } catch { }
                    
                    
                }
                else
                    frm.ShowDialog();

                // For a dialog, ShowDialog has already returned by this point, so the form handed
                // back is closed.
                return frm;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
                return null;
            }
        }
        private void frmMain_PropertyValueChanged(object sender, EventArgs e) {
            SetupBrowseIcons((Control)sender);
        }
        /// <summary>
        /// Disposes the control stored in the closed form's Tag, so hosted controls are released
        /// together with their window.
        /// </summary>
        private void Window_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                UserControl ctrl = (UserControl)((OfficeForm)sender).Tag;
                if (ctrl != null) {
                    ctrl.Dispose();
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows an existing form instead of a UserControl. As an MDI child it is re-parented,
        /// shown and brought to front; as a dialog it blocks until closed.
        /// </summary>
        private Form ShowWindow(Form frm, bool IsDialog) {
            if (!IsDialog) {
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
                frm.ShowDialog();

            return frm;
        }

        private void btnSLend_Click(object sender, EventArgs e) {

        }
      
         
        #endregion

        private void mnuLogin_Click(object sender, EventArgs e) {
            ShowStartup();

        }
        /// <summary>
        /// Reuses the existing start form while it is not disposed. Otherwise it builds a new start
        /// page and hosts it through ShowWindow.
        /// </summary>
        private void ShowStartup() {
            try {
                if (StartupForm != null) {
                    if (!StartupForm.IsDisposed) {
                        Form frm = ShowWindow(StartupForm, false);
                    }
                    else {
                        StartupPage = this.getStartPage();
                        StartupForm = ShowWindow(StartupPage, "Start Page", false);
                        // ShowWindow can return null (for example when the window limit is
                        // reached), so the Load and FormClosing handlers are attached only to a
                        // form that was actually created.
                        if (StartupForm != null) {
                            StartupForm.Load += new EventHandler(StartupForm_Load);
                            StartupForm.FormClosing += new FormClosingEventHandler(StartupForm_FormClosing);

                        }
                    }
                }
                else {
                    StartupPage = this.getStartPage();
                    StartupForm = ShowWindow(StartupPage, "Start Page", false);
                    if (StartupForm != null) {
                        StartupForm.Load += new EventHandler(StartupForm_Load);
                        StartupForm.FormClosing += new FormClosingEventHandler(StartupForm_FormClosing);

                    }
                }
            }
            catch(Exception ex) {
                CommonRoutines.HandleError(ex, false);
                // After a failure the page reference is cleared, so a later call builds a fresh
                // start page.
                StartupPage = null;
            }
        }

        

        private void StartupForm_FormClosing(object sender, FormClosingEventArgs e) {
           
        }

        private void StartupForm_Load(object sender, EventArgs e) {
           
        }
        /// <summary>
        /// Closes every chat window that is still alive, then empties winChats so closed forms are
        /// not kept in the list.
        /// </summary>
        private void CloseChatRooms() {
            for(int i= 0; i < winChats.Count; i++) {
                if(winChats[i]!=null && !winChats[i].IsDisposed) 
                    winChats[i].Close();
            }
            winChats.Clear();
        }

        /// <summary>
        /// Waits one second on a worker thread, then calls OpenStartupWindow from
        /// RunWorkerCompleted. When the worker is started from the UI thread, that event runs back
        /// on the UI thread.
        /// </summary>
        private void OpenStartupWindow_Async() {
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += (s, e) => {
                System.Threading.Thread.Sleep(1000);
            };

            bw.RunWorkerCompleted += (s, e) => {
                OpenStartupWindow();
            };
            bw.RunWorkerAsync();

        }
    }
}
