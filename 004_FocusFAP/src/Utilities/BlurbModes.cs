namespace Utilities
{
    /// <summary>The kinds of blurbmodes the screens pick from.</summary>
    public enum BlurbModes
    {
        HTML = 0,
        RTF = 1,
        TEXT = 2
    }
}
