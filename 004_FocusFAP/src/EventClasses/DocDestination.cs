namespace EventClasses
{
    /// <summary>
    /// The kinds of docdestination the screens pick from. A destination box's item index is cast to it: item 0 sends
    /// to the printer (its parameter the printer settings), item 1 by e-mail (its parameter the auto-send flag).
    /// </summary>
    public enum DocDestination
    {
        Direct = 0,
        Print = 0,
        Email = 1,
        PDF = 1,
        SDCARD = 1
    }
}
