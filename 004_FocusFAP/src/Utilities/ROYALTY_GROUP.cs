namespace Utilities
{
    /// <summary>The kinds of royalty group the screens pick from.</summary>
    public enum ROYALTY_GROUP
    {
        STATEMENT = 0,
        STOCK = 1
    }
}
