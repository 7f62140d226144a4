using Bitmap = System.Drawing.Bitmap;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace NortaLor.Views
{
    // The first commit holds the designer fields (frmMainNew.cs, "Designer fields") but not the
    // designer code. This rebuilds it from the evidence the handlers give: module buttons run
    // through AppCommandMenus with no CommandParameter, so HandleMenus takes the button's Name
    // as the key and calls "<Name>_Click"; the special keys (startpage, closeall, new, save ...)
    // are CommandParameters. Captions are the titles of the windows the handlers open. Bars follow
    // the modularCtrl list and the handlers' popup anchors; tab membership is a reading of the
    // bar names. Handlers that InitializeOthers already attaches are not attached here.
    partial class frmMainNew
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            #region Commands
            this.AppCommandMenus = DesignerCommand("AppCommandMenus", this.AppCommandMenus_Executed);
            this.AppCommandOthers = DesignerCommand("AppCommandOthers", this.AppCommandOthers_Executed);
            this.AppCommandAlwaysOn = DesignerCommand("AppCommandAlwaysOn", this.AppCommandStartPage_Executed);
            this.AppCommandNew = DesignerCommand("AppCommandNew", this.AppCommandNew_Executed);
            this.AppCommandSave = DesignerCommand("AppCommandSave", this.AppCommandSave_Executed);
            this.AppCommandRefresh = DesignerCommand("AppCommandRefresh", this.AppCommandRefresh_Executed);
            this.AppCommandDelete = DesignerCommand("AppCommandDelete", this.AppCommandDelete_Executed);
            this.AppCommandBrowse = DesignerCommand("AppCommandBrowse", this.AppCommandBrowse_Executed);
            this.AppCommandPrint = DesignerCommand("AppCommandPrint", this.AppCommandPrint_Executed);
            this.AppCommandPreview = DesignerCommand("AppCommandPreview", this.AppCommandPreview_Executed);
            this.AppCommandDataList = DesignerCommand("AppCommandDataList", this.AppCommandDataList_Executed);
            this.AppCommandTheme = DesignerCommand("AppCommandTheme", this.AppCommandTheme_Executed);
            this.RibbonStateCommand = DesignerCommand("RibbonStateCommand", this.RibbonStateCommand_Executed);
            // No handler is written for the e-mail command; the e-mail buttons use the "sendemail"
            // key of AppCommandOthers instead.
            this.AppCommandEmail = DesignerCommand("AppCommandEmail", null);
            #endregion

            #region Components
            this.logChecker = new System.Windows.Forms.Timer(this.components);
            this.logChecker.Interval = 5000;
            this.logChecker.Tick += new System.EventHandler(this.logChecker_Tick);
            this.progressBarTimer = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            // Blank placeholders for the images the code reads by index (imageList1[0..2] on the
            // login label and recent lists, imageList2[0] as the dialog icon).
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.Images.AddRange(new Image[] { new Bitmap(16, 16), new Bitmap(16, 16), new Bitmap(16, 16) });
            this.imageList2.ImageSize = new Size(32, 32);
            this.imageList2.Images.Add(new Bitmap(32, 32));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIcon1.Text = "NortaLor";
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.mdiClient1 = new System.Windows.Forms.MdiClient();
            this.mdiClient1.Name = "mdiClient1";
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.ribbonTabItemGroup1 = new DevComponents.DotNetBar.RibbonTabItemGroup();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            #endregion

            #region Sales Ledger
            this.mnuCust = DesignerButton("mnuCust", "Customer Window", this.AppCommandMenus);
            this.btnSL_InvPay = DesignerButton("btnSL_InvPay", "Sales Invoiced And Paid", this.AppCommandMenus);
            this.btnSL_Pay = DesignerButton("btnSL_Pay", "Sales Payments", this.AppCommandMenus);
            this.btnSL_Adj = DesignerButton("btnSL_Adj", "Sales Payment Adjustment", this.AppCommandMenus);
            this.itemContainer1 = DesignerContainer("itemContainer1", this.btnSL_InvPay, this.btnSL_Pay, this.btnSL_Adj);
            this.btnSL_INV = DesignerButton("btnSL_INV", "Sales Invoice", this.AppCommandMenus);
            this.btnSL_CRE = DesignerButton("btnSL_CRE", "Sales Credit Note", this.AppCommandMenus);
            this.btnSL_Alloc = DesignerButton("btnSL_Alloc", "Sales Allocation", this.AppCommandMenus);
            this.itemContainer2 = DesignerContainer("itemContainer2", this.btnSL_INV, this.btnSL_CRE, this.btnSL_Alloc);
            this.btnSL_Profile = DesignerButton("btnSL_Profile", "Sales Profile", this.AppCommandMenus);
            this.btnSL_Matrix = DesignerButton("btnSL_Matrix", "Sales Matrix", this.AppCommandMenus);
            this.btnUpdNomSL = DesignerButton("btnUpdNomSL", "Update Nominal Ledger", this.AppCommandMenus);
            this.btnEnd_Period_SL = DesignerButton("btnEnd_Period_SL", "Sales Period End", this.AppCommandMenus);
            this.btnEnd_Year_SL = DesignerButton("btnEnd_Year_SL", "Sales Year End", this.AppCommandMenus);
            this.btnSLend = DesignerMenu("btnSLend", "Period End", this.btnUpdNomSL, this.btnEnd_Period_SL, this.btnEnd_Year_SL);
            this.itemContainer14 = DesignerContainer("itemContainer14", this.btnSL_Profile, this.btnSL_Matrix, this.btnSLend);
            this.ribSL = DesignerBar("ribSL", "Sales Ledger", 330, this.mnuCust, this.itemContainer1, this.itemContainer2, this.itemContainer14);
            #endregion

            #region Purchase Ledger
            this.mnuSupp = DesignerButton("mnuSupp", "Supplier Window", this.AppCommandMenus);
            this.btnPL_InvPay = DesignerButton("btnPL_InvPay", "Purchase Invoiced And Paid", this.AppCommandMenus);
            this.btnPL_Pay = DesignerButton("btnPL_Pay", "Purchase Payments", this.AppCommandMenus);
            this.btnPL_Adj = DesignerButton("btnPL_Adj", "Purchase Payment Adjustment", this.AppCommandMenus);
            this.itemContainer16 = DesignerContainer("itemContainer16", this.btnPL_InvPay, this.btnPL_Pay, this.btnPL_Adj);
            this.btnPL_INV = DesignerButton("btnPL_INV", "Purchase Invoice", this.AppCommandMenus);
            this.btnPL_CRE = DesignerButton("btnPL_CRE", "Purchase Credit Note", this.AppCommandMenus);
            this.btnPL_Alloc = DesignerButton("btnPL_Alloc", "Purchase Allocation", this.AppCommandMenus);
            this.itemContainer15 = DesignerContainer("itemContainer15", this.btnPL_INV, this.btnPL_CRE, this.btnPL_Alloc);
            this.btnPL_Profile = DesignerButton("btnPL_Profile", "Purchase Profile", this.AppCommandMenus);
            this.btnCheques = DesignerButton("btnCheques", "Allocate And Print Cheques", this.AppCommandMenus);
            this.btnUpdNomPL = DesignerButton("btnUpdNomPL", "Update Nominal Ledger", this.AppCommandMenus);
            this.btnEnd_Period_PL = DesignerButton("btnEnd_Period_PL", "Purchase Period End", this.AppCommandMenus);
            this.btnEnd_Year_PL = DesignerButton("btnEnd_Year_PL", "Purchase Year End", this.AppCommandMenus);
            this.btnPLend = DesignerMenu("btnPLend", "Period End", this.btnUpdNomPL, this.btnEnd_Period_PL, this.btnEnd_Year_PL);
            this.itemContainer17 = DesignerContainer("itemContainer17", this.btnPL_Profile, this.btnCheques, this.btnPLend);
            this.ribPL = DesignerBar("ribPL", "Purchase Ledger", 340, this.mnuSupp, this.itemContainer16, this.itemContainer15, this.itemContainer17);
            #endregion

            #region Nominal Ledger and Xero
            this.btnPost = DesignerButton("btnPost", "Journal Posting", this.AppCommandMenus);
            this.btnNomAll = DesignerButton("btnNomAll", "All Nominal Records", this.AppCommandMenus);
            this.btnNomBnk = DesignerButton("btnNomBnk", "Bank Nominal Records", this.AppCommandMenus);
            this.btnNLrecords = DesignerMenu("btnNLrecords", "Nominal Records", this.btnNomAll, this.btnNomBnk);
            this.btnCashbk = DesignerButton("btnCashbk", "Cash Book", this.AppCommandMenus);
            this.btnPrepay = DesignerButton("btnPrepay", "Prepayments", this.AppCommandMenus);
            this.itemContainer19 = DesignerContainer("itemContainer19", this.btnNLrecords, this.btnCashbk, this.btnPrepay);
            this.btnAddProv = DesignerButton("btnAddProv", "Provisions", this.AppCommandMenus);
            this.btnRevProv = DesignerButton("btnRevProv", "Reverse Provisions", this.AppCommandMenus);
            this.btnNLprovisions = DesignerMenu("btnNLprovisions", "Provisions", this.btnAddProv, this.btnRevProv);
            this.btnTransfer = DesignerButton("btnTransfer", "Transfer Money", this.AppCommandMenus);
            this.btnEnd_Roll = DesignerButton("btnEnd_Roll", "Year End Roll-Over", this.AppCommandMenus);
            this.btnNLend = DesignerMenu("btnNLend", "Year End", this.btnEnd_Roll);
            this.itemContainer20 = DesignerContainer("itemContainer20", this.btnNLprovisions, this.btnTransfer, this.btnNLend);
            this.ribNL = DesignerBar("ribNL", "Nominal Ledger", 260, this.btnPost, this.itemContainer19, this.itemContainer20);
            this.btnXero = DesignerButton("btnXero", "Xero Integration", this.AppCommandMenus);
            this.ribXero = DesignerBar("ribXero", "Xero", 90, this.btnXero);
            #endregion

            #region Stock, orders and distribution
            this.mnuSTK = DesignerButton("mnuSTK", "Product Window", this.AppCommandMenus);
            this.btnRecvSTK = DesignerButton("btnRecvSTK", "Goods Received", this.AppCommandMenus);
            this.btnIssueSTK = DesignerButton("btnIssueSTK", "Stock Issue", this.AppCommandMenus);
            this.buttonItem82 = DesignerMenu("buttonItem82", "Stock Movements", this.btnRecvSTK, this.btnIssueSTK);
            this.btnStockTake = DesignerButton("btnStockTake", "Stock-Take", this.AppCommandMenus);
            this.btnStockTake_e = DesignerButton("btnStockTake_e", "Electronic Stock-Take", this.AppCommandMenus);
            this.btneAdjust = DesignerButton("btneAdjust", "Electronic Stock Adjustment", this.AppCommandMenus);
            this.buttonItem3 = DesignerMenu("buttonItem3", "Stock-Take", this.btnStockTake, this.btnStockTake_e, this.btneAdjust);
            this.btnTransferSTK = DesignerButton("btnTransferSTK", "Stock Transfer", this.AppCommandMenus);
            this.itemContainer21 = DesignerContainer("itemContainer21", this.buttonItem82, this.buttonItem3, this.btnTransferSTK);
            this.ribSTK = DesignerBar("ribSTK", "Stock", 190, this.mnuSTK, this.itemContainer21);

            this.btnReturns = DesignerButton("btnReturns", "Returns System", this.AppCommandMenus);
            // SOP_Utility pages 0, 1 and 2, in that order; the Tag is the popup height that
            // biSOP_Click reads (InitializeOthers attaches biSOP_Click to these items).
            this.buttonItem2 = DesignerMenuItem("buttonItem2", "Update Sales Order Lines", "420");
            this.buttonItem5 = DesignerMenuItem("buttonItem5", "Move Orders To Another Customer", "300");
            this.buttonItem7 = DesignerMenuItem("buttonItem7", "Change VAT Codes On Old Invoice Orders", "360");
            this.btnSOP = DesignerButton("btnSOP", "SOP Maintenance", this.AppCommandMenus);
            this.btnSOP.SubItems.AddRange(new BaseItem[] { this.buttonItem2, this.buttonItem5, this.buttonItem7 });
            this.btnDocEnquiry = DesignerButton("btnDocEnquiry", "Document Manager", this.AppCommandMenus);
            this.btnSOPLog = DesignerButton("btnSOPLog", "S.O.P. Error Log", this.AppCommandMenus);
            this.itemContainer3 = DesignerContainer("itemContainer3", this.btnDocEnquiry, this.btnSOPLog);
            this.icSOP = DesignerContainer("icSOP", this.btnSOP, this.itemContainer3);
            this.icSOP.LayoutOrientation = eOrientation.Horizontal;
            this.ribSOP = DesignerBar("ribSOP", "Sales Orders", 260, this.btnReturns, this.icSOP);

            this.btnPOP = DesignerButton("btnPOP", "POP Maintenance", this.AppCommandMenus);
            this.btnPOP_NEW = DesignerButton("btnPOP_NEW", "New Purchase Order", this.AppCommandMenus);
            this.btnPOP_POD = DesignerButton("btnPOP_POD", "Back-To-Back Ordering", this.AppCommandMenus);
            this.itemContainer24 = DesignerContainer("itemContainer24", this.btnPOP_NEW, this.btnPOP_POD);
            this.ribPOP = DesignerBar("ribPOP", "Purchase Orders", 200, this.btnPOP, this.itemContainer24);

            this.btnJobProfile = DesignerButton("btnJobProfile", "Job Profile", this.AppCommandMenus);
            this.btnJobTrans = DesignerButton("btnJobTrans", "Direct Job Transactions", this.AppCommandMenus);
            this.btnJobCalc = DesignerButton("btnJobCalc", "Unit Cost Calculation", this.AppCommandMenus);
            this.itemContainer26 = DesignerContainer("itemContainer26", this.btnJobTrans, this.btnJobCalc);
            this.btnJobCatg = DesignerButton("btnJobCatg", "Job Categories", this.AppCommandMenus);
            this.btnJobCost = DesignerButton("btnJobCost", "Job Cost Codes", this.AppCommandMenus);
            this.itemContainer25 = DesignerContainer("itemContainer25", this.btnJobCatg, this.btnJobCost);
            this.ribJob = DesignerBar("ribJob", "Job Costing", 300, this.btnJobProfile, this.itemContainer26, this.itemContainer25);

            this.btnConsSend = DesignerButton("btnConsSend", "Consignment", this.AppCommandMenus);
            this.btnConsImport = DesignerButton("btnConsImport", "Consignment Import", this.AppCommandMenus);
            this.itemContainer18 = DesignerContainer("itemContainer18", this.btnConsSend, this.btnConsImport);
            this.ribCons = DesignerBar("ribCons", "Consignment", 140, this.itemContainer18);

            this.btnSubscrMain = DesignerButton("btnSubscrMain", "Subscriptions", this.AppCommandMenus);
            this.btnSubscrINV = DesignerButton("btnSubscrINV", "Release Subscription Invoices", this.AppCommandMenus);
            this.itemContainer27 = DesignerContainer("itemContainer27", this.btnSubscrMain, this.btnSubscrINV);
            this.ribSubs = DesignerBar("ribSubs", "Subscriptions", 190, this.itemContainer27);

            this.btnStandOrder = DesignerButton("btnStandOrder", "Standing Order", this.AppCommandMenus);
            this.ribStand = DesignerBar("ribStand", "Standing Orders", 100, this.btnStandOrder);

            this.btnEWI = DesignerButton("btnEWI", "Electronic Web Interface (EWI)", this.AppCommandMenus);
            this.btnEDI = DesignerButton("btnEDI", "Electronic Data Interchange (EDI)", this.AppCommandMenus);
            this.itemContainer5 = DesignerContainer("itemContainer5", this.btnEWI, this.btnEDI);
            this.ribEcomm = DesignerBar("ribEcomm", "E-Commerce", 220, this.itemContainer5);

            this.btnDIST_Orders = DesignerButton("btnDIST_Orders", "Orders Fulfillment Console", this.AppCommandMenus);
            this.ribFulfill = DesignerBar("ribFulfill", "Fulfilment", 120, this.btnDIST_Orders);

            this.btnCRM = DesignerButton("btnCRM", "Customer Relations Management", this.AppCommandMenus);
            this.ribCRM = DesignerBar("ribCRM", "CRM", 120, this.btnCRM);
            #endregion

            #region Publishing
            this.btnRoyalty = DesignerButton("btnRoyalty", "Royalty System", this.AppCommandMenus);
            this.btnONIX21 = DesignerButton("btnONIX21", "ONIX 2.1 System", this.AppCommandMenus);
            this.btnONIX30 = DesignerButton("btnONIX30", "ONIX 3.0 System", this.AppCommandMenus);
            this.itemContainer8 = DesignerContainer("itemContainer8", this.btnRoyalty, this.btnONIX21, this.btnONIX30);
            this.btnProdn = DesignerButton("btnProdn", "Editorial && Production", this.AppCommandMenus);
            this.btnDAM = DesignerButton("btnDAM", "Digital Asset Management", this.AppCommandMenus);
            this.itemContainer23 = DesignerContainer("itemContainer23", this.btnProdn, this.btnDAM);
            this.ribProd = DesignerBar("ribProd", "Production", 290, this.itemContainer8, this.itemContainer23);

            this.btnMarket = DesignerButton("btnMarket", "Marketing", this.AppCommandMenus);
            this.btnJNReview = DesignerButton("btnJNReview", "Book Review", this.AppCommandMenus);
            this.btnSalesReps = DesignerButton("btnSalesReps", "Sales Rep Manager", this.AppCommandMenus);
            this.itemContainer4 = DesignerContainer("itemContainer4", this.btnJNReview, this.btnSalesReps);
            this.ribMark = DesignerBar("ribMark", "Marketing", 200, this.btnMarket, this.itemContainer4);

            this.btnRights = DesignerButton("btnRights", "Rights Management", this.AppCommandMenus);
            this.ribRight = DesignerBar("ribRight", "Rights", 110, this.btnRights);
            #endregion

            #region Maintenance
            this.btnSecurity = DesignerButton("btnSecurity", "Security", this.AppCommandMenus);
            this.btnOB_SL = DesignerButton("btnOB_SL", "Opening Balances (Sales Ledger)", this.AppCommandMenus);
            this.btnOB_PL = DesignerButton("btnOB_PL", "Opening Balances (Purchase Ledger)", this.AppCommandMenus);
            this.btnOB_NL = DesignerButton("btnOB_NL", "Opening Balances (Nominal Ledger)", this.AppCommandMenus);
            this.btnOB = DesignerMenu("btnOB", "Opening Balances", this.btnOB_SL, this.btnOB_PL, this.btnOB_NL);
            this.btnBal_SL = DesignerButton("btnBal_SL", "Re-Build Balances (Sales Ledger)", this.AppCommandMenus);
            this.btnBal_PL = DesignerButton("btnBal_PL", "Re-Build Balances (Purchase Ledger)", this.AppCommandMenus);
            this.buttonItem119 = DesignerMenu("buttonItem119", "Re-Build Balances", this.btnBal_SL, this.btnBal_PL);
            this.btnUpdateLog = DesignerButton("btnUpdateLog", "Data Update Log", this.AppCommandMenus);
            this.itemContainer31 = DesignerContainer("itemContainer31", this.btnOB, this.buttonItem119, this.btnUpdateLog);
            this.btnContra = DesignerButton("btnContra", "Contra Posting", this.AppCommandMenus);
            this.btnCreateXML = DesignerButton("btnCreateXML", "Create Disk Files", this.AppCommandMenus);
            this.btnPrefers = DesignerButton("btnPrefers", "Preferences", this.AppCommandMenus);
            this.itemContainer30 = DesignerContainer("itemContainer30", this.btnContra, this.btnCreateXML, this.btnPrefers);
            this.ribRout = DesignerBar("ribRout", "Routines", 330, this.btnSecurity, this.itemContainer31, this.itemContainer30);

            this.btnAdvDataMgr = DesignerButton("btnAdvDataMgr", "Advanced Data Manager", this.AppCommandMenus);
            this.btnImpExpCSV = DesignerButton("btnImpExpCSV", "Import/Export Files", this.AppCommandMenus);
            this.btnDataUtility = DesignerButton("btnDataUtility", "Data Utilities", this.AppCommandMenus);
            this.btnEmailLog = DesignerButton("btnEmailLog", "Sent Emails Log", this.AppCommandMenus);
            this.itemContainer32 = DesignerContainer("itemContainer32", this.btnImpExpCSV, this.btnDataUtility, this.btnEmailLog);
            this.btnCreateIndex = DesignerButton("btnCreateIndex", "Create Database Indexes", this.AppCommandMenus);
            this.btnRealign = DesignerButton("btnRealign", "Re-align Reservations", this.AppCommandMenus);
            this.itemContainer10 = DesignerContainer("itemContainer10", this.btnCreateIndex, this.btnRealign);
            this.ribDataMgr = DesignerBar("ribDataMgr", "Data Management", 330, this.btnAdvDataMgr, this.itemContainer32, this.itemContainer10);
            #endregion

            #region Reports
            this.btnAgedSL = DesignerButton("btnAgedSL", "Aged Analysis (Sales)", this.AppCommandMenus);
            this.btnVATSL = DesignerButton("btnVATSL", "Sales Tax Summary", this.AppCommandMenus);
            this.btnStmtSL = DesignerButton("btnStmtSL", "Customer Statements", this.AppCommandMenus);
            this.itemContainer22 = DesignerContainer("itemContainer22", this.btnAgedSL, this.btnVATSL, this.btnStmtSL);
            this.ribSL_Report = DesignerBar("ribSL_Report", "Sales Ledger Reports", 150, this.itemContainer22);
            this.btnAgedPL = DesignerButton("btnAgedPL", "Aged Analysis (Purchase)", this.AppCommandMenus);
            this.btnVATPL = DesignerButton("btnVATPL", "Purchase Tax Summary", this.AppCommandMenus);
            this.btnStmtPL = DesignerButton("btnStmtPL", "Supplier Statements", this.AppCommandMenus);
            this.itemContainer11 = DesignerContainer("itemContainer11", this.btnAgedPL, this.btnVATPL, this.btnStmtPL);
            this.ribPL_Report = DesignerBar("ribPL_Report", "Purchase Ledger Reports", 160, this.itemContainer11);
            this.btnBalance = DesignerButton("btnBalance", "Balance Sheet", this.AppCommandMenus);
            this.btnAuditTrail = DesignerButton("btnAuditTrail", "Nominal Audit Trail", this.AppCommandMenus);
            this.btnNomActivity = DesignerButton("btnNomActivity", "Nominal Activity Listing", this.AppCommandMenus);
            this.itemContainer7 = DesignerContainer("itemContainer7", this.btnAuditTrail, this.btnNomActivity);
            this.btnPandL = DesignerButton("btnPandL", "Profit and Loss", this.AppCommandMenus);
            this.btnTrialBal = DesignerButton("btnTrialBal", "Trial Balance", this.AppCommandMenus);
            this.btnNomLedger = DesignerButton("btnNomLedger", "Nominal Activity Ledger", this.AppCommandMenus);
            this.itemContainer9 = DesignerContainer("itemContainer9", this.btnPandL, this.btnTrialBal, this.btnNomLedger);
            this.ribNL_Report = DesignerBar("ribNL_Report", "Nominal Reports", 380, this.btnBalance, this.itemContainer7, this.itemContainer9);
            this.btnRepViewer = DesignerButton("btnRepViewer", "Report Viewer", this.AppCommandMenus);
            this.rbCustom = DesignerBar("rbCustom", "Custom Reports", 100, this.btnRepViewer);
            #endregion

            #region Tabs
            this.rcMain = new DevComponents.DotNetBar.RibbonControl();
            this.rcMain.SuspendLayout();
            this.ribbonPanel2 = DesignerPanel("ribbonPanel2");
            this.ribbonPanel1 = DesignerPanel("ribbonPanel1", this.ribSL, this.ribPL, this.ribNL, this.ribXero);
            this.ribbonPanel1.Resize += new System.EventHandler(this.ribbonPanel1_Resize);
            this.ribbonPanel4 = DesignerPanel("ribbonPanel4", this.ribSTK, this.ribSOP, this.ribPOP, this.ribJob, this.ribCons,
                this.ribSubs, this.ribStand, this.ribEcomm, this.ribFulfill, this.ribCRM);
            this.ribbonPanel3 = DesignerPanel("ribbonPanel3", this.ribProd, this.ribMark, this.ribRight);
            this.ribbonPanel5 = DesignerPanel("ribbonPanel5", this.ribRout, this.ribDataMgr);
            this.ribbonPanel6 = DesignerPanel("ribbonPanel6", this.ribSL_Report, this.ribPL_Report, this.ribNL_Report, this.rbCustom);
            // ribBlank is the empty tab shown while nobody is signed on (EnableMenus selects it).
            this.ribBlank = DesignerTab("ribBlank", "", this.ribbonPanel2);
            this.ribBlank.Checked = true;
            this.ribBlank.Visible = false;
            this.ribbonPanel2.Visible = true;
            this.ribAccts = DesignerTab("ribAccts", "Accounts", this.ribbonPanel1);
            this.ribDistrib = DesignerTab("ribDistrib", "Distribution", this.ribbonPanel4);
            this.ribPub = DesignerTab("ribPub", "Publishing", this.ribbonPanel3);
            this.ribMaint = DesignerTab("ribMaint", "Maintenance", this.ribbonPanel5);
            this.ribReps = DesignerTab("ribReps", "Reports", this.ribbonPanel6);
            #endregion

            #region Application menu
            this.buttonItem20 = DesignerButton("buttonItem20", "Start Page", this.AppCommandAlwaysOn, "startpage");
            this.btnUsage = DesignerButton("btnUsage", "System Usage", this.AppCommandOthers, "sysusage");
            this.btnUserProfile = DesignerButton("btnUserProfile", "User Profile", this.AppCommandOthers, "userprofile");
            this.btnSched = DesignerButton("btnSched", "Scheduled Jobs", this.AppCommandOthers, "schedjobs");
            this.btnEmail = DesignerButton("btnEmail", "Send Email", this.AppCommandOthers, "sendemail");
            this.btnBroadcast = DesignerButton("btnBroadcast", "Send Broadcast", this.AppCommandOthers, "broadcast");
            this.btnChat = DesignerButton("btnChat", "Chat Forum", this.AppCommandOthers, "chat");
            this.buttonItem21 = DesignerButton("buttonItem21", "Close Window", this.AppCommandOthers, "close");
            this.btnCloseAll = DesignerButton("btnCloseAll", "Close All Windows", this.AppCommandOthers, "closeall");
            this.buttonItem23 = DesignerButton("buttonItem23", "Error Log", this.AppCommandAlwaysOn, "logfile");
            this.menuFileItems = DesignerContainer("menuFileItems", this.buttonItem20, this.btnUsage, this.btnUserProfile, this.btnSched,
                this.btnEmail, this.btnBroadcast, this.btnChat, this.buttonItem21, this.btnCloseAll, this.buttonItem23);
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "Recent Places";
            this.mnuRecentPlaces = DesignerContainer("mnuRecentPlaces");
            this.mnuRecentPlaces.Visible = false;
            this.mnuRecent = DesignerContainer("mnuRecent");
            this.menuFileMRU = DesignerContainer("menuFileMRU", this.labelItem8, this.mnuRecentPlaces, this.mnuRecent);
            this.menuFileTwoColumnContainer = DesignerContainer("menuFileTwoColumnContainer", this.menuFileItems, this.menuFileMRU);
            this.menuFileTwoColumnContainer.LayoutOrientation = eOrientation.Horizontal;
            this.buttonOptions = DesignerButton("buttonOptions", "Preferences", this.AppCommandMenus, "btnPrefers");
            this.buttonExit = DesignerButton("buttonExit", "Exit", this.AppCommandAlwaysOn, "exitapp");
            this.menuFileBottomContainer = DesignerContainer("menuFileBottomContainer", this.buttonOptions, this.buttonExit);
            this.menuFileBottomContainer.LayoutOrientation = eOrientation.Horizontal;
            this.menuFileContainer = DesignerContainer("menuFileContainer", this.menuFileTwoColumnContainer, this.menuFileBottomContainer);
            this.buttonFile = new DevComponents.DotNetBar.Office2007StartButton();
            this.buttonFile.Name = "buttonFile";
            this.buttonFile.Text = "&File";
            this.buttonFile.AutoExpandOnClick = true;
            this.buttonFile.SubItems.AddRange(new BaseItem[] { this.menuFileContainer });
            #endregion

            #region Ribbon strip: home menu, recent records, record commands, style, ribbon state
            this.btnUsage2 = DesignerButton("btnUsage2", "System Usage", this.AppCommandOthers, "sysusage");
            this.btnUserProfile2 = DesignerButton("btnUserProfile2", "User Profile", this.AppCommandOthers, "userprofile");
            this.btnSched2 = DesignerButton("btnSched2", "Scheduled Jobs", this.AppCommandOthers, "schedjobs");
            this.btnEmail2 = DesignerButton("btnEmail2", "Send Email", this.AppCommandOthers, "sendemail");
            this.btnBroadcast2 = DesignerButton("btnBroadcast2", "Send Broadcast", this.AppCommandOthers, "broadcast");
            this.btnChat2 = DesignerButton("btnChat2", "Chat Forum", this.AppCommandOthers, "chat");
            this.btnCloseAll2 = DesignerButton("btnCloseAll2", "Close All Windows", this.AppCommandOthers, "closeall");
            this.buttonItem18 = DesignerMenu("buttonItem18", "Home", this.btnUsage2, this.btnUserProfile2, this.btnSched2,
                this.btnEmail2, this.btnBroadcast2, this.btnChat2, this.btnCloseAll2);
            this.mnuRecent2 = DesignerContainer("mnuRecent2");
            this.buttonItem22 = DesignerMenu("buttonItem22", "Recent Records", this.mnuRecent2);

            this.btnNew = DesignerButton("btnNew", "New", this.AppCommandNew, "new");
            this.btnSave = DesignerButton("btnSave", "Save", this.AppCommandSave, "save");
            this.btnRefresh = DesignerButton("btnRefresh", "Refresh", this.AppCommandRefresh, "refresh");
            this.btnDelete = DesignerButton("btnDelete", "Delete", this.AppCommandDelete, "delete");
            this.btnFirst = DesignerButton("btnFirst", "First", this.AppCommandBrowse, "gofirst");
            this.btnPrior = DesignerButton("btnPrior", "Previous", this.AppCommandBrowse, "goback");
            this.btnNext = DesignerButton("btnNext", "Next", this.AppCommandBrowse, "gonext");
            this.btnLast = DesignerButton("btnLast", "Last", this.AppCommandBrowse, "golast");
            this.btnPrint = DesignerButton("btnPrint", "Print", this.AppCommandPrint, "print");
            this.btnPreview = DesignerButton("btnPreview", "Preview", this.AppCommandPreview, "preview");
            this.btnPDF = DesignerButton("btnPDF", "PDF", this.AppCommandDataList, "pdf");
            this.btnExcel = DesignerButton("btnExcel", "Excel", this.AppCommandDataList, "excel");
            this.btnCSV = DesignerButton("btnCSV", "CSV", this.AppCommandDataList, "csv");
            this.btnShare = DesignerButton("btnShare", "Share", this.AppCommandDataList, "share");

            // Sub-item order is the saved ApplicationStyle index; each parameter names an eStyle.
            this.buttonStyleMetro = DesignerButton("buttonStyleMetro", "Metro", this.AppCommandTheme, "Metro");
            this.buttonStyleOffice2010Blue = DesignerButton("buttonStyleOffice2010Blue", "Office 2010 Blue", this.AppCommandTheme, "Office2010Blue");
            this.buttonStyleOffice2010Silver = DesignerButton("buttonStyleOffice2010Silver", "Office 2010 Silver", this.AppCommandTheme, "Office2010Silver");
            this.buttonStyleOffice2010Black = DesignerButton("buttonStyleOffice2010Black", "Office 2010 Black", this.AppCommandTheme, "Office2010Black");
            this.buttonStyleVS2010 = DesignerButton("buttonStyleVS2010", "Visual Studio 2010", this.AppCommandTheme, "VisualStudio2010Blue");
            this.buttonStyleOffice2007Blue = DesignerButton("buttonStyleOffice2007Blue", "Office 2007 Blue", this.AppCommandTheme, "Office2007Blue");
            this.buttonStyleOffice2007Black = DesignerButton("buttonStyleOffice2007Black", "Office 2007 Black", this.AppCommandTheme, "Office2007Black");
            this.buttonStyleOffice2007Silver = DesignerButton("buttonStyleOffice2007Silver", "Office 2007 Silver", this.AppCommandTheme, "Office2007Silver");
            this.buttonChangeStyle = DesignerMenu("buttonChangeStyle", "Style", this.buttonStyleMetro, this.buttonStyleOffice2010Blue,
                this.buttonStyleOffice2010Silver, this.buttonStyleOffice2010Black, this.buttonStyleVS2010,
                this.buttonStyleOffice2007Blue, this.buttonStyleOffice2007Black, this.buttonStyleOffice2007Silver);
            this.switchButtonItem1 = new DevComponents.DotNetBar.SwitchButtonItem();
            this.switchButtonItem1.Name = "switchButtonItem1";
            this.switchButtonItem1.Text = "Collapse Ribbon";
            this.switchButtonItem1.Command = this.RibbonStateCommand;

            this.rcMain.Name = "rcMain";
            this.rcMain.Text = "rcMain";
            this.rcMain.Dock = DockStyle.Top;
            this.rcMain.Location = new Point(0, 0);
            this.rcMain.Size = new Size(1024, 154);
            this.rcMain.Controls.Add(this.ribbonPanel2);
            this.rcMain.Controls.Add(this.ribbonPanel1);
            this.rcMain.Controls.Add(this.ribbonPanel4);
            this.rcMain.Controls.Add(this.ribbonPanel3);
            this.rcMain.Controls.Add(this.ribbonPanel5);
            this.rcMain.Controls.Add(this.ribbonPanel6);
            this.rcMain.Items.AddRange(new BaseItem[] {
                this.buttonFile, this.ribBlank, this.ribAccts, this.ribDistrib, this.ribPub, this.ribMaint, this.ribReps,
                this.buttonItem18, this.buttonItem22,
                this.btnNew, this.btnSave, this.btnRefresh, this.btnDelete, this.btnFirst, this.btnPrior, this.btnNext, this.btnLast,
                this.btnPrint, this.btnPreview, this.btnPDF, this.btnExcel, this.btnCSV, this.btnShare,
                this.buttonChangeStyle, this.switchButtonItem1 });
            #endregion

            #region Status bar
            this.lblCompany = new DevComponents.DotNetBar.LabelItem();
            this.lblCompany.Name = "lblCompany";
            this.icConnection = DesignerContainer("icConnection");
            this.icConnection.LayoutOrientation = eOrientation.Horizontal;
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.progressBarItem1.Name = "progressBarItem1";
            this.lblLoginType = new DevComponents.DotNetBar.LabelItem();
            this.lblLoginType.Name = "lblLoginType";
            this.itemContainer13 = DesignerContainer("itemContainer13", this.lblLoginType);
            this.itemContainer13.LayoutOrientation = eOrientation.Horizontal;
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.bar1.Name = "bar1";
            this.bar1.Dock = DockStyle.Bottom;
            this.bar1.Size = new Size(1024, 24);
            this.bar1.Items.AddRange(new BaseItem[] { this.lblCompany, this.icConnection, this.progressBarItem1, this.itemContainer13 });
            #endregion

            #region Message pane
            this.messagingService1 = new FAP_Messenger();
            this.messagingService1.Name = "messagingService1";
            this.messagingService1.Dock = DockStyle.Fill;
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "Messages";
            this.buttonItem1.Checked = true;
            this.navigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.Dock = DockStyle.Fill;
            this.navigationPanePanel1.ParentItem = this.buttonItem1;
            this.navigationPanePanel1.Controls.Add(this.messagingService1);
            this.navigationPane1 = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Dock = DockStyle.Right;
            this.navigationPane1.Size = new Size(260, 500);
            this.navigationPane1.Controls.Add(this.navigationPanePanel1);
            this.navigationPane1.Items.AddRange(new BaseItem[] { this.buttonItem1 });
            #endregion

            #region Backstage recent lists (kept hidden: the File menu shows the recent lists)
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "Recent Records";
            this.labelX1.Dock = DockStyle.Top;
            this.mnuRecentPanel = new DevComponents.DotNetBar.ItemPanel();
            this.mnuRecentPanel.Name = "mnuRecentPanel";
            this.mnuRecentPanel.Dock = DockStyle.Fill;
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = DockStyle.Left;
            this.panelEx1.Controls.Add(this.mnuRecentPanel);
            this.panelEx1.Controls.Add(this.labelX1);
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "Recent Places";
            this.labelX2.Dock = DockStyle.Top;
            this.recentPlacesItemsPanel = new DevComponents.DotNetBar.ItemPanel();
            this.recentPlacesItemsPanel.Name = "recentPlacesItemsPanel";
            this.recentPlacesItemsPanel.Dock = DockStyle.Fill;
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Controls.Add(this.recentPlacesItemsPanel);
            this.panelEx2.Controls.Add(this.labelX2);
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Controls.Add(this.panelEx2);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.Visible = false;
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            #endregion

            #region Items the code never reads and whose place the first commit does not show
            this.buttonItem4 = DesignerButton("buttonItem4", "", null);
            this.buttonItem6 = DesignerButton("buttonItem6", "", null);
            this.buttonItem8 = DesignerButton("buttonItem8", "", null);
            this.buttonItem9 = DesignerButton("buttonItem9", "", null);
            this.buttonItem10 = DesignerButton("buttonItem10", "", null);
            this.buttonItem11 = DesignerButton("buttonItem11", "", null);
            this.buttonItem12 = DesignerButton("buttonItem12", "", null);
            this.buttonItem13 = DesignerButton("buttonItem13", "", null);
            this.buttonItem14 = DesignerButton("buttonItem14", "", null);
            this.buttonItem15 = DesignerButton("buttonItem15", "", null);
            this.buttonItem16 = DesignerButton("buttonItem16", "", null);
            this.buttonItem17 = DesignerButton("buttonItem17", "", null);
            this.buttonItem19 = DesignerButton("buttonItem19", "", null);
            this.buttonItem24 = DesignerButton("buttonItem24", "", null);
            this.buttonItem25 = DesignerButton("buttonItem25", "", null);
            this.buttonItem26 = DesignerButton("buttonItem26", "", null);
            this.buttonItem27 = DesignerButton("buttonItem27", "", null);
            this.buttonItem28 = DesignerButton("buttonItem28", "", null);
            this.buttonItem29 = DesignerButton("buttonItem29", "", null);
            this.buttonItem47 = DesignerButton("buttonItem47", "", null);
            this.buttonItem48 = DesignerButton("buttonItem48", "", null);
            this.buttonItem49 = DesignerButton("buttonItem49", "", null);
            this.buttonItem60 = DesignerButton("buttonItem60", "", null);
            this.buttonItem61 = DesignerButton("buttonItem61", "", null);
            this.buttonItem62 = DesignerButton("buttonItem62", "", null);
            this.buttonItem63 = DesignerButton("buttonItem63", "", null);
            this.buttonItem64 = DesignerButton("buttonItem64", "", null);
            this.buttonItem65 = DesignerButton("buttonItem65", "", null);
            this.buttonItem66 = DesignerButton("buttonItem66", "", null);
            this.buttonFileSaveAs = DesignerButton("buttonFileSaveAs", "", null);
            this.applicationButton1 = new DevComponents.DotNetBar.ApplicationButton();
            this.applicationButton1.Name = "applicationButton1";
            this.itemContainer6 = DesignerContainer("itemContainer6");
            this.galleryContainer1 = DesignerGallery("galleryContainer1");
            this.galleryContainer2 = DesignerGallery("galleryContainer2");
            this.galleryContainer3 = DesignerGallery("galleryContainer3");
            this.galleryContainer4 = DesignerGallery("galleryContainer4");
            this.galleryContainer5 = DesignerGallery("galleryContainer5");
            this.galleryContainer6 = DesignerGallery("galleryContainer6");
            this.galleryContainer7 = DesignerGallery("galleryContainer7");
            this.galleryContainer8 = DesignerGallery("galleryContainer8");
            this.galleryContainer9 = DesignerGallery("galleryContainer9");
            this.galleryContainer10 = DesignerGallery("galleryContainer10");
            this.galleryContainer11 = DesignerGallery("galleryContainer11");
            this.galleryContainer12 = DesignerGallery("galleryContainer12");
            this.galleryContainer13 = DesignerGallery("galleryContainer13");
            this.galleryContainer14 = DesignerGallery("galleryContainer14");
            this.galleryContainer15 = DesignerGallery("galleryContainer15");
            this.galleryContainer16 = DesignerGallery("galleryContainer16");
            this.galleryContainer17 = DesignerGallery("galleryContainer17");
            this.galleryContainer18 = DesignerGallery("galleryContainer18");
            this.galleryContainer19 = DesignerGallery("galleryContainer19");
            this.galleryContainer20 = DesignerGallery("galleryContainer20");
            this.galleryContainer21 = DesignerGallery("galleryContainer21");
            this.galleryContainer22 = DesignerGallery("galleryContainer22");
            #endregion

            #region Form
            this.SuspendLayout();
            // The form makes its own MdiClient; mdiClient1 stays unparented so Mono and .NET
            // do not end up with two clients.
            this.IsMdiContainer = true;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.navigationPane1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.rcMain);
            this.ClientSize = new Size(1024, 700);
            // The constructor sizes the form to the screen's working area; centred, it fills it.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Name = "frmMainNew";
            this.Text = "NortaLor";
            this.Load += new System.EventHandler(this.frmMainNew_Load);
            this.rcMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }

        #endregion

        #region Designer helpers
        private DevComponents.DotNetBar.Command DesignerCommand(string name, System.EventHandler executed)
        {
            DevComponents.DotNetBar.Command command = new DevComponents.DotNetBar.Command(this.components);
            command.Name = name;
            if (executed != null) command.Executed += executed;
            return command;
        }

        /// <summary>A button raising <paramref name="command"/>; with no parameter the key is the Name.</summary>
        private static ButtonItem DesignerButton(string name, string text, DevComponents.DotNetBar.Command command, string parameter = null)
        {
            ButtonItem button = new ButtonItem();
            button.Name = name;
            button.Text = text;
            if (command != null) button.Command = command;
            if (parameter != null) button.CommandParameter = parameter;
            return button;
        }

        /// <summary>A menu parent: no command of its own, its sub-items drop down on click.</summary>
        private static ButtonItem DesignerMenu(string name, string text, params BaseItem[] items)
        {
            ButtonItem button = DesignerButton(name, text, null);
            button.AutoExpandOnClick = true;
            button.SubItems.AddRange(items);
            return button;
        }

        private static ButtonItem DesignerMenuItem(string name, string text, string tag)
        {
            ButtonItem button = DesignerButton(name, text, null);
            button.Tag = tag;
            return button;
        }

        private static ItemContainer DesignerContainer(string name, params BaseItem[] items)
        {
            ItemContainer container = new ItemContainer();
            container.Name = name;
            container.LayoutOrientation = eOrientation.Vertical;
            container.SubItems.AddRange(items);
            return container;
        }

        private static GalleryContainer DesignerGallery(string name)
        {
            GalleryContainer gallery = new GalleryContainer();
            gallery.Name = name;
            return gallery;
        }

        private static RibbonBar DesignerBar(string name, string text, int width, params BaseItem[] items)
        {
            RibbonBar bar = new RibbonBar();
            bar.Name = name;
            bar.Text = text;
            bar.Dock = DockStyle.Left;
            bar.Size = new Size(width, 90);
            // A bar that the window is too narrow for drops its items down from one button.
            bar.AutoOverflowEnabled = true;
            bar.Items.AddRange(items);
            return bar;
        }

        /// <summary>Bars are added last-first so that, docked left, they read in the given order.</summary>
        private static RibbonPanel DesignerPanel(string name, params RibbonBar[] bars)
        {
            RibbonPanel panel = new RibbonPanel();
            panel.Name = name;
            panel.Dock = DockStyle.Fill;
            panel.Visible = false;
            for (int i = bars.Length - 1; i >= 0; i--)
            {
                panel.Controls.Add(bars[i]);
            }
            return panel;
        }

        private static RibbonTabItem DesignerTab(string name, string text, RibbonPanel panel)
        {
            RibbonTabItem tab = new RibbonTabItem();
            tab.Name = name;
            tab.Text = text;
            tab.Panel = panel;
            return tab;
        }
        #endregion
    }
}
