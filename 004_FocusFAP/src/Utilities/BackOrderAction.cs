namespace Utilities
{
    /// <summary>The kinds of backorderaction the screens pick from.</summary>
    public enum BackOrderAction
    {
        AbandonAction = 0,
        Backorder = 1,
        BackOrder = 2,
        CarryOn = 3,
        Ignore = 4,
        IgnoreOrder = 5,
        OK = 6,
        Partial = 7,
        PartOrder = 8,
        Reject = 9,
        RejectOrder = 10,
        SplitOrder = 11
    }
}
