/*
 * Works out once, when the control is built, which GDPR removal an account qualifies for, and
 * carries it out on request. The constructor stores the account code and ledger, runs
 * InitializeValues to query the ledger for both the sales and purchase sides, and only then
 * creates the hosted WPF view with this control as its IGDPRDeletionHost. RemoveData asks for
 * confirmation and calls the matching ledger operation. On success it raises DataRemoved and
 * closes the parent form.
 */
using Focus.FAP.Utilities.Interfaces;
using System;
using System.Text;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// This account deletion UI control used to remove data according to GDPR norms.
    /// </summary>
    public partial class AccountDeletionByGDPR : UserControl, IGDPRDeletionHost
    {
        readonly string AccountCode;
        readonly IAccountLedger ControlLedger;
        /// <summary>
        /// NIL is the default value, so _DeletionType stays NIL until InitializeValues assigns a
        /// type.
        /// </summary>
        private enum GDPRDeletionType
        {
            NIL,
            Beyond_Use,
            Full_Deletion
        }
        private GDPRDeletionType _DeletionType;
        public AccountDeletionByGDPR(string accountCode, IAccountLedger lg)
        {
            InitializeComponent();
            this.AccountCode = accountCode;
            ControlLedger = lg;
            // Runs before the WPF view is constructed, so OkButtonText, DataIsRemovable and
            // Remarks are already set when the view receives this host.
            InitializeValues();
            this.elementHost1.Child = new WrappedLibraryWPF.GDPR.Views.GDPRDeletion(this);
        }
        /// <summary>
        /// Get if 'Full deletion' or 'Beyond use' criteria is satisfied.
        /// Initialize the appropriate type of gdpr deletion execution.
        /// </summary>
        private void InitializeValues()
        {
            // With either one null, no ledger query runs: DeletionType stays NIL, DataIsRemovable
            // stays false, and Remarks and OkButtonText stay null.
            if (ControlLedger == null || AccountCode == null)
                return;

            bool bSalesFull = false;
            bool bPurchaseFull = false;
            bool bSalesBeyond = false;
            bool bPurchaseBeyond = false;

            bSalesFull = ControlLedger.CanDoFullDeletionGDPR(AccountCode, isSales: true);
            bPurchaseFull = ControlLedger.CanDoFullDeletionGDPR(AccountCode, isSales: false);

            bSalesBeyond = ControlLedger.CanDoBeyondUseGDPR(AccountCode, isSales: true);
            bPurchaseBeyond = ControlLedger.CanDoBeyondUseGDPR(AccountCode, isSales: false);

            // Full deletion is chosen first and needs both ledgers to allow it. If, say, only the
            // sales side allows full deletion, the next branch is tried, and that needs both sides
            // to allow beyond use.
            if (bSalesFull && bPurchaseFull)
            {
                DataIsRemovable = true;
                this.DeletionType = GDPRDeletionType.Full_Deletion;
                // Example: Full_Deletion becomes "FULL DELETION", giving "This account qualifies
                // for the 'FULL DELETION' rule."
                this.Remarks = "This account qualifies for the '" + this.DeletionType.ToString().Replace("_", " ").ToUpperInvariant() + "' rule.";
            }
            else if (bSalesBeyond && bPurchaseBeyond)
            {
                DataIsRemovable = true;
                this.DeletionType = GDPRDeletionType.Beyond_Use;
                this.Remarks = "This account qualifies for the '" + this.DeletionType.ToString().Replace("_", " ").ToUpperInvariant() + "' rule.";
            }
            else
            {
                DataIsRemovable = false;
                this.DeletionType = GDPRDeletionType.NIL;
                // Each failed check adds one line and each passed check adds none, so Remarks
                // lists one to four denials. Example: if sales passes both checks and purchase
                // fails both, only the two purchase-ledger lines appear.
                StringBuilder sb = new StringBuilder();
                if (!bSalesFull)
                {
                    sb.AppendLine("Denied '"
                        + GDPRDeletionType.Full_Deletion.ToString().Replace("_", " ").ToUpperInvariant()
                        + "' for sales ledger.");
                }
                if (!bPurchaseFull)
                {
                    sb.AppendLine("Denied '"
                        + GDPRDeletionType.Full_Deletion.ToString().Replace("_", " ").ToUpperInvariant()
                        + "' for purchase ledger.");
                }
                if (!bSalesBeyond)
                {
                    sb.AppendLine("Denied '"
                        + GDPRDeletionType.Beyond_Use.ToString().Replace("_", " ").ToUpperInvariant()
                        + "' for sales ledger.");
                }
                if (!bPurchaseBeyond)
                {
                    sb.AppendLine("Denied '"
                        + GDPRDeletionType.Beyond_Use.ToString().Replace("_", " ").ToUpperInvariant()
                        + "' for purchase ledger.");
                }
                this.Remarks = sb.ToString();
            }
        }
        public string OkButtonText { get; set; }
        public bool DataIsRemovable { get; set; }
        public string Remarks { get; set; }
        EventHandler dataRemoved;
        public event EventHandler DataRemoved
        {
            add
            {
                // Handlers are combined into the private dataRemoved delegate, which RemoveData
                // invokes directly after a successful removal.
                dataRemoved = (EventHandler)System.Delegate.Combine(dataRemoved, value);
            }
            remove
            {
                dataRemoved = (EventHandler)System.Delegate.Remove(dataRemoved, value);
            }
        }
        private GDPRDeletionType DeletionType
        {
            get
            {
                return _DeletionType;
            }
            set
            {
                _DeletionType = value;
                // Unlike Remarks, the button text keeps the enum's case: Beyond_Use becomes
                // "Beyond Use".
                this.OkButtonText = _DeletionType.ToString().Replace("_", " ");
            }
        }
        /// <summary>
        /// Removes data according to the calculated GDPR.
        /// </summary>
        public void RemoveData()
        {
            //Remove data
            string fullOrBeyondPrompt = (this.DeletionType == GDPRDeletionType.Full_Deletion)
                                    ? "You are about to fully delete this record."
                                    : "You are about to put this record beyond use.";
            // Declining the prompt returns before any ledger call, event or form close.
            if (!Utilities.ErrorLogger.ConfirmTrue(fullOrBeyondPrompt + " Proceed?"))
                return;

            // Only Full_Deletion deletes the account; any other type is sent to PutBeyondUseGDPR.
            bool bRemoveData = (this.DeletionType == GDPRDeletionType.Full_Deletion)
                                    ? ControlLedger.DeleteAccountGDPR(AccountCode)
                                    : ControlLedger.PutBeyondUseGDPR(AccountCode);
            // A false result from the ledger leaves the form open and raises no event.
            if (!bRemoveData)
                return;

            //if data is removed:
            //raise an event for others.
            if (dataRemoved != null)
                dataRemoved(this, EventArgs.Empty);

            //Close the hosting form.
            this.FindForm().Close();
        }
    }
}
