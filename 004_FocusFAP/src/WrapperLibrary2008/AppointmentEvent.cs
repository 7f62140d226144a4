using System;

namespace WrapperLibrary2008
{
    /// <summary>An appointment of the calendar, as handed to its event handlers.</summary>
    public class AppointmentEvent : EventArgs
    {
        public AppointmentEvent()
        {
            AppointmentID = string.Empty;
            OwnerKey = string.Empty;
            Subject = string.Empty;
            Description = string.Empty;
            Location = string.Empty;
            ReminderIntervalType = SnoozeUnits.Minutes;
        }

        public string AppointmentID { get; set; }

        /// <summary>The key of the calendar (schedule type) the appointment belongs to.</summary>
        public string OwnerKey { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public string Location { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public bool AllDayEvent { get; set; }

        public int ReminderInterval { get; set; }

        public SnoozeUnits ReminderIntervalType { get; set; }

        public bool RecurrenceExists { get; set; }

        public string RecurrenceDescription { get; set; }
    }
}
