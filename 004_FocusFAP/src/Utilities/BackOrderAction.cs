namespace Utilities
{
    /// <summary>
    /// What is done with an order or line the stock or credit checks stop: the alert's choices (carry on, back-order,
    /// reject, part order) share their values with the names the order screens test them by (a rejected or abandoned
    /// order or line, one back-ordered with its reservations removed, one split into what is available and the rest).
    /// </summary>
    public enum BackOrderAction
    {
        AbandonAction = 0,
        Reject = AbandonAction,
        RejectOrder = AbandonAction,
        BackOrder = 2,
        Backorder = BackOrder,
        IgnoreOrder = BackOrder,
        CarryOn = 3,
        Ignore = 4,
        OK = 6,
        PartOrder = 8,
        Partial = PartOrder,
        SplitOrder = 11
    }
}
