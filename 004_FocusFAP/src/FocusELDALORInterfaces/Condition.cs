namespace FocusELDALORInterfaces
{
    /// <summary>The FocusFAPInterfaces.Condition values under this namespace's name.</summary>
    public static class Condition
    {
        public const FocusFAPInterfaces.Condition Equals = FocusFAPInterfaces.Condition.Equals;
        public const FocusFAPInterfaces.Condition EQ = FocusFAPInterfaces.Condition.EQ;
        public const FocusFAPInterfaces.Condition EQUAL = FocusFAPInterfaces.Condition.EQUAL;
        public const FocusFAPInterfaces.Condition EQUALS = FocusFAPInterfaces.Condition.EQUALS;
        public const FocusFAPInterfaces.Condition EQUALS_TO = FocusFAPInterfaces.Condition.EQUALS_TO;
        public const FocusFAPInterfaces.Condition EQUAL_TO = FocusFAPInterfaces.Condition.EQUAL_TO;
        public const FocusFAPInterfaces.Condition Equal = FocusFAPInterfaces.Condition.Equal;
        public const FocusFAPInterfaces.Condition EqualTo = FocusFAPInterfaces.Condition.EqualTo;
        public const FocusFAPInterfaces.Condition Equal_To = FocusFAPInterfaces.Condition.Equal_To;
        public const FocusFAPInterfaces.Condition EqualsTo = FocusFAPInterfaces.Condition.EqualsTo;
        public const FocusFAPInterfaces.Condition Equals_To = FocusFAPInterfaces.Condition.Equals_To;
        public const FocusFAPInterfaces.Condition IsEqualTo = FocusFAPInterfaces.Condition.IsEqualTo;
        public const FocusFAPInterfaces.Condition _Equals = FocusFAPInterfaces.Condition._Equals;
        public const FocusFAPInterfaces.Condition equals = FocusFAPInterfaces.Condition.equals;
        public const FocusFAPInterfaces.Condition fsEQUALTO = FocusFAPInterfaces.Condition.fsEQUALTO;
    }
}
