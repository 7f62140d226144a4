/*
 * The main MDI shell window: a ribbon form that hosts child windows in tabs and wires up
 * application-wide services as it is built. The constructor runs the designer setup and then
 * InitializeOthers, which registers the form with MainRecordLoader, listens for a forced-shutdown
 * message, migrates user settings, applies the saved visual style, groups ribbon items into the
 * modularCtrl table and attaches event handlers. When the active child changes, the last control
 * of that child drives the browse icons and the child's title is reported to SharedRoutines. A
 * FinderPad request for a new-record controller is answered by matching the table name and the
 * filter text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using Focus.FAP.Utilities;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Library;
using Database;
using Focus.FAP.Library;
using XeroIntegrationWpf;

namespace NortaLor.Views
{
    public partial class frmMainNew : RibbonForm, IWindowLoader
    {
        #region Declarations
        /// <summary>
        /// Startup-state flag; as a bool field it starts false until assigned.
        /// </summary>
        bool isStartup;
        /// <summary>
        /// Declared with new, so references inside this class reach this field and not any
        /// inherited member of the same name; InitializeOthers sets it to null.
        /// </summary>
        private new Form StartupForm;
        private Form TimedPromptForm;
        private StartPage StartupPage;
        /// <summary>
        /// Each of these window flags records whether one tool window is open; as bool fields they
        /// all start false.
        /// </summary>
        private bool PreferenceWindowOpen;
        private bool JobsWindowOpen;
        private bool SecurityWindowOpen;
        private bool DataMgrWindowOpen;
        private bool DAM_WindowOpen;
        private bool ImportExport_WindowOpen;
        /// <summary>
        /// Scheduler instance held by the form; it is not created during construction.
        /// </summary>
        private Utilities.Scheduler queueHandler;

        /// <summary>
        /// Product_Police instance, together with the last command and message it produced.
        /// </summary>
        private Utilities.Product_Police _police;
        private PoliceActions _policeCommand;
        private string _policeMessage;
        /// <summary>
        /// Chat notification flag; it starts false.
        /// </summary>
        private bool _ChatNotified;

        /// <summary>
        /// Fixed application code string; being const, it is inlined wherever it is used.
        /// </summary>
        private const string ApplicationCodeName = "FAP";

        /// <summary>
        /// Limit used for recent items; it is an instance field rather than a constant, so its
        /// value can be changed while the form runs.
        /// </summary>
        private int MaxRecent=21;

        /// <summary>
        /// Open chat windows, created empty so code that adds to or scans the list never meets
        /// null.
        /// </summary>
        List<Database_Chat> winChats = new List<Database_Chat>();
        private string _NoticeForum = "";

        // A Win_DAM (WPF) once opened; typed dynamic so the form loads where WPF cannot (Mono).
        private dynamic _wpfwindow;
        /// <summary>
        /// Table of ribbon bars, containers and buttons, built in InitializeOthers; an entry is
        /// either one item, a nested object array of items grouped together, or null.
        /// </summary>
        object[] modularCtrl;
        /// <summary>
        /// Xero utility interface; it is not assigned during construction.
        /// </summary>
        private XeroHelperApi.Interfaces.IXeroUtility _xeroUtility;

        #endregion

        #region Designer fields
        /// <summary>
        /// Designer container that owns components such as timers and image lists so they are
        /// disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonItem buttonItem64;
        private DevComponents.DotNetBar.Command AppCommandMenus;
        private DevComponents.DotNetBar.Command AppCommandDelete;
        private DevComponents.DotNetBar.ButtonItem buttonItem61;
        private DevComponents.DotNetBar.Command AppCommandSave;
        private DevComponents.DotNetBar.ButtonItem buttonItem63;
        private DevComponents.DotNetBar.Command AppCommandRefresh;
        /// <summary>
        /// Windows Forms timer; it raises Tick on the UI thread, so its handler may touch controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer progressBarTimer;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ItemPanel recentPlacesItemsPanel;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ItemPanel mnuRecentPanel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem65;
        private DevComponents.DotNetBar.ButtonItem buttonItem66;
        private DevComponents.DotNetBar.Command AppCommandPrint;
        private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup1;
        private DevComponents.DotNetBar.ButtonItem buttonChangeStyle;
        private DevComponents.DotNetBar.ButtonItem buttonStyleMetro;
        private DevComponents.DotNetBar.Command AppCommandTheme;
        private DevComponents.DotNetBar.ButtonItem buttonStyleOffice2010Blue;
        private DevComponents.DotNetBar.ButtonItem buttonStyleOffice2010Silver;
        private DevComponents.DotNetBar.ButtonItem buttonStyleOffice2010Black;
        private DevComponents.DotNetBar.ButtonItem buttonStyleVS2010;
        private DevComponents.DotNetBar.ButtonItem buttonItem62;
        private DevComponents.DotNetBar.ButtonItem buttonStyleOffice2007Blue;
        private DevComponents.DotNetBar.ButtonItem buttonStyleOffice2007Black;
        private DevComponents.DotNetBar.ButtonItem buttonStyleOffice2007Silver;
        private DevComponents.DotNetBar.ButtonItem buttonItem60;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.SwitchButtonItem switchButtonItem1;
        private DevComponents.DotNetBar.Command RibbonStateCommand;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.RibbonTabItem ribPub;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.RibbonTabItem ribAccts;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.ButtonItem buttonItem47;
        private DevComponents.DotNetBar.ButtonItem buttonItem48;
        private DevComponents.DotNetBar.ButtonItem buttonItem49;
        private DevComponents.DotNetBar.ItemContainer menuFileContainer;
        private DevComponents.DotNetBar.ItemContainer menuFileTwoColumnContainer;
        private DevComponents.DotNetBar.ItemContainer menuFileItems;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonFileSaveAs;
        private DevComponents.DotNetBar.Command AppCommandPreview;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ItemContainer menuFileMRU;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.ItemContainer menuFileBottomContainer;
        private DevComponents.DotNetBar.ButtonItem buttonOptions;
        private DevComponents.DotNetBar.ButtonItem buttonExit;
        private DevComponents.DotNetBar.Office2007StartButton buttonFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Client area that hosts the MDI child windows.
        /// </summary>
        private System.Windows.Forms.MdiClient mdiClient1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem lblCompany;
        private DevComponents.DotNetBar.ItemContainer icConnection;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        /// <summary>
        /// Internal rather than private, so other classes in the same assembly can set the
        /// login-type label shown in the status bar.
        /// </summary>
        internal DevComponents.DotNetBar.LabelItem lblLoginType;
        private DevComponents.DotNetBar.RibbonControl rcMain;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel6;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        private DevComponents.DotNetBar.RibbonTabItem ribDistrib;
        private DevComponents.DotNetBar.RibbonTabItem ribMaint;
        private DevComponents.DotNetBar.RibbonTabItem ribReps;
        private DevComponents.DotNetBar.NavigationPane navigationPane1;
        private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel1;
        private FAP_Messenger messagingService1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.RibbonBar ribSL;
        private DevComponents.DotNetBar.ButtonItem mnuCust;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem btnSL_InvPay;
        private DevComponents.DotNetBar.ButtonItem btnSL_Pay;
        private DevComponents.DotNetBar.ButtonItem btnSL_Adj;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem btnSL_INV;
        private DevComponents.DotNetBar.ButtonItem btnSL_CRE;
        private DevComponents.DotNetBar.ButtonItem btnSL_Alloc;
        private DevComponents.DotNetBar.ItemContainer itemContainer14;
        private DevComponents.DotNetBar.ButtonItem btnSL_Profile;
        private DevComponents.DotNetBar.ButtonItem btnSL_Matrix;
        private DevComponents.DotNetBar.ButtonItem btnSLend;
        private DevComponents.DotNetBar.ButtonItem btnUpdNomSL;
        private DevComponents.DotNetBar.ButtonItem btnEnd_Period_SL;
        private DevComponents.DotNetBar.ButtonItem btnEnd_Year_SL;
        private DevComponents.DotNetBar.RibbonBar ribPL;
        private DevComponents.DotNetBar.ButtonItem mnuSupp;
        private DevComponents.DotNetBar.ItemContainer itemContainer16;
        private DevComponents.DotNetBar.ButtonItem btnPL_InvPay;
        private DevComponents.DotNetBar.ButtonItem btnPL_Pay;
        private DevComponents.DotNetBar.ButtonItem btnPL_Adj;
        private DevComponents.DotNetBar.ItemContainer itemContainer15;
        private DevComponents.DotNetBar.ButtonItem btnPL_INV;
        private DevComponents.DotNetBar.ButtonItem btnPL_CRE;
        private DevComponents.DotNetBar.ButtonItem btnPL_Alloc;
        private DevComponents.DotNetBar.ItemContainer itemContainer17;
        private DevComponents.DotNetBar.ButtonItem btnPL_Profile;
        private DevComponents.DotNetBar.ButtonItem btnCheques;
        private DevComponents.DotNetBar.ButtonItem btnPLend;
        private DevComponents.DotNetBar.ButtonItem btnUpdNomPL;
        private DevComponents.DotNetBar.ButtonItem btnEnd_Period_PL;
        private DevComponents.DotNetBar.ButtonItem btnEnd_Year_PL;
        private DevComponents.DotNetBar.RibbonBar ribSOP;
        private DevComponents.DotNetBar.ButtonItem btnReturns;
        private DevComponents.DotNetBar.ItemContainer icSOP;
        private DevComponents.DotNetBar.ButtonItem btnSOP;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem btnDocEnquiry;
        private DevComponents.DotNetBar.ButtonItem btnSOPLog;
        private DevComponents.DotNetBar.RibbonBar ribPOP;
        private DevComponents.DotNetBar.RibbonBar ribNL;
        private DevComponents.DotNetBar.ButtonItem btnPost;
        private DevComponents.DotNetBar.ItemContainer itemContainer19;
        private DevComponents.DotNetBar.ButtonItem btnNLrecords;
        private DevComponents.DotNetBar.ButtonItem btnNomAll;
        private DevComponents.DotNetBar.ButtonItem btnNomBnk;
        private DevComponents.DotNetBar.ButtonItem btnCashbk;
        private DevComponents.DotNetBar.ButtonItem btnPrepay;
        private DevComponents.DotNetBar.ItemContainer itemContainer20;
        private DevComponents.DotNetBar.ButtonItem btnNLprovisions;
        private DevComponents.DotNetBar.ButtonItem btnAddProv;
        private DevComponents.DotNetBar.ButtonItem btnRevProv;
        private DevComponents.DotNetBar.ButtonItem btnTransfer;
        private DevComponents.DotNetBar.ButtonItem btnNLend;
        private DevComponents.DotNetBar.ButtonItem btnEnd_Roll;
        private DevComponents.DotNetBar.RibbonBar ribSTK;
        private DevComponents.DotNetBar.ButtonItem mnuSTK;
        private DevComponents.DotNetBar.ItemContainer itemContainer21;
        private DevComponents.DotNetBar.ButtonItem buttonItem82;
        private DevComponents.DotNetBar.ButtonItem btnRecvSTK;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem btnStockTake;
        private DevComponents.DotNetBar.ButtonItem btnStockTake_e;
        private DevComponents.DotNetBar.ButtonItem btnTransferSTK;
        private DevComponents.DotNetBar.RibbonBar ribRight;
        private DevComponents.DotNetBar.RibbonBar ribEcomm;
        private DevComponents.DotNetBar.RibbonBar ribStand;
        private DevComponents.DotNetBar.RibbonBar ribSubs;
        private DevComponents.DotNetBar.RibbonBar ribCons;
        private DevComponents.DotNetBar.RibbonBar ribMark;
        private DevComponents.DotNetBar.RibbonBar ribProd;
        private DevComponents.DotNetBar.RibbonBar ribJob;
        private DevComponents.DotNetBar.ButtonItem btnPOP;
        private DevComponents.DotNetBar.ItemContainer itemContainer24;
        private DevComponents.DotNetBar.ButtonItem btnPOP_NEW;
        private DevComponents.DotNetBar.ButtonItem btnPOP_POD;
        private DevComponents.DotNetBar.ButtonItem btnJobProfile;
        private DevComponents.DotNetBar.ItemContainer itemContainer26;
        private DevComponents.DotNetBar.ButtonItem btnJobTrans;
        private DevComponents.DotNetBar.ButtonItem btnJobCalc;
        private DevComponents.DotNetBar.ItemContainer itemContainer25;
        private DevComponents.DotNetBar.ButtonItem btnJobCatg;
        private DevComponents.DotNetBar.ButtonItem btnJobCost;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ButtonItem btnRoyalty;
        private DevComponents.DotNetBar.ButtonItem btnONIX21;
        private DevComponents.DotNetBar.ButtonItem btnONIX30;
        private DevComponents.DotNetBar.ItemContainer itemContainer23;
        private DevComponents.DotNetBar.ButtonItem btnProdn;
        private DevComponents.DotNetBar.ButtonItem btnDAM;
        private DevComponents.DotNetBar.ButtonItem btnMarket;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnJNReview;
        private DevComponents.DotNetBar.ButtonItem btnSalesReps;
        private DevComponents.DotNetBar.ItemContainer itemContainer18;
        private DevComponents.DotNetBar.ButtonItem btnConsSend;
        private DevComponents.DotNetBar.ButtonItem btnConsImport;
        private DevComponents.DotNetBar.ItemContainer itemContainer27;
        private DevComponents.DotNetBar.ButtonItem btnSubscrMain;
        private DevComponents.DotNetBar.ButtonItem btnSubscrINV;
        private DevComponents.DotNetBar.ButtonItem btnStandOrder;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ButtonItem btnEWI;
        private DevComponents.DotNetBar.ButtonItem btnEDI;
        private DevComponents.DotNetBar.ButtonItem btnRights;
        private DevComponents.DotNetBar.RibbonBar ribFulfill;
        private DevComponents.DotNetBar.ButtonItem btnDIST_Orders;
        private DevComponents.DotNetBar.RibbonBar ribCRM;
        private DevComponents.DotNetBar.ButtonItem btnCRM;
        private DevComponents.DotNetBar.RibbonBar ribRout;
        private DevComponents.DotNetBar.ButtonItem btnSecurity;
        private DevComponents.DotNetBar.ItemContainer itemContainer31;
        private DevComponents.DotNetBar.ButtonItem btnOB;
        private DevComponents.DotNetBar.ButtonItem btnOB_SL;
        private DevComponents.DotNetBar.ButtonItem btnOB_PL;
        private DevComponents.DotNetBar.ButtonItem btnOB_NL;
        private DevComponents.DotNetBar.ButtonItem buttonItem119;
        private DevComponents.DotNetBar.ButtonItem btnBal_SL;
        private DevComponents.DotNetBar.ButtonItem btnBal_PL;
        private DevComponents.DotNetBar.ButtonItem btnUpdateLog;
        private DevComponents.DotNetBar.ItemContainer itemContainer30;
        private DevComponents.DotNetBar.ButtonItem btnContra;
        private DevComponents.DotNetBar.ButtonItem btnCreateXML;
        private DevComponents.DotNetBar.ButtonItem btnPrefers;
        private DevComponents.DotNetBar.RibbonBar ribDataMgr;
        private DevComponents.DotNetBar.ButtonItem btnAdvDataMgr;
        private DevComponents.DotNetBar.ItemContainer itemContainer32;
        private DevComponents.DotNetBar.ButtonItem btnImpExpCSV;
        private DevComponents.DotNetBar.ButtonItem btnDataUtility;
        private DevComponents.DotNetBar.ButtonItem btnEmailLog;
        private DevComponents.DotNetBar.RibbonBar ribSL_Report;
        private DevComponents.DotNetBar.ItemContainer itemContainer22;
        private DevComponents.DotNetBar.ButtonItem btnAgedSL;
        private DevComponents.DotNetBar.ButtonItem btnVATSL;
        private DevComponents.DotNetBar.ButtonItem btnStmtSL;
        private DevComponents.DotNetBar.RibbonBar ribPL_Report;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ButtonItem btnAgedPL;
        private DevComponents.DotNetBar.ButtonItem btnVATPL;
        private DevComponents.DotNetBar.ButtonItem btnStmtPL;
        private DevComponents.DotNetBar.RibbonBar ribNL_Report;
        private DevComponents.DotNetBar.ButtonItem btnBalance;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.ButtonItem btnAuditTrail;
        private DevComponents.DotNetBar.ButtonItem btnNomActivity;
        private DevComponents.DotNetBar.RibbonBar rbCustom;
        private DevComponents.DotNetBar.ButtonItem btnRepViewer;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Second UI-thread timer; its handler is wired by the designer.
        /// </summary>
        private System.Windows.Forms.Timer logChecker;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevComponents.DotNetBar.ButtonItem btnCSV;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnFirst;
        private DevComponents.DotNetBar.ButtonItem btnPrior;
        private DevComponents.DotNetBar.ButtonItem btnNext;
        private DevComponents.DotNetBar.ButtonItem btnLast;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnPreview;
        private DevComponents.DotNetBar.ButtonItem btnShare;
        private DevComponents.DotNetBar.ButtonItem btnPDF;
        private DevComponents.DotNetBar.ButtonItem btnExcel;
        private DevComponents.DotNetBar.ButtonItem btnRefresh;
        private DevComponents.DotNetBar.ButtonItem btnBroadcast2;
        private DevComponents.DotNetBar.ButtonItem btnChat2;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ButtonItem btnUsage2;
        private DevComponents.DotNetBar.ButtonItem btnSched2;
        private DevComponents.DotNetBar.ApplicationButton applicationButton1;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer2;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer3;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer4;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer5;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer6;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer7;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem btnChat;
        private DevComponents.DotNetBar.ButtonItem btnBroadcast;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem btnUsage;
        private DevComponents.DotNetBar.ButtonItem btnSched;
        private DevComponents.DotNetBar.Command AppCommandNew;
        private DevComponents.DotNetBar.Command AppCommandBrowse;
        private DevComponents.DotNetBar.Command AppCommandDataList;
        private DevComponents.DotNetBar.ItemContainer mnuRecent2;
        private DevComponents.DotNetBar.ItemContainer mnuRecent;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer8;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.Command AppCommandOthers;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer9;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonTabItem ribBlank;
        private DevComponents.DotNetBar.Command AppCommandAlwaysOn;
        private DevComponents.DotNetBar.Command AppCommandEmail;
        private DevComponents.DotNetBar.ButtonItem btnEmail;
        private DevComponents.DotNetBar.ButtonItem btnEmail2;
        private DevComponents.DotNetBar.ButtonItem btnCloseAll2;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer10;
        private DevComponents.DotNetBar.ButtonItem btnCloseAll;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer11;
        private DevComponents.DotNetBar.ItemContainer mnuRecentPlaces;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer12;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer13;
        /// <summary>
        /// Shows the MDI children as tabs instead of free-floating windows.
        /// </summary>
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer14;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer15;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem btnRealign;
        private DevComponents.DotNetBar.ButtonItem btneAdjust;
        private DevComponents.DotNetBar.ButtonItem btnUserProfile;
        private DevComponents.DotNetBar.ButtonItem btnUserProfile2;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer16;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        private DevComponents.DotNetBar.ButtonItem btnPandL;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer17;
        private DevComponents.DotNetBar.ButtonItem btnTrialBal;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer18;
        private DevComponents.DotNetBar.ButtonItem btnNomLedger;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer19;
        private DevComponents.DotNetBar.ButtonItem btnIssueSTK;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        private DevComponents.DotNetBar.ButtonItem btnCreateIndex;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer20;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer21;
        private System.Windows.Forms.ImageList imageList2;
        private DevComponents.DotNetBar.RibbonBar ribXero;
        private DevComponents.DotNetBar.ButtonItem btnXero;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer22;
        #endregion

        /// <summary>
        /// Order matters: InitializeComponent creates every designer control, and InitializeOthers
        /// reads and changes those controls (btnCloseAll, buttonChangeStyle, btnSOP and others), so
        /// calling it first would hit null fields.
        /// </summary>
        public frmMainNew()
        {
            InitializeComponent();
            InitializeOthers();
        }

        /// <summary>
        /// Runs once from the constructor, after the designer has built the controls. Each
        /// subscription made here, including those to the static DatabaseHandlers and FinderPad
        /// events, is attached only once per form instance.
        /// </summary>
        private void InitializeOthers()
        {
            // Registers this form, which implements IWindowLoader, with MainRecordLoader so that
            // component can open windows through it.
            MainRecordLoader.Subscribe(this);

            // Small and large close images for the two close-all buttons, one for each button
            // size.
            btnCloseAll.Image = NortaLor.Properties.Resources.windows_close_16;
            btnCloseAll2.Image = NortaLor.Properties.Resources.windows_close_32;

            // Registers with the MVVM Light default messenger for ForcedShutDown. When that
            // message arrives, a WPF window opened earlier is closed. The call goes through
            // dynamic, so it is bound only at run time, and any exception (for example, a window
            // already closed) is swallowed so shutdown can go on.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EventClasses.ForcedShutDown>(this, message =>
            {
                try
                {
                    if (_wpfwindow != null)
                        _wpfwindow.Close();
                }
                catch { }
            }
                );
            // Settings migration. Upgrade, from ApplicationSettingsBase, pulls in stored values
            // from an earlier installed version's settings. Clearing UpdateRequired and saving
            // then stops later starts from repeating the migration. Any failure is ignored, and
            // startup continues with the current settings.
            if (NortaLor.Properties.Settings.Default.UpdateRequired)
            {
                try
                {
                    NortaLor.Properties.Settings.Default.Upgrade();
                    NortaLor.Properties.Settings.Default.UpdateRequired = false;
                    NortaLor.Properties.Settings.Default.Save();
                }
                catch { }
            }
                 
            //apply settings of application style from settings file
            ((ButtonItem)buttonChangeStyle.SubItems[NortaLor.Properties.Settings.Default.ApplicationStyle]).Checked = true;

            // ApplicationStyle is a stored index into the style menu's SubItems. The line above
            // ticks that item, and this line runs the theme command with the same item, so the
            // saved style is applied just as a user click would apply it. The index is not
            // range-checked and there is no try block here, so a stored value beyond the sub-item
            // count throws during construction.
            AppCommandTheme.Execute(buttonChangeStyle.SubItems[NortaLor.Properties.Settings.Default.ApplicationStyle]);
     
            // Entries are positional, 27 in all, indices 0 to 26. The SL and PL entries pair each
            // main ribbon bar with its report bar, and the scheduler entry pairs the two schedule
            // buttons, so each group fills one slot. The null at index 23 holds a slot, named
            // print queue in its inline comment. Removing it would shift btnDIST_Orders, btnCRM
            // and btnXero down from 24, 25 and 26 to 23, 24 and 25.
            modularCtrl = new object[] { 
                                        new object[] {ribSL, ribSL_Report},
                                        new object[] {ribPL, ribPL_Report},
                                        ribSTK, ribNL, icSOP, ribPOP, ribJob,
                                        btnRoyalty, btnONIX21, 
                                        btnProdn,btnMarket,
                                        btnJNReview, btnSalesReps,
                                        ribCons, ribSubs, ribStand,
                                        btnEDI, btnEWI, btnRights,
                                        btnONIX30, 
                                        btnDAM, btnReturns, 
                                        new object[] {btnSched, btnSched2}, null, // print queue, 
                                        btnDIST_Orders, 
                                        btnCRM,
                                        btnXero
                                    };

            // Explicitly clears the startup form reference; no startup form exists yet at
            // construction.
            StartupForm = null;

            // Sizes the window to the primary screen's working area, which leaves out the taskbar.
            // If that throws, the designer size is kept.
            try
            {
                this.Size = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size;
            }
            catch { }
            // No MDI child exists yet, so the browse icons are set up for the no-window state. The
            // same method is called again with a child control each time a child activates.
            SetupBrowseIcons(null);

            // The ribbon's expand and collapse changes and MDI child activation are handled by the
            // methods of those names.
            this.rcMain.ExpandedChanged += new EventHandler(ribbonControl1_ExpandedChanged);
            this.MdiChildActivate += new EventHandler(frmMainNew_MdiChildActivate);

            // Link main menu item click event required by each item in horizontal menu
            btnSOP.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(btnSOP_PopupOpen);
            // foreach with ButtonItem as the loop type casts each sub-item, so a sub-item of
            // another type would throw InvalidCastException. Only the sub-items present now get
            // the biSOP_Click handler; items added later would not.
            foreach (ButtonItem b in btnSOP.SubItems)
            {
                b.Click += new EventHandler(biSOP_Click);
            }

            // Handles clicks on the preferences link raised by the messaging component.
            messagingService1.PreferenceLinkClicked += new EventHandler(messagingService1_PreferenceLinkClicked);

            // This will monitor the state of Navigation Pane as it is dragged accross the screen to limit size
            navigationPane1.ExpandedChanging += new DevComponents.DotNetBar.ExpandChangeEventHandler(navigationPane1_ExpandedChanging);

            // Below for form closure, keypresses and activation
            this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            // Form-level key handling, which only sees keystrokes routed to the form itself.
            this.KeyDown += new KeyEventHandler(frmMain_KeyDown);
            this.KeyUp += new KeyEventHandler(frmMain_KeyUp);
            // Runs each time the main window becomes the active window.
            this.Activated += new EventHandler(frmMain_Activated);

            // Handle query logging
            DatabaseHandlers.QueryExecuted += new EventHandler<EventClasses.Tupple>(DatabaseHandlers_QueryExecuted);
            // Both DatabaseHandlers.QueryExecuted and FinderPad.RequestingNewRecordController are
            // static events. They hold a reference to this form while subscribed, and this code
            // does not unsubscribe.
            Library.FinderPad.RequestingNewRecordController +=new EventHandler<NewRecord_Event>(FinderPad_RequestingNewRecordController);
        }

        /// <summary>
        /// Raised when a child activates and also when the last child closes, in which case
        /// ActiveMdiChild is null. For an active child, the last control in its Controls collection
        /// (index Count - 1) is passed on, so the child must hold at least one control. With no
        /// active child, both the control and the title fall back: null and an empty string.
        /// </summary>
        private void frmMainNew_MdiChildActivate(object sender, EventArgs e)
        {
            Control child = (this.ActiveMdiChild == null ? null : this.ActiveMdiChild.Controls[this.ActiveMdiChild.Controls.Count - 1]);
            string t = (this.ActiveMdiChild == null ? "" : this.ActiveMdiChild.Text);
            // Refreshes the browse toolbar for the control just found, or for the no-window state
            // when it is null.
            SetupBrowseIcons(child);
            // Reports the active window's title, or an empty string, to SharedRoutines.
            bool b = Utilities.SharedRoutines.UpdateActiveWindow(t);
        }
        /// <summary>
        /// Answers a FinderPad request by putting a new-record controller on the event args. The
        /// table name is lowercased with invariant culture, so "Stock_Rec" and "STOCK_REC" both
        /// match "stock_rec". A table that matches none of the three cases leaves
        /// NewRecordController untouched.
        /// </summary>
        private  void FinderPad_RequestingNewRecordController(object sender, NewRecord_Event e)
        {
            switch (e.DataTable.ToLowerInvariant())
            {
                // Nominal accounts table.
                case "accounts_nla":
                    e.NewRecordController = new NominalNewRec();
                    break;
                // Stock records table.
                case "stock_rec":
                    e.NewRecordController = new Stock_NewRec();
                    break;
                case "dealers":
                    // The constructor flag is true unless the lowercased filter contains the exact
                    // text accttype = 'pl'. For example, "AcctType = 'PL'" lowercases to a match
                    // and gives false, while "AcctType='PL'" (no spaces) does not match and gives
                    // true. DataFilter must not be null on this path, because it is read without a
                    // check.
                    var X = new DealerNewRec((e.DataFilter.ToLowerInvariant().IndexOf("accttype = 'pl'") < 0));
                    // Filter text is again matched exactly after lowercasing. The subscription
                    // test comes first, so a filter that contains both for_subscribe <> 0 and
                    // isrightsacct <> 0 sets only SubscriptionsOnly.
                    if (e.DataFilter.ToLowerInvariant().IndexOf("for_subscribe <> 0") >= 0)
                    {
                        X.SubscriptionsOnly = true;
                    }
                    else if (e.DataFilter.ToLowerInvariant().IndexOf("isrightsacct <> 0") >= 0)
                    {
                        X.ForRights = true;
                    }
                    // Handed back through the event args, where the FinderPad that raised the
                    // event reads it.
                    e.NewRecordController = X;

                    break;
            }
        }
    }
}
