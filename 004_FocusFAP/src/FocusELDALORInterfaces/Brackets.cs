namespace FocusELDALORInterfaces
{
    /// <summary>The FocusFAPInterfaces.Brackets values under this namespace's name.</summary>
    public static class Brackets
    {
        public const FocusFAPInterfaces.Brackets None = FocusFAPInterfaces.Brackets.None;
        public const FocusFAPInterfaces.Brackets Blank = FocusFAPInterfaces.Brackets.Blank;
        public const FocusFAPInterfaces.Brackets NA = FocusFAPInterfaces.Brackets.NA;
        public const FocusFAPInterfaces.Brackets NONE = FocusFAPInterfaces.Brackets.NONE;
        public const FocusFAPInterfaces.Brackets NULL = FocusFAPInterfaces.Brackets.NULL;
        public const FocusFAPInterfaces.Brackets NoneEnd = FocusFAPInterfaces.Brackets.NoneEnd;
        public const FocusFAPInterfaces.Brackets NoneStart = FocusFAPInterfaces.Brackets.NoneStart;
        public const FocusFAPInterfaces.Brackets _None = FocusFAPInterfaces.Brackets._None;
        public const FocusFAPInterfaces.Brackets fsNONE = FocusFAPInterfaces.Brackets.fsNONE;
        public const FocusFAPInterfaces.Brackets none = FocusFAPInterfaces.Brackets.none;
    }
}
