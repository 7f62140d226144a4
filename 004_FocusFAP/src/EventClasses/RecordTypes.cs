namespace EventClasses
{
    /// <summary>The kinds of recordtypes the screens pick from.</summary>
    public enum RecordTypes
    {
        Courier = 0,
        Territory = 1
    }
}
