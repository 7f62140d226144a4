/*
 * Carries a task id as an untyped object and a completed-days count as a double, so fractional
 * days can be reported.
 */
using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>Event data: CompletionDaysEvent.</summary>
    public class CompletionDaysEvent : EventArgs
    {
        public CompletionDaysEvent()
        {
        }

        public double CompletedDays { get; set; }

        public object TaskID { get; set; }
    }
}
