namespace Utilities
{
    /// <summary>Which purchase orders the maintenance screen lists (its status keys 0 to 4).</summary>
    public enum POP_STATUS
    {
        AllOrders = 0,
        NotDeliveredNotInvoiced = 1,
        DeliveredNotInvoiced = 2,
        NotDeliveredInvoiced = 3,
        DeliveredInvoiced = 4
    }
}
