using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>The ForcedShutDown routines the screens call.</summary>
    public class ForcedShutDown
    {
        public ForcedShutDown(string @value)
        {
        }
    }
}
