using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The TAX SUMMARY TYPE routines the screens call.</summary>
    public static class TAX_SUMMARY_TYPE
    {
    }
}
