/*
 * Saves a payment or receipt typed into the Payment control and loads the chosen account into it.
 * LoadAccount fills the name, currency, analysis and pay method from ControlLedger, then raises
 * AccountSelected. SaveRecord gathers query handlers through FillAllUpdateHandlers and runs them
 * in one database transaction. FillAllUpdateHandlers first lets PmtAllocation add its handlers and
 * set Alloc_Ref when allocation is checked, then asks ControlLedger for the payment handlers.
 * After a successful save the form may write a cheque, adds to the batch total, clears, and points
 * PmtAllocation back at the account. Of the RecordBrowser members, only saving and refreshing
 * work; new, delete, navigation and data-list exports throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;

using Infragistics.Win.UltraWinToolbars;
using Utilities;
using Database;


using Library;

namespace NortaLor
{
    public partial class Payment : UserControl, RecordBrowser
    {
        /// <summary>
        /// Every lookup is keyed on txtCode. Any exception is swallowed, so a failed lookup leaves
        /// the earlier controls filled and skips the memo and AccountSelected.
        /// </summary>
        private void LoadAccount()
        {
            try
            {
                this.lblName.Text = this.ControlLedger.getDealerCompanyName(txtCode.Value.ToString());

                this.cboCurrency.Value = this.ControlLedger.GetDealerCurrency(txtCode.Value.ToString());

                this.cboAnalysis.Value = this.ControlLedger.getDealerAnalysis(txtCode.Value.ToString());

                string payMethod = ControlLedger.getDealerPayMethod(this.txtCode.Value.ToString());
                
                
                
                // The stored pay method is assigned as it is. If that leaves the combo's Value
                // null, it is retried in upper case and then in lower case.
                cboPayMethod.Value = payMethod;

                if (this.cboPayMethod.Value == null)
                {
                    switch (payMethod)
                    {
                        // A null pay method leaves the combo empty.
                        case null:
                            break;


                        default:
                            // A blank or whitespace pay method also leaves the combo empty; only
                            // text with content gets the case retries.
                            if (payMethod.Trim() != "")
                            {
                                cboPayMethod.Value = payMethod.ToUpperInvariant();
                                if (this.cboPayMethod.Value == null)
                                {
                                    cboPayMethod.Value = payMethod.ToLowerInvariant();
                                }
                            }

                            break;
                    }
                }

            
                this.ControlLedger.ShowDealerMemo(this.txtCode.Value.ToString(), SharedDialogs.ApplicationIcon);

                // Raised last, so listeners see the controls already filled from the ledger.
                this.AccountSelected(this, EventArgs.Empty);
            }

            catch (Exception)
            {
                 
            }

        }

        /// <summary>
        /// Checking the box points PmtAllocation at the account and currency and reruns the
        /// AllocationMade handler to recompute amounts. Unchecking clears the account, zeroes both
        /// exchange difference labels and recalculates through SetOtherAmounts. Errors in either
        /// branch are swallowed.
        /// </summary>
        private void chkAlloc_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //Set up account details
                this.PmtAllocation.Enabled = chkAlloc.Checked;
                if (chkAlloc.Checked == true)
                {
                    this.PmtAllocation.AccountCode = this.txtCode.Value.ToString();

                    this.PmtAllocation.TransactionCurrency = this.TransactionCurrency;
                    PmtAllocation_AllocationMade(this, EventArgs.Empty);
                }
                else
                {
                    this.PmtAllocation.AccountCode = "";
                    this.lblExchDiff.Text = "0.00";
                    this.lblExchDiff2.Text = "0.00";
                    SetOtherAmounts();
                }
                
                              
            }
            catch
            {}

            
            // Runs whichever branch was taken, including after a swallowed error, so the payment
            // split and the cursor are always restored.
            SetAllocationPayments();
            this.Cursor = Cursors.Default;
        }
        
        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        /// <summary>
        /// The date handlers are attached before the ledger's transaction date is assigned, so that
        /// assignment can go through cboDate_ValueChanged.
        /// </summary>
        private void Payment_Load(object sender, EventArgs e)
        {
            VisibleAllocation = true;
            this.cboDate.ValueChanged += new System.EventHandler(this.cboDate_ValueChanged);
            this.cboDate.Validating += new System.ComponentModel.CancelEventHandler(this.cboDate_Validating);
            this.cboDate.Value = this.ControlLedger.TransactionDate;

            
        }

        /// <summary>
        /// Each activation re-reads the account currency from the ledger and reloads the
        /// outstanding transactions in the allocation view.
        /// </summary>
        private void Payment_Activated(object sender, EventArgs e)
        {
            this.cboCurrency.Value = this.ControlLedger.GetDealerCurrency(this.txtCode.Value.ToString());
            ReloadAllocations();
        }

        internal void ReloadAllocations()
        {
            this.PmtAllocation.LoadOSTrans();
        }

        /// <summary>
        /// Chooses the reference sequence: a payment uses PaymentAllocation when for sales and
        /// PaymentNumber otherwise. A non-payment for sales also uses PaymentAllocation. A
        /// non-payment not for sales gets a blank, editable reference. The flag is passed unchanged
        /// to getNextReference.
        /// </summary>
        private void stampDocNo(bool flag)
        {
            if (IsPayment)
            {
                long NextJno = 0;
                

                if (IsForSales)
                 {
                     NextJno = SharedRoutines.getNextReference(ReferenceTypes.PaymentAllocation, flag);
                 }
                 else
                 {
                     NextJno = SharedRoutines.getNextReference(ReferenceTypes.PaymentNumber, flag);
                 }

              
                 this.txtRef.Text = NextJno.ToString();
            }
            else
            {
                if (IsForSales)
                {
                    this.txtRef.Text =
                        SharedRoutines.getNextReference(ReferenceTypes.PaymentAllocation, flag).ToString();
                }
                else
                {
                    this.txtRef.Text = "";
                    this.txtRef.Enabled = true;
                    
                }
            }
        }

        /// <summary>
        /// Payments draw the next ProductionBatchNumber; anything else shows batch "0".
        /// </summary>
        private void stampBatchNo(bool flag)
        {
            if (IsPayment)
            {
               this.txtBatchNo.Text = SharedRoutines.getNextReference(ReferenceTypes.ProductionBatchNumber, flag).ToString();
            }
            else
            {
                this.txtBatchNo.Text = "0";
            }
            
        }

        void Library.RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Nothing happens unless OkToSave. The follow-up steps run only when ExecuteTransaction
        /// returns true; on failure the form keeps its data.
        /// </summary>
        void Library.RecordBrowser.SaveRecord()
        {
            if (this.OkToSave)
            {
                List<Database.QueryHandler> queryHandlers = new List<QueryHandler>();
                FillAllUpdateHandlers(queryHandlers);

                if (this.DatabaseHandler.ExecuteTransaction(queryHandlers))
                {

                    // A cheque is written only for a payment that is not for sales and not in
                    // cheque printing mode, and only when the advance box is checked.
                    if (this.IsPayment && !this.ForSales && !this.ChequePrinting)
                    {
                        if (this.chkAdvance.Checked)
                            CreateAndPrintCheque();
                    }

                    this.AddToBatchTotal();
                    ClearAll();

                    // After ClearAll, if allocation is still checked, the allocation view is
                    // pointed again at the current account code and currency.
                    if (this.chkAlloc.Checked)
                    {
                        this.PmtAllocation.AccountCode = this.txtCode.Value.ToString();
                        this.PmtAllocation.TransactionCurrency = this.TransactionCurrency;
                    }

                    ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", this.txtCode);
                }
            }
        }

        /// <summary>
        /// Writes a cheque header and detail in their own transaction, separate from the payment.
        /// They share the next RecNo and a new GUID, and the GUID keys the printed or emailed
        /// document.
        /// </summary>
        void CreateAndPrintCheque()
        {
            long RecNo = 0;

            object val = this.DatabaseHandler.GetValue("CHQ_Header", "MAX(RecNo)", " CompanyRecNo = " + Database.DatabaseHandlers.CompanyCode.ToString());

            // With no cheque rows for the company, MAX returns null, so numbering starts at 1. For
            // example, a MAX of 41 gives RecNo 42.
            if (val == null)
                val = 0;

            RecNo = Convert.ToInt32(val) + 1;

            string guid = Guid.NewGuid().ToString();
            List<Database.QueryHandler> queryHandlers = new List<QueryHandler>();

            string accCode = this.AccountCode;
            // The cheque amount is payment plus discount; for example, 100 paid with 5 discount
            // gives 105.
            double PaymentPlusDiscount1 = this.txtAmount.Value.ToDouble() + this.txtDiscount.Value.ToDouble(); ;

            queryHandlers.Add(this.ControlLedger.GetInsertChequeHeaderHandler(RecNo, guid, Convert.ToDateTime(this.cboDate.Value), this.cboPayMethod.Value?.ToString(), PaymentPlusDiscount1, this.txtRef.Text, accCode));

            queryHandlers.Add(this.ControlLedger.GetInsertChequeDetailHandler("PAYMENT", PaymentPlusDiscount1, this.txtRef.Text, Convert.ToDateTime(this.cboDate.Value), this.txtStockCode.Value.ToString(), "", RecNo, guid, this.txtRef.Text, accCode));

            if (this.DatabaseHandler.ExecuteTransaction(queryHandlers))
            {
                var docDest = DocumentDestination;
                // With no destination or a Print destination, the cheque is printed. The printer
                // settings are used only when the parameter is a PrinterSettings; otherwise null
                // is passed.
                if (docDest == null || docDest.Destination == EventClasses.DocDestination.Print)
                {
                    SharedRoutines.PrintDocuments(new string[] { guid }, DocumentTypes.RemittanceCheque, docDest?.Parameter as System.Drawing.Printing.PrinterSettings);
                }
                else if (docDest.Destination == EventClasses.DocDestination.Email)
                {
                    // Email is sent only when the dealer has a non-blank address. A true parameter
                    // sends through SharedRoutines, anything else through SharedDialogs. Other
                    // destinations produce nothing.
                    string validEMail = this.ControlLedger.getDealerEmail(accCode);
                    if (!string.IsNullOrWhiteSpace(validEMail))
                    {
                        if (docDest.Parameter.ToBoolean())
                        {
                            SharedRoutines.EmailDocuments(new string[] { guid }, DocumentTypes.RemittanceCheque, validEMail,
                               "Remittance cheque...", "Remittance");
                        }
                        else
                        {
                            SharedDialogs.EmailDocuments(new string[] { guid }, DocumentTypes.RemittanceCheque, validEMail,
                               "Remittance cheque...", "Remittance");
                        }
                    }
                }
            }
        }

        internal void AddToBatchTotal()
        {
            this.txtTotalPaid.Text = Convert.ToString(Convert.ToDouble(this.txtTotalPaid.Text) + Convert.ToDouble(this.lblChqTotal2.Text));
        }

        /// <summary>
        /// Uses the control's own DocumentDestination.
        /// </summary>
        internal string FillAllUpdateHandlers(List<QueryHandler> qhs)
        {
            return this.FillAllUpdateHandlers(qhs, this.DocumentDestination);
        }
        
        /// <summary>
        /// Appends handlers to qhs and returns the ledger's string result. Because IsFWD is fixed
        /// true, every call reserves a new nominal journal number.
        /// </summary>
        public string FillAllUpdateHandlers(List<QueryHandler> qhs, EventClasses.DocDestinationEventArgs docDestination)
        {
            bool IsFWD = true;

            long nJornalNo = 0;
            string analy = "";

            if (cboAnalysis.Value != null)
            {
                analy = cboAnalysis.Value.ToString();
            }

            if ((IsFWD))
                nJornalNo = ControlNominal.NextJournalNumber(true);

            // When allocation is checked, the allocation handlers are added to qhs before the
            // payment handlers, and its reference becomes Alloc_Ref. Otherwise, with AllocateTrans
            // set and no reference yet, a PaymentGeneral reference is drawn; an existing Alloc_Ref
            // is kept.
            if (this.chkAlloc.Checked)
            {
                this.PmtAllocation.FillAllUpdateHandlers(qhs);
                this.Alloc_Ref = this.PmtAllocation.AllocationReference;
            }
            else
            {
                if (this.AllocateTrans)
                {
                    if (this.Alloc_Ref == "")
                        this.Alloc_Ref = Convert.ToString(SharedRoutines.getNextReference(ReferenceTypes.PaymentGeneral, true));
                }
            }

            string Currency = cboCurrency.Value.ToString();
            // Mult flips the sign of the exchange difference when not for sales; for example, a
            // label of 12.50 is passed as -12.50.
            int Mult = IsForSales ? 1 : -1;

            // Each CurrencyValue pairs a label amount with the matching editor amount in the
            // form's currency. Allocation is flagged when the box is checked or AllocateTrans is
            // set. PromptEmailReceipt is handed over as the callback.
            return this.ControlLedger.FillPaymentInsertHandler(qhs, IsPayment, this.txtRef.Text, Convert.ToDateTime(this.cboDate.Value),
                this.txtCode.Value.ToString(), this.txtDescr.Text, Convert.ToInt32(this.cboPeriod.Value), this.Year, analy,
                cboBankNC.Value.ToString(), this.txtStockCode.Text, this.txtDescr.Text,
        new CurrencyValue(Currency, this.lblAmount2.Text.ToDecimal(), this.txtAmount.Value.ToDecimal()), new CurrencyValue(Currency, this.lblDiscount2.Text.ToDecimal(), this.txtDiscount.Value.ToDecimal()), IsFWD, nJornalNo, this.chkAlloc.Checked || this.AllocateTrans,
                this.Alloc_Ref, this._fwdAlloc, this.isFWDTrans, this.isBWDTrans, this.cboPayMethod.Value.ToString(), 
                new CurrencyValue(Currency, this.lblChargesBank.Text.ToDecimal(), this.txtChargesBank.Value.ToDecimal()),
                new CurrencyValue(Currency, this.lblChargesA.Text.ToDecimal(), this.txtChargesA.Value.ToDecimal()),
                new CurrencyValue(Currency, this.lblChargesB.Text.ToDecimal(), this.txtChargesB.Value.ToDecimal()),
                new CurrencyValue(Currency, this.lblChargesC.Text.ToDecimal(), this.txtChargesC.Value.ToDecimal()),
                new CurrencyValue(Currency, this.lblBankTotal2.Text.ToDecimal(), this.lblBankTotal.Text.ToDecimal()),
                new CurrencyValue(Currency, this.lblExchDiff2.Text.ToDecimal() * Mult, this.lblExchDiff.Text.ToDecimal() * Mult),docDestination, PromptEmailReceipt);
        }


        /// <summary>
        /// The receipt number is used as the document key for the email.
        /// </summary>
        private void PromptEmailReceipt(EventClasses.DocDestinationEventArgs obj, long RecptNo, string emailAddress)
        {

             SharedDialogs.EmailDocuments(new string[] { RecptNo.ToString() }, DocumentTypes.Receipt,
                                    emailAddress, "Sales Receipt", "Receipt");

        }

        /// <summary>
        /// Refresh reloads the account details and, when allocation is checked, points the
        /// allocation view at the account code again.
        /// </summary>
        void Library.RecordBrowser.ReLoadRecord()
        {
            this.LoadAccount();
            if (this.chkAlloc.Checked == true) this.PmtAllocation.AccountCode = this.txtCode.Value.ToString();
        }

        void Library.RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.FirstRecord()
        {
           
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Only SavingEnabled and RefreshingEnabled report true, which matches SaveRecord and
        /// ReLoadRecord being the RecordBrowser actions that do not throw.
        /// </summary>
        bool Library.RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }

        bool Library.RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }

        bool Library.RecordBrowser.SavingEnabled
        {
            get { return true; }
        }

        bool Library.RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }

        bool Library.RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }

        public void RecentCodes()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private void txtCode_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every toggle empties the stock code. Checking the box enables and focuses it and sets
        /// the advance description. Unchecking clears the description. The report destination shows
        /// only for an advance outside cheque printing mode.
        /// </summary>
        private void chkAdvance_CheckedChanged(object sender, EventArgs e)
        {
            this.txtStockCode.Enabled = chkAdvance.Checked;
            this.txtStockCode.Text = "";
            if (this.txtStockCode.Enabled)
            {
                this.txtStockCode.Focus();
                this.txtDescr.Text = "Royalty Advance Payment";
            }
            else
            {
                this.txtDescr.Text = string.Empty;
            }

            reportDestination1.Visible = (this.chkAdvance.Checked && !ForChequePrinting);
        }

        private void ultraNumericEditor6_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ultraNumericEditor7_ValueChanged(object sender, EventArgs e)
        {

        }

        void Library.RecordBrowser.Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void Library.RecordBrowser.Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        bool Library.RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        private void lblChqTotal_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focuses the account code when the header is both enabled and visible, otherwise the
        /// amount. Any focus error is ignored.
        /// </summary>
        internal void SetFocus()
        {
            try
            {
                if (this.HeaderEnabled && this.HeaderVisible)
                {
                    this.txtCode.Focus();
                }
                else
                {
                    this.txtAmount.Focus();
                }
            }
            catch
            {
            }
            }

        private void txtDiscount_ValueChanged_1(object sender, EventArgs e)
        {

        }

        private void lblAmount2_Click(object sender, EventArgs e)
        {

        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblCurrency_Click(object sender, EventArgs e)
        {

        }

        private void panelFX_Click(object sender, EventArgs e)
        {

        }

        private void btnSetBankCode_Click(object sender, EventArgs e)
        {
            // The cast with "as" stores null when the combo value is not a string.
            Properties.Settings.Default.PaymentBankCode = this.cboBankNC.Value as string;
            Properties.Settings.Default.Save();
#pragma warning disable CS0618
            ErrorLogger.ShowTip("Default bank code has been set.", this.btnSetBankCode);
#pragma warning restore CS0618
        }

        #region ITabbedContent

        /// <summary>
        /// Backing delegate for PropertyValueChanged. The add and remove accessors update it
        /// without a lock.
        /// </summary>
        private EventHandler propertyValueChanged;
        public event EventHandler PropertyValueChanged
        {
            add
            {
                EventHandler handler = this.propertyValueChanged;
                EventHandler comparand_;
                
                // Swaps the combined delegate into propertyValueChanged only if propertyValueChanged still holds the one read. If
                // another thread changed it meanwhile, the loop retries with the newer value, so
                // no subscription is lost.
                do
                {
                    comparand_ = handler;
                    EventHandler newValue = (EventHandler)Delegate.Combine(comparand_, value);

                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.propertyValueChanged, newValue, comparand_);
                }
                while ((object)handler != (object)comparand_);
            }

            // Uses the same compare-and-retry loop as add, with Delegate.Remove, so a concurrent
            // change is not overwritten.
            remove
            {
                EventHandler handler = this.propertyValueChanged;
                EventHandler comparand_;

                do
                {
                    comparand_ = handler;
                    EventHandler newValue = (EventHandler)Delegate.Remove(comparand_, value);

                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.propertyValueChanged, newValue, comparand_);
                }
                while ((object)handler != (object)comparand_);
            }

            
        }

        /// <summary>
        /// Printing and previewing mirror ContainsDataList, which returns false here, so both
        /// report false.
        /// </summary>
        public bool PrintingEnabled
        {
            get
            {
                return ((RecordBrowser)this).ContainsDataList;
            }
        }

        public bool PreviewEnabled
        {
            get
            {
                return ((RecordBrowser)this).ContainsDataList;
            }
        }

        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose; the base class
            // is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
