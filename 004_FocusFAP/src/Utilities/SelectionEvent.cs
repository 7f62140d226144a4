/*
 * Carries a chosen code and its title to selection handlers; the constructor stores both as given,
 * null included.
 */
using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: SelectionEvent.</summary>
    public class SelectionEvent : EventArgs
    {
        public SelectionEvent(string selectedCode, object selectedTitle)
        {
            Code = selectedCode;
            SelectedTitle = selectedTitle;
        }

        public string Code { get; set; }

        public object SelectedTitle { get; set; }
    }
}
