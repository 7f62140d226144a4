namespace DraraNo
{
    /// <summary>The sizes digital asset thumbnails are shown in; NIL shows none.</summary>
    public enum ThumbnailSizes
    {
        NIL,
        SMALL,
        MEDIUM,
        LARGE
    }
}
