namespace Utilities
{
    /// <summary>The type of the orders a release takes (Sales_Ord_Head.DocType: 0 invoice, 1 proforma, 2 credit note orders).</summary>
    public enum OriginalOrderTypes
    {
        SALES_ORDER = 0,
        PROFORMA = 1,
        CREDIT_NOTE = 2
    }
}
