namespace FormatControls
{
    /// <summary>Which viewer the digital-asset preview uses for a file.</summary>
    public enum DAM_PreviewUITypes
    {
        IMAGE,
        DOCUMENT,
        BROWSER,
        MULTIMEDIA,
        PDF,
        PPT,
        VIDEO
    }
}
