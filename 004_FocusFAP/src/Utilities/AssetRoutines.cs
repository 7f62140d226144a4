namespace Utilities
{
    /// <summary>The kinds of assetroutines the screens pick from.</summary>
    public enum AssetRoutines
    {
        Email = 0,
        Export = 1,
        ExportToFolder = 2,
        FTP = 3,
        ROTUTINE_SHARE = 4,
        ROUTINE_EXPORT = 5,
        ROUTINE_UPLOAD = 6,
        ShareAsset = 7,
        UploadToFTP = 8
    }
}
