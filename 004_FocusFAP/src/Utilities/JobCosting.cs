/*
 * Holds the job-costing routines' own database handler, made once per instance, and the release
 * events (start, progress, alert, end) raised to the screens.
 */
using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The JobCosting routines the screens call.</summary>
    public partial class JobCosting
    {
        public JobCosting()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;
    }
}
