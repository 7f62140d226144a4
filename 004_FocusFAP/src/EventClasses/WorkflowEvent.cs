/*
 * Carries a workflow result, stage id and transition id, all as untyped objects that start as null
 * and must be cast by handlers.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: WorkflowEvent.</summary>
    public class WorkflowEvent : EventArgs
    {
        public WorkflowEvent()
        {
        }

        public object Result { get; set; }

        public object StageId { get; set; }

        public object TransitionId { get; set; }
    }
}
