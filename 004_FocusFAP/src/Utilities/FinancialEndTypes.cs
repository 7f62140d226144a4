namespace Utilities
{
    /// <summary>The kinds of financialendtypes the screens pick from.</summary>
    public enum FinancialEndTypes
    {
        PL_PERIODEND = 0,
        PL_YEAREND = 1,
        PurchasePeriod = 2,
        PurchaseYear = 3,
        RETAINED_EARNINGS_ROLLOVER = 4,
        SalesPeriod = 5,
        SalesYear = 6,
        SL_PERIODEND = 7,
        SL_YEAREND = 8,
        YearRollOver = 9
    }
}
