namespace Utilities
{
    /// <summary>The kinds of originalordertypes the screens pick from.</summary>
    public enum OriginalOrderTypes
    {
        CREDIT_NOTE = 0,
        PROFORMA = 1,
        SALES_ORDER = 2
    }
}
