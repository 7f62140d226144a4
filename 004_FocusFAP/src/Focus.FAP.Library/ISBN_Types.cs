namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.ISBN_Types"/> values under the namespace some screens name them by.</summary>
    public static class ISBN_Types
    {
        public const global::Library.ISBN_Types ISBN_13 = global::Library.ISBN_Types.ISBN_13;
        public const global::Library.ISBN_Types ISBN_10T = global::Library.ISBN_Types.ISBN_10T;
    }
}
