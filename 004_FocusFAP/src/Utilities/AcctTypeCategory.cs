namespace Utilities
{
    /// <summary>The kinds of accttypecategory the screens pick from.</summary>
    public enum AcctTypeCategory
    {
        Account_Types = 0,
        DebtorsCategory = 1
    }
}
