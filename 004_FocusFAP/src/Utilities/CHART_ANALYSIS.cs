namespace Utilities
{
    /// <summary>The kinds of chart analysis the screens pick from.</summary>
    public enum CHART_ANALYSIS
    {
        Best_Sales_Profitability = 0
    }
}
