/*
 * Carries an alert's message text, MesageText, from the code that raises the alert to its
 * handlers.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: AlertEvent.</summary>
    public class AlertEvent : EventArgs
    {
        public AlertEvent()
        {
        }

        public string MesageText { get; set; }
    }
}
