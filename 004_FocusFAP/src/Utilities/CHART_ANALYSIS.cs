namespace Utilities
{
    /// <summary>The sales analyses the marketing window charts, in the order of its analysis buttons (their tags 0 to 9).</summary>
    public enum CHART_ANALYSIS
    {
        Sales_Trend = 0,
        Best_Sales_Profitability = 1,
        Types_Of_Sales_By_Amount = 2,
        Types_Of_Sales_By_Quantity = 3,
        Account_Types_By_Amount = 4,
        Account_Types_By_Quantity = 5,
        Best_Sellers_By_Amount = 6,
        Best_Sellers_By_Quantity = 7,
        Best_Customers = 8,
        Best_Country = 9
    }
}
