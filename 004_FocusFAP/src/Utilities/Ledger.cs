/*
 * Holds the state every part of Ledger shares: which ledger it serves, its database handler, and
 * the release events raised by statement creation and e-mailing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Ledger routines the screens call.</summary>
    public partial class Ledger : Focus.FAP.Utilities.Interfaces.IAccountLedger
    {
        /// <summary>The sales (customers) ledger when forSalesLedger, else the purchase (suppliers) ledger.</summary>
        public Ledger(bool forSalesLedger)
        {
            // Fixed for the instance's life, as the setter is private; it picks Sales_Trans or
            // Purch_Trans and the statements' ForSales flag.
            ForSalesLedger = forSalesLedger;
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool ForSalesLedger { get; private set; }

        /// <summary>
        /// Raised only when the caller asks: ReleaseStart first, ReleaseInProgress per item,
        /// ReleaseAlert on a failure, ReleaseEnd last.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
    }
}
