using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The RTFtoHTML routines the screens call.</summary>
    public static class RTFtoHTML
    {
        public static object RTF2HTML(string rtfValue)
        {
            throw new NotImplementedException("SharedDialogs");
        }
    }
}
