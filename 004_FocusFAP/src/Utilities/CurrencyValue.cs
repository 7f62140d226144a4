using System;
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

        public object CurrencyCode { get { throw new NotImplementedException("Payment"); } }

        public object ForeignAmount { get { throw new NotImplementedException("Payment"); } }

        public object LocalAmount { get { throw new NotImplementedException("Payment"); } }
    }
}
