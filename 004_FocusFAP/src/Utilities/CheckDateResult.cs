using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The result of a ledger's check of a transaction date.</summary>
    public partial class CheckDateResult
    {
        public CheckDateResult()
        {
        }
    }
}
