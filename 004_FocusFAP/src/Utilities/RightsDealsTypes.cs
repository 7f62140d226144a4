namespace Utilities
{
    /// <summary>The deal kinds a rights report selects, one bit each (the report screen's "DealsRpt_n" boxes, ORed together).</summary>
    [System.Flags]
    public enum RightsDealsTypes
    {
        CONTRACTED = 1,
        CONTRACT_IN_PROGRESS = 2,
        OPTION = 4,
        INTEREST = 8,
        CONTRACTED_CANCELLED = 16,
        CONTRACT_IN_PROGRESS_CANCELLED = 32,
        EXPIRED_OPTION = 64,
        CLOSED_WITHDRAWN = 128
    }
}
