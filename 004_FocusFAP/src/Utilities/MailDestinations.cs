namespace Utilities
{
    /// <summary>
    /// Where merged letters go, in the order of the mail merger's destination list (email, fax, new document, printer,
    /// auto-save); the screens name some of them in more than one way.
    /// </summary>
    public enum MailDestinations
    {
        EMAIL = 0,
        Email = EMAIL,
        FAX = 1,
        NEWDOC = 2,
        Document = NEWDOC,
        WORD = NEWDOC,
        PRINTER = 3,
        Printer = PRINTER,
        AUTOSAVE = 4
    }
}
