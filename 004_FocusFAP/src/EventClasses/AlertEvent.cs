using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: AlertEvent.</summary>
    public class AlertEvent : EventArgs
    {
        public AlertEvent()
        {
        }

        public string MesageText { get; set; }
    }
}
