namespace Utilities
{
    /// <summary>The kinds of campaign results the screens pick from.</summary>
    public enum CAMPAIGN_RESULTS
    {
        Overall = 0,
        SALES_MAIL = 1,
        SALES_SUMMARY = 2,
        SALES_TITLESUMMARY = 3,
        SALES_TRANSACTION = 4
    }
}
