using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: TransitionEvent.</summary>
    public class TransitionEvent : EventArgs
    {
        public TransitionEvent()
        {
        }

        public object Actions { get; set; }

        public bool IsNewTransition { get; set; }
    }
}
