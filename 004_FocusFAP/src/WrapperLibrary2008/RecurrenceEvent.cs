using System;

namespace WrapperLibrary2008
{
    /// <summary>A recurrence saved or removed for an appointment (Recurrence is the iCalendar RRULE text).</summary>
    public class RecurrenceEvent : EventArgs
    {
        public RecurrenceEvent(string appointmentID, string ownerKey, string recurrence)
        {
            AppointmentID = appointmentID;
            OwnerKey = ownerKey;
            Recurrence = recurrence;
        }

        public string AppointmentID { get; private set; }

        /// <summary>The key of the calendar the appointment belongs to.</summary>
        public string OwnerKey { get; private set; }

        public string Recurrence { get; private set; }
    }
}
