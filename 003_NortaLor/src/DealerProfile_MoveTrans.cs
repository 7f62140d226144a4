/*
 * Shows one ledger transaction read-only and lets the user move it to another dealer account. The
 * constructor builds a sales or purchase Ledger and narrows the destination lookup by account
 * type. When the record number is positive, it loads the transaction header on a background
 * worker, and the completion handler either fills the fields or closes the form. OK validates the
 * input, calls MoveTransaction, and on success raises TransactionMoved and closes the form. Lookup
 * queries run through the ledger's database.
 */
using Commons;
using EventClasses;
using Infragistics.Win;
using System;
using Library;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utilities;
using static Utilities.ClassExtensions;

namespace NortaLor
{
    public partial class DealerProfile_MoveTrans : UserControl
    {
        readonly long RecordNumber;
        /// <summary>
        /// Record number 0 skips loading, and OkToProceed then rejects OK with "No specified
        /// transaction."
        /// </summary>
        public DealerProfile_MoveTrans() : this(0, "", true) { }
        readonly Utilities.Ledger ControlLedger;

        public DealerProfile_MoveTrans(long recNo, string transID, bool forSales)
        {
            InitializeComponent();
            this.TransactionId = transID;
            this.RecordNumber = recNo;
            ControlLedger = new Utilities.Ledger(forSales);

            // With forSales true, the designer filter gains " and (AcctType = 'CT' or AcctType =
            // 'SL')", so only CT or SL dealers are offered.
            var prefix = forSales ? "SL" : "PL";
            txtAcctTo.LookupFilter += " and (AcctType = 'CT' or AcctType = '" + prefix + "')";
            txtAcctTo.QueryDatabase += TxtAcctTo_QueryDatabase;

            okCloseUI1.OkButtonClicked += OkCloseUI1_OkButtonClicked;
            if (this.RecordNumber > 0)
            {
                this.LoadTransaction();
            }
        }

        public event EventHandler TransactionMoved;
        public string TransactionId { get; }

        void OkCloseUI1_OkButtonClicked(object sender, EventArgs e)
        {
            if (!OkToProceed()) return;
            using (new WaitCursor_WinForm(this.FindForm()))
            {
                // If the move returns false, the form stays open and TransactionMoved is not
                // raised.
                if (ControlLedger.MoveTransaction(RecordNumber, TransactionId, txtAcctFrom.Value, txtAcctTo.Value))
                {
                    TransactionMoved?.Invoke(this, EventArgs.Empty);
                    this.FindForm().Close();
                }
            }
        }
        bool OkToProceed()
        {
            if (this.RecordNumber <= 0)
            {
                ErrorLogger.Prompt("No specified transaction.");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtAcctFrom.Value))
            {
                ErrorLogger.Prompt("No specified originating account.");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtAcctTo.Value))
            {
                ErrorLogger.Prompt("No specified destination account.");
                return false;
            }
            // The comparison ignores case, so "ab01" to "AB01" is rejected as the same account.
            if (string.Equals(txtAcctFrom.Value, txtAcctTo.Value, StringComparison.OrdinalIgnoreCase))
            {
                ErrorLogger.Prompt("The destination account cannot be same as the originating account.");
                return false;
            }
            // The confirmation comes last, so the user is asked only after every other check has
            // passed.
            if (!ErrorLogger.ConfirmTrue("About to move transaction... Proceed?"))
                return false;
            return true;
        }

        void LoadTransaction()
        {
            BackgroundWorker AsyncWorker = new BackgroundWorker();
            AsyncWorker.RunWorkerCompleted += W_RunWorkerCompleted;
            // Exceptions are handled here and Result is set to null, so the completed handler
            // reports "no transaction found".
            AsyncWorker.DoWork += (s, e) =>
            {
                try
                {
                    e.Result = ControlLedger.getHeaderTransaction(RecordNumber);
                }
                catch (Exception ex)
                {
                    CommonRoutines.HandleError(ex, false);
                    e.Result = null;
                }
            };

            AsyncWorker.RunWorkerAsync();
        }
        private void W_RunWorkerCompleted(object s, RunWorkerCompletedEventArgs e)
        {
            var result = false;
            // Only the first row of the first table is read.
            if (e.Result is DataSet m && m.Tables.Count > 0 && m.Tables[0].Rows.Count > 0)
            {
                var head = m.Tables[0].Rows[0];
                result = true;
                txtAcctFrom.Value = head["Account"].ToString();
                // The stored date is parsed and shown as full month name, two-digit day and
                // four-digit year.
                txtDate.Value = head["Date"].ToString().ToDateTime().ToString("MMMM dd, yyyy");
                txtRef.Value = head["DOC_Ref"].ToString();
                // DocType 0 and 1 both show INVOICE. Any other code clears result, so the form
                // closes even though the other fields were already filled.
                switch (head["DocType"].ToInteger())
                {
                    case 0:
                    case 1: txtType.Value = "INVOICE"; break;
                    case 2: txtType.Value = "CREDIT NOTE"; break;
                    case 3: txtType.Value = "PAYMENT"; break;
                    case 4: txtType.Value = "PAYMENT ADJUSTMENT"; break;
                    default: result = false; break;
                }
            }
            if (!result)
            {
                ErrorLogger.Prompt("Sorry, no transaction found.");
                // The null-conditional covers the case where the control is not hosted in a form.
                this.FindForm()?.Close();
            }
        }

        void TxtAcctTo_QueryDatabase(object sender, Finder_Event e)
        {
            // The finder's query string is run as is, and its rows go back through e.Records.
            e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

    }
}
