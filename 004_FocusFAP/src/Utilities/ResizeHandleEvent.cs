using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: ResizeHandleEvent.</summary>
    public class ResizeHandleEvent : EventArgs
    {
        public ResizeHandleEvent()
        {
        }

        public object Area { get; set; }
    }
}
