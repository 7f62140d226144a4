using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The NetMailSecurity routines the screens call.</summary>
    public static class NetMailSecurity
    {
    }
}
