using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: ContactProgressEvent, an Outlook contact read by OutlookInterop.Read_Contacts.</summary>
    public class ContactProgressEvent : EventArgs
    {
        public ContactProgressEvent()
        {
        }

        /// <summary>Set by a handler to end the pass after this contact.</summary>
        public bool Cancel { get; set; }

        /// <summary>The Outlook contact (a ContactItem).</summary>
        public object ContactItem { get; set; }

        /// <summary>How many contacts the pass reads.</summary>
        public int Maximum { get; set; }

        /// <summary>The file the contact's picture was saved to; "" when it has none.</summary>
        public string PhotoFileName { get; set; }

        /// <summary>The contact's place in the pass (1 for the first).</summary>
        public int Value { get; set; }
    }
}
