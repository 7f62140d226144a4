namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.Orientation"/> values under the namespace some screens name them by.</summary>
    public static class Orientation
    {
        public const global::Library.Orientation Horizontal = global::Library.Orientation.Horizontal;
        public const global::Library.Orientation Vertical = global::Library.Orientation.Vertical;
    }
}
