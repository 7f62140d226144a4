namespace Utilities
{
    /// <summary>The SMTP connection security, in the order of the preferences screen's list.</summary>
    public enum NetMailSecurity
    {
        None = 0,
        SslTls = 1,
        StartTls = 2
    }
}
