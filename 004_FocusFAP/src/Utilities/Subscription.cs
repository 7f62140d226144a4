using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The subscriptions: subscribers, their orders and invoice batches, and their dashboard.</summary>
    public partial class Subscription : Utilities.IDashboard_Handler
    {
        public Subscription()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();
    }
}
