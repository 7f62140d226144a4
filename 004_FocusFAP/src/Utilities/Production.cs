/*
 * Holds the state the Production routines share through IProduction: a database handler made with
 * each instance, an event carrying build progress data and one for the end of a build.
 */
using System.Collections.Generic;
using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Production routines the screens call.</summary>
    public partial class Production : IProduction
    {
        public Production()
        {
        }

        public event EventHandler BuildEnded;
        public event EventHandler<EventClasses.ProgressEvent> BuildProgressed;

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();
    }
}
