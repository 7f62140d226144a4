namespace Focus.FAP.Library.EventClasses
{
    /// <summary>The <see cref="global::EventClasses.Alignment"/> values under the namespace some screens name them by.</summary>
    public static class Alignment
    {
        public const global::EventClasses.Alignment Left = global::EventClasses.Alignment.Left;
    }
}
