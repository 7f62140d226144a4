namespace Utilities
{
    /// <summary>
    /// The financial years the nominal screens pick from: an offset from the ledger's current year (This_Year 0,
    /// Last_Year -1), or All years.
    /// </summary>
    public enum FinancialYears
    {
        Last_Year = -1,
        This_Year = 0,
        All = 1
    }
}
