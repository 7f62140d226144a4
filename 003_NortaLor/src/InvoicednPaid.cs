/*
 * Combines an invoice panel (Invoice, a LedgerPosting) and a docked Payment panel into one screen
 * that records an invoice and its payment together. The constructor subscribes to Invoice events.
 * Their handlers copy the account, date, currency and net amount onto Payment, so Payment mirrors
 * the invoice while its own currency, amount and discount inputs stay disabled. SaveRecord
 * validates the invoice, re-syncs currency and account, and then has Payment and Invoice add their
 * queries to one shared list. DatabaseHandler runs that list as a single transaction. Payment must
 * fill its queries first, because its allocation reference is copied onto the Invoice before the
 * invoice queries are built. ForSales switches both panels between sales and purchase mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Library;
using Database;
using Utilities;
using EventClasses;

using Infragistics.Win.UltraWinDock;

using XeroHelperApi;

namespace NortaLor
{
    sealed partial class InvoicednPaid : UserControl, RecordBrowser
    {
        internal InvoicednPaid()
        {
            // The event subscriptions below must come after this call, because Invoice and Payment
            // are created inside it.
            InitializeComponent();
            Invoice.AccountAccessed += new EventHandler<Tupple>(Invoice_AccountAccessed);
            Invoice.AccountChanged += new EventHandler(xpPanel_AccountChanged);
            Invoice.FooterValueChanged += new EventHandler(Invoice_FooterValueChanged);
            Invoice.ExternalSaveRequest += new EventHandler(Invoice_ExternalSaveRequest);
            Invoice.CurrencyChanged += new EventHandler(xpPanel_CurrencyChanged);
            Invoice.DateChanged += new EventHandler(xpPanel_DateChanged);

            // With these inputs disabled, Payment's currency and amount come only from the invoice
            // handlers below and from SaveRecord.
            Payment.CurrencyEnabled = false;
            Payment.AmountEnabled = false;
            Payment.DiscountEnabled = false;

            Invoice.TransactionCurrency = SharedRoutines.DefaultCurrency;
        }

        /// <summary>
        /// One handler per control, used by SaveRecord to run the combined invoice and payment
        /// queries.
        /// </summary>
        DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        public event EventHandler<Tupple> AccountAccessed;

        void Invoice_AccountAccessed(object sender, EventClasses.Tupple e)
        {
            // Keeps the payment on the same account as the invoice each time Invoice reports an
            // account access.
            Payment.AccountCode = Invoice.AccountCode;
        }

        #region RecordBrowser Members

        public string AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        void Invoice_ExternalSaveRequest(object sender, EventArgs e)
        {
            ((RecordBrowser)this).SaveRecord();
        }

        void xpPanel_DateChanged(object sender, EventArgs e)
        {
            Payment.TransactionDate = Invoice.TransactionDate;
        }

        void xpPanel_CurrencyChanged(object sender, EventArgs e)
        {
            Payment.TransactionCurrency = Invoice.TransactionCurrency;
        }

        void Invoice_FooterValueChanged(object sender, EventArgs e)
        {
            // The payment amount tracks the invoice net amount; for example, an invoice net of
            // 100.00 sets the payment amount to 100.00.
            Payment.TransactionAmount = Invoice.NetAmount;
        }

        void xpPanel_ClearLayout(object sender, EventArgs e)
        {
            Invoice.ClearRows();
            Payment.TransactionAmount = 0;
        }

        void xpPanel_AccountSelected(object sender, EventArgs e)
        {
        }

        void xpPanel_AccountChanged(object sender, EventArgs e)
        {
            // Clearing both panels on an account change keeps lines entered for the previous
            // account from being saved against the new one.
            Invoice.ClearAll();
            Payment.ClearAll();
        }

        void xpPanel_LoadLayout(object sender, EventArgs e)
        {
            Invoice.LoadLayout();
        }

        void xpPanel_StoreLayout(object sender, EventArgs e)
        {
            Invoice.StoreLayout();
        }

        /// <summary>
        /// Defaults to true, matching the ForSales = true set on both controls at design time.
        /// </summary>
        bool IsForSales = true;
        internal bool ForSales
        {
            get
            {
                return IsForSales;
            }
            set
            {
                // IsForSales is stored first so that the Caption read below already reflects the
                // new mode.
                IsForSales = value;
                
                Invoice.ForSales = value;
                Invoice.ForInvoices = true;
                Invoice.Caption = Caption;
                
                Payment.ForSales = value;
            }
        }
        
        /// <summary>
        /// Built from IsForSales; for example, false gives "Purchase Invoiced &amp; Paid".
        /// </summary>
        internal string Caption
        {
            get
            {
                string caption;
                if (IsForSales)
                {
                    caption = "Sales ";
                }
                else
                {
                    caption = "Purchase ";
                }
                caption += "Invoiced & Paid";
                return caption;
            }
        }

        void RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.SaveRecord()
        {
            // Trim makes a code made only of spaces count as empty; the method shows a tip and
            // returns without saving.
            if (Invoice.AccountCode.Trim() == "")
            {
                ErrorLogger.ShowTip("Please enter the Account Code.", Invoice);
                return;
            }
            if (Invoice.TransactionCurrency.Trim() == "")
            {
                ErrorLogger.ShowTip("Please specify the transaction currency.", Invoice);
                return;
            }
            // Re-syncs Payment here so both halves post in the invoice's currency and account,
            // even if a change event left them apart.
            if (Invoice.TransactionCurrency != Payment.TransactionCurrency)
            {
                Payment.TransactionCurrency = Invoice.TransactionCurrency;
            }
            if (Payment.AccountCode != Invoice.AccountCode)
            {
                Payment.AccountCode = Invoice.AccountCode;
            }
            // Invoice.OkToSave() is a method while Payment.OkToSave is a property; both must pass,
            // otherwise nothing is written.
            if (Invoice.OkToSave() && Payment.OkToSave)
            {
                // The wait cursor lasts for the using block, which covers building the queries,
                // the database transaction and any Xero upload.
                using (new Focus.FAP.Library.Library.WaitCursor_WinForm(FindForm()))
                {
                    List<QueryHandler> LstQryHandlers = new List<QueryHandler>();
                    Payment.AllocateTransaction = true;
                    Invoice.AllocateTransaction = true;
                    // Payment's forward allocation follows whether the invoice is a forward
                    // transaction.
                    Payment.ForwardAllocation = Invoice.IsForwardTransaction;
                    // Payment fills the shared list first, because its AllocationReference is read
                    // on the next line and stamped on the invoice so both records share one
                    // reference. Both returned query strings are kept for the Xero upload.
                    string paymentquery = Payment.FillAllUpdateHandlers(LstQryHandlers);
                    Invoice.AllocationReference = Payment.AllocationReference;
                    string invoicequery = Invoice.FillUpdateHandlers(LstQryHandlers);

                    // When this returns false, the panels are not cleared, so the entered data
                    // stays on screen.
                    if (DatabaseHandler.ExecuteTransaction(LstQryHandlers))
                    {
                        // The Xero upload runs only after the database transaction succeeds, so a
                        // failed upload only prompts and the local save stands.
                        if (SharedRoutines.IsAvailableFAPModule(FAP_Modules.Xero))
                        {
                            if (!XeroController.GetInstance().UploadInvoicednPaid(invoicequery, paymentquery, ForSales))
                            {
                                ErrorLogger.Prompt("Failed to send to Xero.");
                            }
                            else
                            {
                                ErrorLogger.ShowTip("Xero Upload", "Transaction(s)... Sucessfully Sent to Xero.", Payment);
                            }
                        }
                        // Called while Payment still holds the saved transaction, before both
                        // panels are cleared.
                        Payment.AddToBatchTotal();
                        Invoice.ClearAll();
                        Payment.ClearAll();
                        ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", Invoice);
                    }
                }
            }
        }

        void RecordBrowser.ReLoadRecord()
        {
            Invoice.AccountCode = Invoice.AccountCode;
        }

        void RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Of the RecordBrowser capability flags, only SavingEnabled and RefreshingEnabled return
        /// true.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }
        bool RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }
        bool RecordBrowser.SavingEnabled
        {
            get { return true; }
        }
        bool RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }
        bool RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }
        internal void RecentCodes()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
        event EventHandler<Tupple> RecordBrowser.AccountAccessed
        {
            add { throw new Exception("The method or operation is not implemented."); }
            remove { throw new Exception("The method or operation is not implemented."); }
        }
        string RecordBrowser.AccountCode
        {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }
        bool RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        #region RecordBrowser Members
        public event EventHandler PropertyValueChanged;

        public bool PrintingEnabled
        {
            // Printing and preview follow ContainsDataList, which returns false, so both are
            // always false here.
            get { return ((RecordBrowser)this).ContainsDataList; }
        }
        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }
        #endregion
    }
}
