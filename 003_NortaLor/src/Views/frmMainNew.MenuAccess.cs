/*
 * Decides which parts of the main ribbon form a user can see and reach, and opens the configured
 * start-up window. Start-up opens a window by raising the click of the matching ribbon button. A
 * Product_Police instance checks the user count and then reports chat notices, policing results
 * and emergency log-offs through events. Ribbon controls are shown or hidden twice: once per
 * purchased module through modularCtrl, where the array index is the module number, and once per
 * the user's password level, using a menu XML file and the permitted menu codes. A few menu click
 * handlers open windows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Xml;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Focus.FAP.Library;
using Utilities;
using Commons;
using Focus.FAP.CRM.Courses;
using System.Collections.Generic;
using Timer = System.Threading.Timer;

namespace NortaLor.Views
{
    public partial class frmMainNew : DevComponents.DotNetBar.RibbonForm, IWindowLoader
    {
        /// <summary>
        /// Maps the configured start-up code to one ribbon button and raises its click, so the same
        /// handler as a user click runs. Each code first checks that its module is available. An
        /// unknown code, or a code whose module is unavailable, opens nothing.
        /// </summary>
        void OpenStartupWindow()
        {
            switch (SharedRoutines.StartupWindowCode)
            {
                case "CUS":
                    if (IsAvailableFAPModule(FAP_Modules.Customers))
                        mnuCust.RaiseClick();
                    break;
                case "SUP":
                    if (IsAvailableFAPModule(FAP_Modules.Suppliers))
                        mnuSupp.RaiseClick();
                    break;
                case "STK":
                    if (IsAvailableFAPModule(FAP_Modules.Stocks))
                        mnuSTK.RaiseClick();
                    break;
                case "JN":
                    if (IsAvailableFAPModule(FAP_Modules.Journals))
                        btnPost.RaiseClick();
                    break;
                case "SOP":
                    if (IsAvailableFAPModule(FAP_Modules.SalesOrders))
                        btnSOP.RaiseClick();
                    break;
                case "POP":
                    if (IsAvailableFAPModule(FAP_Modules.PurchaseOrders))
                        btnPOP.RaiseClick();
                    break;
                case "JOB":
                    if (IsAvailableFAPModule(FAP_Modules.JobTrans))
                        btnJobTrans.RaiseClick();
                    break;
                case "ROY":
                    if (IsAvailableFAPModule(FAP_Modules.Royalty))
                        btnRoyalty.RaiseClick();
                    break;
                case "ONX21":
                    if (IsAvailableFAPModule(FAP_Modules.ONIX_2_1))
                        btnONIX21.RaiseClick();
                    break;
                case "PROD":
                    if (IsAvailableFAPModule(FAP_Modules.Production))
                        btnProdn.RaiseClick();
                    break;
                case "MARK":
                    if (IsAvailableFAPModule(FAP_Modules.Marketing))
                        btnMarket.RaiseClick();
                    break;
                case "RVW": 
                    if (IsAvailableFAPModule(FAP_Modules.JournalsReview)) 
                        btnJNReview.RaiseClick();
                    break;
                case "REP": 
                    if (IsAvailableFAPModule(FAP_Modules.SalesReps)) 
                        btnSalesReps.RaiseClick();
                    break;
                case "CON": 
                    if (IsAvailableFAPModule(FAP_Modules.ConsignmentSend)) 
                        btnConsSend.RaiseClick();
                    break;
                case "SUBSC": 
                    if (IsAvailableFAPModule(FAP_Modules.SubscrMain)) 
                        btnSubscrMain.RaiseClick();
                    break;
                case "STORD": 
                    if (IsAvailableFAPModule(FAP_Modules.StandingOrder)) 
                        btnStandOrder.RaiseClick();
                    break;
                case "EDI": 
                    if (IsAvailableFAPModule(FAP_Modules.EDI)) 
                        btnEDI.RaiseClick();
                    break;
                case "EWI": 
                    if (IsAvailableFAPModule(FAP_Modules.EWI)) 
                        btnEWI.RaiseClick();
                    break;
                case "RGT": 
                    if (IsAvailableFAPModule(FAP_Modules.RightsMenuCheck)) 
                        btnRights.RaiseClick();
                    break;
                case "ONX30":
                    if (IsAvailableFAPModule(FAP_Modules.ONIX_3_0))
                        btnONIX30.RaiseClick();
                    break;
                case "DAM":
                    if (IsAvailableFAPModule(FAP_Modules.DAM)) 
                        btnDAM.RaiseClick();
                    break;
                case "RETN": 
                    if (IsAvailableFAPModule(FAP_Modules.Returns)) 
                        btnReturns.RaiseClick();
                    break;
                case "ORDCON":
                    if (IsAvailableFAPModule(FAP_Modules.Dist_Orders))
                        btnDIST_Orders.RaiseClick();
                    break;
                   case "CRM":
                       if (IsAvailableFAPModule(Utilities.FAP_Modules.CRM))
                        btnCRM.RaiseClick();
                    break;
            }
        }
        /// <summary>
        /// Returns true only when policing has started. When the user limit is exceeded, or
        /// anything here throws, it closes every window, ends the user session through the start-up
        /// page and returns false.
        /// </summary>
        bool BeginPolicing()
        {
            try {
                _police = new Product_Police();
                if (_police.ExceedsMaximumUsers()) {
                    ErrorLogger.Prompt("Sorry, you have just exceeded the maximum number of users.");
                    CloseAllWindows(null);
                    // StartupPage can be null or disposed after the windows close, so it is
                    // recreated before CloseUserSession is called on it.
                    if (StartupPage == null || StartupPage.IsDisposed)
                        ShowStartup();                    
                    StartupPage.CloseUserSession();
                    return false;
                }
                // The handlers are attached before Start, so notifications raised once policing
                // runs reach this form.
                _police.ChatNotified += new EventHandler(_police_ChatNotified);
                _police.PolicingDone += new EventHandler<Police_Event>(_police_PolicingDone);
                _police.EmergenyLogOff += new EventHandler<EventClasses.Tupple>(_police_EmergenyLogOff);
                _police.Start();

                return true;
            } catch (Exception ex) {
                CommonRoutines.HandleError(ex, false);
                CloseAllWindows(null);
                if (StartupPage == null || StartupPage.IsDisposed)
                    ShowStartup();
                bool b = StartupPage.CloseUserSession();
                return false;
            }
        }

        /// <summary>
        /// Only records the chat notice and the user's notifying forum in form fields; nothing is
        /// shown from here.
        /// </summary>
        void _police_ChatNotified(object sender, EventArgs e)
        {
            _ChatNotified = true;
            _NoticeForum = SharedRoutines.getNotifyingForum(Database.DatabaseHandlers.USERID);            
        }

        /// <summary>
        /// Shows the start-up page and closes the user session before reporting the error, so the
        /// message includes the event's DisplayText after the session has already ended.
        /// </summary>
        void _police_EmergenyLogOff(object sender, EventClasses.Tupple e)
        {
            ShowStartup();
            bool b = StartupPage.CloseUserSession();
            CommonRoutines.HandleError("Emergency application log-off.\r\n" + e.DisplayText);
        }

        /// <summary>
        /// Stores the policing action and message in fields for later use instead of acting on them
        /// at once.
        /// </summary>
        void _police_PolicingDone(object sender, Utilities.Police_Event e)
        {
            _policeCommand = e.Action;
            _policeMessage = e.Message;
        }

        /// <summary>
        /// Walks modularCtrl by module number and skips null entries. An entry is either a single
        /// control or an object[] of controls that share that module's availability. The window
        /// caption is refreshed after the pass. An exception anywhere ends the pass silently.
        /// </summary>
        void ReflectModules()
        {
            try {
                FAP_Registry fReg = new FAP_Registry();
                for (int i = 0; i < modularCtrl.Length; i++) {
                    if (modularCtrl[i] != null) {
                        bool blnFlag = IsAvailableFAPModule(i);
                        if (modularCtrl[i].GetType() == typeof(object[])) {
                            object[] objList = (object[])modularCtrl[i];
                            for (int j = 0; j < objList.Length; j++)
                                SetModuleButton(objList[j], blnFlag);
                        } else
                            SetModuleButton(modularCtrl[i], blnFlag);
                    }
                }
                SetWindowCaption();
            } catch {}
        }

        /// <summary>
        /// Matches exact types only, so a subclass of these controls is ignored. A RibbonBar's
        /// Visible is set straight to flag. For ButtonItem and ItemContainer, Visible and Enabled
        /// are only ever turned off. Example: with flag true, a ButtonItem that is already hidden
        /// stays hidden, and a disabled one stays disabled.
        /// </summary>
        private void SetModuleButton(object moduleCtrl, bool flag)
        {
            Type type = moduleCtrl.GetType();
            if (type == typeof(DevComponents.DotNetBar.RibbonBar)) {
                ((DevComponents.DotNetBar.RibbonBar)moduleCtrl).Visible = flag;
                if (((DevComponents.DotNetBar.RibbonBar)moduleCtrl).Enabled == true)
                    ((DevComponents.DotNetBar.RibbonBar)moduleCtrl).Enabled = flag;
            } else if (type == typeof(DevComponents.DotNetBar.ButtonItem)) {
                if (((DevComponents.DotNetBar.ButtonItem)moduleCtrl).Visible == true)
                    ((DevComponents.DotNetBar.ButtonItem)moduleCtrl).Visible = flag;
                if (((DevComponents.DotNetBar.ButtonItem)moduleCtrl).Enabled == true)
                    ((DevComponents.DotNetBar.ButtonItem)moduleCtrl).Enabled = flag;
            } else if (type == typeof(DevComponents.DotNetBar.ItemContainer)) {
                if (((DevComponents.DotNetBar.ItemContainer)moduleCtrl).Visible == true)
                    ((DevComponents.DotNetBar.ItemContainer)moduleCtrl).Visible = flag;
                if (((DevComponents.DotNetBar.ItemContainer)moduleCtrl).Enabled == true)
                    ((DevComponents.DotNetBar.ItemContainer)moduleCtrl).Enabled = flag;
            }
        }

        void CleanupRibbonCtrl()
        {
            try {
                // Refreshes each tab item and its panel, then the whole ribbon, so visibility
                // changes are redrawn. Errors are ignored.
                foreach (DevComponents.DotNetBar.BaseItem ctrl in rcMain.Items) {
                    if (ctrl.GetType() == typeof(DevComponents.DotNetBar.RibbonTabItem)) {
                        DevComponents.DotNetBar.RibbonTabItem tabItem = (DevComponents.DotNetBar.RibbonTabItem)ctrl;
                        tabItem.Refresh();
                        tabItem.Panel.Refresh();
                    }
                }
                
                rcMain.Refresh();
            } catch {
            }
        }

        /// <summary>
        /// A tab counts as having visible items if some visible ribbon bar still has a visible
        /// item, or if any other panel control is visible. A visible bar with no visible items is
        /// hidden as a side effect. Bars that are already hidden are never re-shown here.
        /// </summary>
        private bool HasVisibleItems(DevComponents.DotNetBar.RibbonTabItem tab)
        {
            bool blnFlag = false;
            try {
                foreach (System.Windows.Forms.Control ctrl in tab.Panel.Controls) {
                    if (ctrl.GetType() == typeof(DevComponents.DotNetBar.RibbonBar)) {
                        DevComponents.DotNetBar.RibbonBar ribBar = (DevComponents.DotNetBar.RibbonBar)ctrl;
                        if (ribBar.Visible) {
                            bool blnTmpFlag = HasVisibleSubItems(ribBar.Items);
                            ribBar.Refresh();
                            if (ribBar.Visible != blnTmpFlag)
                                ribBar.Visible = blnTmpFlag;

                            if (blnTmpFlag)
                                blnFlag = true;
                        }
                    } else if (ctrl.Visible == true)
                        blnFlag = true;
                }
                tab.Panel.Refresh();
            } catch {}
            return blnFlag;
        }

        /// <summary>
        /// Recursive. An ItemContainer counts only through its children, not through its own
        /// Visible flag. Example: a visible container holding two hidden buttons gives false. An
        /// empty collection gives false.
        /// </summary>
        private bool HasVisibleSubItems(DevComponents.DotNetBar.SubItemsCollection subItemsCollection)
        {
            bool blnFlag = false;
            foreach (DevComponents.DotNetBar.BaseItem itx in subItemsCollection) {
                if (itx.GetType() == typeof(DevComponents.DotNetBar.ItemContainer)) {
                    DevComponents.DotNetBar.ItemContainer itemC = (DevComponents.DotNetBar.ItemContainer)itx;
                    if (HasVisibleSubItems(itemC.SubItems))
                        blnFlag = true;
                } else if (itx.Visible == true) {
                    blnFlag = true;
                }
            }
            return blnFlag;
        }

        /// <summary>
        /// Takes an untyped state argument so it can serve as a timer or thread callback. The state
        /// must be a Scheduler, or the cast throws.
        /// </summary>
        void StartAutomateQueue(object sched)
        {
            ((Scheduler) sched).RunQueueItems();
        }

        /// <summary>
        /// Returns true early and leaves the menus untouched when no menu setup exists, when
        /// security is not established, or when the user passes the admin check. Only a
        /// RibbonControl container gets the per-permission visibility pass.
        /// </summary>
        private bool AcivateUserMenus(object _container)
        {
            try {
                if (!SharedRoutines.FAP_Menus_Exist)
                    return true;
                if (!SharedRoutines.SecurityEstablished)
                    return true;
                if (SharedRoutines.IsAdminPass(Database.DatabaseHandlers.USERID, Database.DatabaseHandlers.USERPWD))
                    return true;
                if  (_container is RibbonControl) {
                    btnUsage.Visible = SharedRoutines.MenuPermitted("btnUsage");
                    btnUsage2.Visible = btnUsage.Visible;
                    // The scheduler buttons need both the menu permission and a purchased module.
                    // Each paired "2" button copies the visibility of its first button.
                    btnSched.Visible = (SharedRoutines.MenuPermitted("btnSched") && ModulePurchased(btnSched));
                    btnSched2.Visible = btnSched.Visible;
                    btnBroadcast.Visible = SharedRoutines.MenuPermitted("btnSendMsg");
                    btnBroadcast2.Visible = btnBroadcast.Visible;
                    btnChat.Visible = SharedRoutines.MenuPermitted("btnChat");
                    btnChat2.Visible = btnChat.Visible;
                    btnEmail.Visible = SharedRoutines.MenuPermitted("btnEmail");
                    btnEmail2.Visible = btnEmail.Visible;
                    ReflectLevelMenus();
                } 
                return true;
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Before the permitted menus are revealed, each ribbon bar's width is saved in Tag and the
        /// bar is undocked. Afterwards every bar is docked left again and given back its saved
        /// width. The foreach casts each panel control to RibbonBar, so a panel holding another
        /// control type throws, and that error is shown in a prompt.
        /// </summary>
        private void ReflectLevelMenus()
        {
            using (new Library.WaitCursor_WinForm(this)) {
                try {
                    foreach (Control rctrlc in rcMain.Controls) {
                        DevComponents.DotNetBar.RibbonPanel rctrly = rctrlc as DevComponents.DotNetBar.RibbonPanel;
                        if (rctrly != null) {
                            foreach (DevComponents.DotNetBar.RibbonBar ctrlx in rctrly.Controls) {
                                Control ctrl = (Control)ctrlx;
                                ctrl.Tag = ctrl.Width;
                                ctrl.Dock = DockStyle.None;
                            }
                        }
                    }

                    // The application command menu stays enabled but hidden during this pass.
                    AppCommandMenus.Enabled = true;
                    AppCommandMenus.Visible = false;

                    string xmlFile = SharedRoutines.VersionMenuFile;
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, loading the menu file does not fetch external entities or
                    // DTDs.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(xmlFile);

                    // Rows hold the menu codes permitted for the user's password level. Each
                    // mnuCode is located in the XML tree and its control is made visible. A null
                    // result or an empty DataSet reveals nothing.
                    DataSet dsPwdMenu = SharedRoutines.getPwdMenuRecords(SharedRoutines.UserPasswordLevel);
                    if (dsPwdMenu != null)
                        if (dsPwdMenu.Tables.Count > 0) 
                            foreach (DataRow dr in dsPwdMenu.Tables[0].Rows) {
                                ReflectLevelMenus(xmlDoc.DocumentElement, dr["mnuCode"].ToString());
                            }
 
                    foreach (Control rctrlc in rcMain.Controls) {
                        DevComponents.DotNetBar.RibbonPanel rctrlP = rctrlc as DevComponents.DotNetBar.RibbonPanel;
                        if (rctrlP != null) {
                                foreach (DevComponents.DotNetBar.RibbonBar rctrlx in rctrlP.Controls) {
                                rctrlx.Dock = DockStyle.Left;
                                rctrlx.Width = ClassExtensions.ToInteger(rctrlx.Tag);
                            }
                        }
                    }
                } catch (Exception ex) {
                    ErrorLogger.Prompt(ex.Message);
                }
            }
        }

        /// <summary>
        /// Chooses the action from the node's depth below APP_MENUS. A direct child names a ribbon
        /// tab, and a grandchild names a ribbon bar inside that tab's panel. Anything deeper is
        /// resolved step by step down to a ButtonItem. It only ever sets Visible to true, and a
        /// code with no matching node does nothing.
        /// </summary>
        private void ReflectLevelMenus(XmlElement rootElement, string menuName)
        {
            XmlNode currNode = getMenuXmlNode(rootElement, menuName);
            if (currNode == null)
                return;

            if (currNode.ParentNode.Name == "APP_MENUS") {
                DevComponents.DotNetBar.RibbonTabItem  rctrlx = getRibbonTabItem(currNode.Attributes["name"].Value);
                if (rctrlx != null) { 
                    rctrlx.Visible = true;
                }
            } else if (currNode.ParentNode.ParentNode.Name == "APP_MENUS") {
                // For a bar, its parent tab is made visible too, so the bar is not left inside a
                // hidden tab.
                DevComponents.DotNetBar.RibbonTabItem rtabx = getRibbonTabItem(currNode.ParentNode.Attributes["name"].Value);
                if (rtabx != null) {
                    rtabx.Visible = true;
                    DevComponents.DotNetBar.RibbonBar rctrlx = rtabx.Panel.Controls[currNode.Attributes["name"].Value] as DevComponents.DotNetBar.RibbonBar;
                    if (rctrlx != null) {
                        rctrlx.Visible = true;
                    }
                }
            } else {
                try {
                    List<string> listMenuNames = new List<string>();
                    List<object> dotNetObjects = new List<object>();
                    XmlNode tmpNode = currNode;
                    // Climbs from the node to APP_MENUS, inserting at the front so the list runs
                    // from tab down to the item. A node without a name attribute, or with no
                    // APP_MENUS ancestor, throws, and the catch below ends the step silently.
                    for(; tmpNode.Name != "APP_MENUS"; tmpNode = tmpNode.ParentNode) {
                        listMenuNames.Insert(0, tmpNode.Attributes["name"].Value);
                        dotNetObjects.Insert(0, new object());
                    }
                    // Example: the path APP_MENUS > T > B > X gives the names [T, B, X]. Index 0
                    // resolves tab T, index 1 resolves bar B in T's panel, and index 2 searches
                    // B's items for X. Once a step is null, every later entry is null.
                    for (int i=0; i<listMenuNames.Count; i++) {
                        if (i == 0)
                            dotNetObjects[0] = getRibbonTabItem(listMenuNames[0]);
                        else if (i == 1) {
                            RibbonTabItem ribTabItem = dotNetObjects[0] as RibbonTabItem;
                            dotNetObjects[1] = (ribTabItem != null? ribTabItem.Panel.Controls[listMenuNames[1]] as RibbonBar: null);
                        } else if ((dotNetObjects[i-1] != null) && (dotNetObjects[1] != null))
                            dotNetObjects[i] = getBaseItem(dotNetObjects[i-1], listMenuNames[i]);
                        else
                            dotNetObjects[i] = null;
                    }
                    // Only the final item is shown, and only when it is a ButtonItem. Intermediate
                    // containers keep their current visibility.
                    ButtonItem bItem = dotNetObjects.LastOrDefault() as ButtonItem;
                    if (bItem != null)
                       bItem.Visible = true;
                } catch {}
            }
        }

        /// <summary>
        /// Depth-first search by Name through a RibbonBar's Items or a BaseItem's SubItems. The
        /// first match in pre-order wins, so a duplicate name deeper in an earlier branch shadows
        /// later ones.
        /// </summary>
        private object getBaseItem(object parentObject, string menuName)
        {
            SubItemsCollection itemsC = null;
            if (parentObject is RibbonBar)
                itemsC = (parentObject as RibbonBar).Items;
            else if (parentObject is BaseItem)
                itemsC = (parentObject as BaseItem).SubItems;

            foreach (BaseItem baseI in itemsC) {
                if (baseI.Name == menuName)
                    return baseI;
                object tmpObj = getBaseItem(baseI, menuName);
                if (tmpObj != null)
                    return tmpObj;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no item has this name, or when the named item is not a RibbonTabItem.
        /// </summary>
        private RibbonTabItem getRibbonTabItem(string menuName)
        {
            if (rcMain.Items.Contains(menuName))
                return rcMain.Items[menuName] as RibbonTabItem;
            return null;
        }

        /// <summary>
        /// Pre-order search over element nodes only. The element itself is checked before its
        /// children, so with duplicate names the first one in document order is returned.
        /// </summary>
        private XmlNode getMenuXmlNode(System.Xml.XmlElement thisNode, string menuName)
        {
            if (thisNode.HasAttribute("name")) {
                if (thisNode.Attributes["name"].Value == menuName) {
                    return thisNode;
                }
            }

            foreach (XmlElement ctrlX in thisNode.ChildNodes.OfType<XmlElement>()) {
                System.Xml.XmlNode tmpObj = getMenuXmlNode(ctrlX, menuName);
                if (tmpObj != null)
                    return tmpObj;
            }

            return null;
        }

        /// <summary>
        /// Finds the module number of a control by reference, either as the whole modularCtrl entry
        /// or as a member of its object[]. It then asks the registry whether that module is
        /// available for this application's id.
        /// </summary>
        bool ModulePurchased(object obj)
        {
            FAP_Registry fReg = new FAP_Registry();
            int appId = fReg.getModuleID(ApplicationCodeName);
            for (int i = 0; i < modularCtrl.Length; i++) {
                if (modularCtrl[i] != null) {
                    if (modularCtrl[i].GetType() == typeof(object[])) {
                        object[] objList = (object[])modularCtrl[i];
                        for (int j = 0; j < objList.Length; j++)
                            if (objList[j] != null)
                                if (objList[j] == obj)
                                    return fReg.IsAvailableModule(appId, i);
                    } else if (modularCtrl[i] == obj)
                        return fReg.IsAvailableModule(appId, i);
                }
            }
            return true; // if not in the module items, then we grant it
        }
         
        /// <summary>
        /// Shows or hides the main ribbon tabs and the messenger together. The blank tab is always
        /// hidden. When disabling, the blank tab is selected. When enabling, the first tab in the
        /// listed order that reports Visible is selected.
        /// </summary>
        void EnableMenus(bool flag)
        {
            logChecker.Enabled = flag;
            AppCommandOthers.Enabled = flag;
            AppCommandOthers.Visible = true;
            ribBlank.Visible = false;
            ribAccts.Visible = flag;
            ribMaint.Visible = flag;
            ribDistrib.Visible = flag;
            ribPub.Visible = flag;
            ribReps.Visible = flag;
            AppCommandMenus.Visible = flag;
            AppCommandMenus.Enabled = flag;
            if (!flag)
                ribBlank.Select();
            else {
                if (ribAccts.Visible)
                    ribAccts.Select();
                else if (ribAccts.Visible)
                    ribAccts.Select();
                else if (ribMaint.Visible)
                    ribMaint.Select();
                else if (ribDistrib.Visible)
                    ribDistrib.Select();
                else if (ribPub.Visible)
                    ribPub.Select();
                else if (ribReps.Visible)
                    ribReps.Select();
            }

            messagingService1.EnableMessenger = flag;
            rcMain.Refresh();
        }

        #region Event procedures
        /// <summary>
        /// Hosts a new Crystal report viewer control in a window titled "Report Viewer".
        /// </summary>
        void mnuRepViewer_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.UserControl rptControl;

            rptControl = new ReportViewer_Crystal();
            Form frm = ShowWindow(rptControl, "Report Viewer", false);
        }

        void ultraTabbedMdiManager1_InitializeTab(object sender, MdiTabEventArgs e)
        {
        }


        void mnuClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Allows only one Scheduled Jobs window. If it exists, it is activated. Otherwise the user
        /// is asked to close all windows first, and declining aborts. After the window opens,
        /// JobsWindowOpen is set and JobsWindowOpen_FormClosed is attached to the hosting form.
        /// </summary>
        void btnSched_Click(object sender, EventArgs e)
        {
            string strWin = "Scheduled Jobs";
            if (!WinExists(strWin)) {
                if (!PromptToCloseAll())
                    return;
                ScheduledJobs scheduledJobs = new ScheduledJobs();
                
                Form frm = ShowWindow(scheduledJobs, strWin, false);
                if (frm != null) {
                    JobsWindowOpen = true;
                    if (scheduledJobs.FindForm() != null) 
                        scheduledJobs.FindForm().FormClosed += new FormClosedEventHandler(JobsWindowOpen_FormClosed);
                }
            } else {
                Form frm = ActivateWindow(strWin);
            }
        }

        /// <summary>
        /// The window title is stored in Tag because d_OpenNewWindow reads it back from the sender.
        /// The menu item stays disabled while PreLoadData runs, so a second click cannot start
        /// another load. The progress events forward to the shared Any_ handlers.
        /// </summary>
        void mnuCust_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string strWin = "Customer Window";
            Dealers d = new Dealers() { ForSales = true, Tag = strWin };
            d.StartProgress += new EventHandler(Any_StartProgress);
            d.Progressed += new EventHandler<EventClasses.ProgressEvent>(Any_Progressed);
            d.EndProgress += new EventHandler(Any_EndProgress);
            d.OpenNewWindow += new EventHandler<EventClasses.Tupple>(d_OpenNewWindow);
            mnuCust.Enabled = false;
            d.PreLoadData();            
            mnuCust.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sender must be a Dealers whose Tag holds the window title, as set in mnuCust_Click.
        /// The event's Code selects the account to load.
        /// </summary>
        void d_OpenNewWindow(object sender, EventClasses.Tupple e)
        {
            LoadAccountWindow(e.Code.ToString(), (((Dealers)sender)).Tag.ToString(), "");            
        }

        /// <summary>
        /// Hides the sending Dealers control rather than disposing it.
        /// </summary>
        void d_UnloadMe(object sender, EventArgs e)
        {
            ((Dealers)sender).Visible = false;
        }

        /// <summary>
        /// Window creation is delegated to getSupplierWindow, using the title as the window name.
        /// </summary>
        void mnuSupp_Click(object sender, EventArgs e)
        {
            string strWin = "Supplier Window";
            Dealers d = getSupplierWindow(strWin);
        }

        #endregion
    }
}
