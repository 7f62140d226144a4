namespace Utilities
{
    /// <summary>The kinds of csvtransfertype the screens pick from.</summary>
    public enum CSVTransferType
    {
        AUTODOCS = 0,
        AUTOMATION = 1,
        BACKUP = 2,
        BLURB = 3,
        CUSTOMERSSALES = 4,
        DTF = 5,
        DTF_FILE = 6,
        DynamicDataTableFilterExport = 7,
        IMPORT = 8,
        IOM = 9,
        OASIS = 10,
        REALWORLD = 11,
        SALES = 12,
        TwoTierXML = 13
    }
}
