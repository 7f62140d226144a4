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

        /// <summary>The area the handles now enclose.</summary>
        public System.Drawing.Rectangle Area { get; set; }
    }
}
