namespace XeroHelperApi.Enumerations
{
    /// <summary>The kind of ledger transaction being sent to (or matched with) Xero.</summary>
    public enum XeroUploadArea
    {
        Invoice,
        CreditNote,
        Payment,
        PaymentImport
    }
}
