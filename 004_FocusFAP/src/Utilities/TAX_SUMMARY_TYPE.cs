namespace Utilities
{
    /// <summary>The VAT basis of a tax summary, in the order of the tax screen's list.</summary>
    public enum TAX_SUMMARY_TYPE
    {
        AccrualBased = 0,
        CashBased = 1
    }
}
