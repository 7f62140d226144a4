using System;

namespace Utilities
{
    /// <summary>
    /// What a ledger's CheckFinancialDate says of a transaction date: the date to use, the period and financial year it
    /// posts to, a message when the date given was not taken, and whether it fell before (backward) or after (forward)
    /// the open financial years (the properties are in CheckDateResult.Postings.cs).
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
    }
}
