using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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
