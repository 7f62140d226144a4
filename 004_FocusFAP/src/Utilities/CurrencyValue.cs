using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CurrencyValue routines the screens call.</summary>
    public class CurrencyValue
    {
        public CurrencyValue(string fapCurrencyCode, object convAmt, object amt)
        {
        }
    }
}
