namespace Utilities
{
    /// <summary>Where an asset area keeps its files: the handler the DAM routines read and write content through.</summary>
    public interface IDAM_ContentHandler
    {
        /// <summary>true when the files of the given name can be read as an image.</summary>
        bool IsImageFile(string fileName);
    }
}
