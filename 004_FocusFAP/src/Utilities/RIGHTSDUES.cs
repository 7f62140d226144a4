namespace Utilities
{
    /// <summary>The kinds of rights work falling due, in the order of the Due_0..Due_7 nodes of the rights tree.</summary>
    public enum RIGHTSDUES
    {
        AdvancesAndFees = 0,
        RoyaltyIn = 1,
        CounterSignatures = 2,
        Publications = 3,
        Reversions = 4,
        ExpiringOption_NotifyMe = 5,
        ExpiringOption_NotifyOthers = 6,
        ExpiringContract_NotifyMe = 7
    }
}
