using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The RightsDealsTypes routines the screens call.</summary>
    public static class RightsDealsTypes
    {
    }
}
