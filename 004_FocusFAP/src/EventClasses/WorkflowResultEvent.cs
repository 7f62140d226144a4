/*
 * Carries a stage id and a success value, both untyped objects. Success is not a bool, so handlers
 * must cast it.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: WorkflowResultEvent.</summary>
    public class WorkflowResultEvent : EventArgs
    {
        public WorkflowResultEvent()
        {
        }

        public object StageId { get; set; }

        public object Success { get; set; }
    }
}
