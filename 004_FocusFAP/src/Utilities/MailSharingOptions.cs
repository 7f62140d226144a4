namespace Utilities
{
    /// <summary>The kinds of mailsharingoptions the screens pick from.</summary>
    public enum MailSharingOptions
    {
        All = 0
    }
}
