using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>An amount in a currency, in that currency and in the company's own.</summary>
    public class CurrencyValue
    {
        /// <summary>An amount in a currency: the currency code, the amount in local (base) currency and in the currency itself.</summary>
        public CurrencyValue(string fapCurrencyCode, decimal convAmt, decimal amt)
        {
            CurrencyCode = fapCurrencyCode ?? "";
            LocalAmount = convAmt;
            ForeignAmount = amt;
        }

        public string CurrencyCode { get; private set; }

        public decimal ForeignAmount { get; private set; }

        public decimal LocalAmount { get; private set; }
    }
}
