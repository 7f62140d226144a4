namespace NortaLor
{
    /// <summary>How a record code is formed: by the system's numbering or by the company's own format (stored as its number).</summary>
    public enum CodeFormatType
    {
        SYSTEM = 0,
        CUSTOM = 1
    }
}
