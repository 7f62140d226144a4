namespace Library
{
    /// <summary>What an <see cref="HTMLEntryBox"/> edits: HTML source, or formatted text (_FormEdit).</summary>
    public enum HTMLMode
    {
        HTML = 0,
        _FormEdit = 1
    }
}
