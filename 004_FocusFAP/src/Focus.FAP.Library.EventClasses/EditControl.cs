namespace Focus.FAP.Library.EventClasses
{
    /// <summary>The <see cref="global::EventClasses.EditControl"/> values under the namespace some screens name them by.</summary>
    public static class EditControl
    {
        public const global::EventClasses.EditControl EntryBox = global::EventClasses.EditControl.EntryBox;
    }
}
