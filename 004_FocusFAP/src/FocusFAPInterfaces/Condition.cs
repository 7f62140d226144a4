namespace FocusFAPInterfaces
{
    /// <summary>The comparison of a WHERE condition. Other names are the same values under the names callers use; values are fixed.</summary>
    public enum Condition
    {
        Equals = 0,
        EQ = Equals,
        EQUAL = Equals,
        EQUALS = Equals,
        EQUALS_TO = Equals,
        EQUAL_TO = Equals,
        Equal = Equals,
        EqualTo = Equals,
        Equal_To = Equals,
        EqualsTo = Equals,
        Equals_To = Equals,
        IsEqualTo = Equals,
        _Equals = Equals,
        equals = Equals,
        fsEQUALTO = Equals
    }
}
