namespace Utilities
{
    /// <summary>The kinds of invoicingtype the screens pick from.</summary>
    public enum InvoicingType
    {
        ALL_OPEN_ORDERS = 0,
        AuthorConsignment = 1,
        INV320ACT = 2,
        Invoice_Pinned = 3
    }
}
