/*
 * Holds the payment form's calculations, event handlers and properties for sales and purchase
 * payments and payment adjustments, with many on-screen labels serving as the stored values. The
 * foreign-currency fields (amount, discount, four charge boxes) are converted to local amounts by
 * dividing by the rate in lblFXRate, and SetOtherAmounts recomputes every derived label from them.
 * Currency, date and account handlers keep the bank code, rate, period, year flags and the
 * PmtAllocation control in step, and raise CurrencyChanged or DateChanged for listeners. OkToSave
 * runs pending validation, checks the fields in a fixed order and stamps a document number only
 * after every check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;

using Utilities;
using DatabaseHandler = Database.DatabaseHandlers;

namespace NortaLor
{
    public partial class Payment : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Recomputes all derived labels from the entry fields, the rate and the allocation state,
        /// so it can be called again after any input change. Labels suffixed 2 hold local-currency
        /// values. The rest hold transaction-currency values.
        /// </summary>
        internal void SetOtherAmounts()
        {

            // A rate that reads as zero is replaced by 1 before any division below, so an unset
            // rate shows the local figures equal to the foreign ones.
            if (SharedRoutines.ToDouble(lblFXRate.Text) == 0) { lblFXRate.Text = "1"; }

            // Each charge is converted by dividing by the rate. For example, a bank charge of 10
            // at rate 2 shows 5.
            lblChargesBank.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(txtChargesBank.Value) / SharedRoutines.ToDouble(lblFXRate.Text));
            lblChargesA.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(txtChargesA.Value) / SharedRoutines.ToDouble(lblFXRate.Text));
            lblChargesB.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(txtChargesB.Value) / SharedRoutines.ToDouble(lblFXRate.Text));
            lblChargesC.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(txtChargesC.Value) / SharedRoutines.ToDouble(lblFXRate.Text));
            // The transaction-currency exchange difference is always zero. Only the local
            // difference in lblExchDiff2 below can be nonzero.
            lblExchDiff.Text = "0.00";

            // The sign lets one formula serve both ledgers. Sales charges reduce what reaches the
            // bank, and purchase charges add to what leaves it.
            int sign = 1;
            if (!IsForSales) sign = -1;

            lblChqTotal.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(txtAmount.Value));
            // With an amount of 100 and a bank charge of 10, a sales payment gives a bank total of
            // 90 (100 - 1*10) and a purchase payment gives 110 (100 - (-1)*10).
            lblBankTotal.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(lblChqTotal.Text)
                - sign * (SharedRoutines.ToDouble(lblExchDiff.Text)
                + SharedRoutines.ToDouble(txtChargesBank.Value)
                + SharedRoutines.ToDouble(txtChargesA.Value)
                + SharedRoutines.ToDouble(txtChargesB.Value)
                + SharedRoutines.ToDouble(txtChargesC.Value)));

            lblDiscount2.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(txtDiscount.Value) / SharedRoutines.ToDouble(lblFXRate.Text));


            // Without allocation, the local amount is derived from the entered amount. With
            // allocation, it is derived backwards from the allocated balance.
            if (!chkAlloc.Checked)
            {
                // In cheque-printing mode, lblAmount2 and lblNetPay2 keep whatever values they
                // already hold, such as those set by LoadPastPayment.
                if (!ForChequePrinting)
                {
                    lblAmount2.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(txtAmount.Value) / SharedRoutines.ToDouble(lblFXRate.Text));
                    // The local net payment is the amount plus the discount. At rate 2, an amount
                    // of 100 and a discount of 4 give 50 + 2 = 52.
                    lblNetPay2.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(lblAmount2.Text) + SharedRoutines.ToDouble(lblDiscount2.Text));
                }
            }
            else
            {
                // The allocation control's local balance supplies the net payment. Its expected
                // sign depends on whether this is a payment or an adjustment.
                double myAmount = PmtAllocation.LocalAllocations;

                // A payment needs a non-negative balance. A negative one produces a tip on the
                // allocation control and is treated as zero.
                if (IsPayment) {
                    if (myAmount < 0) {
                        var message = "Negative Allocation balances need a payment adjustment or an invoice.";
                        ErrorLogger.ShowTip(message, PmtAllocation);
                        myAmount = 0;
                    }
                }
                else {
                    // An adjustment needs a non-positive balance. A positive one is rejected with
                    // a tip and treated as zero. Otherwise the magnitude is used, so -30 becomes
                    // 30.
                    if (myAmount > 0) {
                        var message = "Positive Allocation balances need a payment or a credit note.";
                        ErrorLogger.ShowTip(message, PmtAllocation);
                        myAmount = 0;
                    }
                    else
                        myAmount = Math.Abs(myAmount);
                }

                // The net payment is written unformatted here and read back straight away. The
                // amount is then the net payment less the local discount, so 30 with a discount of
                // 2 gives 28.
                lblNetPay2.Text = System.Convert.ToString(myAmount);
                lblAmount2.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(lblNetPay2.Text) - SharedRoutines.ToDouble(lblDiscount2.Text));
            }
            // The local cheque total always equals the local amount, and the local bank total is
            // the transaction bank total divided by the rate.
            lblChqTotal2.Text = lblAmount2.Text;
            lblBankTotal2.Text = SharedRoutines.FormatAmount(SharedRoutines.ToDouble(lblBankTotal.Text) / SharedRoutines.ToDouble(lblFXRate.Text));

            double df;
            // The local exchange difference is computed only when allocating, because only then
            // can the local amount differ from a plain rate conversion.
            if ( !chkAlloc.Checked ) df = 0;
            else
            {
                // For sales, the difference is cheque total minus bank total minus local charges.
                // At rate 2 with an allocated amount of 52, bank total 45 and a local bank charge
                // of 5, this gives 52 - 45 - 5 = 2. Purchases use bank total minus cheque total
                // instead.
                if (IsForSales)
                    df = SharedRoutines.ToDouble(lblChqTotal2.Text) - SharedRoutines.ToDouble(lblBankTotal2.Text)
                        - (SharedRoutines.ToDouble(lblChargesBank.Text) +
                        SharedRoutines.ToDouble(lblChargesA.Text) +
                        SharedRoutines.ToDouble(lblChargesB.Text) +
                        SharedRoutines.ToDouble(lblChargesC.Text));
                else df = SharedRoutines.ToDouble(lblBankTotal2.Text) - SharedRoutines.ToDouble(lblChqTotal2.Text)
                    - (SharedRoutines.ToDouble(lblChargesBank.Text) +
                    SharedRoutines.ToDouble(lblChargesA.Text) +
                    SharedRoutines.ToDouble(lblChargesB.Text) +
                    SharedRoutines.ToDouble(lblChargesC.Text));
            }

            lblExchDiff2.Text = SharedRoutines.FormatAmount(df);

        }


        /// <summary>
        /// Reloads the account only when the code text was edited since the last load. The flag is
        /// cleared afterwards so a later validation does not reload it.
        /// </summary>
        private void txtCode_Validated(object sender, EventArgs e)
        {
            if (txtCode.IsModified)
            {
                this.LoadAccount();
                txtCode.IsModified = false;
            }
        }

        /// <summary>
        /// Applies a new transaction currency to the bank code, the rate, the new-rate field and
        /// the allocation control. Any exception ends the remaining steps without a message.
        /// </summary>
        private void cboCurrency_ValueChanged(object sender, EventArgs e)
        {
            try
            {

                // The bank nominal code for the currency is looked up first. If none is found, the
                // default payment bank code from the application settings is used.
                cboBankNC.Value = SharedRoutines.getForexBankCode(cboCurrency.Value.ToString());
                if (string.IsNullOrWhiteSpace(cboBankNC.Value as string)) {
                    string paymentBankCode = Properties.Settings.Default.PaymentBankCode;
                    cboBankNC.Value = paymentBankCode;
                }

                // The rate label is refreshed from the currency's stored rate. The editable
                // new-rate field starts from the same value.
                lblFXRate.Text = SharedRoutines.getForexRate(cboCurrency.Value.ToString()).ToString();

                this.txtFXRateNew.Value = this.lblFXRate.Text;
                // A new rate can be entered only for a non-blank currency that differs from the
                // default currency, compared without regard to case.
                this.txtFXRateNew.Enabled = (!String.IsNullOrWhiteSpace(cboCurrency.Value.ToString()) && 
                    !cboCurrency.Value.ToString().Equals(SharedRoutines.DefaultCurrency, StringComparison.OrdinalIgnoreCase));

                PmtAllocation.TransactionCurrency = TransactionCurrency;

                // For a foreign currency, allocation is forced on, but only where the allocation
                // checkbox is currently enabled.
                if (chkAlloc.Enabled)
                {
                    if (this.txtFXRateNew.Enabled) chkAlloc.Checked = true;
                }

                // Listeners are told only after the bank code, rate and allocation currency have
                // all been updated.
                CurrencyChanged(this, new EventArgs());

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs during form validation, including the validation that OkToSave triggers. It lets
        /// the ledger's financial-date check adjust the date and reports the resulting period and
        /// year.
        /// </summary>
        private void cboDate_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                CheckDateResult result = ControlLedger.CheckFinancialDate(System.Convert.ToDateTime(this.cboDate.Value));
                this.cboDate.Value = result.Date;
                // The ledger's period is one-based and the period combo's index is zero-based, so
                // period 1 selects index 0.
                cboPeriod.SelectedIndex = result.Period - 1;
                // A non-blank message from the date check is shown as a tip on the date control.
                // The check's date and period are applied either way.
                if (result.Message.Trim() != "")
                {
                    string msg = result.Message;
                    ErrorLogger.ShowTip(msg, sender as Control);
                }
                isFWDTrans = result.IsForwardTransaction;
                isBWDTrans = result.IsBackwardTransaction;
                Year = result.Year;

                DateChanged(this, new EventArgs());
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Does the same date normalisation as the validating handler and also passes the checked
        /// date to the allocation control, so its transactions use the same date.
        /// </summary>
        private void cboDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CheckDateResult result = ControlLedger.CheckFinancialDate(System.Convert.ToDateTime(cboDate.Value));
                cboDate.Value = result.Date;
                cboPeriod.SelectedIndex = result.Period - 1;
                if (result.Message.Trim() != "")
                {
                    string msg = result.Message;
                    ErrorLogger.ShowTip(msg, sender as Control);
                }
                Year = result.Year;
                isFWDTrans = result.IsForwardTransaction;
                isBWDTrans = result.IsBackwardTransaction;

                PmtAllocation.TransactionDate = result.Date;

                DateChanged(this, new EventArgs());
                
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Any edit to the account code clears the shown name and resets all amounts, so figures
        /// from an earlier account are not kept under a new code.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblName.Text = "";
                this.ClearAll();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills the form from an existing payment found by its reference. Only the first row of
        /// the first returned table is used. A missing data set, table or row leaves the account
        /// code blank and changes nothing else. Errors go to the common handler.
        /// </summary>
        public void LoadPastPayment(string PmtReference)
        {
            try
            {
                DataSet paymentDataSet = ControlLedger.getPaymentRecord(PmtReference);
                txtCode.Value = "";

                if (paymentDataSet != null)
                {
                    if (paymentDataSet.Tables.Count > 0)
                    {
                        if (paymentDataSet.Tables[0].Rows.Count > 0)
                        {
                            DataRow paymentRow = paymentDataSet.Tables[0].Rows[0];
                            txtCode.Value = paymentRow["Account"].ToString();
                            // The account is loaded before the currency and amounts are set,
                            // because setting the account code resets the amount fields.
                            LoadAccount();
                            cboCurrency.Value = paymentRow["FX_Code"]; ;
                            // Stored amounts may be signed by ledger direction, so absolute values
                            // are entered into the form.
                            txtAmount.Value = Math.Abs(Convert.ToDouble(paymentRow["FX_Amount"])); ;
                            txtDiscount.Value = Math.Abs(Convert.ToDouble(paymentRow["FX_PmtDisc"]));
                            string bankControl = ControlNominal.BankChargesControl;
                            string gainLossControl = ControlNominal.OtherChargeAControl;
                            string baseCurrControl = ControlNominal.OtherChargeBControl;
                            string profitLossControl = ControlNominal.OtherChargeCControl;
                            // When all four charge control codes are the same account, a lookup
                            // per account cannot separate the charges. Instead, the journal's
                            // amounts for that account are read in row order: row 0 goes to the
                            // bank charge and rows 1 to 3 to charges A to C. A missing row gives
                            // 0.
                            if (bankControl.Equals(gainLossControl, StringComparison.OrdinalIgnoreCase) &&
                                gainLossControl.Equals(baseCurrControl, StringComparison.OrdinalIgnoreCase) &&
                                baseCurrControl.Equals(profitLossControl, StringComparison.OrdinalIgnoreCase))
                            {
                                DataSet otherChargesDataSet = ControlNominal.getJournalAmounts(Convert.ToInt32(paymentRow["Journal_Num"]), bankControl);
                                if (otherChargesDataSet != null && otherChargesDataSet.Tables.Count > 0)
                                {
                                    DataRowCollection journalCollections = otherChargesDataSet.Tables[0].Rows;
                                    txtChargesBank.Value = journalCollections.Count > 0 ? journalCollections[0][0].ToDouble() : 0;
                                    txtChargesA.Value = journalCollections.Count > 1 ? journalCollections[1][0].ToDouble() : 0;
                                    txtChargesB.Value = journalCollections.Count > 2 ? journalCollections[2][0].ToDouble() : 0;
                                    txtChargesC.Value = journalCollections.Count > 3 ? journalCollections[3][0].ToDouble() : 0;
                                }
                            }
                            else
                            {
                                // With distinct control accounts, each charge is the journal
                                // amount posted to its own control account.
                                txtChargesBank.Value = ControlNominal.getJournalAmount(Convert.ToInt32(paymentRow["Journal_Num"]), bankControl);
                                txtChargesA.Value = ControlNominal.getJournalAmount(Convert.ToInt32(paymentRow["Journal_Num"]), gainLossControl);
                                txtChargesB.Value = ControlNominal.getJournalAmount(Convert.ToInt32(paymentRow["Journal_Num"]), baseCurrControl);
                                txtChargesC.Value = ControlNominal.getJournalAmount(Convert.ToInt32(paymentRow["Journal_Num"]), profitLossControl);
                            }

                            // The local figures come from the stored base-currency columns, not
                            // from a rate conversion. The net payment is the amount plus the
                            // discount, and the cheque total equals the amount.
                            lblAmount2.Text = Convert.ToString(Math.Abs(Convert.ToDouble(paymentRow["Amount"])));
                            lblDiscount2.Text = Convert.ToString(Math.Abs(Convert.ToDouble(paymentRow["Pmt_Disc"])));
                            lblNetPay2.Text = SharedRoutines.FormatAmount(Convert.ToDouble(lblAmount2.Text) + Convert.ToDouble(lblDiscount2.Text));
                            lblChqTotal2.Text = lblAmount2.Text;
                            cboAnalysis.Value = paymentRow["Analysis"].ToString();

                            cboBankNC.Value = paymentRow["Nominal"].ToString();
                            cboPayMethod.Value = paymentRow["PayMethod"].ToString();

                            txtDescr.Text = "RE: " + PmtReference;

                            // The allocation control is refreshed only when allocation is already
                            // checked. It receives the account and currency before the allocation
                            // payments are set.
                            if (chkAlloc.Checked)
                            {
                                PmtAllocation.AccountCode = txtCode.Value.ToString();
                                PmtAllocation.TransactionCurrency = TransactionCurrency;
                                SetAllocationPayments();
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {                
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Resets every entered and derived amount to zero and clears the advance fields and the
        /// allocation reference. It also detaches the allocation control from its account, so no
        /// stale allocation stays linked.
        /// </summary>
        public void ClearAll()
        {
            txtAmount.Value = 0;
            txtDiscount.Value = 0;
            lblNetPay.Text = "0.00";
            lblChqTotal.Text = "0.00";
            lblAmount2.Text = "0.00";
            lblDiscount2.Text = "0.00";
            lblNetPay2.Text = "0.00";
            lblChqTotal2.Text = "0.00";
            txtChargesBank.Value = 0;
            txtChargesA.Value = 0;
            txtChargesB.Value = 0;
            txtChargesC.Value = 0;
            txtStockCode.Text = "";
            chkAdvance.Checked = false;
            Alloc_Ref = "";
            PmtAllocation.AccountCode = "";
            chkAdvance.Checked = false;
            stampDocNo(false);
        }

        /// <summary>
        /// Shares its backing flag with AllocateTransaction, so setting either one changes both.
        /// </summary>
        public bool SaveAsAllocated
        {
            get { return AllocateTrans; }   
            set 
            { 
                AllocateTrans = value;
            }
        }

        public bool CurrencyEnabled
        {
            get
            {
                return cboCurrency.Enabled;
            }
            set
            {
                cboCurrency.Enabled = value;
            }
        }

        public Boolean AmountEnabled
        {
            get
            {
                return txtAmount.Enabled;
            }
            set
            {
                txtAmount.Enabled = value;
            }
        }

        public bool DiscountEnabled
        {
            get
            {
                return txtDiscount.Enabled;
            }
            set
            {
                txtDiscount.Enabled = value;
            }
        }

        /// <summary>
        /// Reading the date when none is set first stores today's date in the control, so the
        /// getter can change the form.
        /// </summary>
        internal DateTime TransactionDate
        {
            get
            {
                if (cboDate.Value == null) { cboDate.Value = DateTime.Today; }
                return Convert.ToDateTime(cboDate.Value);
            }
            set
            {

                cboDate.Value = value;
                // The handler is called directly so that the period, the forward and backward
                // flags, the year, the allocation date and DateChanged all follow this assignment.
                cboDate_ValueChanged(cboDate, EventArgs.Empty);
            }
        }

        public int TransactionPeriod
        {
            get
            {
                return Convert.ToInt32(cboPeriod.Value);
            }
            set
            {
                // Values outside 1 to 12 are ignored and leave the current period in place.
                if (value >= 1 && value <= 12) cboPeriod.Value = value;
            }
        }

        public string TransactionCurrency
        {
            get
            {
                // Returns an empty string rather than null when no currency is selected.
                if (cboCurrency.Value == null) { return ""; }
                return cboCurrency.Value.ToString();
            }
            set
            {
                cboCurrency.Value = value;
            }
        }

        internal decimal TransactionAmount
        {
            get
            {
                return Convert.ToDecimal(txtAmount.Value);
            }
            set
            {
                txtAmount.Value = value;
            }
        }

        /// <summary>
        /// The local-value properties below read their labels back as numbers and write them
        /// through FormatAmount. The labels are the only storage for these values.
        /// </summary>
        internal double LocalAmount
        {
            get
            {
                return Convert.ToDouble(lblAmount2.Text);
            }

            set
            {
                lblAmount2.Text = SharedRoutines.FormatAmount(value);
            }
        }

        internal double LocalNetPayment
        {
            get
            {
                return Convert.ToDouble(lblNetPay2.Text);
            }

            set
            {
                lblNetPay2.Text = SharedRoutines.FormatAmount(value);
            }
        }

        internal double LocalChequeAmount
        {
            get
            {
                return Convert.ToDouble(lblChqTotal2.Text);
            }

            set
            {
                lblChqTotal2.Text = SharedRoutines.FormatAmount(value);
            }
        }

        internal double LocalExchDifference
        {
            get
            {
                return Convert.ToDouble(lblExchDiff2.Text);
            }

            set
            {
                lblExchDiff2.Text = SharedRoutines.FormatAmount(value);
            }
        }


        /// <summary>
        /// Returns the ledger code for the current side: SL for sales and PL for purchases.
        /// </summary>
        private string Source
        {
            get
            {
                if (IsForSales) { return "SL"; }
                else { return "PL"; }
            }
        }

        public string ReferenceNumber
        {
            get
            {
                return txtRef.Text;
            }
        }

        public string PaymentMethod
        {
            get
            {
                if (cboPayMethod.Value == null) { return ""; }
                return cboPayMethod.Value.ToString();
            }
        }

        public string AllocationReference { get
            {
                return Alloc_Ref;
            }
            set
            {
                Alloc_Ref = value;
            }   
        }

        /// <summary>
        /// Created on first use for the current side. The ForSales setter discards it so the next
        /// access builds a ledger for the new side.
        /// </summary>
        internal Ledger ControlLedger
        {
            get
            {
                if (myLedger == null) { myLedger = new Ledger(IsForSales); }
                return myLedger;
            }
        }

        internal NominalLedger ControlNominal
        {
            get
            {
                if (nomLedger == null) { nomLedger = new NominalLedger(); }
                return nomLedger;
            }
        }

        /// <summary>
        /// Switches the control between the sales and purchase ledgers. It updates the allocation
        /// control, the caption and the advance panel, which shows only for purchases.
        /// </summary>
        public bool ForSales
        {
            get
            {
                return IsForSales;
            }
            set
            {
                IsForSales = value;
                PmtAllocation.ForSales = value;
                pnlHeader.TitleText = Caption;
                pnlAdvance.Visible = !IsForSales;
                // The receipt-print destination is shown only for a sales payment whose ledger
                // allows receipt printing.
                reportDestination1.Visible = (ForSales && IsPayment ? ControlLedger.CanPrintReceipt : false);

                
                // Limits the account finder to accounts of the side's type or CT, with BizRelate 0
                // or 1, in the current company and with no SponsoredBy value. The placeholders
                // take the ledger code and the company code.
                string sqlstr = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate >= 0 and BizRelate < 2 and CompanyRecNo = {1} and (SponsoredBy = '' or SponsoredBy is null)";

                if (IsForSales)
                {
                    txtCode.Record_Filter = string.Format(sqlstr, "SL", DatabaseHandler.CompanyCode);
                }
                else
                {
                    txtCode.Record_Filter = string.Format(sqlstr, "PL", DatabaseHandler.CompanyCode);
                }
                myLedger = null;
            }
        }

        public Boolean ForPayments
        {
            get
            {
                return IsPayment;
            }
            // Switches between a payment and an adjustment. The currency can be chosen only for
            // payments, and the allocation control is given the matching auxiliary process.
            set
            {
                IsPayment = value;

                cboCurrency.Enabled = value;
                if (IsPayment) { PmtAllocation.AuxilliaryProcess = AuxilliaryProcessor.PAYMENT; } else { PmtAllocation.AuxilliaryProcess = AuxilliaryProcessor.PMT_ADJUSTMENT; }
                this.pnlHeader.TitleText = Caption;
                
                reportDestination1.Visible = (ForSales && IsPayment ? ControlLedger.CanPrintReceipt : false);
            }
        }

        public Boolean ForChequePrinting
        {
            get
            {
                return ChequePrinting;
            }
            // Turning cheque printing on disables and unchecks allocation and locks the amount and
            // discount. Turning it off unlocks the amount and discount but leaves allocation as it
            // is.
            set
            {
                ChequePrinting = value;
                if (value)
                    EnableAllocation = !value;

                txtAmount.Enabled = !value;
                txtDiscount.Enabled = !value;
            }
        }

        public string PaymentDescription
        {
            get
            {
                return txtDescr.Text;
            }
            set
            {
                txtDescr.Text = value;
            }
        }

        /// <summary>
        /// Builds the caption from the two mode flags. For example, a purchase adjustment gives
        /// "Purchase Payment Adjustment".
        /// </summary>
        public String Caption
        {
            get
            {
                string v = "";
                if (IsForSales) { v = "Sales "; } else { v = "Purchase "; }
                v += "Payment";
                if (!IsPayment) { v += " Adjustment"; }
                return v;
            }
        }

        public Boolean OptionsExpanded
        {
            get
            {
                return this.xpOptions.Expanded;
            }
            set
            {
                this.xpOptions.Expanded = value;
            }
        }

        internal Boolean ForwardAllocation
        {
            get
            {
                return _fwdAlloc;
            }
            set
            {
                _fwdAlloc = value;
            }
        }

        public bool AllocateTransaction
        {
            get { return AllocateTrans; }
            set { AllocateTrans = value; }
        }

        /// <summary>
        /// Showing the header both shows the expand button and expands the panel. Hiding it both
        /// hides the button and collapses the panel.
        /// </summary>
        public bool HeaderVisible
        {
            get { return pnlHeader.ExpandButtonVisible; }
            set
            {
                pnlHeader.ExpandButtonVisible = value;
                pnlHeader.Expanded = value;
            }
        }

        public bool HeaderEnabled
        {
            get { return pnlHeader.Enabled; }
            set { pnlHeader.Enabled = value; }
        }


        public bool VisibleAllocation
        {
            get
            {
                return !splitContainer2.Panel2Collapsed;
            }
            // The allocation control is moved into the right-hand panel while it is visible and
            // removed from it while the panel is collapsed. It fills the panel, and its own panel
            // is hidden.
            set
            {
                splitContainer2.Panel2Collapsed = !value;
                if (splitContainer2.Panel2Collapsed)
                    splitContainer2.Panel2.Controls.Remove(PmtAllocation);
                else
                {
                    PmtAllocation.PanelVisible = false;
                    PmtAllocation.Dock = DockStyle.Fill;
                    splitContainer2.Panel2.Controls.Add(PmtAllocation);
                }                    
            }

        }

        public bool EnableAllocation
        {
            get
            {
                return chkAlloc.Enabled;
            }
            // The checkbox is unchecked before its enabled state changes, so changing this
            // property always turns allocation off.
            set
            {
                chkAlloc.Checked = false;
                chkAlloc.Enabled = value;                
            }
        }

        public bool EnableReference
        {
            get
            {
                return txtRef.Enabled;
            }
            set
            {
                txtRef.Enabled = value;
            }
        }

        public string AccountCode
        {
            get
            {
                return txtCode.Value.ToString();
            }
            // Setting the code clears the name. A non-blank code also resets all amounts and loads
            // the account. The modified flag is cleared last so the validated handler does not
            // load the account a second time.
            set
            {
                txtCode.Value = value;
                lblName.Text = "";                
                

                if (value.Trim() != "")
                {
                    this.ClearAll();
                    LoadAccount();
                }

                if (chkAlloc.Checked)
                {
                    PmtAllocation.AccountCode = txtCode.Value.ToString();
                }

                txtCode.IsModified = false;
            }
        }


        /// <summary>
        /// Reading this property has side effects. It forces validation, shows a prompt for the
        /// first failing check, and on success stamps the document number, so it should be read
        /// once, just before saving.
        /// </summary>
        internal Boolean OkToSave
        {
            get
            {
                // Clearing the active control makes the focused editor commit its value before the
                // checks read it.
                this.ActiveControl = null;

                // Inside a form, form validation runs the controls' validating handlers. Without a
                // form, the allocation payments are applied directly.
                if (this.FindForm() != null)
                {
                    Boolean b = this.FindForm().Validate();
                }
                else
                {
                    SetAllocationPayments();
                }

                if (txtCode.Value.ToString().Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the Account Code.");
                    return false;
                }

                if (cboCurrency.Text.Trim() == "")
                {
                    ErrorLogger.Prompt("Please specify the transaction currency.");
                    return false;
                }

                // A reference number is required only for adjustments.
                if (txtRef.Text.Trim() == "" && !IsPayment)
                {
                    ErrorLogger.Prompt("Please specify the transaction reference number.");
                    return false;
                }

                if (cboPayMethod.Value == null || cboPayMethod.Value.ToString().Trim() == "")
                {
                    ErrorLogger.Prompt("Please specify the payment method.");
                    return false;
                }

                if (cboBankNC.Value == null || cboBankNC.Value.ToString().Trim() == "")
                {
                    ErrorLogger.Prompt("Please specify the bank nominal code.");
                    return false;
                }

                // When the integration module is available, the account, the currency and the bank
                // nominal code must each be mapped before saving.
                if (SharedRoutines.IsAvailableFAPModule(FAP_Modules.XeroIntegration))
                {
                    if (!XeroHelperApi.XeroController.GetInstance().IsDealerMappedToXero(txtCode.Value.ToString()))
                    {
                        ErrorLogger.Prompt("Please map a Xero Contact code to this Account Code.");
                        return false;
                    }

                    if (!XeroHelperApi.XeroController.GetInstance().IsCurrencyCodeMapped(cboCurrency.Text))
                    {
                        ErrorLogger.Prompt("Please map a Xero Currency to this transaction currency.");
                        return false;
                    }

                    if (!XeroHelperApi.XeroController.GetInstance().IsNominalCodeMapped(cboBankNC.Value.ToString()))
                    {
                        ErrorLogger.Prompt("Please map a Xero Account to this bank nominal code.");
                        return false;
                    }
                }

                if (cboPeriod.Value == null)
                {
                    ErrorLogger.Prompt("Please specify the financial period.");
                    return false;
                }

                // The zero check reads the transaction-currency net payment label, while the
                // negative checks read the local amount and the transaction bank total.
                if (SharedRoutines.ToDouble(lblNetPay.Text) == 0)
                {
                    ErrorLogger.Prompt("Zero net payment can not be posted.");
                    return false;
                }

                if (SharedRoutines.ToDouble(lblAmount2.Text) < 0)
                {
                    ErrorLogger.Prompt("Negative amount can not be posted.");
                    return false;
                }

                if (SharedRoutines.ToDouble(lblBankTotal.Text) < 0)
                {
                    ErrorLogger.Prompt("Negative bank total can not be posted.");
                    return false;
                }

                if (chkAdvance.Checked)
                {
                    if (String.IsNullOrWhiteSpace(txtStockCode.Text))
                    {
                        ErrorLogger.Prompt("Please specify the code for royalty advance payment.");
                        return false;
                    }
                }

                // Allocation's own validation runs last and shows its own messages. No prompt is
                // added here when it fails.
                if (chkAlloc.Checked)
                {
                    if (!PmtAllocation.wellValidated())
                    {
                        return false;
                    }
                }

                this.stampDocNo(true);

                return true;
            }
        }

        /// <summary>
        /// Runs the finder's query string against the database and returns the records to the
        /// finder.
        /// </summary>
        private void txtCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Accepts an account picked in the finder. A blank code is rejected. A suspended account
        /// is cleared unless overriding is allowed and the user confirms.
        /// </summary>
        private void txtCode_ItemSelected(object sender, EventArgs e)
        {

            if (txtCode.Value.ToString().Trim() == "")
            {
                ErrorLogger.Prompt("Please enter a valid account code.");
                return;
            }

            if (ControlLedger.AcctIsSuspended(txtCode.Value.ToString()) == true)
            {
                string msg = "<b>This account has been suspended.</b><br/>";

                if (SharedRoutines.CanOverrideAcctOnStop == true)
                {
                    msg += "Would you like to proceed anyway?";
                    if (!ErrorLogger.ConfirmTrue(msg))
                    {
                        txtCode.Value = "";                        
                        return;
                    }
                }
                else
                {
                    msg += "Sorry, you can not proceed with this account.";
                    ErrorLogger.Prompt(msg);
                    txtCode.Value = "";                    
                    return;
                }
            }

            // After the account loads, the allocation control is given the code only if allocation
            // is checked. Focus then moves to the date.
            LoadAccount();
            if (chkAlloc.Checked)
            {
                PmtAllocation.AccountCode = txtCode.Value.ToString();
            }
            
            bool b = cboDate.Focus();
        }
    }
}
