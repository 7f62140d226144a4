using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Transfer Money" screen of the cash book: moves money between bank accounts.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class CashBook_Transfer : UserControl
    {
        public CashBook_Transfer()
        {
            this.Name = "CashBook_Transfer";
            this.Size = new System.Drawing.Size(760, 520);
        }
    }
}
