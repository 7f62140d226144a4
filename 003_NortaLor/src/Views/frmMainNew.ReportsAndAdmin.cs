/*
 * Wires the main form's ribbon buttons to child windows, modal popups and ledger routines. Most
 * handlers look a window up by title with WinExists and either build the control, subscribe to its
 * events and pass it to ShowWindow, or bring the existing one forward with ActivateWindow. Events
 * raised by those children carry a Tupple (Code, Text, Key) back into shared loaders such as
 * LoadAccountWindow, LoadStockWindow and ShowDealerMailMerger. Routines that change data in bulk
 * first go through PromptToCloseAll, and some also need an exclusive sign-on. Shared state lives
 * in flags such as DataMgrWindowOpen, SecurityWindowOpen and ImportExport_WindowOpen, the winChats
 * list and _wpfwindow, and close handlers reset each of them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Mail;
using System.Data;
using System.Diagnostics;
using DevComponents.DotNetBar;
using GalaSoft.MvvmLight.Messaging;
using Utilities;
using Infragistics.Win.UltraWinGrid;
using EventClasses;
using Library;
using WPF_Library;

namespace NortaLor.Views
{
    public partial class frmMainNew : RibbonForm, IWindowLoader
    {
        // ******************************   WINDOW METHODS

        #region Load & Scan accounts manager
        void LoadAccountWindow(string Code, string winTitle, string acctFilter = "")
        {
            // The wait cursor covers building and preloading the Dealers control, and it is set
            // back to Default as the last step.
            Cursor = Cursors.WaitCursor;
            // Open the Dealers interface
            Dealers frmDL = new Dealers(acctFilter);
            // A blank or whitespace-only code skips both SetForSales here and the AccountCode
            // assignment below. The account code is applied in two steps: SetForSales before the
            // data is preloaded, and AccountCode only after PreLoadData has run.
            if (!string.IsNullOrWhiteSpace(Code))
            {
                frmDL.SetForSales(Code);
            }
            // The window title is passed to the control through Tag.
            frmDL.Tag = winTitle;
            // The progress handlers are attached before PreLoadData is called, so any progress the
            // preload raises reaches the main form's shared Any_ handlers.
            frmDL.StartProgress += new EventHandler(Any_StartProgress);
            frmDL.Progressed += new EventHandler<EventClasses.ProgressEvent>(Any_Progressed);
            frmDL.EndProgress += new EventHandler(Any_EndProgress);
            frmDL.PreLoadData();

            if (!string.IsNullOrWhiteSpace(Code))
            {
                frmDL.AccountCode = Code;
            }
            Cursor = Cursors.Default;
        }

        JournalReview LoadJournalReview(string title)
        {
            // No WinExists check is made, so each call opens another JournalReview. Both of its
            // account events end in LoadAccountWindow under the "Reviewer Account" title.
            JournalReview jr = new JournalReview();
            jr.AccountAccessed += new EventHandler<EventClasses.Tupple>(JNReview_AccountAccessed);
            jr.GoToAccount += new EventHandler<EventClasses.Tupple>(d_GoToAccount);
            Form f = ShowWindow(jr, title, false);
            // The control is returned so the caller can configure it further after it has been
            // shown.
            return jr;
        }

        void d_GoToAccount(object sender, EventClasses.Tupple e)
        {
            // e.Code must not be null, because ToString is called on it directly.
            LoadAccountWindow(e.Code.ToString(), "Reviewer Account");
        }

        void JNReview_GoToMailMerge(object sender, EventClasses.Tupple e)
        {
            // The four fixed names are followed by the code as text and by e.Text, which come from
            // the raising window.
            MailMergerWord mm = new MailMergerWord("Review_Head", "Revw_No", "Journ_Name", "JournCode",
                e.Code.ToString(), e.Text);
            Form f = ShowWindow(mm, "Mail-merging Review Letters", false);
        }

        void JNReview_AccountAccessed(object sender, EventClasses.Tupple e)
        {
            LoadAccountWindow(e.Code.ToString(), "Reviewer Account");
        }
        #endregion

        #region Sales Reps
        private void btnSalesReps_Click(object sender, EventArgs e)
        {
            // The title is both the lookup key for WinExists/ActivateWindow and the caption given
            // to ShowWindow. The two strings must match exactly, or a second window opens instead
            // of the first one being brought forward.
            string title = "Sales Rep Manager";
            if (!WinExists(title))
            {
                SalesRepManager salesrep = new SalesRepManager();
                Form f = ShowWindow(salesrep, title, false);
                return;
            }
            ActivateWindow(title);
        }
        #endregion

        #region Consignment Admin
        private void btnConsImport_Click(object sender, EventArgs e)
        {
            ConsignImport consignImport = new ConsignImport();
            // The popup is modal and anchored to the consignment ribbon, so this handler does not
            // return until the import dialog closes.
            SharedDialogs.displayPopupModal("Consignment import...", consignImport, ribCons, new Size(600, 400), false, true);
        }
        #endregion

        #region Subscriptions
        void btnSubscrINV_Click(object sender, EventArgs e)
        {
            SharedDialogs.Prompt_SOP_Release(Utilities.PaperTypes.Printed, this.ribSubs, "", false, true);                //IT016446- Printed release
        }

        void btnSubscrMain_Click(object sender, EventArgs e)
        {
            string title = "Subscriptions";
            // Handlers are attached only when the window is first created. Activating an existing
            // Subscriptions window keeps the handlers it already has.
            if (!WinExists(title))
            {
                Subscriptions subscr = new Subscriptions();
                subscr.MailMergeRequested += new EventHandler<Tupple>(Subscriptions_MailMergeRequested);
                subscr.OpenAccountRequested += new EventHandler<Tupple>(Subscriptions_OpenAccountRequested);
                subscr.CreateNewOrder += new EventHandler<Tupple>(Subscriptions_CreateNewOrder);
                // EditOrder shares FAP_EditOrders with the orders console's EditOrders event, so
                // orders are edited the same way from either window.
                subscr.EditOrder += FAP_EditOrders;
                subscr.OpenStockRequested += new EventHandler<Tupple>(d_OpenStockRequested);
                Form f = ShowWindow(subscr, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        void d_OpenStockRequested(object sender, Tupple e)
        {
            // Stock is looked up by e.Key here, whereas the Rights stock request uses e.Code.
            LoadStockWindow(e.Key, "Subscriptions Stock");
        }

        void Subscriptions_CreateNewOrder(object sender, Tupple e)
        {
            // getSOPOrder can return null, and in that case the subscriptions setup is skipped and
            // no further action is taken.
            SOP_Order order = getSOPOrder(0, "New Subscriptions Order", e.Key);
            if (order != null) { order.SetupForSubscriptions(); }
        }

        void Subscriptions_OpenAccountRequested(object sender, EventClasses.Tupple e)
        {
            LoadAccountWindow(e.Code.ToString(), "Subscriptions Customer");
        }

        void Subscriptions_MailMergeRequested(object sender, EventClasses.Tupple e)
        {
            // Quotes in each code are doubled, so K'12 gives Code IN ('K''12'); the codes joined
            // with "','" stay apart. A null Code becomes an empty string, giving Code IN ('').
            string filt = string.Format("Code IN ('{0}')", string.Join("','", Convert.ToString(e.Code).Split(new[] { "','" }, StringSplitOptions.None).Select(c => c.Replace("'", "''"))));
            // e.Code is expected to hold codes already joined by ','. For example, A1','B2 splits
            // into A1 and B2 and is rejoined as Code IN ('A1','B2'). e.Text is forwarded unchanged
            // to the mail merger.
            ShowDealerMailMerger("Dealers", filt, e.Text, "Subscriptions Mail-Merge");
        }
        #endregion

        #region Standing Orders
        void btnStandOrder_Click(object sender, EventArgs e)
        {
            string title = "Standing Order";
            if (!WinExists(title))
            {
                StandingOrder so = new StandingOrder();
                Form f = ShowWindow(so, title, false);
                return;
            }
            ActivateWindow(title);
        }
        #endregion

        #region EWI
        void btnEWI_Click(object sender, EventArgs e)
        {
            // EWI and EDI open the same eCommerce control and differ only in the controller
            // assigned. Their distinct titles let both windows be open at once.
            string title = "Electronic Web Interface (EWI)";
            if (!WinExists(title))
            {
                eCommerce ewi = new eCommerce();
                // The controller is set before ShowWindow, so the control already has its data
                // source when it is first displayed.
                ewi.eDataController = new EWI_Controller();
                Form f = ShowWindow(ewi, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        void btnEDI_Click(object sender, EventArgs e)
        {
            string title = "Electronic Data Interchange (EDI)";
            if (!WinExists(title))
            {
                eCommerce ewi = new eCommerce();
                ewi.eDataController = new EDI_Controller();
                Form f = ShowWindow(ewi, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        #region Rights
        void btnRights_Click(object sender, EventArgs e)
        {
            string title = "Rights Management";
            if (!WinExists(title))
            {
                Rights_Main rm = new Rights_Main();
                // The three Rights events route back into the shared account, stock and mail-merge
                // loaders defined below.
                rm.MailMergeAccounts += new EventHandler<Tupple>(Rights_MailMergeAccounts);
                rm.GoToAccount += new EventHandler<Tupple>(Rights_GoToAccount);
                rm.GoToStock += new EventHandler<Tupple>(Rights_GoToStock);
                Form f = ShowWindow(rm, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        void Rights_GoToStock(object sender, Tupple e)
        {
            LoadStockWindow(e.Code.ToString(), "Rights: Stock window");
        }

        void Rights_GoToAccount(object sender, Tupple e)
        {
            // The account window is limited to rights accounts by passing the filter expression to
            // the Dealers constructor.
            LoadAccountWindow(e.Code.ToString(), "Rights: Companies and Contacts", "IsRightsAcct <> 0");
        }

        void Rights_MailMergeAccounts(object sender, Tupple e)
        {
            // An empty e.Text merges every rights account from Dealers alone. A non-empty e.Text
            // is used as the whole filter over Dealers joined to Rights_Titles on Acct_Code, so it
            // may refer to columns of either table.
            string filt = string.IsNullOrEmpty(e.Text) ? "IsRightsAcct <> 0" : e.Text;
            string joinedtable = string.IsNullOrEmpty(e.Text) ? "Dealers" : "Dealers inner join Rights_Titles ON Dealers.Code = Rights_Titles.Acct_Code";
            // e.Code supplies only the window title and must not be null.
            ShowDealerMailMerger(joinedtable, filt, "", "Mail-merge " + e.Code.ToString());
        }
        #endregion

        #region Contra Posts
        void btnContra_Click(object sender, EventArgs e)
        {
            string title = "Contra Posting";
            if (!WinExists(title))
            {
                ContraPosting contra = new ContraPosting();
                Form f = ShowWindow(contra, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        #region Disk files
        void btnCreateXML_Click(object sender, EventArgs e)
        {
            CreateXML inst = new CreateXML();
            // The disk-file dialog is modal and anchored to the routines ribbon.
            DialogResult dlgResult = SharedDialogs.displayPopupModal("Create Disk Files...", inst, ribRout, new Size(380, 190));
        }
        #endregion

        private void frmMain_Load(object sender, EventArgs e)
        {

        }

        #region Opening Balances
        void btnOB_SL_Click(object sender, EventArgs e)
        {
            // The three opening-balance handlers differ only in LedgerType and width: the nominal
            // ledger popup is 600 wide, the other two are 500.
            OpeningBalances obpanel = new OpeningBalances();
            obpanel.LedgerType = LedgerTypes.ForSalesLedger;
            DialogResult dlgResult = SharedDialogs.displayPopupModal("Opening Balances", obpanel, ribRout, new Size(500, 300));
        }

        void btnOB_PL_Click(object sender, EventArgs e)
        {
            OpeningBalances obpanel = new OpeningBalances();
            obpanel.LedgerType = LedgerTypes.ForPurchaseLedger;
            DialogResult dlgResult = SharedDialogs.displayPopupModal("Opening Balances", obpanel, ribRout, new Size(500, 300));
        }

        void btnOB_NL_Click(object sender, EventArgs e)
        {
            OpeningBalances obpanel = new OpeningBalances();
            obpanel.LedgerType = LedgerTypes.ForNominalLedger;
            DialogResult dlgResult = SharedDialogs.displayPopupModal("Opening Balances", obpanel, ribRout, new Size(600, 300));
        }
        #endregion

        #region Re-build balances
        void btnBal_SL_Click(object sender, EventArgs e)
        {
            // The sales variant leaves ForSales at whatever BuildBalance sets by default. Only the
            // purchase variant below assigns it, setting it to false.
            BuildBalance bb = new BuildBalance();
            DialogResult dlgResult = SharedDialogs.displayPopupModal("Re-Build Balances (Sales Ledger)", bb, ribRout, new Size(350, 160));
        }

        void btnBal_PL_Click(object sender, EventArgs e)
        {
            BuildBalance bb = new BuildBalance();
            bb.ForSales = false;
            DialogResult dlgResult = SharedDialogs.displayPopupModal("Re-Build Balances (Purchase Ledger)", bb, ribRout, new Size(350, 160));
        }
        #endregion

        #region Timed Form events
        void TimedPrompt_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The ForcedShutDown message is broadcast through the MVVM Light messenger before
            // CloseAllWindows runs, so recipients registered for it get the message while their
            // windows are still open.
            Messenger.Default.Send<ForcedShutDown>(new ForcedShutDown("Forced shutdown."));
            // The prompt reference and the police command are cleared before windows are closed,
            // so the shutdown starts from a reset state.
            TimedPromptForm = null;
            _policeCommand = global::Focus.FAP.Utilities.PoliceActions.Null;
            // Close any window
            CloseAllWindows();

            // The startup page is shown first and the user session is closed last, which leaves
            // the startup screen in place after sign-out.
            ShowStartup();
            StartupPage.CloseUserSession();
        }
        #endregion

        void btnRepViewer_Click(object sender, EventArgs e)
        {
            string title = "Report Viewer";
            if (!WinExists(title))
            {
                ReportViewer_Crystal vw = new ReportViewer_Crystal();
                Form f = ShowWindow(vw, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        #region Advanced Data Manager
        void btnAdvDataMgr_Click(object sender, EventArgs e)
        {
            string title = "Advanced Data Manager";
            // An existing Data Manager window is reused before any permission or close-all check
            // is made.
            if (WinExists(title))
            { ActivateWindow(title); return; }
            // Users who can update and delete must close every window first. Other users open the
            // manager next to their existing windows.
            if (SharedRoutines.CanUpdateAndDeleteInDataMgr)
            {
                if (!PromptToCloseAll())  // prompt to close all then return bool
                { return; }
            }
            DataManager dm = new DataManager();
            Form f = ShowWindow(dm, title, false);
            // The flag takes the permission value, so it is true only while an editable Data
            // Manager is open. It is cleared through DataMgr_FormClosed, which is attached to the
            // hosting form found by FindForm.
            DataMgrWindowOpen = SharedRoutines.CanUpdateAndDeleteInDataMgr;
            if (dm.FindForm() != null)
            {
                dm.FindForm().FormClosed += new FormClosedEventHandler(DataMgr_FormClosed);
            }
        }
        void DataMgr_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataMgrWindowOpen = false;
        }
        #endregion
        void btnCreateIndex_Click(object sender, EventArgs e)
        {
            DataManager_CreateIndexes dm = new DataManager_CreateIndexes();
            // The four trailing flags are passed straight to displayPopupModal, and the index
            // dialog is anchored to the data manager ribbon.
            DialogResult dlgRslt = SharedDialogs.displayPopupModal("Create database indexes...", dm, ribDataMgr, new Size(680, 480), false, true, false, true);
        }

        void btnDataUtility_Click(object sender, EventArgs e)
        {
            DataUtility dm = new DataUtility();
            DialogResult dlgRslt = SharedDialogs.displayPopupModal("Data Utilities...", dm, ribDataMgr, new Size(580, 480));
        }

        #region BalanceSheet
        void btnBalance_Click(object sender, EventArgs e)
        {
            string title = "Balance Sheet";
            if (!WinExists(title))
            {
                ReportViewer_System frmBalance = new ReportViewer_System();
                // One ReportViewer_System control serves several ledger reports, and ReportType
                // picks which one. The distinct titles give each report its own window.
                frmBalance.ReportType = System_Reports.Balance_Sheet;                   // Inform the viewer what type of data we want
                Form f = ShowWindow(frmBalance, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        void FinSummary_DoubleClickRow(object sender, EventClasses.Tupple e)
        {
            try
            {
                // e.Code must hold the grid row that was double-clicked. A null Code casts to null
                // and does nothing, while any other type throws into the empty catch.
                UltraGridRow d = (UltraGridRow)e.Code;
                if (d != null)
                {
                    GridReport gr;
                    NominalLedger nl = new NominalLedger();
                    // SubID is read as a low-high account range. "1000-1999" gives Split[0]="1000"
                    // and Split[1]="1999", so the query is AcctCode >= '1000' and AcctCode <=
                    // '1999'. Because empty parts are removed, "-1999" leaves one part, Split[1]
                    // throws, and the catch ends the handler with no popup.
                    string[] Split = d.Cells["SubID"].Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                    gr = new GridReport();
                    gr.Visible_ToolBar = true;
                    gr.DocumentTitle = "";
                    // Single quotes in either bound are doubled before they are placed in the
                    // filter string.
                    gr.DataSource = nl.getNominalAccounts(string.Format("AcctCode >= '{0}' and AcctCode <= '{1}'", Split[0].Replace("'", "''"), Split[1].Replace("'", "''")));
                    // The range result opens as a modal popup with no anchor control.
                    SharedDialogs.displayPopupModal("Nominal Codes", gr, null, new Size(600, 400));
                }
            }
            catch
            {
            }
        }

        void BalSheet_ReportDataRequested(object sender, EventArgs e)
        {

        }
        #endregion

        #region Profit and Loss
        void btnPandL_Click(object sender, EventArgs e)
        {
            string title = "Profit and Loss";
            if (!WinExists(title))
            {
                ReportViewer_System frmProfitLoss = new ReportViewer_System();
                // Same viewer as the balance sheet, here set to Profit and Loss.
                frmProfitLoss.ReportType = System_Reports.Profit_And_loss;              // Inform the viewer what type of data we want
                Form f = ShowWindow(frmProfitLoss, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        #region Trial Balance
        void btnTrialBal_Click(object sender, EventArgs e)
        {
            string title = "Trial Balance";
            if (!WinExists(title))
            {
                ReportViewer_System frmTrialBalacne = new ReportViewer_System();
                // Same viewer again, set to the trial balance.
                frmTrialBalacne.ReportType = System_Reports.Trial_Balance;              // Inform the viewer what type of data we want
                Form f = ShowWindow(frmTrialBalacne, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        #region Audit Trail
        void btnAuditTrail_Click(object sender, EventArgs e)
        {
            string title = "Nominal Audit Trail";
            if (!WinExists(title))
            {

                ReportViewer_System frmAuditTrail = new ReportViewer_System();
                // The audit trail uses the shared system report viewer under its own title.
                frmAuditTrail.ReportType = System_Reports.Audit_Trail;          // Inform the viewer what type of data we want
                Form f = ShowWindow(frmAuditTrail, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        #region Nominal Activity
        void btnNomActivity_Click(object sender, EventArgs e)
        {
            string title = "Nominal Activity Listing";
            if (!WinExists(title))
            {
                ReportViewer_System frmNomActivity = new ReportViewer_System();
                // Activity listing through the same viewer, and an existing window is only
                // activated.
                frmNomActivity.ReportType = System_Reports.Activity_Listing;        // Inform the viewer what type of data we want
                Form f = ShowWindow(frmNomActivity, title, false);
                return;
            }
            ActivateWindow(title);
        }
        #endregion

        #region SOP Error Log
        void btnSOPLog_Click(object sender, EventArgs e)
        {
            string title = "S.O.P. Error Log";
            if (!WinExists(title))
            {
                ReportViewer_System frmSOPLog = new ReportViewer_System();
                // The SOP error log also goes through the system report viewer.
                frmSOPLog.ReportType = System_Reports.SOP_Error_Log;                // Inform the viewer what type of data we want
                Form f = ShowWindow(frmSOPLog, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        #region Period/Year End
        void ExecFinancialEnd(FinancialEndTypes endType, Control anchor)
        {

            // Two guards run in order: exclusive sign-on first, then closing all windows. Failing
            // either one returns before the FinancialEnding panel is built.
            if (!SharedRoutines.HasExclusiveSignOn)
            {
                ErrorLogger.Prompt("Sorry, you must be exclusively signed on before using this routine.");
                return;
            }
            if (!PromptToCloseAll())
            { return; }
            FinancialEnding panel = new FinancialEnding();
            panel.FinancialEnd = endType;
            string capt = "Executing ... ";
            // Each end type adds its own phrase to the caption. A value not listed here leaves the
            // caption as "Executing ... ".
            switch (endType)
            {
                case FinancialEndTypes.PurchasePeriod:
                    capt += "purchase period end.";
                    break;
                case FinancialEndTypes.PurchaseYear:
                    capt += "purchase year end.";
                    break;
                case FinancialEndTypes.YearRollOver:
                    capt += "year end roll-over.";
                    break;
                case FinancialEndTypes.SalesPeriod:
                    capt += "sales period end.";
                    break;
                case FinancialEndTypes.SalesYear:
                    capt += "sales year end.";
                    break;
            }
            // The anchor is the ribbon of the ledger concerned, and the popup size is fixed at 561
            // by 455.
            DialogResult dlgResult = SharedDialogs.displayPopupModal(capt, panel, anchor, new Size(561, 455));
        }
        bool PromptToCloseAll()
        {
            // When no MDI child is active and no asset-manager window exists, the method returns
            // true without asking.
            if (ActiveMdiChild != null || _wpfwindow != null)
            {
                // Any answer other than Cancel counts as consent to close.
                DialogResult result = ErrorLogger.Confirm("<b>You must close all windows before opening this window.</b><br/>Proceed to close?");
                if (result == DialogResult.Cancel)
                { return false; }
                else
                { CloseAllWindows(); if (ActiveMdiChild != null) { return false; } }
            }
            // True means every window was closed or none was open. After CloseAllWindows, only
            // ActiveMdiChild is checked again.
            return true;
        }
        void btnEnd_Roll_Click(object sender, EventArgs e)
        {
            // Each period and year-end button maps to one FinancialEndTypes value and anchors the
            // popup to its own ledger ribbon.
            ExecFinancialEnd(FinancialEndTypes.YearRollOver, this.ribNL);
        }

        void btnEnd_Period_PL_Click(object sender, EventArgs e)
        {
            ExecFinancialEnd(FinancialEndTypes.PurchasePeriod, this.ribPL);
        }

        void btnEnd_Year_PL_Click(object sender, EventArgs e)
        {
            ExecFinancialEnd(FinancialEndTypes.PurchaseYear, this.ribPL);
        }

        void btnEnd_Period_SL_Click(object sender, EventArgs e)
        {
            ExecFinancialEnd(FinancialEndTypes.SalesPeriod, this.ribSL);
        }

        void btnEnd_Year_SL_Click(object sender, EventArgs e)
        {
            ExecFinancialEnd(FinancialEndTypes.SalesYear, this.ribSL);
        }
        #endregion

        #region Post Batches
        void btnUpdNomSL_Click(object sender, EventArgs e)
        {
            ExecUpdateToNominal(true);
        }
        void ExecUpdateToNominal(bool forSales)
        {
            // Posting uses the same exclusive sign-on and close-all guards as the financial-end
            // routines, and in the same order.
            if (!SharedRoutines.HasExclusiveSignOn)
            {
                ErrorLogger.Prompt("Sorry, you must be exclusively signed on before using this routine.");
                return;
            }
            if (!PromptToCloseAll())
            { return; }
            string msg = "About to update your {0} transactions to the nominal ledger. Proceed?";
            string p = forSales ? "sales" : "purchase";
            // For forSales=true the prompt reads "About to update your sales transactions to the
            // nominal ledger. Proceed?"
            if (ErrorLogger.ConfirmTrue(string.Format(msg, p)))
            {
                // The wait cursor is set only after the user confirms, and is restored after the
                // report step.
                this.Cursor = Cursors.WaitCursor;
                Ledger ldgr = new Ledger(forSales);
                // Sales posts through PostBatchNC and purchase through PostRealNC, both on a
                // Ledger built with the same forSales flag.
                DataSet ds = forSales ? ldgr.PostBatchNC() : ldgr.PostRealNC();
                // A report is printed only when the DataSet is not null, has at least one table
                // and its first table has rows. Otherwise nothing is printed.
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The GridReport is used only to print the posted rows. It is never
                            // shown and is disposed right after PrintList.
                            Library.GridReport rep = new Library.GridReport();
                            rep.DataSource = ds;
                            rep.DocumentTitle = "Recent updates to nominal.";
                            rep.PrintList();
                            rep.Dispose();
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }
        void btnUpdNomPL_Click(object sender, EventArgs e)
        {
            ExecUpdateToNominal(false);
        }
        #endregion

        #region Summary Clearance
        void btnAgedSL_Click(object sender, EventArgs e)
        {
            string title = "Aged Analysis (Sales)";
            if (!WinExists(title))
            {
                AgedAnalysis aa = new AgedAnalysis();
                aa.GoToMailMerge += new EventHandler<Tupple>(d_GoToMailMerge);
                Form f = ShowWindow(aa, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        void btnAgedPL_Click(object sender, EventArgs e)
        {
            string title = "Aged Analysis (Purchase)";
            if (!WinExists(title))
            {
                AgedAnalysis aa = new AgedAnalysis();
                // The purchase analysis differs from the sales one only in ForSales=false and its
                // title. Both route GoToMailMerge to d_GoToMailMerge.
                aa.ForSales = false;
                aa.GoToMailMerge += new EventHandler<Tupple>(d_GoToMailMerge);
                Form f = ShowWindow(aa, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        void d_GoToMailMerge(object sender, Tupple e)
        {
            string filt = e.Text;
            // The raising window builds the MailMerger itself and passes it in e.Code, and e.Text
            // becomes the window title. A Code of any other type makes the cast throw.
            MailMerger mm = (MailMerger)e.Code;
            Form f = ShowWindow(mm, filt, false);
        }
        #endregion

        #region Statements...
        void btnStmtSL_Click(object sender, EventArgs e)
        {
            string title = "Customer Statements";
            if (!WinExists(title))
            {
                Statement stmt = new Statement();
                Form f = ShowWindow(stmt, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        void btnStmtPL_Click(object sender, EventArgs e)
        {
            string title = "Supplier Statements";
            if (!WinExists(title))
            {
                Statement stmt = new Statement();
                // Supplier statements use the same Statement control with ForSales set to false.
                // The customer variant leaves the default in place.
                stmt.ForSales = false;
                Form f = ShowWindow(stmt, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        #region Tax Summary
        void btnVATSL_Click(object sender, EventArgs e)
        {
            string title = "Sales Tax Summary";
            if (!WinExists(title))
            {
                TaxControl tc = new TaxControl();
                Form f = ShowWindow(tc, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }

        void btnVATPL_Click(object sender, EventArgs e)
        {
            string title = "Purchase Tax Summary";
            if (!WinExists(title))
            {
                TaxControl tc = new TaxControl();
                // The purchase tax summary sets ForSales to false. The sales one keeps
                // TaxControl's default.
                tc.ForSales = false;
                Form f = ShowWindow(tc, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion


        void JobsWindowOpen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears JobsWindowOpen when the form this handler is attached to closes.
            JobsWindowOpen = false;
        }

        private bool IsAvailableFAPModule(int moduleType)
        {
            #region ---- Check for available module ----
            // A new FAP_Registry is created on each check, and the module is tested against
            // ApplicationCodeName.
            FAP_Registry reg = new FAP_Registry();
            return reg.IsAvailableFAPModule(moduleType, ApplicationCodeName);
            #endregion ---- Check for available module ----
        }
        private bool IsAvailableFAPModule(FAP_Modules moduleType)
        {
            #region ---- Check for available module ----
            FAP_Registry reg = new FAP_Registry();
            // Same check as the integer overload, but keyed by the FAP_Modules enum.
            return reg.IsAvailableFAPModule(moduleType, ApplicationCodeName);
            #endregion ---- Check for available module ----
        }

        #region ONIX 3.0
        void btnONIX30_Click(object sender, EventArgs e)
        {
            #region ---- Check for available module ----
            // The module check runs before the window lookup, so a failed check also blocks
            // activating an ONIX window that is already open.
            if (!this.IsAvailableFAPModule(19))
            {
                ErrorLogger.Prompt("Sorry, this module has not been purchased.");
                return;
            }
            #endregion ---- Check for available module ----

            #region - Proceed to load module -------
            string title = "ONIX 3.0 System";
            if (!WinExists(title))
            {
                // The shell is given a release 3.0 object, which fixes the ONIX release it works
                // with.
                ONIX_Shell oshell = new ONIX_Shell(new Onix_Release_30());
                Form f = ShowWindow(oshell, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
            #endregion - Proceed to load module -------
        }
        #endregion

        #region Data Update Log
        void btnUpdateLog_Click(object sender, EventArgs e)
        {
            TableMonitorViewer tmv = new TableMonitorViewer();
            // The update log opens as a modal popup with no anchor control.
            DialogResult dlgRslt = SharedDialogs.displayPopupModal("Data Update Log", tmv, null, new Size(684, 504));
        }
        #endregion

        #region Security
        void btnSecurity_Click(object sender, EventArgs e)
        {
            string title = "Security";
            if (!WinExists(title))
            {
                // The close-all prompt runs only when a new Security window is about to be
                // created. An existing one is simply activated.
                if (!PromptToCloseAll())
                { return; }
                Prefer_Security frmPrefer = new Prefer_Security();
                Form f = ShowWindow(frmPrefer, title, false);
                if (f != null)
                {
                    // The flag is set only when ShowWindow returned a form. btnDAM_Click reads
                    // this flag before it opens the asset manager.
                    SecurityWindowOpen = true;
                    if (frmPrefer.FindForm() != null)
                    {
                        frmPrefer.FindForm().FormClosed += new FormClosedEventHandler(Prefer_Security_FormClosed);
                    }
                }
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        void Prefer_Security_FormClosed(object sender, FormClosedEventArgs e)
        {
            SecurityWindowOpen = false;
        }
        #endregion

        #region Import/Export CSV
        void btnImpExpCSV_Click(object sender, EventArgs e)
        {
            // Unlike the Security handler, the close-all prompt here runs before the WinExists
            // check, not only when a new window is to be created.
            if (!PromptToCloseAll())
            { return; }
            string title = "Import/Export Files";
            if (!WinExists(title))
            {
                ImportExportCSV frmPrefer = new ImportExportCSV();
                Form f = ShowWindow(frmPrefer, title, false);

                if (f != null)
                {
                    // ImportExport_WindowOpen stays true until the hosting form's FormClosed
                    // handler clears it.
                    ImportExport_WindowOpen = true;

                    if (frmPrefer.FindForm() != null)
                    {
                        frmPrefer.FindForm().FormClosed += new FormClosedEventHandler(ImportExport_FormClosed);
                    }
                }
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        void ImportExport_FormClosed(object sender, FormClosedEventArgs e)
        {
            ImportExport_WindowOpen = false;
        }
        #endregion

        #region Orders Console
        void btnDIST_Orders_Click(object sender, EventArgs e)
        {
            string title = "Orders Fulfillment Console";
            if (!WinExists(title))
            {
                DIST_OrdersConsole win = new DIST_OrdersConsole();
                // The console's EditOrders event shares the FAP_EditOrders handler with the
                // Subscriptions window.
                win.EditOrders += FAP_EditOrders;
                Form f = ShowWindow(win, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion

        //---------------------------------------- CHAT related

        #region Chat forums
        void ShowChatRoom()
        {
            // A null forum ID opens the user's private forum.
            ShowChatRoom(null);
        }
        void ShowChatRoom(string forumID)
        {
            // A new chat window is built on every call, since duplicate checks are left to callers
            // through getChatRoom.
            Database_Chat chat = new Database_Chat();
            if (forumID != null)
            {
                // The forum is set only for a non-blank ID that differs from the user's password
                // level as text. Null, blank or that level leaves the window on its private
                // default.
                if (forumID.Trim() != "" && forumID != Utilities.SharedRoutines.UserPasswordLevel.ToString())
                {
                    chat.Forum_ID = forumID;
                    chat.Forum_Title = Utilities.SharedRoutines.getChatForumTitle(forumID);
                }
            }
            // Each window is tracked in winChats so getChatRoom can find it again and
            // winChat_FormClosed can drop it.
            winChats.Add(chat);                    // Store in collection, for tracking
            chat.FormClosed += new FormClosedEventHandler(winChat_FormClosed);
            chat.Activated += new EventHandler(winChat_Activated);
            chat.ChatForumSelected += new EventHandler<Tupple>(winChat_ChatForumSelected);
            // Show(this) makes the main form the owner of the chat window, and the window opens
            // modeless.
            chat.Show(this);
        }

        void winChat_ChatForumSelected(object sender, Tupple e)
        {
            // A null e.Code is ignored.
            if (e.Code != null)
            {                       // Raised from a chat form
                // An open window for the forum is activated instead of creating a second one.
                Database_Chat chat = getChatRoom(e.Code.ToString());
                if (chat != null)
                {
                    chat.Activate();
                }
                else
                {
                    // Check for PRIVATE forum, create window where allowed
                    if (e.Code.ToString() == SharedRoutines.UserPasswordLevel.ToString())
                    {
                        // A code equal to the user's password level means the private forum, which
                        // the parameterless overload opens.
                        this.ShowChatRoom();
                    }
                    else if (SharedRoutines.IsForumMember(e.Code.ToString(), Database.DatabaseHandlers.USERID))
                    {
                        // Not private, so create window
                        this.ShowChatRoom(e.Code.ToString());
                    }
                    else
                    {
                        // Users who are not members of the forum get a prompt naming it by e.Text.
                        ErrorLogger.Prompt(string.Format("Sorry, you do not seem to belong to this chat forum:\r\n\r\n '{0}'", e.Text));
                    }
                }
            }
        }
        Database_Chat getChatRoom(string forumID)
        {
            if (string.IsNullOrEmpty(forumID))
            {
                // A null or empty ID is treated as the private forum, keyed by the user's password
                // level.
                forumID = SharedRoutines.UserPasswordLevel.ToString();      // Default for PRIVATE
            }
            // Null and disposed entries are skipped. Each live entry's Forum_ID must not be null,
            // because ToLowerInvariant is called on it.
            foreach (Database_Chat frm in winChats)
            {
                if (frm != null)
                {
                    if (!frm.IsDisposed)
                    {
                        // The match ignores case, so "sales" finds a window whose Forum_ID is
                        // "SALES". The first match wins.
                        if (frm.Forum_ID.ToLowerInvariant() == forumID.ToLowerInvariant())
                        { return frm; }
                    }
                }
            }
            // Null means no open window exists for the forum.
            return (Database_Chat)null;
        }
        void winChat_Activated(object sender, EventArgs e)
        {
            try
            {
                // Activating a chat window stops its taskbar flashing, and any failure to stop it
                // is ignored.
                FlashWindow.Stop((Form)sender);
            }
            catch
            {
            }
        }
        void winChat_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Slots are set to null, not removed, so winChats keeps its length and getChatRoom
                // skips the empty slots.
                for (int i = 0; i < winChats.Count; i++)
                {
                    Database_Chat dc = winChats[i];
                    if (dc != null)
                    {
                        if (!dc.IsDisposed)
                        {
                            // An open entry on a different forum is kept. Every null, disposed or
                            // same-forum entry is cleared. For example, [forum 1 open, forum 2
                            // closing] leaves the forum 1 window tracked and nulls the slot for
                            // forum 2.
                            if (dc.Forum_ID != ((Database_Chat)sender).Forum_ID)
                            { continue; }
                        }
                    }
                    winChats[i] = null;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Asset Manager
        void btnDAM_Click(object sender, EventArgs e)
        {
            // At most one asset-manager window is held, and an existing one is activated before
            // any module or window check runs.
            if (_wpfwindow != null)
            {
                _wpfwindow.Activate();
                return;
            }
            // The module must be licensed before the window can open.
            if (!IsAvailableFAPModule(20))
            {
                ErrorLogger.Prompt("Sorry, this module has not been purchased.");
                return;
            }
            // Preferences and Security windows block the asset manager. After CloseAllWindows, the
            // method returns if PreferenceWindowOpen is still set.
            if (PreferenceWindowOpen || SecurityWindowOpen)
            {
                DialogResult dlgResult = ErrorLogger.Confirm("<b>Sorry, you must close the 'Preferences' or 'Security' window before opening this window.</b><br/>Proceed to close?");
                if (dlgResult == DialogResult.Cancel)
                { return; }
                else { CloseAllWindows(); if (PreferenceWindowOpen) { return; } }
            }
            // We CANNOT show the window more than once. It will crash!!!
            _wpfwindow = new Win_DAM();
            // The Closed handler is attached right after the window is assigned, so closing it
            // clears _wpfwindow.
            SetDamHandlers();
            // Keyboard interop lets the modeless WPF window receive keyboard input while it runs
            // from a Windows Forms message loop.
            System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(_wpfwindow);
            _wpfwindow.Show();
        }

        void SetDamHandlers()
        {
            // Does nothing when no asset-manager window exists.
            if (_wpfwindow == null) { return; }
            ((WPF_Library.Win_DAM)_wpfwindow).Closed += (s, e1) =>
            {
                // Clearing the field lets the next button click build a new window instead of
                // activating the closed one.
                _wpfwindow = null;
            };
        }

        void DAM_WindowOpen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears DAM_WindowOpen when the form this handler is attached to closes.
            DAM_WindowOpen = false;
        }
        #endregion

        #region Email
        void btnEmail_Click(object sender, EventArgs e)
        {
            // Opens the shared email form with an empty string argument.
            SharedDialogs.ShowEmailForm("");
        }

        void btnEmailLog_Click(object sender, EventArgs e)
        {
            string title = "Sent Emails Log";
            if (!WinExists(title))
            {
                // The sent-email log follows the same title lookup as the other windows and is
                // reused when already open.
                FAP_Outlook frm = new FAP_Outlook();
                Form f = ShowWindow(frm, title, false);
                return;
            }
            Form f2 = ActivateWindow(title);
        }
        #endregion
    }
}
