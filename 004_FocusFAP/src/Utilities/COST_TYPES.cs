namespace Utilities
{
    /// <summary>The kinds of cost types the screens pick from.</summary>
    public enum COST_TYPES
    {
        PRINTING = 0,
        SHARED = 1,
        TOTAL = 2,
        UNSHARED = 3
    }
}
