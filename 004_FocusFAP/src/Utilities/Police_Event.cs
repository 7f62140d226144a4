/*
 * Event data carrying a police action and a message, both set through properties after the empty
 * constructor.
 */
using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: Police Event.</summary>
    public class Police_Event : EventArgs
    {
        public Police_Event()
        {
        }

        public Focus.FAP.Utilities.PoliceActions Action { get; set; }

        public string Message { get; set; }
    }
}
