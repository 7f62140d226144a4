namespace Utilities
{
    /// <summary>The kinds of maildestinations the screens pick from.</summary>
    public enum MailDestinations
    {
        AUTOSAVE = 0,
        Document = 1,
        Email = 2,
        EMAIL = 3,
        FAX = 4,
        NEWDOC = 5,
        Printer = 6,
        PRINTER = 7,
        WORD = 8
    }
}
