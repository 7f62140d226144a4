namespace Utilities
{
    /// <summary>How a release groups orders on documents (the release window's list): a document an order, a customer, or a customer's orders by reference.</summary>
    public enum InvoicingGroups
    {
        NONE = 0,
        ORDER_REFERENCES = 0,
        CUSTOMER_CODES = 1,
        CUSTOMER_ORDER_REFERENCES = 2
    }
}
