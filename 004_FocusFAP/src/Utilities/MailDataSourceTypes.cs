namespace Utilities
{
    /// <summary>The kinds of maildatasourcetypes the screens pick from.</summary>
    public enum MailDataSourceTypes
    {
        CSV = 0,
        ODBC = 1,
        SQL_PASS_THROUGH = 2
    }
}
