/*
 * Lets a user match an account's outstanding sales or purchase transactions against each other, or
 * against an external payment amount, and save the result as allocation records, optionally with
 * cheque records. The account comes from xpPanel, and LoadOSTrans fills lvAlloc; each row's text
 * is its allocated transaction-currency amount, and the sub-items hold balances, type, currency
 * and record number at fixed column positions. Ticking a row or typing an amount updates the local
 * amount in column 1 and stores the row's share for its detail lines in the row's Tag, and
 * SumAllocations recomputes debit, credit and balance. SaveRecord runs wellValidated, which also
 * takes a new reference, then FillAllUpdateHandlers, and executes all queries as one transaction.
 * With ForAllocatingDetails set, the same control edits a header's detail lines supplied through
 * SetupUIForDetailAllocations instead of loading the account.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Database;

using NortaLor.Events;

using Utilities;

namespace NortaLor
{
    public partial class Allocation : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Defaults to sales; ForSales and ForCheques both write it, and ControlLedger builds its
        /// Ledger from it.
        /// </summary>
        private bool IsForSales = true;
        private bool _suppressDestinationSave;
        private bool IsForCheques;
        /// <summary>
        /// Read by lvAlloc_AfterLabelEdit, which accepts negative (reversing) amounts only while it
        /// is true; set through AllowReversals.
        /// </summary>
        bool CanReverse = true;

        /// <summary>
        /// Decides whether SumAllocations adds Aux_AmountFX to credit (PAYMENT) or to debit
        /// (PMT_ADJUSTMENT), and which balance rule wellValidated applies.
        /// </summary>
        AuxilliaryProcessor processor;

        DatabaseHandlers DatabaseHandler = new DatabaseHandlers();
        /// <summary>
        /// Set only by SetAuxAmounts and cleared on account change; FillNomTransUpdateHandler adds
        /// a control-account line only while it is zero.
        /// </summary>
        double Aux_Amount;
        /// <summary>
        /// Counted into the SumAllocations totals according to processor; cleared by
        /// ClearAllocations, the AccountCode setter and account changes.
        /// </summary>
        double Aux_AmountFX;

        /// <summary>
        /// Built lazily by ControlLedger and dropped by the ForSales setter, so the next access
        /// matches the new sales flag.
        /// </summary>
        Ledger myLedger;

        /// <summary>
        /// Counts of checked rows, plus the auxiliary transaction, flagged forward or current;
        /// SumAllocations resets both on each run.
        /// </summary>
        int Tot_FWD;
        int Tot_CUR;
        /// <summary>
        /// True when the last SumAllocations found at least one forward item; passed to every
        /// allocation handler.
        /// </summary>
        bool _fwdAlloc;

        bool _ForAllocatingDetails = false;
        /// <summary>
        /// Written into the cheque header and detail handlers; the host sets it before saving.
        /// </summary>
        public string Aux_ChequeNumber;
        /// <summary>
        /// Filled by FillChequeHandlers with the link id shared by the new cheque header and its
        /// details.
        /// </summary>
        public string Aux_LinkID;
        public string Aux_PaymentMethod;

        #region Allocation Events
        /// <summary>
        /// AccountSelected, AccountChanged and CurrencyChanged are raised after this control has
        /// reacted to the matching panel event; AllocationMade follows each tick or typed amount.
        /// </summary>
        public event EventHandler AccountSelected;
        public event EventHandler AccountChanged;
        public event EventHandler CurrencyChanged;
        public event EventHandler BalanceChanged;
        public event EventHandler ExchangeDifferenceChanged;
        public event EventHandler AllocationMade;
        public event EventHandler DetailAllocationsApplied;
        public event EventHandler<EventClasses.Tupple> AccountAccessed;

        /// <summary>
        /// Last destination and parameter reported by reportDestination1; AutoSendEmails and
        /// PrinterSetting read the parameter according to the destination.
        /// </summary>
        EventClasses.DocDestination DocumentDestination;
        object DestinationParameter;
        #endregion

        public Allocation()
        {
            InitializeComponent();
            // Panel events drive reloading: account selection reloads rows, an account change
            // empties them, and a currency change unticks them.
            xpPanel.AccountSelected += new EventHandler(xpPanel_AccountSelected);
            xpPanel.CurrencyChanged += new EventHandler(xpPanel_CurrencyChanged);
            xpPanel.AccountChanged += new EventHandler(xpPanel_AccountChanged);
            Load += new EventHandler(Allocation_Load);

            // Ticks drive full allocations, label edits partial ones; selection changes and
            // leaving the list re-total.
            lvAlloc.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(lvAlloc_ItemSelectionChanged);
            lvAlloc.ItemChecked += new ItemCheckedEventHandler(lvAlloc_ItemChecked);
            lvAlloc.BeforeLabelEdit += new LabelEditEventHandler(lvAlloc_BeforeLabelEdit);
            lvAlloc.AfterLabelEdit += new LabelEditEventHandler(lvAlloc_AfterLabelEdit);
            lvAlloc.Leave += new EventHandler(lvAlloc_Leave);
            lvAlloc.SelectedIndexChanged += new EventHandler(lvAlloc_SelectedIndexChanged);
            lvAlloc.KeyDown += lvAlloc_KeyDown;
            lvAlloc.MouseDoubleClick += LvAlloc_MouseDoubleClick;
            chkIncPeriod.CheckedChanged += chkIncPeriod_CheckedChanged;

            reportDestination1.ValueChanged += ReportDestination1_ValueChanged;
            // This first raise copies the picker's starting values into DocumentDestination and
            // DestinationParameter while the flag keeps them out of the saved settings.
            _suppressDestinationSave = true;
            reportDestination1.RaiseValueChanged();
            _suppressDestinationSave = false;
        }
        /// <summary>
        /// Returns one tuple per row, ticked or not: the record number from the last sub-item, the
        /// row text as transaction-currency amount (SubItems[0] is the item's own text), and column
        /// 1 as local amount. This is the same layout the detail lists in row tags use.
        /// </summary>
        internal IList<Tuple<long, decimal, decimal>> GetAllocations()
        {
            IList<Tuple<long, decimal, decimal>> retval = new List<Tuple<long, decimal, decimal>>();
            for (int k = 0; k < lvAlloc.Items.Count; k++)
            {
                // The record number is always taken from the last column, whatever the column
                // count.
                int colCount = lvAlloc.Items[k].SubItems.Count - 1;
                long recordValue = lvAlloc.Items[k].SubItems[colCount].Text.ToLong();
                decimal OSBalance = lvAlloc.Items[k].SubItems[0].Text.ToDecimal();
                decimal OSBalance_FX = lvAlloc.Items[k].SubItems[1].Text.ToDecimal();

                retval.Add(new Tuple<long, decimal, decimal>(
                        recordValue, OSBalance, OSBalance_FX));
            }
            return retval;
        }

        private void ReportDestination1_ValueChanged(object sender, EventClasses.DocDestinationEventArgs e)
        {
            // Each change made after construction is saved at once. The auto-send flag is updated
            // only for PDF and otherwise keeps its last value.
            if (!_suppressDestinationSave)
            {
                Properties.Settings.Default.ChequeDestination = (int)e.Destination;
                if (e.Destination == EventClasses.DocDestination.PDF)
                    Properties.Settings.Default.ChequeAutoSend = e.Parameter.ToBoolean();
                Properties.Settings.Default.Save();
            }

            // Stored even while saving is suppressed, so ChequeDestination, AutoSendEmails and
            // PrinterSetting reflect the current choice.
            DocumentDestination = e.Destination;
            DestinationParameter = e.Parameter;
        }

        private void LvAlloc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void lvAlloc_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }
        private void lvAlloc_KeyDown(object sender, KeyEventArgs e)
        {
            // Space starts editing the amount of the single selected row; with several or no rows
            // selected it passes through.
            if (e.KeyCode == Keys.Space)
            {
                if (lvAlloc.SelectedItems.Count == 1)
                {
                    lvAlloc.SelectedItems[0].BeginEdit();
                    // Suppressed so the key does not also reach the list view, where Space would
                    // toggle the row's check box.
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Any selection change re-totals, which also rewrites each ticked row's local amount.
        /// </summary>
        private void lvAlloc_SelectedIndexChanged(object sender, EventArgs e)
        {
            SumAllocations();
        }
        private void lvAlloc_Leave(object sender, EventArgs e)
        {
            SumAllocations();
        }

        private void lvAlloc_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
           
        }
        /// <summary>
        /// Accepts a typed transaction-currency amount. A positive amount is a partial allocation
        /// capped at the outstanding balance in column 5; a negative one is a reversal capped at
        /// the period's allocation in column 4, allowed only with CanReverse and ReversalPermitted.
        /// Column 1 gets the local amount in the same proportion, the row is ticked when the amount
        /// is non-zero, and totals and AllocationMade follow. SetupUIForDetailAllocations also
        /// calls it directly with constructed arguments.
        /// </summary>
        private void lvAlloc_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                // A null label means the edit ended without new text; the row stays as it was.
                if (e.Label == null)
                    return;
                // Non-numeric text is rejected silently, keeping the previous amount.
                if (!e.Label.IsNumeric())
                {
                    e.CancelEdit = true;
                    return;
                }

                double dAmt = 0F;
                decimal amt = Convert.ToDecimal(e.Label);
                if (amt >= 0)
                {
                    // The cap uses the absolute balance, so a balance stored with either sign
                    // limits the amount by its size.
                    if (amt > Math.Abs(Convert.ToDecimal(lvAlloc.Items[e.Item].SubItems[5].Text)))
                    {
                        e.CancelEdit = true;
                        ErrorLogger.ShowTip("Sorry, you can not allocate more than the outstanding balance.", lvAlloc);
                        return;
                    }
                    // dAmt is the percentage of the balance. Example: 50 typed against 200 in
                    // column 5 and 180 in column 9 gives 25, so column 1 becomes 45. A zero
                    // balance gives 0 instead of a division by zero.
                    dAmt = Convert.ToDouble(lvAlloc.Items[e.Item].SubItems[5].Text) == 0 
                        ? 0 : 
                        (double)((amt / (decimal)Math.Abs(Convert.ToDouble(lvAlloc.Items[e.Item].SubItems[5].Text))) * 100);
                    lvAlloc.Items[e.Item].SubItems[1].Text = 
                        Math.Abs(Convert.ToDouble(lvAlloc.Items[e.Item].SubItems[9].Text) * dAmt / 100).FormatAmount();

                    // Opens the detail-line editor once the detail lines are loaded; being async,
                    // it returns at its await, so the steps below run before the row's Tag is
                    // filled.
                    HandleDetailAllocations(lvAlloc.Items[e.Item], amt, true);
                }
                else if (CanReverse)
                {
                    if (ReversalPermitted(lvAlloc.Items[e.Item]))
                    {
                        // Reversals cannot take back more than was allocated in the period, e.g.
                        // -70 against 60 in column 4 is refused.
                        if (Math.Abs(amt) > Math.Abs(Convert.ToDecimal(lvAlloc.Items[e.Item].SubItems[4].Text)))
                        {
                            e.CancelEdit = true;
                            ErrorLogger.ShowTip("Sorry, you can not allocate more than the period's allocation.", lvAlloc);
                            return;
                        }

                        // Same proportion against column 4 and its local counterpart in column 8;
                        // Math.Abs makes column 1 positive here, and the SumAllocations call below
                        // rewrites it with a negative sign.
                        dAmt = Convert.ToDouble(lvAlloc.Items[e.Item].SubItems[4].Text) == 0
                                      ? 0 :
                                      (double)((amt / (decimal)Math.Abs(Convert.ToDouble(lvAlloc.Items[e.Item].SubItems[4].Text))) * 100);
                        lvAlloc.Items[e.Item].SubItems[1].Text =
                            Math.Abs(Convert.ToDouble(lvAlloc.Items[e.Item].SubItems[8].Text) * dAmt / 100).FormatAmount();

                        HandleDetailAllocations(lvAlloc.Items[e.Item], amt, true);
                    }
                    else
                    {
                        e.CancelEdit = true;
                        return;
                    }
                }
                else
                {
                    e.CancelEdit = true;
                    ErrorLogger.ShowTip("Sorry, you can not reverse the period's allocation on this window.", lvAlloc);
                    return;
                }
                // The list view applies the new label only after this handler returns, so the text
                // is set here and also passed to SumAllocations, which would otherwise total the
                // old value.
                lvAlloc.Items[e.Item].Text = e.Label;
                // Since the text is no longer "0", lvAlloc_ItemChecked leaves it alone instead of
                // replacing it with the full balance; an amount of zero unticks the row, which
                // resets it.
                lvAlloc.Items[e.Item].Checked = amt != 0.0M;
                SumAllocations(e.Label, e.Item);

                RaiseAllocationMade();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles ticking and unticking. Ticking a row still at "0" allocates its whole
        /// outstanding balance, or, if nothing is outstanding, reverses its whole period
        /// allocation; unticking clears the amount, local amount and detail split. Either way the
        /// row is recoloured, the selection cleared, totals recomputed and AllocationMade raised.
        /// </summary>
        private void lvAlloc_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            decimal amt;
            if (e.Item.Checked)
            {
                // Only a row whose text is still "0" is filled; a row ticked by
                // lvAlloc_AfterLabelEdit keeps its typed amount.
                if (e.Item.Text == "0")
                {
                    amt = 0;
                    // Something outstanding in either currency means a full allocation: the
                    // absolute column 5 value becomes the text and the absolute column 9 value the
                    // local amount.
                    if (Convert.ToDouble(e.Item.SubItems[5].Text) != 0.0 || Convert.ToDouble(e.Item.SubItems[9].Text) != 0.0)
                    {
                        amt = Math.Abs(Convert.ToDecimal(e.Item.SubItems[5].Text));
                        e.Item.Text = Convert.ToString(amt);
                        e.Item.SubItems[1].Text = Convert.ToString(Math.Abs(Convert.ToDouble(e.Item.SubItems[9].Text)));
                    }
                    else
                    {
                        // Nothing outstanding: the tick becomes a reversal of the period's
                        // allocation, taking column 4 and column 8 as negative amounts.
                        if (ReversalPermitted(e.Item))
                        {
                            amt = -1M * Math.Abs(Convert.ToDecimal(e.Item.SubItems[4].Text));
                            e.Item.Text = Convert.ToString(amt);
                            e.Item.SubItems[1].Text = Convert.ToString(-1.0 * Math.Abs(Convert.ToDouble(e.Item.SubItems[8].Text)));
                        }
                        else
                        {
                            // Unticking re-enters this handler through the unticked branch, which
                            // resets the row and re-totals before this call returns.
                            e.Item.Checked = false;
                            return;
                        }
                    }
                    // No dialog here; the detail lines just receive their greedy share of the
                    // amount.
                    HandleDetailAllocations(e.Item, amt);

                }
            }
            else
            {
                e.Item.Text = "0";
                e.Item.SubItems[1].Text = "0";
                // Dropping Tag discards the detail-line split, so ticking the row again reloads
                // it.
                e.Item.Tag = null;
            }
            ColorLine(e.Item);
            foreach (ListViewItem lvItm in lvAlloc.SelectedItems)
                lvItm.Selected = false;

            // Totals are recomputed for every tick change, including rows unticked by the sign
            // checks inside SumAllocations.
            SumAllocations();

            RaiseAllocationMade();
        }
        /// <summary>
        /// Two tests, each showing a tip when it fails: the row's currency in column 17 must equal
        /// SharedRoutines.DefaultCurrency ignoring case, and none of the allocation references in
        /// column 16 may tie it to a row in another currency. Example: "12;15;" yields references
        /// "12" and "15", the empty last part being dropped.
        /// </summary>
        private bool ReversalPermitted(ListViewItem item)
        {
            var defCurr = SharedRoutines.DefaultCurrency;
            if (defCurr.ToLowerInvariant() != item.SubItems[17].Text.ToLowerInvariant())
            {
                ErrorLogger.ShowTip("Sorry, you can only unallocate '" + defCurr + "' transactions.", lvAlloc);
                return false;
            }

            if (!String.IsNullOrWhiteSpace(item.SubItems[16].Text))
            {
                var subItemAllocRefs = item.SubItems[16].Text.Split(';').Where(x => !String.IsNullOrWhiteSpace(x)).ToList();

                foreach (var allocRefNo in subItemAllocRefs)
                {
                    if (HasMixedCurrencyAllocation(allocRefNo, item.SubItems[17].Text))
                    {
                        ErrorLogger.ShowTip("Sorry, you can not unallocate this transaction since it is part of a mixed-currency allocation set.", lvAlloc);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// A row shares the reference when its whole column 16 equals it or one of its
        /// ';'-separated parts does. The currency comparison here is exact and case-sensitive, and
        /// only rows currently in lvAlloc are examined.
        /// </summary>
        private bool HasMixedCurrencyAllocation(string allocRefNo, string fxCode)
        {
            foreach (ListViewItem lvItm in lvAlloc.Items)
                if (lvItm.SubItems[16].Text == allocRefNo 
                    || lvItm.SubItems[16].Text.Split(';').Any(x => x == allocRefNo))
                    if (!fxCode.Equals(lvItm.SubItems[17].Text))
                        return true;

            return false;
        }
        /// <summary>
        /// Reloads the detail lines of the row's header record, shares amt over them in order and
        /// stores the result in the row's Tag, where FillAllocationHandlers picks it up. As an
        /// async void method it returns to its caller at the await; the rest runs later on the UI
        /// thread, outside the caller's try block.
        /// </summary>
        private async void HandleDetailAllocations(
            ListViewItem item, decimal amt, bool showDialog = false)
        {
            // In detail mode the rows are themselves detail lines, so there is nothing beneath
            // them to load.
            if (ForAllocatingDetails)
                return;

            // The header's record number is read from the last column, as in GetAllocations.
            long headerRecNo = item.SubItems[item.SubItems.Count - 1].Text.ToLong();
            var detailAllocs = item.Tag as Tuple<DataSet, IList<Tuple<long, decimal, decimal>>>;

            // A negative amount loads in unallocation mode, giving negative detail amounts from
            // columns 4 and 8 instead of positive ones from columns 5 and 9. Whatever Tag held
            // before is replaced, discarding an earlier split.
            detailAllocs = await BuildDetailAllocs(headerRecNo, (amt < 0M));
            item.Tag = detailAllocs;
            // Changes the list inside the tuple just stored in Tag, so the Tag sees the shares.
            ShareAllocationToDetails(detailAllocs.Item2, amt);

            if (showDialog)
            {
                // A header without detail lines gets no dialog; its Tag holds an empty list.
                if (detailAllocs.Item2.Count > 0)
                {
                    var frmAllocDetails = new AllocateDetailLines();
                    frmAllocDetails.ForSales = ForSales;
                    frmAllocDetails.DataSource = detailAllocs;
                    frmAllocDetails.TransactionCurrency = item.SubItems[17].Text;
                    // The editor's event replaces the whole list; the row text becomes the sum of
                    // the new detail amounts, e.g. 100 and 25 give "125", and the totals catch up
                    // at the next SumAllocations call.
                    frmAllocDetails.DetailAllocationsApplied += (s, e) =>
                    {
                        detailAllocs = new Tuple<DataSet, IList<Tuple<long, decimal, decimal>>>(
                            detailAllocs.Item1, e.Object as IList<Tuple<long, decimal, decimal>>);
                        item.Tag = detailAllocs;
                        item.Text = detailAllocs.Item2?.Sum(x => x.Item2).ToString();
                    };
                    var rt = SharedDialogs.displayPopupModal(
                        "Handle allocations of detail lines...", frmAllocDetails, null,
                        new Size(1246, 300), false, true);
                }
            }
        }
        /// <summary>
        /// Greedy split in list order: each line takes as much of what remains as its own absolute
        /// amount, and lines after the amount runs out get zero. Example: 150 over lines of 100, 80
        /// and 40 gives 100, 50 and 0; -150 gives -100, -50 and 0. Item3 is kept as loaded, and an
        /// allocAmt of zero zeroes every line.
        /// </summary>
        private void ShareAllocationToDetails(
            IList<Tuple<long, decimal, decimal>> detailAllocs, decimal allocAmt)
        {
            int sign = (allocAmt < 0M ? -1 : 1);
            var amt_to_share = Math.Abs(allocAmt);
            for (int k = 0; k < detailAllocs.Count; k++)
            {
                var detailAlloc = detailAllocs[k];
                var amt_shared = 0M;
                if (amt_to_share > 0M)
                {
                    amt_shared =
                        (Math.Abs(detailAlloc.Item2) <= amt_to_share ?
                         Math.Abs(detailAlloc.Item2) : amt_to_share);
                }
                detailAllocs[k] = new Tuple<long, decimal, decimal>(
                    detailAlloc.Item1, sign * amt_shared, detailAlloc.Item3);
                amt_to_share -= amt_shared;
            }
        }
        /// <summary>
        /// Runs the ledger query on a thread-pool thread and returns the DataSet with one tuple per
        /// row of its first table: the last column as record number, then the absolute values of
        /// columns 5 and 9, or in unallocation mode of columns 4 and 8 negated. A null DataSet or
        /// empty table yields an empty list, with the DataSet still returned as is.
        /// </summary>
        private Task<Tuple<DataSet, IList<Tuple<long, decimal, decimal>>>> BuildDetailAllocs(
            long headerRecNo, bool unallocationMode)
        {
            return Task.Run(() =>
            {
                IList<Tuple<long, decimal, decimal>> detailAllocs
                    = new List<Tuple<long, decimal, decimal>>();

                // The third argument is the header's record number; LoadOSTrans passes 0 there for
                // the account's own list.
                var ds = this.ControlLedger.getAllocationRecords(
                    xpPanel.AccountCode, unallocationMode, headerRecNo);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                decimal FX_OSBalance = !unallocationMode ?
                                    Math.Abs(row[5].ToDecimal()) :
                                    -1M * Math.Abs(row[4].ToDecimal());
                                decimal OSBalance = !unallocationMode ?
                                    Math.Abs(row[9].ToDecimal()) :
                                    -1M * Math.Abs(row[8].ToDecimal());
                                int colCount = ds.Tables[0].Columns.Count - 1;
                                detailAllocs.Add(new Tuple<long, decimal, decimal>(
                                    row[colCount].ToLong(), FX_OSBalance, OSBalance));
                            }
                        }
                    }
                }
                return new Tuple<DataSet, IList<Tuple<long, decimal, decimal>>>(
                    ds, detailAllocs);
            });
        }

        private void xpPanel_AccountChanged(object sender, EventArgs e)
        {
            try
            {
                // Rows and both auxiliary amounts are dropped so nothing from the previous account
                // can be saved with the new one.
                lvAlloc.Items.Clear();
                Aux_AmountFX = 0;
                Aux_Amount = 0;
                AccountChanged(this, EventArgs.Empty);
            }
            catch (Exception)
            {
            }
        }
        private void chkIncPeriod_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads so rows fully allocated in the period appear or disappear; existing ticks
            // and splits are lost.
            LoadOSTrans();
        }
        private void xpPanel_CurrencyChanged(object sender, EventArgs e)
        {
            try
            {
                ClearAllocations();
                CurrencyChanged(this, EventArgs.Empty);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Unticking each row runs lvAlloc_ItemChecked, which resets its amount, local amount and
        /// Tag and re-totals; the text boxes are then forced to zero. Only Aux_AmountFX is cleared,
        /// Aux_Amount keeps its value.
        /// </summary>
        private void ClearAllocations()
        {
            foreach (ListViewItem lvItm in lvAlloc.Items)
                lvItm.Checked = false;

            txtDebit.Text = "0.0000";
            txtCredit.Text = "0.0000";
            txtBalance.Text = "0.0000";

            this.Aux_AmountFX = 0;
        }
        /// <summary>
        /// Rebuilds the totals from scratch on every call. Debit collects invoices and payment
        /// adjustments, credit collects payments and credit notes, both as row-text
        /// (transaction-currency) amounts plus Aux_AmountFX by processor, and balance is debit
        /// minus credit. On the way it rewrites each ticked row's column 1 and unticks rows whose
        /// balance sign does not fit their type. NewLabel and LabelIndex let an amount being edited
        /// count before the row text changes.
        /// </summary>
        private void SumAllocations(string NewLabel = null, int LabelIndex = -1)
        {
            try
            {
                double debit = 0.0D;
                double credit = 0.0D;
                double exchDiff = 0.0D;

                // A rate of zero is replaced by 1 so that later divisions by the rate stay
                // defined.
                double txn_rate = SharedRoutines.getForexRate(xpPanel.TransactionCurrency);
                if (txn_rate == 0D)
                    txn_rate = 1D;

                Tot_CUR = 0;
                Tot_FWD = 0;
                AuxilliaryProcessor ap = this.processor;
                switch(ap)
                {
                    case AuxilliaryProcessor.PAYMENT:
                        credit += this.Aux_AmountFX;
                        break;
                    case AuxilliaryProcessor.PMT_ADJUSTMENT:
                        debit += this.Aux_AmountFX;
                        break;
                }

                // The auxiliary transaction counts as one forward or current item, so it can set
                // _fwdAlloc on its own.
                if (this.processor != AuxilliaryProcessor.NIL)
                {
                    if (xpPanel.IsForwardTransaction)
                        Tot_FWD++;
                    else
                        Tot_CUR++;
                }
                
                foreach (ListViewItem lvItm in  lvAlloc.CheckedItems)
                {
                    if (lvItm.Checked)
                    {
                        // Sign rule on columns 5 and 9: invoices and payment adjustments must be
                        // positive, payments and credit notes negative. A failing row is unticked,
                        // which runs lvAlloc_ItemChecked and a nested SumAllocations, and is
                        // skipped by the test below.
                        if (Convert.ToDouble(lvItm.SubItems[5].Text) < 0 ||
                            Convert.ToDouble(lvItm.SubItems[9].Text) < 0)
                        {
                            if (lvItm.SubItems[13].Text == "INVOICE" ||
                                lvItm.SubItems[13].Text == "PMT ADJUSTMENT")
                            {
                                ErrorLogger.ShowTip( "Incorrectly signed outstanding balance. Value must be positive.",lvAlloc);
                                lvItm.Checked = false;
                            }
                        }
                        else if (Convert.ToDouble(lvItm.SubItems[5].Text) > 0 ||
                                Convert.ToDouble(lvItm.SubItems[9].Text) > 0)
                        {
                            if (lvItm.SubItems[13].Text == "PAYMENT" ||
                                lvItm.SubItems[13].Text == "CREDIT NOTE")
                            {
                                ErrorLogger.ShowTip("Incorrectly signed outstanding balance. Value must be negative.", lvAlloc);
                                lvItm.Checked = false;
                            }
                        }
                    }
                    if (lvItm.Checked)
                    {
                        double AmtOfForex = 0.0D;
                        // During lvAlloc_AfterLabelEdit the new label counts for its row; a
                        // non-numeric label falls back to the row text.
                        if ((lvItm.Index == LabelIndex) && (NewLabel.IsNumeric()))
                        {
                            AmtOfForex = Convert.ToDouble(NewLabel);
                        }
                        else
                        {
                            AmtOfForex = Convert.ToDouble(lvItm.Text);
                        }

                        double amtPercent;
                        // Example: 50 against 200 in column 5 and 180 in column 9 gives 25 percent
                        // and a local amount of 45. With column 5 at zero the row counts as 100
                        // percent, so column 1 becomes the full column 9 value.
                        if (AmtOfForex >= 0.0D)
                        {
                            if (Math.Abs(lvItm.SubItems[5].Text.ToDouble()) != 0.0)
                            {
                                amtPercent = Math.Abs(
                                            AmtOfForex / Math.Abs(lvItm.SubItems[5].Text.ToDouble())) * 100.0D;
                            }
                            else
                            {
                                amtPercent = lvItm.Checked ? 100.0 : 0.0;
                            }
                            lvItm.SubItems[1].Text =
                                SharedRoutines.Round(amtPercent * Math.Abs(lvItm.SubItems[9].Text.ToDouble()) / 100.0D, 2).ToString();
                        }
                        else
                        {
                            // A negative amount is a reversal measured against columns 4 and 8 and
                            // stored negative, e.g. -30 of 60 in column 4 with 54 in column 8
                            // gives -27.
                            if (Math.Abs(lvItm.SubItems[4].Text.ToDouble()) != 0.0)
                            {
                                amtPercent = Math.Abs(
                                                AmtOfForex / Math.Abs(lvItm.SubItems[4].Text.ToDouble())) * 100.0D;
                            }
                            else
                            {
                                amtPercent = lvItm.Checked ? 100.0 : 0.0;
                            }
                            lvItm.SubItems[1].Text =
                                SharedRoutines.Round(-1.0 * amtPercent * Math.Abs(lvItm.SubItems[8].Text.ToDouble()) / 100.0D, 2).ToString();
                        }

                        exchDiff =
                            -1 * (Convert.ToDouble(
                                    SharedRoutines.FormatAmount(AmtOfForex / txn_rate)) - Convert.ToDouble(lvItm.SubItems[1].Text));


                        // Any other type throws, and the catch below leaves the text boxes showing
                        // their previous totals.
                        switch (lvItm.SubItems[13].Text)
                        {
                            case "PAYMENT":
                                credit += AmtOfForex;
                                exchDiff = -1 * exchDiff;
                                break;
                            case "CREDIT NOTE":
                                credit += AmtOfForex;
                                exchDiff = -1 * exchDiff;
                                break;
                            case "INVOICE":
                                debit += AmtOfForex;
                                break;
                            case "PMT ADJUSTMENT":
                                debit += AmtOfForex;
                                break;
                            default:
                                throw (new Exception("Unrecognized Transaction Type."));

                        }

                        // Column 15 holds the forward flag as text; only "true", ignoring case,
                        // counts as forward.
                        if (lvItm.SubItems[15].Text.ToLowerInvariant() == "true")
                        {
                            Tot_FWD++;
                        }
                        else
                        {
                            Tot_CUR++;
                        }
                    }
                }
                _fwdAlloc = (Tot_FWD >= 1);

                txtDebit.Text = debit.FormatAmount();
                txtCredit.Text = credit.FormatAmount();
                // Example: an invoice of 300 and a payment of 250 ticked give debit 300, credit
                // 250 and balance 50. A change of balance raises BalanceChanged through
                // txtBalance_ValueChanged.
                txtBalance.Text = (debit - credit).FormatAmount();
                // In detail mode this shows the detail lines' total next to the header amount set
                // by SetupUIForDetailAllocations.
                txtDetailAmt.Text = this.txtBalance.Text;


            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The null check lets hosts ignore the event.
        /// </summary>
        private void RaiseAllocationMade()
        {
            if (AllocationMade != null)
                AllocationMade(this, EventArgs.Empty);
        }
        /// <summary>
        /// Four looks: ticked allocation, ticked reversal (the same two colours swapped), unticked
        /// with something outstanding in column 5 or 9 (normal window colours), and unticked with
        /// nothing outstanding (inactive caption colours). Text that does not parse leaves the row
        /// as painted before.
        /// </summary>
        private void ColorLine(ListViewItem itm)
        {
            try
            {
                if (itm.Checked)
                    if (Convert.ToDouble(itm.Text) >= 0.0D)
                        itm.PaintListItem(Color.DarkBlue, Color.Yellow);
                    else
                        itm.PaintListItem(Color.Yellow, Color.DarkBlue);
                else if (Convert.ToDouble(itm.SubItems[5].Text) != 0.0D ||
                         Convert.ToDouble(itm.SubItems[9].Text) != 0.0D)
                    itm.PaintListItem(Color.FromKnownColor(KnownColor.WindowText),
                                                          Color.FromKnownColor(KnownColor.Window));
                else
                    itm.PaintListItem(Color.FromKnownColor(KnownColor.InactiveCaptionText),
                                      Color.FromKnownColor(KnownColor.InactiveCaption));
            }

                catch { }
        }
        /// <summary>
        /// Restores the saved destination and auto-send flag, shows the next allocation reference
        /// and hooks the hosting form. FindForm is null when the control has no form yet, and then
        /// neither the activation load nor the closing event gets attached.
        /// </summary>
        private void Allocation_Load(object sender, EventArgs e)
        {
            reportDestination1.SetDestinationValues(
                (EventClasses.DocDestination)Properties.Settings.Default.ChequeDestination, 
                Properties.Settings.Default.ChequeAutoSend);

            // Every call in this control passes false except the one in wellValidated, made just
            // before saving.
            txtRef.Text = Convert.ToString(SharedRoutines.getNextReference(ReferenceTypes.Allocations, false));
            if (FindForm() != null)
            {
                FindForm().Activated += new EventHandler(Allocation_Activated);
                FindForm().FormClosing += new FormClosingEventHandler(Allocation_FormClosing);
            }
        }
        /// <summary>
        /// Closing the host form, including through btnApply, raises DetailAllocationsApplied with
        /// no data.
        /// </summary>
        private void Allocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            DetailAllocationsApplied?.Invoke(this, EventArgs.Empty);
        }
        private void Allocation_Activated(object sender, EventArgs e)
        {
            // The first activation loads the outstanding list; later activations keep unsaved
            // ticks.
            if (sender is Form frm)
                frm.Activated -= Allocation_Activated;
            // Reuses the account-selection path so the first display loads rows and a fresh
            // reference.
            this.xpPanel_AccountSelected(this.xpPanel, EventArgs.Empty);
        }
        /// <summary>
        /// Refreshes the reference and reloads the outstanding rows for the panel's account, then
        /// notifies the host. Form activation and ReLoadRecord also come through here.
        /// </summary>
        private void xpPanel_AccountSelected(object sender, EventArgs e)
        {
            try
            {
                txtRef.Text = Convert.ToString(SharedRoutines.getNextReference(ReferenceTypes.Allocations, false));

                LoadOSTrans();

                if (this.AccountSelected != null)
                    AccountSelected(this, EventArgs.Empty);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills lvAlloc from a header's detail-line DataSet instead of the account, then replays
        /// each amount in allocList into the row at the same position as if typed. A null DataSet
        /// just leaves the list empty.
        /// </summary>
        internal void SetupUIForDetailAllocations(
            DataSet ds, IList<Tuple<long, decimal, decimal>> allocList)
        {
            lvAlloc.Items.Clear();
            if (ds != null)
            {
                // Detached while populating so rows arriving ticked do not run the full-allocation
                // logic.
                lvAlloc.ItemChecked -= new ItemCheckedEventHandler(this.lvAlloc_ItemChecked);
                ds.PopulateView(lvAlloc, "FX_Code");
                lvAlloc.ItemChecked += new ItemCheckedEventHandler(this.lvAlloc_ItemChecked);

                // The amounts are applied in RunWorkerCompleted after a 100 ms sleep on the
                // worker; as the worker starts from the UI thread, the completion handler runs
                // there and may touch lvAlloc.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork +=
                    (s, e) =>
                    {
                        System.Threading.Thread.Sleep(100);
                    };
                worker.RunWorkerCompleted +=
                    (s, e) =>
                    {
                        decimal dt = 0;
                        // Pairing is by position up to the shorter list, so allocList must follow
                        // the DataSet's row order.
                        for (int k = 0; 
                             k < allocList.Count && k < lvAlloc.Items.Count; k++)
                        {
                            dt += allocList[k].Item2;
                            lvAlloc.Items[k].Text = allocList[k].Item2.ToString();
                            // Goes through the normal edit checks, so an amount above a line's
                            // balance shows a tip; in detail mode its HandleDetailAllocations call
                            // returns at once.
                            lvAlloc_AfterLabelEdit(lvAlloc,
                                    new LabelEditEventArgs(k, allocList[k].Item2.ToString()));
                        }
                        // Example: allocList amounts 30 and 20 show 50 as the header line's
                        // amount.
                        txtHeaderAmt.Text = dt.FormatAmount();
                    };
                worker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// In detail mode the rows belong to SetupUIForDetailAllocations and are left alone.
        /// Otherwise rows are cleared and, when an account is set, reloaded with the include-period
        /// flag and record number 0, losing all ticks and splits.
        /// </summary>
        internal void LoadOSTrans()
        {
            if (!ForAllocatingDetails)
            {
                this.lvAlloc.Items.Clear();
                if (!string.IsNullOrEmpty(xpPanel.AccountCode))
                {
                    // Detached during population so rows loaded as ticked do not trigger
                    // allocation logic.
                    lvAlloc.ItemChecked -= new ItemCheckedEventHandler(this.lvAlloc_ItemChecked);
                    ControlLedger.getAllocationRecords(
                            xpPanel.AccountCode, chkIncPeriod.Checked, 0L).PopulateView(lvAlloc, "FX_Code");
                    lvAlloc.ItemChecked += new ItemCheckedEventHandler(this.lvAlloc_ItemChecked);
                }
            }
        }

        // Non-Designer Properties and Methods
        public void SetAuxAmounts(double Amt, double AmtFX)
        {
            this.Aux_Amount = Amt;
            this.Aux_AmountFX = AmtFX;
            // Re-totals so the new external amount shows in debit or credit at once.
            SumAllocations();
        }
        /// <summary>
        /// The reference shown; wellValidated replaces it just before saving and SaveRecord again
        /// after a successful save.
        /// </summary>
        public string AllocationReference { get { return txtRef.Text; } }
        internal Ledger ControlLedger
        {
            get
            {
                // Created on first use with the current sales flag; ForSales clears it so a later
                // access rebuilds it.
                if (myLedger == null)
                    myLedger = new Ledger(IsForSales);
                return myLedger;
            }
        }

        //Properties

        public string AccountCode
        {
            get 
            {
                return xpPanel.AccountCode;
            }
            set
            {
                // Totals and the external transaction-currency amount restart at zero and a new
                // reference is shown; rows are not cleared here.
                xpPanel.AccountCode = value;
                txtRef.Text = Convert.ToString(SharedRoutines.getNextReference(ReferenceTypes.Allocations, false));
                this.txtDebit.Text = "0.00";
                this.txtCredit.Text = "0.00";
                this.Aux_AmountFX = 0;
            }
        }
        public bool ForSales
        {
            get 
            {
                return IsForSales;
            }
            set
            {
                IsForSales = value;
                // Sales and cheque modes exclude each other: ForSales true clears cheque mode, and
                // ForCheques true clears sales mode.
                if (IsForSales) IsForCheques = false;

                this.xpAllocation.TitleText = this.Caption;
                xpPanel.ForSales = value;
                // The next ControlLedger access builds a Ledger for the new flag.
                this.myLedger = null;
            }
        }
        public bool ForCheques
        {
            get
            {
                return this.IsForCheques;
            }
            set
            {
                IsForCheques = value;
                // The destination picker is shown only in cheque mode.
                this.reportDestination1.Visible = value;
                if (this.IsForCheques)
                {
                    this.IsForSales = false;
                    // Cheque mode always uses PAYMENT, so SumAllocations adds Aux_AmountFX to
                    // credit; turning cheque mode off leaves processor unchanged.
                    this.processor = AuxilliaryProcessor.PAYMENT;
                }

                this.xpAllocation.TitleText = this.Caption;
            }
        }
        public bool ForAllocatingDetails
        {
            get
            {
                return _ForAllocatingDetails;
            }
            set 
            {
                // Tab 0 holds debit, credit, balance and reference; tab 1 the header and
                // detail-line totals.
                _ForAllocatingDetails = value;
                if (!_ForAllocatingDetails)
                    tabModes.SelectedTab = tabModes.Tabs[0];
                else
                    tabModes.SelectedTab = tabModes.Tabs[1];
            }
        }
        internal EventClasses.DocDestination ChequeDestination { get { return this.DocumentDestination; } }
        internal bool AutoSendEmails {
            get {
                // Only a PDF destination with a parameter carries the auto-send flag; any other
                // destination gives false.
                if (this.DocumentDestination == EventClasses.DocDestination.PDF && DestinationParameter != null)
                    return DestinationParameter.ToBoolean();
                else
                    return false;
            }
        }
        public AuxilliaryProcessor AuxilliaryProcess
        {
            get
            {
                return this.processor;
            }
            set
            {
                this.processor = value;
            }
        }
        public string Caption
        {
            get
            {
                string c;
                // Examples: "Sales Allocation", "Purchase Allocation", or "Allocate and Print
                // Cheques" whenever cheque mode is on.
                if (!this.IsForCheques)
                {
                    if (this.IsForSales)
                        c = "Sales ";
                    else
                        c = "Purchase ";

                    c += "Allocation";
                }
                else
                {
                    c = "Allocate and Print Cheques";
                }

                return c;
            }
        }
        /// <summary>
        /// Visible means the left panel with the account panel and destination picker is not
        /// collapsed.
        /// </summary>
        public bool PanelVisible { get { return !this.splitContainer1.Panel1Collapsed; } set { this.splitContainer1.Panel1Collapsed = !value; } }

        public decimal AllocationBalance { get { return Convert.ToDecimal(txtBalance.Value); } }
        internal DateTime TransactionDate { get { return xpPanel.TransactionDate; } set { xpPanel.TransactionDate = value; } }
        public int TransactionPeriod { get { return xpPanel.TransactionPeriod; } }
        internal string TransactionCurrency { get { return xpPanel.TransactionCurrency; } set { xpPanel.TransactionCurrency = value; } }
        /// <summary>
        /// Also enables chkIncPeriod, which loads rows already fully allocated in the period.
        /// </summary>
        public bool AllowReversals { get { return CanReverse; } set { CanReverse = value; chkIncPeriod.Enabled = CanReverse; } }

        /// <summary>
        /// Signed sum of column 1 over ticked rows: invoices and payment adjustments add, payments
        /// and credit notes subtract. Example: an invoice of 100 and a payment of 60 give 40; a
        /// reversed invoice has a negative column 1 and so lowers the sum. Any other type throws to
        /// the caller.
        /// </summary>
        public double LocalAllocations
        {
            get 
            {
                double dSum = 0;
                foreach (ListViewItem itm in this.lvAlloc.Items)
                {
                    if(itm.Checked)
                    {
                        switch (itm.SubItems[13].Text)
                        {
                            case "PAYMENT":
                                dSum -= Convert.ToDouble (itm.SubItems[1].Text);
                                break;
                            case "CREDIT NOTE":
                                dSum -= Convert.ToDouble (itm.SubItems[1].Text);
                                break;
                            case "INVOICE":
                                dSum += Convert.ToDouble(itm.SubItems[1].Text); ;
                                break;
                            case "PMT ADJUSTMENT":
                                dSum += Convert.ToDouble(itm.SubItems[1].Text);
                                break;
                            default:
                                throw (new Exception("Unrecognized Transaction Type."));

                        }
                    }
                }
                return dSum;
            }
        }
        /// <summary>
        /// Same signed sum over the row text; rows of other types are skipped here instead of
        /// throwing.
        /// </summary>
        public double ForexAllocations
        {
            get 
            {
                double dSum = 0;
                foreach (ListViewItem lvItm in lvAlloc.CheckedItems)
                {
                    double AmtOfForex = 0;

                    AmtOfForex = Convert.ToDouble(lvItm.Text);

                    switch (lvItm.SubItems[13].Text)
                    {
                        case "PAYMENT":
                            dSum -= AmtOfForex;
                            break;
                        case "CREDIT NOTE":
                            dSum -= AmtOfForex;
                            break;
                        case "INVOICE":
                            dSum += AmtOfForex; ;
                            break;
                        case "PMT ADJUSTMENT":
                            dSum += AmtOfForex;
                            break;
                    }
                }
                return dSum;
            }
        }

        /// <summary>
        /// Groups ticked rows by the currency in column 17 into (local, transaction-currency)
        /// signed sums. Example: a USD invoice with text 100 and local 90 plus a USD payment with
        /// text 40 and local 36 give USD 54 local and 60 transaction-currency. A row of another
        /// type adds zero but still creates its currency's entry.
        /// </summary>
        public List<CurrencyValue> GetCurrencyBreakdown()
        {
            Dictionary<string, decimal[]> dict
                = new Dictionary<string, decimal[]>();

            foreach (ListViewItem lvItm in lvAlloc.CheckedItems)
            {
                string fxcode = lvItm.SubItems[17].Text;
                decimal dSum_FX = 0M;
                decimal dSum = 0M;

                switch (lvItm.SubItems[13].Text)
                {
                    case "PAYMENT":
                        dSum_FX -= lvItm.Text.ToDecimal();
                        dSum -= lvItm.SubItems[1].Text.ToDecimal();
                        break;
                    case "CREDIT NOTE":
                        dSum_FX -= lvItm.Text.ToDecimal();
                        dSum -= lvItm.SubItems[1].Text.ToDecimal();
                        break;
                    case "INVOICE":
                        dSum_FX += lvItm.Text.ToDecimal();
                        dSum += lvItm.SubItems[1].Text.ToDecimal();
                        break;
                    case "PMT ADJUSTMENT":
                        dSum_FX += lvItm.Text.ToDecimal();
                        dSum += lvItm.SubItems[1].Text.ToDecimal();
                        break;
                }

                if (!dict.ContainsKey(fxcode))
                    dict.Add(fxcode, new decimal[2]);
                dict[fxcode][0] += dSum;
                dict[fxcode][1] += dSum_FX;
            }

            return (from key in dict.Keys
                    select new CurrencyValue(
                                    key, dict[key][0], dict[key][1])).ToList();
        }
        #region "Database Update Handlers"

        //Definitions of RecordBrowser Members
        void Library.RecordBrowser.NewRecord()
        {
            // Creating is not offered; CreatingEnabled returns false.
            throw new Exception("The method or operation is not implemented.");
        }
        void Library.RecordBrowser.SaveRecord()
        {
            // Validation also takes the reference used by the handlers, so it must run first.
            if (!wellValidated()) return;

            List<QueryHandler> qhs = new List<QueryHandler>();
            FillAllUpdateHandlers(qhs);
            // All allocation and cheque queries succeed or fail together; on failure the rows and
            // ticks stay for another try.
            if (DatabaseHandler.ExecuteTransaction(qhs))
            {
                this.LoadOSTrans();
                txtRef.Text = Convert.ToString(SharedRoutines.getNextReference(ReferenceTypes.Allocations, false));
                ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", xpPanel);
            }
        }
        /// <summary>
        /// Validation for Creation of Handlers
        /// </summary>
        public bool wellValidated()
        {
            // Checks stop at the first failure with a prompt: account code, any allocation at all,
            // then the balance rule for processor.
            if (xpPanel.AccountCode.Trim() == "")
            {
                ErrorLogger.Prompt("Please Enter the Account Code.");
                return false;
            }

            // Uses the totals currently displayed, before SumAllocations refreshes them below.
            if (Convert.ToDouble(txtDebit.Text) == 0.0 && Convert.ToDouble(txtCredit.Text) == 0.0)
            {
                ErrorLogger.Prompt("No Allocations Made.");
                return false;
            }

            // Recomputed so the balance tests see fresh values and _fwdAlloc is current for the
            // handlers.
            SumAllocations();
            // NIL, PAYMENT outside cheque mode and PMT_ADJUSTMENT need a balance of exactly zero;
            // cheque mode accepts zero or more, e.g. 120 passes and -5 fails; any other processor
            // value skips the test.
            switch (processor)
            {
                case AuxilliaryProcessor.NIL:
                    if (Convert.ToDouble(txtBalance.Text) != 0.0)
                    {
                        ErrorLogger.Prompt("Total Allocations are not balanced.");
                        return false;
                    }
                    break;
                case AuxilliaryProcessor.PAYMENT:
                    if (!this.ForCheques)
                    {
                        if (Convert.ToDouble(txtBalance.Text) != 0.0)
                        {
                            ErrorLogger.Prompt("Total Allocations are not balanced.");
                            return false;
                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(txtBalance.Text) < 0.0)
                        {
                            ErrorLogger.Prompt("These Allocations must have a positive balance inorder to Save.");
                            return false;
                        }
                    }
                    break;
                case AuxilliaryProcessor.PMT_ADJUSTMENT:
                    if (Convert.ToDouble(txtBalance.Text) != 0.0)
                    {
                        ErrorLogger.Prompt("Total Allocations are not balanced.");
                        return false;
                    }
                    break;
                default:
                    break;
            }

            if (xpPanel.IsForwardTransaction) Tot_FWD++;

            // The only call passing true, made right before FillAllUpdateHandlers reads txtRef, so
            // the handlers use this number.
            txtRef.Text = Convert.ToString(SharedRoutines.getNextReference(ReferenceTypes.Allocations, true));
            return true;
        }
        public void FillAllUpdateHandlers(List<QueryHandler> qhs)
        {
            // Cheque header and details come first and only in cheque mode with a positive
            // balance; allocation handlers follow in every case. Example: cheque mode with balance
            // 0 saves allocations but no cheque.
            if (Convert.ToDouble(txtBalance.Text) > 0)
            {
                if (this.IsForCheques) FillChequeHandlers(qhs);
            }
            FillAllocationHandlers(qhs);
        }
        private void FillAllocationHandlers(List<QueryHandler> qhs)
        {
            int Why;
            // The reference must parse as an Int32, since it is converted for each handler below.
            string strRefNo = txtRef.Text;
            decimal dxFX, dx;

            foreach (ListViewItem lvItm in lvAlloc.CheckedItems)
            {
                string details = lvItm.SubItems[3].Text;
                // Row text is the transaction-currency amount and column 1 the local amount.
                dxFX = Convert.ToDecimal(lvItm.Text);
                dx = Convert.ToDecimal(lvItm.SubItems[1].Text);
                Tuple<DataSet, IList<Tuple<long, decimal, decimal>>> detailAllocs;

                // Type codes: PAYMENT 3, CREDIT NOTE 2, PMT ADJUSTMENT 4, anything else 1.
                switch (lvItm.SubItems[13].Text)
                {
                    case "PAYMENT":
                        Why = 3;
                        break;
                    case "CREDIT NOTE":
                        Why = 2;
                        break;
                    case "PMT ADJUSTMENT":
                        Why = 4;
                        break;
                    default:
                        Why = 1;
                        break;
                }
                // The record id comes from the column at position Columns.Count - 1, the last
                // column.
                ControlLedger.FillAllocationHandler(
                    qhs, details, Why, AccountCode,
                    dxFX, dx, Convert.ToInt32(strRefNo), _fwdAlloc,
                    lvItm.SubItems[lvAlloc.Columns.Count - 1].Text,
                                            TransactionDate);

                detailAllocs = lvItm.Tag as Tuple<DataSet, IList<Tuple<long, decimal, decimal>>>;
                // Detail lines get their own handlers with the header's type code and reference;
                // lines whose share is zero are left out. Example: 150 split as 100, 50 and 0 adds
                // two handlers.
                if (detailAllocs != null)
                {
                    foreach (var detailAlloc in detailAllocs.Item2)
                    {
                        if (detailAlloc.Item2 != 0.0M)
                        {
                            ControlLedger.FillAllocationHandler(
                                qhs, details, Why, AccountCode,
                                detailAlloc.Item2, detailAlloc.Item3, Convert.ToInt32(strRefNo), _fwdAlloc,
                                detailAlloc.Item1.ToString(), TransactionDate);
                        }
                    }
                }
            }
        }
        private void FillPaymentHandlers(List<QueryHandler> qhs, double Pmt)
        {
        }
        private void FillNomTransUpdateHandler(List<QueryHandler> qhs,
                        decimal Pmt, string NominalCode, string strDescr, int JournalNo,
                        NominalLedger ControlNominal, string details, string strRefNo)
        {
            // A rate of zero is replaced by 1 before it is passed to each line.
            double CurrentRate = SharedRoutines.getForexRate(xpPanel.TransactionCurrency);
            if (CurrentRate == 0D) CurrentRate = 1D;
            const decimal ZeroPmt = 0.0M;
            var NominalMonth = (int)xpPanel.TransactionPeriod;
            var NominalYear = ControlLedger.Year;
            if (IsForSales)
            {

                // For sales a negative Pmt puts its absolute value in the later amount argument of
                // the control line and the earlier argument of the nominal line; a positive Pmt
                // swaps them. Purchases mirror this, testing Pmt > 0.
                if (Pmt < 0)
                {
                    // The debtors control line is added only while Aux_Amount is zero, opposite
                    // the nominal line.
                    if (this.Aux_Amount == 0.0)
                    {
                        ControlNominal.FillNomTransInsertHandler(qhs, JournalNo,
                                    strDescr, xpPanel.TransactionDate, ControlNominal.DebtorsControl,
                                    "", details, strRefNo, 0M, Math.Abs(Pmt),
                                    NominalMonth, NominalYear, false, xpPanel.Source,
                                    xpPanel.AccountCode, xpPanel.TransactionCurrency,
                                    ZeroPmt, ZeroPmt, CurrentRate, "");
                    }
                    ControlNominal.FillNomTransInsertHandler(qhs, JournalNo, strDescr, xpPanel.TransactionDate, NominalCode, "",
                                    details, strRefNo, Math.Abs(Pmt), 0.0m, NominalMonth, NominalYear, false, xpPanel.Source,
                                    xpPanel.AccountCode, xpPanel.TransactionCurrency,
                                    ZeroPmt, ZeroPmt, CurrentRate, "");
                }
                else
                {
                    if (this.Aux_Amount == 0.0)
                    {
                        ControlNominal.FillNomTransInsertHandler(qhs, JournalNo,
                                    strDescr, xpPanel.TransactionDate, ControlNominal.DebtorsControl,
                                    "", details, strRefNo, Math.Abs(Pmt), 0.0m,
                                    NominalMonth, NominalYear, false, xpPanel.Source,
                                    xpPanel.AccountCode, xpPanel.TransactionCurrency,
                                    ZeroPmt, ZeroPmt, CurrentRate, "");
                    }
                    ControlNominal.FillNomTransInsertHandler(qhs, JournalNo, strDescr, xpPanel.TransactionDate, NominalCode, "",
                                    details, strRefNo, 0M, Math.Abs(Pmt),
                                    NominalMonth, NominalYear, false, xpPanel.Source,
                                    xpPanel.AccountCode, xpPanel.TransactionCurrency,
                                    ZeroPmt, ZeroPmt, CurrentRate, "");
                }
            }
            else
            {
                if (Pmt > 0)
                {
                    // The creditors control line follows the same Aux_Amount rule as the debtors
                    // line above.
                    if (this.Aux_Amount == 0.0)
                    {
                        ControlNominal.FillNomTransInsertHandler(qhs, JournalNo,
                                    strDescr, xpPanel.TransactionDate, ControlNominal.CreditorsControl,
                                    "", details, strRefNo, Math.Abs(Pmt), 0M,
                                    NominalMonth, NominalYear, false, xpPanel.Source,
                                    xpPanel.AccountCode, xpPanel.TransactionCurrency,
                                    ZeroPmt, ZeroPmt, CurrentRate, "");
                    }
                    ControlNominal.FillNomTransInsertHandler(qhs, JournalNo, strDescr, xpPanel.TransactionDate, NominalCode, 
                        "", details, strRefNo, 0M, Math.Abs(Pmt), 
                        NominalMonth, NominalYear, false, xpPanel.Source,
                        xpPanel.AccountCode, xpPanel.TransactionCurrency,
                        ZeroPmt, ZeroPmt, CurrentRate, "");
                }
                else
                {
                    if (this.Aux_Amount == 0.0)
                    {
                        ControlNominal.FillNomTransInsertHandler(qhs, JournalNo,
                                    strDescr, xpPanel.TransactionDate, ControlNominal.CreditorsControl,
                                    "", details, strRefNo, 0M, Math.Abs(Pmt),
                                    NominalMonth, NominalYear, false, xpPanel.Source,
                                    xpPanel.AccountCode, xpPanel.TransactionCurrency,
                                    ZeroPmt, ZeroPmt, CurrentRate, "");
                    }
                    ControlNominal.FillNomTransInsertHandler(qhs, JournalNo, strDescr, xpPanel.TransactionDate, NominalCode, "",
                                    details, strRefNo, Math.Abs(Pmt), 0M,
                                    NominalMonth, NominalYear, false, xpPanel.Source,
                                    xpPanel.AccountCode, xpPanel.TransactionCurrency,
                                    ZeroPmt, ZeroPmt, CurrentRate, "");
                }
            }
        }
        private void FillChequeHandlers(List<QueryHandler> qhs)
        {
            long HeadRec = 0;

            // Example: a highest header RecNo of 41 for the company gives 42; with no headers the
            // null result counts as 0, giving 1. The number is read before the transaction runs.
            object value =DatabaseHandler.GetValue("CHQ_Header", "MAX(RecNo)", " CompanyRecNo = " + DatabaseHandlers.CompanyCode);
            if (value == null) value = 0;
            HeadRec = (Convert.ToInt32(value)) + 1;

            // Exposed through Aux_LinkID; the header and every detail carry the same id.
            string Link_ID = Guid.NewGuid().ToString();
            this.Aux_LinkID = Link_ID;
            qhs.Add(get_CHQ_Header(HeadRec, Link_ID));

            // One detail handler per ticked row, in list order.
            foreach (ListViewItem itm in lvAlloc.Items)
            {
                if (itm.Checked)
                {
                    qhs.Add(get_CHQ_Details(HeadRec, Link_ID, itm));
                }
            }
        }
        private QueryHandler get_CHQ_Details(long HeadRec,
                                                            string Link_ID,
                                                            ListViewItem itm)
        {
            // Passes the type from column 13, the transaction-currency amount from the text,
            // details from column 3, a date parsed from column 2, and columns 12 and 14 as they
            // stand.
            return ControlLedger.GetInsertChequeDetailHandler(itm.SubItems[13].Text, 
                                            Convert.ToDouble(itm.Text), 
                                            itm.SubItems[3].Text, 
                                            Convert.ToDateTime(itm.SubItems[2].Text), 
                                            itm.SubItems[12].Text, 
                                            itm.SubItems[14].Text, 
                                            HeadRec, Link_ID,
                                            this.Aux_ChequeNumber, 
                                            xpPanel.AccountCode);
        }
        private QueryHandler get_CHQ_Header(long HeadRec, 
                                                            string Link_ID)
        {
            // The cheque amount is the allocation balance, debit minus credit.
            return ControlLedger.GetInsertChequeHeaderHandler(HeadRec, 
                                        Link_ID, 
                                        xpPanel.TransactionDate, 
                                        this.Aux_PaymentMethod, 
                                        Convert.ToDouble(this.txtBalance.Value), 
                                        this.Aux_ChequeNumber, 
                                        xpPanel.AccountCode);
        }

        void Library.RecordBrowser.ReLoadRecord()
        {
            // Reloads rows and takes a fresh reference, the same as selecting the account again.
            xpPanel_AccountSelected(xpPanel, EventArgs.Empty);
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
        /// Only saving and refreshing are offered; the other record-browser members throw.
        /// </summary>
        bool Library.RecordBrowser.BrowsingEnabled { get { return false; } }
        bool Library.RecordBrowser.DeletionEnabled { get { return false; } }
        bool Library.RecordBrowser.SavingEnabled { get { return true; } }
        bool Library.RecordBrowser.CreatingEnabled { get { return false; } }
        bool Library.RecordBrowser.RefreshingEnabled { get { return true; } }

        /// <summary>
        /// Throws whenever called.
        /// </summary>
        public void RecentCodes()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        private void listViewEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtBalance_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Passes each balance change on to the host.
                BalanceChanged(this, EventArgs.Empty);
            }
            catch (Exception)
            {

            }
        }

        internal bool EnabledDate 
        { 
            get 
            {
                return xpPanel.EnabledDate; 
            } 
            set 
            {
                xpPanel.EnabledDate = value;
            } 
        }

        public double ExchangeDifference
        {
            // Always zero.
            get { return 0.0; }
        }

        internal System.Drawing.Printing.PrinterSettings PrinterSetting
        {
            get
            {
                // Only a direct destination carries printer settings; a parameter of another type
                // gives null through the as cast.
                if (this.DocumentDestination == EventClasses.DocDestination.Direct
                    && DestinationParameter != null)
                {
                    return DestinationParameter as System.Drawing.Printing.PrinterSettings;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Reflects the last SumAllocations run.
        /// </summary>
        internal bool ForwardAllocation { get { return _fwdAlloc; } }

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
        /// <summary>
        /// No data list is offered, so the data-list members throw and PrintingEnabled and
        /// PreviewEnabled are false.
        /// </summary>
        public bool ContainsDataList { get { return false; } }

        private void txtXchgDiff_ValueChanged(object sender, EventArgs e)
        {
            RaiseExchangeDifferenceChanged();
        }
        private void RaiseExchangeDifferenceChanged()
        {
            // The null check lets hosts ignore the event.
            if (ExchangeDifferenceChanged != null)
                ExchangeDifferenceChanged(this, EventArgs.Empty);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Closing the form raises DetailAllocationsApplied through Allocation_FormClosing;
            // without a form nothing happens.
            Form frm = this.FindForm();
            if (frm != null)
                frm.Close();
        }

        private void Allocation_Load_1(object sender, EventArgs e)
        {

        }

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Follows ContainsDataList, so always false.
        /// </summary>
        public bool PrintingEnabled
        {
            get => ContainsDataList;
        }
        public bool PreviewEnabled
        {
            get => ContainsDataList;
        }
    }
}
