namespace Utilities
{
    /// <summary>The territories of a right allowed: exclusive, non-exclusive and excluded.</summary>
    public enum TerritoryTypes
    {
        Excluding = 0,
        Exclusive = 1,
        EXCLUSIVE = Exclusive,
        NonExclusive = 3
    }
}
