namespace Utilities
{
    /// <summary>The quantity a stock-take updates, in the order of the stock panel's "Action to take" list.</summary>
    public enum QTY_TYPE
    {
        On_Hand = 0,
        Reserved = 1,
        On_Order = 2
    }
}
