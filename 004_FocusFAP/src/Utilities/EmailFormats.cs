namespace Utilities
{
    /// <summary>The format a merged e-mail or document is written in.</summary>
    public enum EmailFormats
    {
        Html = 0,
        Plain = 1,
        WORD = 2
    }
}
