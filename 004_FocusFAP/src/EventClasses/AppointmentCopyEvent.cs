/*
 * Carries one CRM_CalendarTypes value, CopyTo; the constructor sets it, and handlers can still
 * change it afterwards.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: AppointmentCopyEvent.</summary>
    public class AppointmentCopyEvent : EventArgs
    {
        public AppointmentCopyEvent(CRM_CalendarTypes copyTo)
        {
            CopyTo = copyTo;
        }

        public CRM_CalendarTypes CopyTo { get; set; }
    }
}
