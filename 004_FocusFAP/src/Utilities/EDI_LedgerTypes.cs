namespace Utilities
{
    /// <summary>The kinds of edi ledgertypes the screens pick from.</summary>
    public enum EDI_LedgerTypes
    {
        ACC_ = 0,
        BIB_ = 1,
        RGT_ = 2,
        STK_ = 3
    }
}
