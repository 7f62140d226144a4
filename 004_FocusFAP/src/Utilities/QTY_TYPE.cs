namespace Utilities
{
    /// <summary>The kinds of qty type the screens pick from.</summary>
    public enum QTY_TYPE
    {
        On_Hand = 0
    }
}
