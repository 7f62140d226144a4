namespace Utilities
{
    /// <summary>The kinds of titleexplorer types the screens pick from.</summary>
    public enum TitleExplorer_Types
    {
        RIGHTS = 0,
        ROYALTY = 1
    }
}
