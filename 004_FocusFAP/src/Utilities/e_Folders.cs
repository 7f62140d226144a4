namespace Utilities
{
    /// <summary>The kinds of e folders the screens pick from.</summary>
    public enum e_Folders
    {
        None = 0,
        DeletedItems = 1,
        Inbox = 2,
        InBox = 3,
        JunkItems = 4,
        JunkMail = 5,
        Outbox = 6,
        SentItems = 7,
        UserAdded = 8
    }
}
