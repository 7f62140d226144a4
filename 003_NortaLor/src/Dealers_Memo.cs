using System;
using System.Windows.Forms;
using Database;

namespace NortaLor
{
    /// <summary>
    /// The memo page of the account window (Dealers).
    /// </summary>
    public class Dealers_Memo : UserControl
    {
        public Dealers_Memo()
        {
            this.Name = "Dealers_Memo";
        }

        internal string AccountCode { get; set; }

        internal bool ForSales { get; set; }

        internal event EventHandler ValueChanged;

        /// <summary>The account's memo, shown scrolling in the account window.</summary>
        internal string ScrollableNote { get; private set; } = "";

        internal void FillDealerHandler(QueryHandler dealerHandler)
        {
            // This page holds no entries yet (its content comes with its module's issue), so it adds nothing to the account's update.
        }
    }
}
