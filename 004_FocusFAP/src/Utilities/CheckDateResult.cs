using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CheckDateResult routines the screens call.</summary>
    public partial class CheckDateResult
    {
        public CheckDateResult()
        {
        }
    }
}
