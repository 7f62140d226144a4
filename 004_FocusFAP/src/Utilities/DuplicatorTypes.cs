namespace Utilities
{
    /// <summary>The kinds of duplicatortypes the screens pick from.</summary>
    public enum DuplicatorTypes
    {
        DEALER = 0,
        STOCK = 1
    }
}
