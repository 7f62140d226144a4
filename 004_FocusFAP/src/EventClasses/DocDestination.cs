namespace EventClasses
{
    /// <summary>The kinds of docdestination the screens pick from.</summary>
    public enum DocDestination
    {
        Direct = 0,
        Email = 1,
        PDF = 2,
        Print = 3,
        SDCARD = 4
    }
}
