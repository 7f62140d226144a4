namespace LorviTia
{
    /// <summary>The column kinds of a query value, as the FocusFAPInterfaces.FieldType values.</summary>
    public static class FieldType
    {
        public const FocusFAPInterfaces.FieldType CHARACTER = FocusFAPInterfaces.FieldType.Text;

        public const FocusFAPInterfaces.FieldType NUMERIC = FocusFAPInterfaces.FieldType.Numeric;

        public const FocusFAPInterfaces.FieldType DATE = FocusFAPInterfaces.FieldType.Date;
    }
}
