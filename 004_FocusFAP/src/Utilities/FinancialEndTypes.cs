namespace Utilities
{
    /// <summary>The kinds of financialendtypes the screens pick from (the main window's names are the same routines as the ending screen's).</summary>
    public enum FinancialEndTypes
    {
        PL_PERIODEND = 0,
        PL_YEAREND = 1,
        PurchasePeriod = PL_PERIODEND,
        PurchaseYear = PL_YEAREND,
        RETAINED_EARNINGS_ROLLOVER = 4,
        SalesPeriod = SL_PERIODEND,
        SalesYear = SL_YEAREND,
        SL_PERIODEND = 7,
        SL_YEAREND = 8,
        YearRollOver = RETAINED_EARNINGS_ROLLOVER
    }
}
