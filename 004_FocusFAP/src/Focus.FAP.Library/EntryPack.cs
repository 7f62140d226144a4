namespace Focus.FAP.Library
{
    /// <summary>The <see cref="global::Library.EntryPack"/> under the namespace some screens name it by.</summary>
    public class EntryPack : global::Library.EntryPack
    {
    }
}
