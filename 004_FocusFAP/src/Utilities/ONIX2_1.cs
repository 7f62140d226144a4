/*
 * Holds the state the ONIX2_1 routines share: a settable stock code, a database handler made with
 * each instance, and events for the start, progress, alerts and end of a release run and for the
 * progress and end of a validity run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ONIX2 1 routines the screens call.</summary>
    public partial class ONIX2_1
    {
        public ONIX2_1()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public string StockCode { get; set; }

        public event EventHandler ValidityEnd;
        public event EventHandler<EventClasses.ProgressEvent> ValidityInProgress;
    }
}
