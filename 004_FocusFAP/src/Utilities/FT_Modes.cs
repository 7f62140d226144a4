namespace Utilities
{
    /// <summary>The kinds of ft modes the screens pick from.</summary>
    public enum FT_Modes
    {
        Export = 0
    }
}
