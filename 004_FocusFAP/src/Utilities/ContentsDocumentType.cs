namespace Utilities
{
    /// <summary>What a sales order screen holds: an invoice (0), a pro-forma (1) or a credit note (2).</summary>
    public enum ContentsDocumentType
    {
        Invoice = 0,
        ProForma = 1,
        Credit = 2
    }
}
