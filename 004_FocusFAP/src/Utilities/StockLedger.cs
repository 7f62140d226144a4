/*
 * A StockLedger holds its own DatabaseHandlers, created with the object and never replaced.
 */
using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The StockLedger routines the screens call.</summary>
    public partial class StockLedger
    {
        public StockLedger()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

    }
}
