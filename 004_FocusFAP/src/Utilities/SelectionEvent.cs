using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: SelectionEvent.</summary>
    public class SelectionEvent : EventArgs
    {
        public SelectionEvent(object selectedCode, object selectedTitle)
        {
            Code = selectedCode;
            SelectedTitle = selectedTitle;
        }

        public object Code { get; set; }

        public object SelectedTitle { get; set; }
    }
}
