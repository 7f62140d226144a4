/*
 * Holds the Market routines' own database handler, made once per instance.
 */
using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Market routines the screens call.</summary>
    public partial class Market
    {
        public Market()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();
    }
}
