namespace LorviTia
{
    /// <summary>The kind of a ledger transaction (the DocType column of Sales_Trans / Purch_Trans).</summary>
    public enum TransTypes
    {
        Invoice = 1,
        CreditNote = 2,
        Payment = 3
    }
}
