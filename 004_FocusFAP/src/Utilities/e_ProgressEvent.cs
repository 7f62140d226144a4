using System;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: e ProgressEvent.</summary>
    public class e_ProgressEvent : EventArgs
    {
        public e_ProgressEvent()
        {
        }

        public string Label { get; set; }

        public object Maximum { get; set; }

        public object OwnerThread { get; set; }

        public object Value { get; set; }
    }
}
