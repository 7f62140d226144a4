using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Database;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// The contact details page of the account window (Dealers).
    /// </summary>
    public class Dealers_ContactDetails : UserControl
    {
        public Dealers_ContactDetails()
        {
            this.Name = "Dealers_ContactDetails";
        }

        internal string AccountCode { get; set; }

        internal bool ForSales { get; set; }

        /// <summary>Whether the account is a sponsor of others.</summary>
        internal bool IsSponsor { get; set; }

        /// <summary>Whether the sponsor entries may be edited.</summary>
        internal bool EnabledSponsor { get; set; }

        /// <summary>Raised to open another account's window; Key is its code.</summary>
        internal event EventHandler<Tupple> OpenNewWindow;

        internal event EventHandler ValueChanged;

        internal void FillDealerHandler(QueryHandler dealerHandler)
        {
            // This page holds no entries yet (its content comes with its module's issue), so it adds nothing to the account's update.
        }

        internal void FillInsertHandlers(List<QueryHandler> qhs)
        {
            // This page holds no entries yet (its content comes with its module's issue), so it adds no statements.
        }
    }
}
