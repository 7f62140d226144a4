/*
 * Runs a payment entry screen that records an amount, discount and charges in a chosen currency
 * against an account, and can hand the payment to an embedded Allocation control that matches it
 * against transactions. The constructor wires every editor's events, fills the combos from the
 * ledger and nominal controllers, and restores the receipt destination from user settings.
 * Allocation events flow back into txtAmount and the net-pay labels, while amount, discount,
 * charge and currency edits recompute the net pay and call SetOtherAmounts. Pressing Enter steps
 * through a fixed list of controls and ends by focusing the allocation grid or asking to save.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    public partial class Payment : UserControl, RecordBrowser
    {
        bool isFWDTrans = false;
        bool isBWDTrans = false;
        /// <summary>
        /// Together with AllocateTrans, this flag blocks the save prompt that Payment_KeyDown shows
        /// when Enter is pressed past the last input.
        /// </summary>
        bool ChequePrinting = false;
        Ledger myLedger;
        bool AllocateTrans = false;
        bool IsForSales = true;
        bool IsPayment = true;
        bool _fwdAlloc = false;
        NominalLedger nomLedger;
        public event EventHandler DateChanged;
        public event EventHandler CurrencyChanged;
        public event EventHandler AccountSelected;
        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        int Year;
        /// <summary>
        /// The Enter-key tab order used by Payment_KeyDown; the order of the array set in the
        /// constructor is the order of movement.
        /// </summary>
        Control[] navigateTo;
        /// <summary>
        /// The embedded allocation control; its events update the amount fields, and SetAuxAmounts
        /// pushes the current net pay back into it.
        /// </summary>
        Allocation PmtAllocation = new Allocation();
        string Alloc_Ref = "";
        /// <summary>
        /// Chooses once, at construction, whether advances are tied to projects or to stock; it
        /// sets both the check box caption and the finder's table.
        /// </summary>
        readonly bool _EnableProjectRoyaltyAdvance;
        Database.DatabaseHandlers DatabaseHandler = new Database.DatabaseHandlers();

        private System.ComponentModel.IContainer components;
        private RecordFinder txtCode;
        private RecordFinder txtStockCode;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.ExpandablePanel pnlHeader;
        private DevComponents.DotNetBar.ExpandablePanel xpOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdvance;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlloc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cboDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTotalPaid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private DevComponents.DotNetBar.PanelEx panelFXback;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboAnalysis;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRef;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private Infragistics.Win.Misc.UltraLabel ultraLabel64;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPayMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel63;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBankNC;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel62;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelFX;
        private Infragistics.Win.Misc.UltraLabel lblBankTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtChargesC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtChargesB;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtChargesA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtChargesBank;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel lblChqTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFXRateNew;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel lblFXRate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblNetPay;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDiscount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private DevComponents.DotNetBar.PanelEx panelLocalback;
        private DevComponents.DotNetBar.PanelEx panelLocal;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPeriod;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lblName;
        private Infragistics.Win.Misc.UltraLabel lblExchDiff;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblExchDiff2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel lblChargesC;
        private Infragistics.Win.Misc.UltraLabel lblChargesB;
        private Infragistics.Win.Misc.UltraLabel lblChargesA;
        private Infragistics.Win.Misc.UltraLabel lblChargesBank;
        private Infragistics.Win.Misc.UltraLabel lblDiscount2;
        private Infragistics.Win.Misc.UltraLabel lblAmount2;
        private Infragistics.Win.Misc.UltraLabel lblCurrency;
        private Infragistics.Win.Misc.UltraLabel lblBankTotal2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private Infragistics.Win.Misc.UltraLabel lblChqTotal2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
        private Infragistics.Win.Misc.UltraLabel lblFXRate2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel lblNetPay2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlAdvance;
        private Views.ReportDestination reportDestination1;
        private DevComponents.DotNetBar.ButtonX btnSetBankCode;

        public Payment()
        {
            // The designer must create the controls before navigateTo captures them; otherwise the
            // array would hold nulls.
            InitializeComponent();
            navigateTo = new Control[]{cboDate,txtAmount,txtDiscount,txtChargesBank,txtChargesA,txtChargesB,txtChargesC,cboAnalysis,txtRef,
            txtDescr,cboBankNC,cboPayMethod};

            // The allocation starts disabled, is flagged as a payment process and forbids
            // reversals; its three events are the only route by which allocation changes reach
            // this screen.
            PmtAllocation.Enabled = false;
            PmtAllocation.AuxilliaryProcess = AuxilliaryProcessor.PAYMENT;
            PmtAllocation.AllowReversals = false;
            PmtAllocation.BalanceChanged += new EventHandler(PmtAllocation_BalanceChanged);
            PmtAllocation.ExchangeDifferenceChanged += new EventHandler(PmtAllocation_ExchangeDifferenceChanged);
            PmtAllocation.AllocationMade += PmtAllocation_AllocationMade;

            // Copies the back panels' designer widths onto the foreground panels so each pair
            // lines up.
            panelFX.Width = panelFXback.Width;
            panelLocal.Width = panelLocalback.Width;
            // Sets a default period before the ledger is queried, so a failure in the try block
            // below still leaves a valid selection.
            this.cboPeriod.SelectedIndex = 0;
            txtCode.ItemSelected += new EventHandler(txtCode_ItemSelected);
            txtCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCode_QueryDatabase);
            txtCode.ValueModified += new EventHandler(txtCode_TextChanged);
            txtCode.Validated += new EventHandler(txtCode_Validated);
            // Every control in navigateTo shares the same KeyDown handler, which works out its
            // successor from the sender.
            for (int i = 0; i < navigateTo.Length; i++)
                this.navigateTo[i].KeyDown += new System.Windows.Forms.KeyEventHandler(this.Payment_KeyDown);
            // cboCurrency has two ValueChanged handlers: one defined by the name it is given, and
            // Validate_Amounts, added below, which recomputes net pay.
            this.cboCurrency.ValueChanged += new System.EventHandler(this.cboCurrency_ValueChanged);
            this.txtFXRateNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFXRateNew_KeyPress);
            this.txtFXRateNew.Validated += new System.EventHandler(this.TxtFXRateNew_Validated);
            
            this.txtStockCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCode_QueryDatabase);
            this.txtAmount.KeyPress += new KeyPressEventHandler(txtAmount_KeyPress);
            this.txtDiscount.KeyPress += new KeyPressEventHandler(txtAmount_KeyPress);
            // Amount and discount share the KeyPress and Validated handlers, so Enter or leaving
            // either box pushes the net pay into the allocation.
            this.txtAmount.Validated += new EventHandler(txtAmount_Validated);
            this.txtDiscount.Validated += new EventHandler(txtAmount_Validated);

            this.txtAmount.ValueChanged += new EventHandler(txtAmount_ValueChanged);
            this.txtDiscount.ValueChanged += new EventHandler(Validate_Amounts);
            this.cboCurrency.ValueChanged += new EventHandler(Validate_Amounts);
            this.txtChargesBank.ValueChanged += new EventHandler(Validate_Amounts);
            this.txtChargesA.ValueChanged += new EventHandler(Validate_Amounts);
            this.txtChargesB.ValueChanged += new EventHandler(Validate_Amounts);
            this.txtChargesC.ValueChanged += new EventHandler(Validate_Amounts);
            this.txtRef.TextChanged += new EventHandler(txtRef_TextChanged);
            this.cboPayMethod.ValueChanged += new EventHandler(cboPayMethod_ValueChanged);
            
            this.txtAmount.Enter += new EventHandler(txtAmount_Enter);
            this.txtDiscount.Enter += new EventHandler(txtDiscount_Enter);
            this.lblAmount2.TextChanged += new EventHandler(lblAmount2_TextChanged);

            // Subscribed before RaiseValueChanged at the end of the constructor, so the restored
            // destination reaches DocumentDestination.
            this.reportDestination1.ValueChanged += ReportDestination1_ValueChanged;

            try
            {
                // chkAdvance.Text is used as a format template; its placeholder receives "Project"
                // or "Stock".
                _EnableProjectRoyaltyAdvance=ControlLedger.ProjectRoyaltyAdvanceEnabled;
                chkAdvance.Text = string.Format(chkAdvance.Text, (_EnableProjectRoyaltyAdvance ? "Project" : "Stock"));
                txtStockCode.Table_Name=(_EnableProjectRoyaltyAdvance?"Project_Rec":"Stock_Rec");
                this.ControlLedger.PopulateCurrency(this.cboCurrency);
                this.ControlLedger.PopulateAnalysis(this.cboAnalysis);
                this.ControlLedger.PopulatePayMethods(this.cboPayMethod);
                this.ControlNominal.PopulateBankNominals(this.cboBankNC);
                // Ledger periods are 1-based and the combo is 0-based: period 3 selects index 2.
                this.cboPeriod.SelectedIndex = this.ControlLedger.Period - 1;
                this.cboCurrency.Value = SharedRoutines.DefaultCurrency;
                this.lblCurrency.Text = this.cboCurrency.Value.ToString();
                this.lblFXRate2.Text = SharedRoutines.getForexRate(this.lblCurrency.Text).ToString();
                // Any exception above is reported without being rethrown, and the remaining steps
                // are skipped; for example, Year then keeps its default of 0.
                this.Year = this.ControlLedger.Year;
            }
            catch (Exception exc)
            {
                Commons.CommonRoutines.HandleError(exc, false);
            }
            
            // The saved PaymentBankCode is a fallback used only when the ledger left no bank
            // nominal selected.
            if (string.IsNullOrWhiteSpace(cboBankNC.Value as string))
            {
                string cd = Properties.Settings.Default.PaymentBankCode;
                cboBankNC.Value = cd;
            }
            // Restores the last destination and auto-send flag from settings, then raises the
            // change so DocumentDestination is filled even if the user never touches the control.
            this.reportDestination1.SetDestinationValues((EventClasses.DocDestination)(Properties.Settings.Default.ReceiptDestination), Properties.Settings.Default.ReceiptAutoSend);
            this.reportDestination1.RaiseValueChanged();
        }
        /// <summary>
        /// The last destination chosen, kept as the full event arguments so the parameter travels
        /// with it.
        /// </summary>
        EventClasses.DocDestinationEventArgs DocumentDestination;
        private void ReportDestination1_ValueChanged(object sender, EventClasses.DocDestinationEventArgs e)
        {
            // The destination is stored as an int; the auto-send flag is overwritten only when the
            // SDCARD destination is chosen. Save persists both settings immediately.
            Properties.Settings.Default.ReceiptDestination = (int)e.Destination;
            if (e.Destination == EventClasses.DocDestination.SDCARD)
            {
                Properties.Settings.Default.ReceiptAutoSend = e.Parameter.ToBoolean();
            }
            Properties.Settings.Default.Save();
            DocumentDestination = e;
        }

        /// <summary>
        /// On leaving, the box reverts to the rate shown in lblFXRate, so a typed rate survives
        /// only when Enter commits it.
        /// </summary>
        private void TxtFXRateNew_Validated(object sender, EventArgs e)
        {
            this.txtFXRateNew.Value = this.lblFXRate.Text;
        }

        private void TxtFXRateNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits a new rate only when it is positive, differs from the displayed rate,
            // the user confirms, and UpdateCurrencyRate reports success. Focus moves on to
            // txtAmount in every case.
            if (e.KeyChar == 13)
            {
                if (this.txtFXRateNew.Value.ToDouble() > 0)
                    if (this.txtFXRateNew.Value.ToDouble() != this.lblFXRate.Text.ToDouble())
                        if (ErrorLogger.ConfirmTrue("About to update the forex rate. Proceed?"))
                            if (SharedRoutines.UpdateCurrencyRate(this.cboCurrency.Value.ToString(), this.txtFXRateNew.Value.ToDouble()))
                            {
                                this.lblFXRate.Text = this.txtFXRateNew.Value.ToString();
                                // Reuses the allocation handler so amounts already allocated are
                                // recalculated at the new rate.
                                PmtAllocation_AllocationMade(PmtAllocation, EventArgs.Empty);
                            }
                this.txtAmount.Focus();
            }
        }

        private void lblAmount2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after each allocation. lblAmount2 shows the local total, and the foreign side is
        /// then re-derived only when ForexAllocations is zero or more.
        /// </summary>
        private void PmtAllocation_AllocationMade(object sender, EventArgs e)
        {
            this.lblAmount2.Text = PmtAllocation.LocalAllocations.ToString();

            this.SetOtherAmounts();
            double fxAlloc = PmtAllocation.ForexAllocations;
            if (fxAlloc>=0)
            {
                var lst = PmtAllocation.GetCurrencyBreakdown();
                // The amount stays editable only when nothing is allocated, or when every
                // allocation is in the selected currency (compared ignoring case). A mix of
                // currencies locks the amount and the discount to the converted total.
                this.txtAmount.Enabled = lst.Count == 0 || (lst.Count == 1 && lst.Any(x => x.CurrencyCode.Equals(this.cboCurrency.Value.ToString(), StringComparison.OrdinalIgnoreCase)));
                this.txtAmount.Value = ConvertCurrencyBreakdown(lst);
                this.txtDiscount.Enabled = this.txtAmount.Enabled;
                // Resetting the discount keeps net pay equal to the allocated amount; both value
                // changes raise their handlers, which recompute lblNetPay before SetAuxAmounts
                // reads lblNetPay2.
                this.txtDiscount.Value = 0;
                this.PmtAllocation.SetAuxAmounts(SharedRoutines.ToDouble(this.lblNetPay2.Text), fxAlloc);
            }

        }
        /// <summary>
        /// Converter that converts currency breakdown into vanilla (and backward compatible value
        /// </summary>
        /// <param name="lst">The LST.</param>
        /// <returns>System.Decimal.</returns>
        private decimal ConvertCurrencyBreakdown(List<CurrencyValue> lst)
        {
            
            // Builds a single figure in the selected currency. Lines already in that currency add
            // their foreign amount, and other lines add their local amount converted at the
            // displayed rate. For example, with USD selected, a USD line of 100 adds 100, and a
            // EUR line adds its converted local value.
            decimal retValue = 0;
            foreach (CurrencyValue lVal in lst)
            {
                if(lVal.CurrencyCode.Equals(this.cboCurrency.Value.ToString(), StringComparison.OrdinalIgnoreCase))
                    retValue += lVal.ForeignAmount;
                else
                    retValue += SharedRoutines.ConvertCurrencyTo_Forex(lVal.LocalAmount, this.lblFXRate.Text.ToDouble());
            }
            return retValue;
        }

        private void txtDiscount_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter; it sends the current amounts to the allocation without waiting
            // for validation.
            if (e.KeyChar == 13)
            {
                SetAllocationPayments();
            }
        }

        private void PmtAllocation_ExchangeDifferenceChanged(object sender, EventArgs e)
        {
            // Shows the allocation's exchange difference, then lets SetOtherAmounts rework the
            // dependent figures.
            this.lblExchDiff2.Text = SharedRoutines.FormatAmount(PmtAllocation.ExchangeDifference);
            this.SetOtherAmounts();
        }

        private void txtAmount_ValueChanged(object sender, EventArgs e)
        {
            this.lblNetPay.Text = SharedRoutines.FormatAmount(Convert.ToDouble(txtAmount.Value) + Convert.ToDouble(txtDiscount.Value));
            this.SetOtherAmounts();
        }

        private void Payment_KeyDown(object sender, KeyEventArgs e)
        {
            // Finds the sender in navigateTo and focuses the first enabled control after it. The
            // outer loop stops one short of the end, because the last control has no successor.
            if (e.KeyCode == Keys.Return)
            {
                Control c = (Control)sender;
                for (int i = 0; i < this.navigateTo.Length - 1; i++)
                    if (this.navigateTo[i].Equals(c))
                        for (int j = i + 1; j < this.navigateTo.Length; j++)
                    {
                        if (this.navigateTo[j].Enabled)
                        {
                            this.navigateTo[j].Focus();
                            return;
                        }
                    }
                // Reached from the last control, or when no enabled control follows. With
                // allocation on, focus moves into the grid instead of saving.
                if (this.chkAlloc.Checked)
                {
                    this.PmtAllocation.Focus();
                    return;
                }
                // The save goes through the RecordBrowser interface, and the confirmation is
                // skipped entirely while allocating or printing cheques.
                if (!AllocateTrans && !ChequePrinting && ErrorLogger.ConfirmTrue("About to save transactions... Proceed?"))
                    ((RecordBrowser)this).SaveRecord();
            }
        }

        private void txtDiscount_Enter(object sender, EventArgs e)
        {
            // Selecting all lets a typed value replace the old one instead of being appended to
            // it.
            this.txtDiscount.SelectAll();
        }

        private void txtAmount_Enter(object sender, EventArgs e)
        {
            this.txtAmount.SelectAll();
        }

        private void txtAmount_Validated(object sender, EventArgs e)
        {
            this.SetAllocationPayments();
        }

        private void SetAllocationPayments()
        {
            // Does nothing unless allocation is ticked. It passes the parsed second net-pay label
            // and the first net-pay label as the two auxiliary amounts.
            if (this.chkAlloc.Checked)
                this.PmtAllocation.SetAuxAmounts(SharedRoutines.ToDouble(this.lblNetPay2.Text), SharedRoutines.ToDouble(this.lblNetPay.Text));
        }

        private void cboPayMethod_ValueChanged(object sender, EventArgs e)
        {
            // A cleared payment method becomes an empty string, so the allocation never holds null
            // here.
            if (cboPayMethod.Value == null)
            {
                PmtAllocation.Aux_PaymentMethod = "";
            }
            else { PmtAllocation.Aux_PaymentMethod = cboPayMethod.Value.ToString(); }
        }

        private void txtRef_TextChanged(object sender, EventArgs e)
        {
            // The reference is copied on every keystroke, so the allocation's cheque number always
            // matches the box.
            this.PmtAllocation.Aux_ChequeNumber = this.txtRef.Text;
        }

        private void PmtAllocation_BalanceChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by discount, currency and the four charge editors. It recomputes net pay the same
        /// way as txtAmount_ValueChanged, but reports any conversion error through HandleError
        /// instead of throwing it to the editor.
        /// </summary>
        private void Validate_Amounts(object sender, EventArgs e)
        {
            try
            {
                this.lblNetPay.Text = SharedRoutines.FormatAmount(Convert.ToDouble(txtAmount.Value) + Convert.ToDouble(txtDiscount.Value));
                this.SetOtherAmounts();
            }
            catch (Exception exc)
            {
                Commons.CommonRoutines.HandleError(exc, false);
            }
        }
    }
}
