using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The NumberToWords routines the screens call.</summary>
    public class NumberToWords
    {
        public NumberToWords(object i)
        {
        }

        public string ToString()
        {
            throw new NotImplementedException("Prefer_Others");
        }
    }
}
