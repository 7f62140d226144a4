namespace Utilities
{
    /// <summary>The kinds of csvtransfermode the screens pick from.</summary>
    public enum CSVTransferMode
    {
        EXPORT = 0,
        IMPORT = 1
    }
}
