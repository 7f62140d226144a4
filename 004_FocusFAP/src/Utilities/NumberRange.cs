using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The NumberRange routines the screens call.</summary>
    public class NumberRange
    {
        public NumberRange(object startStr, object finishStr)
        {
        }

        public object ToString()
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }
    }
}
