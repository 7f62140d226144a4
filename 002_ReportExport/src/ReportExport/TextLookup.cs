namespace ReportExport
{
    /// <summary>
    /// The exporter's hidden text table. The hidden text is not available here, so every index gives an empty string.
    /// </summary>
    internal static class TextLookup
    {
        internal static string Get(int index)
        {
            return string.Empty;
        }
    }
}
