namespace Utilities
{
    /// <summary>The kinds of production depts the screens pick from.</summary>
    public enum PRODUCTION_DEPTS
    {
        NONE = 0
    }
}
