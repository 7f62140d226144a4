namespace Utilities
{
    /// <summary>The kinds of rightsflags the screens pick from.</summary>
    public enum RIGHTSFLAGS
    {
        RGT_SHOW_ALL = 0,
        RIGHT_NULL = 1
    }
}
