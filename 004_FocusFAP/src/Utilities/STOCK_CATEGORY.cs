namespace Utilities
{
    /// <summary>What stock titles are attached by, in the order of the campaign screen's list.</summary>
    public enum STOCK_CATEGORY
    {
        StockCode = 0,
        StockGroup = 1,
        SeriesTitle = 2,
        Subject = 3
    }
}
