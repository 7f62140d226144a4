namespace Utilities
{
    /// <summary>
    /// The kinds of import/export routine, numbered as the import/export screen's tree tags them (Custom... 0, Stock blurbs 1,
    /// Sage Line 50 2, DTF files 9; the trading partners' files between).
    /// </summary>
    public enum CSVTransferType
    {
        AUTODOCS = 3,
        AUTOMATION = 5,
        BACKUP = 2,
        BLURB = 1,
        CUSTOMERSSALES = 6,
        DTF = 9,
        DTF_FILE = 11,
        DynamicDataTableFilterExport = 12,
        IMPORT = 0,
        IOM = 4,
        OASIS = 10,
        REALWORLD = 7,
        SALES = 8,
        TwoTierXML = 13
    }
}
