namespace LorviTia
{
    /// <summary>What a browse button selects, as the FocusFAPInterfaces.FileSelectorType values the entries take.</summary>
    public static class FileSelectorType
    {
        public const FocusFAPInterfaces.FileSelectorType OPEN = FocusFAPInterfaces.FileSelectorType.OpenFile;

        public const FocusFAPInterfaces.FileSelectorType Directory = FocusFAPInterfaces.FileSelectorType.Folder;
    }
}
