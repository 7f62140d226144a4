namespace LorviTia
{
    /// <summary>The comparison of a where clause, as the FocusFAPInterfaces.Condition values.</summary>
    public static class Condition
    {
        public const FocusFAPInterfaces.Condition EQUALS = FocusFAPInterfaces.Condition.Equals;
    }
}
