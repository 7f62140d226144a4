namespace FocusFAPInterfaces
{
    /// <summary>Brackets opened before / closed after a WHERE condition. Other names are the same values under the names callers use; values are fixed.</summary>
    public enum Brackets
    {
        None = 0,
        Blank = None,
        NA = None,
        NONE = None,
        NULL = None,
        NoneEnd = None,
        NoneStart = None,
        _None = None,
        fsNONE = None,
        none = None
    }
}
