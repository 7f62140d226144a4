using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The OutlookInterop routines the screens call.</summary>
    public class OutlookInterop
    {
        public OutlookInterop()
        {
        }

        public event EventHandler<Tupple> Process_Ended;
        public event EventHandler<Tupple> Process_Started;
        public event EventHandler<ContactProgressEvent> Processing;
        public void Read_Contacts()
        {
            throw new NotImplementedException("CRM_MainControl");
        }
    }
}
