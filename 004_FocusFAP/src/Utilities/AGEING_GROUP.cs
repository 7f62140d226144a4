namespace Utilities
{
    /// <summary>How aged balances are grouped, in the order of the aged analysis screen's list.</summary>
    public enum AGEING_GROUP
    {
        Consolidated = 0,
        GeographicalAreas = 1,
        Countries = 2
    }
}
