/*
 * Pairs a supplier-side Allocation in cheque mode with a purchase Payment in cheque-printing mode,
 * and keeps the payment's account and amounts in step with the allocation through the allocation's
 * events. SaveRecord validates both and links them by the allocation reference. It then runs both
 * sets of update handlers in one database transaction. Only when that transaction succeeds is the
 * cheque printed or emailed and the screen reset for the next supplier. Record browsing, creation,
 * deletion and list output are switched off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Allocate And Print Cheques" window: a supplier's outstanding items (an allocation in its cheque mode, whose
    /// positive balance is the cheque) below the purchase payment that pays them (in its cheque printing mode: the
    /// amount comes from the allocation). Saving posts the payment, its allocation and the cheque together, then sends
    /// the cheque where the allocation's destination says.
    /// </summary>
    public class AllocateNprintCheque : UserControl, Library.RecordBrowser
    {
        private readonly Payment payment = new Payment();
        private readonly Allocation allocation = new Allocation();

        public AllocateNprintCheque()
        {
            payment.ForSales = false;
            payment.ForChequePrinting = true;
            payment.Dock = DockStyle.Top;
            payment.Height = 330;
            // The payment's own allocation panel is not used here: the cheque's allocation below takes its place.
            payment.Load += (s, e) => payment.VisibleAllocation = false;
            allocation.ForSales = false;
            allocation.ForCheques = true;
            allocation.Dock = DockStyle.Fill;
            // Choosing a supplier in the allocation copies its code into the payment, so both post
            // against the same account.
            allocation.AccountSelected += (s, e) => payment.AccountCode = allocation.AccountCode;
            allocation.AllocationMade += (s, e) => ShowChequeAmount();
            // The allocation is added before the payment so the top-docked payment is laid out
            // first, and the filled allocation takes the space left below the payment's 330
            // pixels.
            Controls.Add(allocation);
            Controls.Add(payment);
            Name = "AllocateNprintCheque";
            Size = new System.Drawing.Size(1000, 700);
        }

        /// <summary>The payment takes the allocation's balance as its amount, in the allocation's currency.</summary>
        private void ShowChequeAmount()
        {
            // The currency is set first. Then both local figures take the allocation's
            // LocalAllocations, and the transaction amount takes its AllocationBalance. Every
            // AllocationMade repeats this, so after each allocation change the payment shows the
            // allocation's latest totals.
            payment.TransactionCurrency = allocation.TransactionCurrency;
            payment.LocalAmount = allocation.LocalAllocations;
            payment.LocalNetPayment = allocation.LocalAllocations;
            payment.TransactionAmount = allocation.AllocationBalance;
        }

        void Library.RecordBrowser.SaveRecord()
        {
            // The allocation is checked before the payment is touched; a failure here leaves both
            // unchanged.
            if (!allocation.wellValidated()) { return; }
            // The payment learns the allocation reference, and that it is saved as allocated,
            // before OkToSave runs its checks.
            payment.AllocationReference = allocation.AllocationReference;
            payment.SaveAsAllocated = true;
            if (!payment.OkToSave) { return; }
            // Only after the payment passes are its reference number and payment method copied to
            // the allocation, to be recorded with the cheque.
            allocation.Aux_ChequeNumber = payment.ReferenceNumber;
            allocation.Aux_PaymentMethod = payment.PaymentMethod;
            // Allocation handlers go into the list first, then the payment's, and
            // ExecuteTransaction runs the whole list as one transaction. When it returns false,
            // nothing below runs: no cheque is sent and the entries stay on screen.
            List<QueryHandler> qhs = new List<QueryHandler>();
            allocation.FillAllUpdateHandlers(qhs);
            payment.FillAllUpdateHandlers(qhs);
            if (new DatabaseHandlers().ExecuteTransaction(qhs))
            {
                // Aux_LinkID is read only after the transaction and names the single document
                // passed to the print or email routines.
                string cheque = allocation.Aux_LinkID;
                if (allocation.ChequeDestination == EventClasses.DocDestination.Print)
                {
                    SharedRoutines.PrintDocuments(new string[] { cheque }, DocumentTypes.RemittanceCheque, null);
                }
                else if (allocation.ChequeDestination == EventClasses.DocDestination.Email || allocation.ChequeDestination == EventClasses.DocDestination.PDF)
                {
                    // Email and PDF destinations both send to the supplier's email from the
                    // ledger, and a blank address sends nothing. AutoSendEmails sends at once;
                    // otherwise the email dialog opens. Any other destination sends nothing.
                    string email = new Ledger(false).getDealerEmail(allocation.AccountCode);
                    if (!string.IsNullOrWhiteSpace(email))
                    {
                        if (allocation.AutoSendEmails)
                            SharedRoutines.EmailDocuments(new string[] { cheque }, DocumentTypes.RemittanceCheque, email, "Remittance cheque...", "Remittance");
                        else
                            SharedDialogs.EmailDocuments(new string[] { cheque }, DocumentTypes.RemittanceCheque, email, "Remittance cheque...", "Remittance");
                    }
                }
                // The payment is added to the batch total before ClearAll empties it, and
                // LoadOSTrans reloads the outstanding items.
                payment.AddToBatchTotal();
                payment.ClearAll();
                allocation.LoadOSTrans();
                ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", allocation);
            }
        }

        /// <summary>
        /// Refreshing reloads only the allocation; the payment keeps what it holds.
        /// </summary>
        void Library.RecordBrowser.ReLoadRecord()
        {
            ((Library.RecordBrowser)allocation).ReLoadRecord();
        }

        /// <summary>
        /// Reads and writes the allocation's account code; in this class, the payment's copy is set
        /// only in the AccountSelected handler.
        /// </summary>
        public string AccountCode
        {
            get { return allocation.AccountCode; }
            set { allocation.AccountCode = value; }
        }

        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Every command that throws here has its enabled flag false below; saving and refreshing
        /// are the only ones reported as enabled.
        /// </summary>
        void Library.RecordBrowser.NewRecord() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.DeleteRecord() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.FirstRecord() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.PreviousRecord() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.NextRecord() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.LastRecord() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.Print_DataList() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.Preview_DataList() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.PDF_DataList() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.Excel_DataList() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.CSV_DataList() { throw new Exception("The method or operation is not implemented."); }
        void Library.RecordBrowser.Share_DataList() { throw new Exception("The method or operation is not implemented."); }
        bool Library.RecordBrowser.BrowsingEnabled { get { return false; } }
        bool Library.RecordBrowser.DeletionEnabled { get { return false; } }
        bool Library.RecordBrowser.SavingEnabled { get { return true; } }
        bool Library.RecordBrowser.CreatingEnabled { get { return false; } }
        bool Library.RecordBrowser.RefreshingEnabled { get { return true; } }
        bool Library.RecordBrowser.ContainsDataList { get { return false; } }
        public bool PrintingEnabled { get { return false; } }
        public bool PreviewEnabled { get { return false; } }
    }
}
