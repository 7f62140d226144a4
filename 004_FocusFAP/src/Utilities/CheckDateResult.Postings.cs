using System;

namespace Utilities
{
    /// <summary>
    /// The outcome of checking a transaction date against a ledger's open period: the date to post on (moved into the
    /// open period when the date is outside it and posting there is not allowed), its period and financial year, whether
    /// it lies after (forward) or before (backward) the open period, and a message for the user when the date was moved.
    /// </summary>
    public partial class CheckDateResult
    {
        public DateTime Date { get; private set; }

        public bool IsBackwardTransaction { get; private set; }

        public bool IsForwardTransaction { get; private set; }

        public string Message { get; private set; } = "";

        public int Period { get; private set; }

        public int Year { get; private set; }

        /// <summary>
        /// Checks <paramref name="date"/> against the open period <paramref name="openPeriod"/> of the financial year
        /// starting in month <paramref name="startMonth"/> of <paramref name="openYear"/>. A date before the open period
        /// posts in the open period when backward posting is allowed, else it is moved to the period's first day; a date
        /// after it posts in its own period when forward posting is allowed, else it is moved to the period's last day.
        /// </summary>
        internal static CheckDateResult ForOpenPeriod(DateTime date, int startMonth, int openPeriod, int openYear, bool allowBackward, bool allowForward)
        {
            DateTime yearStart = new DateTime(openYear, Math.Min(Math.Max(startMonth, 1), 12), 1);
            DateTime periodStart = yearStart.AddMonths(openPeriod - 1);
            DateTime periodEnd = periodStart.AddMonths(1).AddDays(-1);
            CheckDateResult result = new CheckDateResult { Date = date.Date, Period = openPeriod, Year = openYear };
            if (date.Date < periodStart)
            {
                if (allowBackward)
                {
                    result.IsBackwardTransaction = true;
                }
                else
                {
                    result.Date = periodStart;
                    result.Message = string.Format("Backward posting is not allowed: the date has been moved to the start of the open period ({0}, {1}).", openPeriod, openYear);
                }
            }
            else if (date.Date > periodEnd)
            {
                if (allowForward)
                {
                    int months = (date.Year - yearStart.Year) * 12 + date.Month - yearStart.Month;
                    result.IsForwardTransaction = true;
                    result.Period = months % 12 + 1;
                    result.Year = openYear + months / 12;
                }
                else
                {
                    result.Date = periodEnd;
                    result.Message = string.Format("Forward posting is not allowed: the date has been moved to the end of the open period ({0}, {1}).", openPeriod, openYear);
                }
            }
            return result;
        }
    }
}
