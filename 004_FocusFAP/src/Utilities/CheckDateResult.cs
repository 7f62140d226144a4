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

        public DateTime Date { get { throw new NotImplementedException("Payment"); } }

        public bool IsBackwardTransaction { get { throw new NotImplementedException("Payment"); } }

        public bool IsForwardTransaction { get { throw new NotImplementedException("Payment"); } }

        public string Message { get { throw new NotImplementedException("Payment"); } }

        public int Period { get { throw new NotImplementedException("JournalPanel"); } }

        public int Year { get { throw new NotImplementedException("Payment"); } }
    }
}
