namespace LorviTia
{
    /// <summary>Brackets around a where clause, as the FocusFAPInterfaces.Brackets values.</summary>
    public static class Brackets
    {
        public const FocusFAPInterfaces.Brackets NONE = FocusFAPInterfaces.Brackets.None;
    }
}
