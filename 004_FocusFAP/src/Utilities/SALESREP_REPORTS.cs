namespace Utilities
{
    /// <summary>The kinds of salesrep reports the screens pick from.</summary>
    public enum SALESREP_REPORTS
    {
        BY_CUSTOMERS = 0,
        BY_REPS = 1,
        BY_STOCK = 2
    }
}
