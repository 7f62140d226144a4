/*
 * Wires the main form's ribbon buttons and menu items to the windows and popups of the ledger,
 * stock, nominal, cash book, order processing, job, royalty, ONIX, production and marketing
 * modules. Most handlers follow one pattern: build a fixed title, ask WinExists whether an MDI
 * child already has that caption, and then either create the user control, set its mode flags and
 * pass it to ShowWindow, or bring the existing child forward with ActivateWindow. Windows that
 * preload data (supplier list, stock, preferences) keep their title in Tag and subscribe to the
 * shared progress handlers. Any_EndProgress then resets the status bar and shows the control under
 * that Tag title. Order editing checks permissions and editability before opening a single order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using NortaLor;
using Utilities;
using Library;


namespace NortaLor.Views
{
    public partial class frmMainNew : RibbonForm, IWindowLoader
    {
        #region Accounts Setup

        /// <summary>
        /// Builds the supplier list: ForSales false selects the purchase side of Dealers, and Tag
        /// carries the title that Any_EndProgress uses to show the control when loading ends. This
        /// method never calls ShowWindow itself; display is left to the EndProgress handler. The
        /// menu item and the cursor are restored once PreLoadData returns.
        /// </summary>
        private Dealers getSupplierWindow(string title)
        {
            Cursor = Cursors.WaitCursor;

            var f = new Dealers() { ForSales = false, Tag = title };
            // The handlers are attached before PreLoadData, so any progress raised during the load
            // reaches the status bar.
            f.StartProgress += Any_StartProgress;
            f.Progressed += Any_Progressed;
            f.EndProgress += Any_EndProgress;
            f.OpenNewWindow += d_OpenNewWindow;
            mnuSupp.Enabled = false;

            f.PreLoadData();

            mnuSupp.Enabled = true;
            Cursor = Cursors.Default;

            return f;
        }
        #endregion

        #region Ledgers Setup
       
        /// <summary>
        /// The four ledger posting windows share LedgerPosting and differ only in two flags.
        /// ForSales picks the sales or purchase ledger, and ForInvoices picks invoices or credit
        /// notes. For example, true/true gives Sales Invoice and false/false gives Purchase Credit
        /// Note. A second click on the same button activates the existing window instead of opening
        /// another.
        /// </summary>
        private void btnSL_INV_Click(object sender, EventArgs e)
        {
            string title = "Sales Invoice";
            if (!WinExists(title))
            {
                var f = new LedgerPosting();

                f.ForSales = true;
                f.ForInvoices = true;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnSL_CRE_Click(object sender, EventArgs e)
        {
            string title = "Sales Credit Note";
            if (!WinExists(title))
            {
                var f = new LedgerPosting();
                f.ForSales = true;
                f.ForInvoices = false;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnPL_INV_Click(object sender, EventArgs e)
        {
            string title = "Purchase Invoice";
            if (!WinExists(title))
            {
                var f = new LedgerPosting();
                f.ForSales = false;
                f.ForInvoices = true;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnPL_CRE_Click(object sender, EventArgs e)
        {
            string title = "Purchase Credit Note";
            if (!WinExists(title))
            {
                var f = new LedgerPosting();
                f.ForSales = false;
                f.ForInvoices = false;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        /// <summary>
        /// InvoicednPaid, Payment, Allocation and PaymentAdjustment each serve a sales and a
        /// purchase window, chosen only by ForSales. The distinct title keeps the two apart in the
        /// MDI child list.
        /// </summary>
        private void btnSL_InvPay_Click(object sender, EventArgs e)
        {
            string title = "Sales Invoiced And Paid";
            if (!WinExists(title))
            {
                var f = new InvoicednPaid();
                f.ForSales = true;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnSL_Pay_Click(object sender, EventArgs e)
        {
            string title = "Sales Payments";
            if (!WinExists(title))
            {
                var f = new Payment();
                f.ForSales = true;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        /// <summary>
        /// Both allocation windows set EnabledDate to false; the sales and purchase versions differ
        /// only in ForSales.
        /// </summary>
        private void btnSL_Alloc_Click(object sender, EventArgs e)
        {
            string title = "Sales Allocation";
            if (!WinExists(title))
            {
                var f = new Allocation();
                f.ForSales = true;
                f.EnabledDate = false;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnPL_Pay_Click(object sender, EventArgs e)
        {
            string title = "Purchase Payments";
            if (!WinExists(title))
            {
                var f = new Payment();
                f.ForSales = false;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnPL_Alloc_Click(object sender, EventArgs e)
        {
            string title = "Purchase Allocation";
            if (!WinExists(title))
            {
                var f = new Allocation();
                f.ForSales = false;
                f.EnabledDate = false;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnPL_InvPay_Click(object sender, EventArgs e)
        {
            string title = "Purchase Invoiced And Paid";
            if (!WinExists(title))
            {
                var f = new InvoicednPaid();
                f.ForSales = false;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        private void btnSL_Adj_Click(object sender, EventArgs e)
        {
            string title = "Sales Payment Adjustment";
            if (!WinExists(title))
            {
                var f = new PaymentAdjustment();
                f.ForSales = true;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnPL_Adj_Click(object sender, EventArgs e)
        {
            string title = "Purchase Payment Adjustment";
            if (!WinExists(title))
            {
                var f = new PaymentAdjustment();
                f.ForSales = false;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnCheques_Click(object sender, EventArgs e)
        {
            string title = "Allocate And Print Cheques";
            if (!WinExists(title))
            {
                var f = new AllocateNprintCheque();

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        /// <summary>
        /// The sales and purchase profile windows both send AccountMailMerge to one handler. That
        /// handler reads the account code back from whichever DealerProfile raised the event.
        /// </summary>
        private void btnSL_Profile_Click(object sender, EventArgs e)
        {
            string title = "Sales Profile";
            if (!WinExists(title))
            {
                var f = new DealerProfile();
                f.ForSales = true;
                f.AccountMailMerge += DealerProfile_AccountMailMerge;

                Form p = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// The sender must be a DealerProfile or the cast throws. A null or whitespace-only account
        /// code stops with a prompt. Otherwise the code is put inside a quoted filter on
        /// Dealers.Code, with each single quote doubled so it stays inside the literal; for
        /// example, O'Neil becomes Dealers.Code = 'O''Neil'. An empty file name is passed on to the
        /// mail merger.
        /// </summary>
        private void DealerProfile_AccountMailMerge(object sender, EventArgs e)
        {
            var acct = ((DealerProfile)sender).AccountCode;
            if ((acct == null) || (acct.Trim().Length == 0))
            {
                Utilities.ErrorLogger.Prompt("You must enter the account code.");
                return;
            }
            string filter = "Dealers.Code = '" + acct.Replace("'", "''") + "'";

            ShowDealerMailMerger("Dealers", filter, "", "Mail-merging letters ...");
        }

        private void btnPL_Profile_Click(object sender, EventArgs e)
        {
            string title = "Purchase Profile";
            if (!WinExists(title))
            {
                var f = new DealerProfile();
                f.ForSales = false;
                f.AccountMailMerge += DealerProfile_AccountMailMerge;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnSL_Matrix_Click(object sender, EventArgs e)
        {
            string title = "Sales Matrix";
            if (!WinExists(title))
            {
                var f = new Matrix();

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        #endregion

        #region Stock Setup

        /// <summary>
        /// No WinExists check is made here, so each click builds a new product window. Its title
        /// reaches the screen through the control's Tag when loading ends. The menu item stays
        /// disabled until LoadStockWindow returns.
        /// </summary>
        private void mnuSTK_Click(object sender, EventArgs e)
        {
            string title = "Product Window";
            Cursor = Cursors.WaitCursor;

            mnuSTK.Enabled = false;

            LoadStockWindow("", title);

            mnuSTK.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Creates a fresh Stock_Main on every call and tags it with the title, so Any_EndProgress
        /// can show it. stkCode must not be null because Trim is called on it. The code is applied
        /// only when non-blank, and only after PreLoadData; an empty code leaves the window on
        /// whatever the preload selected.
        /// </summary>
        private void LoadStockWindow(string stkCode, string title)
        {
            var f = new Stock_Main();
            f.Tag = title;
            f.StartProgress += Any_StartProgress;
            f.Progressed += Any_Progressed;
            f.EndProgress += Any_EndProgress;
            f.OpenNewWindow += stk_OpenNewWindow;

            f.PreLoadData();
            if (stkCode.Trim() != "")
                f.AccountCode = stkCode;
        }

        /// <summary>
        /// A stock window asking to open another record gets a new Product Window positioned on
        /// e.Key, rather than reusing the sender.
        /// </summary>
        private void stk_OpenNewWindow(object sender, EventClasses.Tupple e)
        {
            LoadStockWindow(e.Key, "Product Window");
        }


        #endregion

        #region Any Generic Setups

        private void Any_StartProgress(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each report resets the bar's range before applying its value, so every report is read
        /// against its own maximum. For example, Maximum 200 and Value 50 leave the bar a quarter
        /// full.
        /// </summary>
        private void Any_Progressed(object sender, EventClasses.ProgressEvent e)
        {
            lock (progressBarItem1)
            {
                progressBarItem1.Minimum = 0;
                progressBarItem1.Maximum = e.Maximum;
                progressBarItem1.Value = e.Value;
            }
        }
        /// <summary>
        /// Clears the status bar, then uses Tag as the switch for display. The sender must be a
        /// UserControl. When Tag is set, the control is shown with Tag as its title; when Tag is
        /// null, loading ends without opening a window.
        /// </summary>
        private void Any_EndProgress(object sender, EventArgs e)
        {
            progressBarItem1.Value = 0;
            if (((UserControl)sender).Tag != null)
                ShowWindow((UserControl)sender, ((UserControl)sender).Tag.ToString(), false);
        }

        #endregion

        #region Nominals Setup

        /// <summary>
        /// Both nominal windows use Nominals; ForBanksOnly selects whether only bank records or all
        /// records are listed.
        /// </summary>
        private void btnNomAll_Click(object sender, EventArgs e)
        {
            string title = "All Nominal Records";
            if (!WinExists(title))
            {
                var f = new Nominals();
                f.ForBanksOnly = false;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnNomBnk_Click(object sender, EventArgs e)
        {
            string title = "Bank Nominal Records";
            if (!WinExists(title))
            {
                var f = new Nominals();
                f.ForBanksOnly = true;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        #endregion

        #region Cashbook Transactions

        private void btnCashbk_Click(object sender, EventArgs e)
        {
            string title = "Cash Book";
            if (!WinExists(title))
            {
                var f = new CashBook_Main();

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnPost_Click(object sender, EventArgs e)
        {
            string title = "Journal Posting";
            if (!WinExists(title))
            {
                var f = new JournalPost();

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string title = "Transfer Money";
            if (!WinExists(title))
            {
                var f = new CashBook_Transfer();

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        /// <summary>
        /// JournalPrepayments serves two windows through its constructor flag: false for
        /// Prepayments, true for Provisions. Reversal uses the separate ReverseProvisions control.
        /// </summary>
        private void btnPrepay_Click(object sender, EventArgs e)
        {
            string title = "Prepayments";
            if (!WinExists(title))
            {
                var f = new JournalPrepayments(false);

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnAddProv_Click(object sender, EventArgs e)
        {
            string title = "Provisions";
            if (!WinExists(title))
            {
                var f = new JournalPrepayments(true);

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnRevProv_Click(object sender, EventArgs e)
        {
            string title = "Reverse Provisions";
            if (!WinExists(title))
            {
                var f = new ReverseProvisions();

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        #endregion

        #region Stock Transactions

        /// <summary>
        /// StockTransact serves Goods Received when ForStockIssue is false and Stock Issue when it
        /// is true. StockTransfer is split the same way by ForConsignment.
        /// </summary>
        private void btnRecvSTK_Click(object sender, EventArgs e)
        {
            string title = "Goods Received";
            if (!WinExists(title))
            {
                var f = new StockTransact();
                f.ForStockIssue = false;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnIssueSTK_Click(object sender, EventArgs e)
        {
            string title = "Stock Issue";
            if (!WinExists(title))
            {
                var f = new StockTransact();
                f.ForStockIssue = true;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnStockTake_Click(object sender, EventArgs e)
        {
            string title = "Stock-Take";
            if (!WinExists(title))
            {
                var f = new StockTaking();

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnTransferSTK_Click(object sender, EventArgs e)
        {
            string title = "Stock Transfer";
            if (!WinExists(title))
            {
                var f = new StockTransfer();
                f.ForConsignment = false;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        private void btnConsSend_Click(object sender, EventArgs e)
        {
            string title = "Consignment";
            if (!WinExists(title))
            {
                var f = new StockTransfer();
                f.ForConsignment = true;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// Opens as a modal popup anchored to the stock ribbon at 633 by 480, not as an MDI child,
        /// so no title check applies. The dialog result is not used.
        /// </summary>
        private void btnStockTake_e_Click(object sender, EventArgs e)
        {
            var cntrl = new StockTake_e();

            DialogResult r = SharedDialogs.displayPopupModal("Electronic stock-take...", cntrl, ribSTK, new Size(633, 480), false, true);
        }

        #endregion

        #region Sales Order Processing

        /// <summary>
        /// The maintenance window's three create events open new order windows through getSOPOrder.
        /// Its EditOrders event goes to FAP_EditOrders.
        /// </summary>
        private void btnSOP_Click(object sender, EventArgs e)
        {
            string title = "SOP Maintenance";
            if (!WinExists(title))
            {
                var f = new SOP_Maintenance();
                f.CreateCreditNote += sopMaint_CreateCreditNote;
                f.CreateInvoice += sopMaint_CreateInvoice;
                f.CreateProforma += sopMaint_CreateProforma;
                f.EditOrders += FAP_EditOrders;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }
        /// <summary>
        /// Opens at most one order for editing per event. The user must hold the sales order right,
        /// or nothing happens beyond a prompt. Codes are scanned in array order: blank ones are
        /// skipped, and orders that are not editable, or credit note orders without the matching
        /// right, are reported and passed over. The first code that passes opens a window or
        /// activates an existing one, and the loop then stops.
        /// </summary>
        private void FAP_EditOrders(object sender, EventClasses.ArrayEventArgs e)
        {
            if (SharedRoutines.CanCreateSalesOrders == false)
            {
                Utilities.ErrorLogger.Prompt("Sorry, you have not been authorised to edit sales orders.");
                return;
            }

            Cursor = Cursors.WaitCursor;

            try
            {
                var orders = e.Codes;

                var eng = new SalesOrderProcess(true);

                for (int i = 0; i < orders.Length; i++)
                {
                    if (orders[i].Trim() != "")
                    {
                        if (eng.OrderIsEditable(orders[i]) == false)
                        {
                            // The tip is anchored to the sender, so the event must come from a
                            // Control.
                            Utilities.ErrorLogger.ShowTip("This order '" + orders[i] + "' can not be edited.\r\nHint: It has been released, aborted or for rights only.", (Control)sender);
                            continue;
                        }

                        int docType = eng.getOrderDocType(orders[i]);
                        if (docType == 2)
                        {
                            if (SharedRoutines.CanCreateCreditNoteOrders == false)
                            {
                                Utilities.ErrorLogger.Prompt("Sorry, you are not permitted to edit credit note orders.");
                                continue; //next order
                            }
                        }

                        string title = "Editing ";
                        // The document type picks the caption and the order code is appended. For
                        // example, type 1 with order SO12 gives "Editing Proforma Order [SO12]",
                        // so each order gets its own window title.
                        switch (docType)
                        {
                            case 0: title += "Invoice Order"; break;
                            case 1: title += "Proforma Order"; break;
                            case 2: title += "Credit Note Order"; break;
                            // An unknown type throws. The catch below passes it to HandleError,
                            // which also ends the scan, so no window opens.
                            default: throw new Exception("Invalid Document Type");
                        }

                        title += " [" + orders[i] + "]";

                        if (WinExists(title) == false)
                        {
                            var f = new SOP_Order();
                            // The requesting browser is kept in Tag so SOP_Order_AfterSavingOrder
                            // can refresh it after a save.
                            f.Tag = sender;
                            f.AfterSavingOrder += SOP_Order_AfterSavingOrder;

                            bool OK = f.LoadOrderAsEdit(orders[i]);
                            Form g = ShowWindow(f, title, false);
                        }
                        else
                            ActivateWindow(title);

                        // Only the first eligible code is handled. For example, with codes "",
                        // "A1" and "B2", where A1 passes every check, only A1 is opened and B2 is
                        // ignored.
                        break;
                    }
                }  
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }

            // The cursor is reset after the try/catch, so it is restored after a handled error as
            // well as after success.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reloads the RecordBrowser stored in the order window's Tag. Any exception, including a
        /// null or wrongly typed Tag, is swallowed here and does not propagate back to the order
        /// window.
        /// </summary>
        private void SOP_Order_AfterSavingOrder(object sender, EventArgs e)
        {
            try
            {
                ((RecordBrowser)((SOP_Order)sender).Tag).ReLoadRecord();
            }
            catch { }
        }

        /// <summary>
        /// Matches MDI children by caption, ignoring case, so "sales invoice" finds "Sales
        /// Invoice". It activates and returns the first match, or returns null when none exists.
        /// </summary>
        private Form ActivateWindow(string title)
        {
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Text.ToLowerInvariant() == title.ToLowerInvariant())
                {
                    MdiChildren[i].Activate();
                    return MdiChildren[i];
                }
            }

            return null;
        }
        /// <summary>
        /// Uses the same case-insensitive caption test as ActivateWindow. Keeping the two identical
        /// ensures that a title reported as existing is the one that gets activated.
        /// </summary>
        private bool WinExists(string title)
        {
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Text.ToLowerInvariant() == title.ToLowerInvariant())
                {
                    return true;
                }
            }

            return false;
        }

        private void sopMaint_CreateProforma(object sender, EventArgs e)
        {
            var f = getSOPOrder(1, "New Proforma Order");
        }

        private void sopMaint_CreateInvoice(object sender, EventArgs e)
        {
            var f = getSOPOrder(0, "New Invoice Order");
        }

        private void sopMaint_CreateCreditNote(object sender, EventArgs e)
        {
            var f = getSOPOrder(2, "New Credit Note Order");
        }

        /// <summary>
        /// Document type codes follow the mapping in FAP_EditOrders: 0 invoice, 1 proforma, 2
        /// credit note. This overload passes an empty account code. No WinExists check is made, so
        /// repeated calls open several windows with the same title.
        /// </summary>
        private SOP_Order getSOPOrder(int docType, string title)
        {
            return getSOPOrder(docType, title, "");
        }
        private SOP_Order getSOPOrder(int docType, string title, string acctCode)
        {
            var f = new SOP_Order();

            f.DocumentType = docType;
            f.AccountCode = acctCode;

            ShowWindow(f, title, false);

            return f;
        }

        private void btnSOP_INV_Click(object sender, EventArgs e)
        {
            var f = getSOPOrder(0, "New Invoice Order");
        }
        private void btnSOP_PRO_Click(object sender, EventArgs e)
        {
            var f = getSOPOrder(1, "New Proforma Order");
        }
        private void btnSOP_CRE_Click(object sender, EventArgs e)
        {
            var f = getSOPOrder(2, "New Credit Note Order");
        }

        /// <summary>
        /// Each release button passes its paper type and the SOP ribbon, as anchor, to the shared
        /// release prompt.
        /// </summary>
        private void btnRelProf_Click(object sender, EventArgs e)
        {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.Proforma, ribSOP);
        }
        private void btnRelPick_Click(object sender, EventArgs e)
        {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.PickList, ribSOP);
        }
        private void btnRelDelv_Click(object sender, EventArgs e)
        {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.DeliveryNote, ribSOP);
        }
        private void btnRelInv_Click(object sender, EventArgs e)
        {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.Invoice, ribSOP);
        }
        private void btnRelCre_Click(object sender, EventArgs e)
        {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.CreditNote, ribSOP);
        }

        private void btnRelDelv_e_Click(object sender, EventArgs e)
        {
            SharedDialogs.Prompt_SOP_Release(PaperTypes.DeliveryNote, ribSOP, "", true);
        }

        private void btnDocEnquiry_Click(object sender, EventArgs e)
        {
            string title = "Document Manager";
            if (!WinExists(title))
            {
                var f = new SOP_Fulfill();

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        
        #endregion

        /// <summary>
        /// When a Preferences window is already open the click has no effect, since there is no
        /// activation branch. Otherwise every other window must be closed first through
        /// PromptToCloseAll. The control is tagged so Any_EndProgress can show it after
        /// LoadALLData.
        /// </summary>
        private void btnPrefers_Click(object sender, EventArgs e)
        {
            string title = "Preferences";
            if (!WinExists(title))
            {
                // A false answer aborts before any control is created or any flag is changed.
                if (PromptToCloseAll() == false)
                    return;

                Cursor = Cursors.WaitCursor;

                var f = new Preferences();

                f.Tag = title;
                f.StartProgress += Any_StartProgress;
                f.Progressed += Any_Progressed;
                f.EndProgress += Any_EndProgress;
                // A logo change is forwarded so the messaging service picks up the new company
                // logo file.
                f.LogoChanged += d_LogoChanged;

                btnPrefers.Enabled = false;
                f.LoadALLData(false);
                btnPrefers.Enabled = true;

                // PreferenceWindowOpen is set after loading and cleared only by
                // Preferences_FormClosed. That close handler is attached only when the control is
                // already hosted in a form at this point.
                PreferenceWindowOpen = true;

                if (f.FindForm() != null)
                {
                    f.FindForm().FormClosed += Preferences_FormClosed;
                }
                Cursor = Cursors.Default;
            }
        }

        private void d_LogoChanged(object sender, EventArgs e)
        {
            messagingService1.LogoImageFile = SharedRoutines.CompanyLogoFile;
        }

        private void Preferences_FormClosed(object sender, FormClosedEventArgs e)
        {
            PreferenceWindowOpen = false;
        }


        private void btnReturns_Click(object sender, EventArgs e)
        {
            string title = "Returns System";
            if (!WinExists(title))
            {
                var f = new SOP_Returns();

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        private void btnPOP_Click(object sender, EventArgs e)
        {
            string title = "POP Maintenance";
            if (!WinExists(title))
            {
                var f = new POP_Maintenance();
                f.RecordLoaderRequest += POP_RecordLoaderRequest;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// Answers the POP window's request with a new supplier list, tagged "POP - Supplier
        /// Window", as the event's account loader. The cast requires the Dealers control to be a
        /// RecordBrowser.
        /// </summary>
        private void POP_RecordLoaderRequest(object sender, Library.RecordLinkerEvent e)
        {
            e.AccountLoader = (RecordBrowser)getSupplierWindow("POP - Supplier Window");
        }

        private void mnuCloseAll_Click(object sender, EventArgs e)
        {
            CloseAllWindows(null);
        }

        private void btnPOP_NEW_Click(object sender, EventArgs e)
        {
            string title = "New Purchase Order";
            if (!WinExists(title))
            {
                var f = new POP_Order();
                f.OpenAsNewWindow += d_OpenAsNewWindow;

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// Shows the sending control itself under the title "POP Order". No existence check is
        /// made, so several such windows can be open at once.
        /// </summary>
        private void d_OpenAsNewWindow(object sender, EventArgs e)
        {
            var control = (UserControl)sender;
            var g = ShowWindow(control, "POP Order", false);
        }

        /// <summary>
        /// Opens back-to-back ordering as a modal popup anchored to the POP ribbon at 600 by 450.
        /// </summary>
        private void btnPOP_POD_Click(object sender, EventArgs e)
        {
            var cntrl = new POP_Back2Back(true);

            DialogResult r = SharedDialogs.displayPopupModal("Back-To-Back Ordering (for Print-On-Demand titles)", cntrl, ribPOP, new Size(600, 450));
        }

        private void btnJobProfile_Click(object sender, EventArgs e)
        {
            string title = "Job Profile";
            if (!WinExists(title))
            {
                var f = new Job_Profile();

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// Job categories and unit cost calculation both open as modal popups anchored to the job
        /// ribbon at 520 by 320, not as MDI windows.
        /// </summary>
        private void btnJobCatg_Click(object sender, EventArgs e)
        {
            var f = new Job_Category();
            DialogResult r = SharedDialogs.displayPopupModal("Job Categories", f, ribJob, new Size(520, 320));
        }

        private void btnJobCost_Click(object sender, EventArgs e)
        {
            string title = "Job Cost Codes";
            if (!WinExists(title))
            {
                var f = new Job_CostCodes();

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        private void btnJobTrans_Click(object sender, EventArgs e)
        {
            string title = "Direct Job Transactions";
            if (!WinExists(title))
            {
                var f = new Job_DirectTrans();

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        private void btnJobCalc_Click(object sender, EventArgs e)
        {
            var f = new Job_CalcCost();
            DialogResult r = SharedDialogs.displayPopupModal("Unit Cost Calculation", f, ribJob, new Size(520, 320));
        }

        private void btnRoyalty_Click(object sender, EventArgs e)
        {
            string title = "Royalty System";
            if (!WinExists(title))
            {
                var f = new Royalty();
                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// The module check runs before the title check, so without the ONIX module even an already
        /// open window is not activated.
        /// </summary>
        private void btnONIX21_Click(object sender, EventArgs e)
        {
            if (!IsAvailableFAPModule(FAP_Modules.ONIX))
            {
                Utilities.ErrorLogger.Prompt("Sorry, this module has not been purchased.");
                return;
            }

            string title = "ONIX 2.1 System";
            if (!WinExists(title))
            {
                var o = new Onix_Release_21();

                var f = new ONIX_Shell(o);
                
                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// The production window's events open customs mail merges and purchase orders. A stock
        /// display request opens a new Product Window for the key carried in the event.
        /// </summary>
        private void btnProdn_Click(object sender, EventArgs e)
        {
            string title = "Editorial & Production";
            if (!WinExists(title))
            {
                var f = new ProductionsNEW();
                f.CustomsLetterMerge += d_CustomsLetterMerge;
                f.OrderRequested += d_OrderRequested;
                f.StockDisplayRequested += (s, ev) => { LoadStockWindow(ev.Key, "Product Window"); };

                Form g = ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// Builds a purchase order from the event: Tag becomes the account code and must not be
        /// null, the account field is locked, Text sets the project code, and Code sets the profile
        /// cost record number. It is shown as "Production Order" without an existence check.
        /// </summary>
        private void d_OrderRequested(object sender, EventClasses.Tupple e)
        {
            POP_Order f = new POP_Order();

            f.AccountCode = e.Tag.ToString();
            f.AccountEnabled = false;
            f.ForProjectCodeOnly = e.Text;

            f.ProfileCostRecNo = e.Code;

            Form g = ShowWindow(f, "Production Order", false);
        }

        /// <summary>
        /// The filter is built from the profile ID; for example, Code 42 gives "ProfileID=42". The
        /// event's Text is passed through as the mail-merge file name.
        /// </summary>
        private void d_CustomsLetterMerge(object sender, EventClasses.Tupple e)
        {
            var f = new MailMergerWord("Prod_Customs", "StockCode", "StockTitle", "Printer_Code", string.Format("ProfileID={0}", e.Code), e.Text);

            Form g = ShowWindow(f, "Mail-merging Customs Letters", false);
        }

        private void btnMarket_Click(object sender, EventArgs e)
        {
            string title = "Marketing";
            if (!WinExists(title))
            {
                var f = new Marketing();
                f.GoToAccount += Market_GoToAccount;
                f.GoToMailMerge += Market_GoToMailMerge;
                f.GoToReview += Market_GoToReview;

                ShowWindow(f, title, false);
            }
            else
                ActivateWindow(title);
        }

        /// <summary>
        /// The review window is loaded first, and then positioned on the account code carried in
        /// e.Text.
        /// </summary>
        private void Market_GoToReview(object sender, EventClasses.Tupple e)
        {
            var f = LoadJournalReview("Marketing - Book Reviewer");

            f.AccountCode = e.Text;
        }

        /// <summary>
        /// The event's Code, turned to a string, is used directly as the Dealers filter, and Text
        /// as the file name.
        /// </summary>
        private void Market_GoToMailMerge(object sender, EventClasses.Tupple e)
        {
            ShowDealerMailMerger("Dealers", e.Code.ToString(), e.Text, "Mail-merging Marketing Letters");
        }

        /// <summary>
        /// The merger draws on the given table using its Code, Company and Email columns. SetupData
        /// runs before the modal popup opens; the popup has no anchor control and a fixed size of
        /// 700 by 500.
        /// </summary>
        private void ShowDealerMailMerger(string srcTable, string filter, string fileName, string title)
        {
            var f = new MailMergerWord(srcTable, "Code", "Company", "Email", filter, fileName);

            f.SetupData();

            var r = SharedDialogs.displayPopupModal(title, f, null, new Size(700, 500));
        }

        /// <summary>
        /// Opens an account window for the event's code, turned to a string, under the title
        /// "Marketing Account".
        /// </summary>
        private void Market_GoToAccount(object sender, EventClasses.Tupple e)
        {
            LoadAccountWindow(e.Code.ToString(), "Marketing Account", "");
        }

        /// <summary>
        /// When no Book Review window exists, LoadJournalReview is given the title to create one.
        /// Its returned control is not used here.
        /// </summary>
        private void btnJNReview_Click(object sender, EventArgs e)
        {
            string title = "Book Review";
            if (!WinExists(title))
            {
                var f = LoadJournalReview(title);
            }
            else
                ActivateWindow(title);
        }
    }
}
