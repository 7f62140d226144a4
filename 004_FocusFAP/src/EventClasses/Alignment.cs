namespace EventClasses
{
    /// <summary>Text alignment of a column. Other names are the same values under the names callers use; values are fixed.</summary>
    public enum Alignment
    {
        None = 0,
        Left = 1,
        Center = 2,
        Right = 3,
        All = None,
        General = None,
        LEFT = Left,
        MiddleLeft = Left,
        Near = Left
    }
}
