namespace Database
{
    /// <summary>Connection-level settings shared by the sign-in.</summary>
    public static class DBConnector
    {
        /// <summary>The page a cloud connection shows after sign-in ("" when the connection is not a cloud one).</summary>
        public static string CloudLoginUrl { get; set; } = "";
    }
}
