namespace Utilities
{
    /// <summary>The kinds of csvexporttypes the screens pick from.</summary>
    public enum CSVExportTypes
    {
        ExportOrders_InBulk = 0,
        Invoice = 1,
        SendCSVAsCopy = 2,
        Ship = 3
    }
}
