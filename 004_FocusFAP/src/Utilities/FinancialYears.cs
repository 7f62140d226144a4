namespace Utilities
{
    /// <summary>The kinds of financialyears the screens pick from.</summary>
    public enum FinancialYears
    {
        All = 0
    }
}
