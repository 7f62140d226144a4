namespace Utilities
{
    /// <summary>The kinds of spooltypes the screens pick from.</summary>
    public enum SPOOLTypes
    {
        Spool1 = 0,
        ToFile = 1
    }
}
