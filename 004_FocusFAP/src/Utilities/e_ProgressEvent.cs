/*
 * Carries a progress report as event data: a label, a current value against a maximum, and the
 * thread that owns the progress.
 */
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

        public int Maximum { get; set; }

        public System.Threading.Thread OwnerThread { get; set; }

        public int Value { get; set; }
    }
}
