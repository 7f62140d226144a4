namespace Utilities
{
    /// <summary>
    /// The direction of a file transfer. Its number is a process's Transfer column and a routine's mode attribute, which
    /// the import/export screen reads as 0 = IMPORT, 1 = EXPORT.
    /// </summary>
    public enum CSVTransferMode
    {
        IMPORT = 0,
        EXPORT = 1
    }
}
