namespace Utilities
{
    /// <summary>The folders of the EDI and EWI windows' sections; InBox and JunkMail are other names of Inbox and JunkItems.</summary>
    public enum e_Folders
    {
        None = 0,
        DeletedItems = 1,
        Inbox = 2,
        InBox = Inbox,
        JunkItems = 4,
        JunkMail = JunkItems,
        Outbox = 6,
        SentItems = 7,
        UserAdded = 8
    }
}
