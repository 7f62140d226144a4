namespace Focus.FAP.Library.EventClasses
{
    /// <summary>The <see cref="global::EventClasses.FinderPadType"/> values under the namespace some screens name them by.</summary>
    public static class FinderPadType
    {
        public const global::EventClasses.FinderPadType None = global::EventClasses.FinderPadType.None;
    }
}
