using System;
using System.Windows.Forms;
using Database;

namespace NortaLor
{
    /// <summary>
    /// The details page of the account window (Dealers).
    /// </summary>
    public class Dealers_Details : UserControl
    {
        public Dealers_Details()
        {
            this.Name = "Dealers_Details";
        }

        internal string AccountCode { get; set; }

        internal bool ForSales { get; set; }

        internal event EventHandler ValueChanged;

        internal void FillDealerHandler(QueryHandler dealerHandler)
        {
            // This page holds no entries yet (its content comes with its module's issue), so it adds nothing to the account's update.
        }
    }
}
