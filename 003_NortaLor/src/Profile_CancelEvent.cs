/*
 * Event arguments that a handler can use to request cancellation by setting Cancel to true; the
 * flag starts false.
 */
using System;

namespace NortaLor
{
    public class Profile_CancelEvent : EventArgs
    {
        private bool canceled;

        public Profile_CancelEvent()
        { }

        public bool Cancel
        {
            get { return canceled; }
            set { canceled = value; }
        }
    }
}
