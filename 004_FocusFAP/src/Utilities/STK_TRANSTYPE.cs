namespace Utilities
{
    /// <summary>The kinds of stk transtype the screens pick from.</summary>
    public enum STK_TRANSTYPE
    {
        Awaiting_Orders = 0,
        PurchaseReturns = 1,
        Purchases = 2,
        SalesOrder = 3,
        STKTRANSTYPE_IN = 4,
        STKTRANSTYPE_OUT = 5,
        StockAdjustments = 6,
        StockIssue = 7,
        Tranfers = 8
    }
}
