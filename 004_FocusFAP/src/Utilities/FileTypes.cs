namespace Utilities
{
    /// <summary>The kinds of filetypes the screens pick from.</summary>
    public enum FileTypes
    {
        Publishing = 0,
        TabDelimited = 1
    }
}
