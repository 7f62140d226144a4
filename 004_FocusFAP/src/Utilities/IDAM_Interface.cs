/*
 * Declares the digital asset store the screens work through. It covers categories kept as a folder
 * tree (insert, retitle, delete), asset records chosen by area, category, search and format
 * filters, and thumbnails, previews and exports. It also covers saving asset properties, a
 * transaction call over a list of query handlers, and a synchronization side whose Sync_ calls and
 * events mirror folder and file changes. Reads come back as DataSet, DataRow or string, and most
 * changes as a bool.
 */
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a DAM Interface.</summary>
    public interface IDAM_Interface
    {
        /// <summary>
        /// Takes a SQL text, a range of asset indexes and a content handler, and returns a list of
        /// strings.
        /// </summary>
        List<string> CreateThumbnailFiles(IDAM_ContentHandler handler, string sql, int fromAssetIndex, int toAssetIndex);
        bool DeleteAsset(List<string> assetIDs);
        /// <summary>
        /// DeleteCategory takes a flag, named deleteAssets, for the category's assets as well as
        /// the node.
        /// </summary>
        bool DeleteCategory(string _rightClickedNode, bool deleteAssets);
        bool ExecuteTransaction(List<Database.QueryHandler> commands);
        void ExportAsset(IDAM_ContentHandler handle, string destinationFolder, string assetID);
        DataSet GetRecordset(string queryString);
        bool InsertCategory(string parentKey, string newFolderID, string newFolderName);
        bool IsValidFile(string filenameNpath);
        void SaveThumbnail(string assetID, string filenameNpath);
        bool SaveToDatabase(IDigitalAssetProperty props, IPropertySaveHandler offlineSaveHandler);
        string SelectedCategory { get; set; }
        void StartSynchronization();
        string SupportedFileTypes { get; }
        bool Sync_DeleteAssets(List<string> ids);
        bool Sync_MakeDirectory(string newFolderParent, string newFolderName);
        bool Sync_RemoveDirectory(string nodeNamePath, string _rightClickedNode);
        bool UpdateCategoryTitle(string treeNode, string treeNode2, string path);
        bool UseSameCategory { get; }
        string getAssetCategoryFolders(string row);
        int getAssetCount(string sql);
        /// <summary>
        /// getAssetCriteria and getAssetRecords take the same six filter arguments, one giving text
        /// and the other records.
        /// </summary>
        string getAssetCriteria(string _AreaID, string categoryID, string _SearchFilter, string _FormatFilter, bool _ignoreFolders, string selectedCategoryIDs);
        DataSet getAssetRecord(string assetID);
        DataSet getAssetRecords(string _AreaID, string categoryID, string _SearchFilter, string _FormatFilter, bool _ignoreFolders, string selectedCategoryIDs);
        DataSet getCategories(string _AreaID, string _categoryFilter, bool @value);
        string getCategoryFolderID(string categoryNames);
        string getCategoryName(string _AreaID);
        string getFullPreviewFile(DataRow assetRow);
        string getImageFormatID(string selectedItem);
        DataSet getImageFormats();
        string getPreviewFileName(double @value, string format, string assetID);
        string getThumbnailFile(DataRow assetRow);
        void AbortAllThreads();
        /// <summary>
        /// Deletions carry DAM_Event, an added folder DAM_FolderEvent, and a downloaded file
        /// SyncDownloadEvent.
        /// </summary>
        event System.EventHandler<DAM_Event> Sync_FileDeleted;
        event System.EventHandler<SyncDownloadEvent> Sync_FileDownloaded;
        event System.EventHandler<DAM_FolderEvent> Sync_FolderAdded;
        event System.EventHandler<DAM_Event> Sync_FolderDeleted;
        DAM_Controller.eAssetArea getAssetArea(string assetID);
    }
}
