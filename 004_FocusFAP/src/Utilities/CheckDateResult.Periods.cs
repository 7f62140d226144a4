using System;

namespace Utilities
{
    /// <summary>
    /// What a ledger's CheckFinancialDate says of a transaction date: the date to use, the period and financial year it
    /// posts to, a message when the date given was not taken, and whether it fell before (backward) or after (forward)
    /// the open financial years.
    /// </summary>
    public partial class CheckDateResult
    {
        internal CheckDateResult(DateTime date, int period, int year, string message, bool backward, bool forward)
        {
            Date = date;
            Period = period;
            Year = year;
            Message = message ?? "";
            IsBackwardTransaction = backward;
            IsForwardTransaction = forward;
        }

        public DateTime Date { get; private set; }

        public bool IsBackwardTransaction { get; private set; }

        public bool IsForwardTransaction { get; private set; }

        /// <summary>Why the date given was not taken ("" when it was).</summary>
        public string Message { get; private set; } = "";

        public int Period { get; private set; }

        public int Year { get; private set; }
    }
}
