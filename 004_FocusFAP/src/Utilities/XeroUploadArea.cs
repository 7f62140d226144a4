namespace Utilities
{
    /// <summary>The kinds of xerouploadarea the screens pick from.</summary>
    public enum XeroUploadArea
    {
        CreditNote = 0,
        Payment = 1,
        PaymentImport = 2
    }
}
