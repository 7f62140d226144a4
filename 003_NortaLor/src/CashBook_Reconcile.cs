using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// One bank account's reconciliation page in the cash book (CashBook_Main opens one per bank).
    /// Its working content comes with its module's issue.
    /// </summary>
    public class CashBook_Reconcile : UserControl
    {
        public CashBook_Reconcile()
        {
            this.Name = "CashBook_Reconcile";
            this.Size = new System.Drawing.Size(760, 520);
        }

        /// <summary>The nominal code of the bank account being reconciled.</summary>
        internal string BankCode { get; set; }
    }
}
