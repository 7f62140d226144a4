namespace Utilities
{
    /// <summary>The kinds of territorytypes the screens pick from.</summary>
    public enum TerritoryTypes
    {
        Excluding = 0,
        Exclusive = 1,
        EXCLUSIVE = 2,
        NonExclusive = 3
    }
}
