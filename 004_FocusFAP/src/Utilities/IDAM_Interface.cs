using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a DAM Interface.</summary>
    public interface IDAM_Interface
    {
        List<string> CreateThumbnailFiles(object handler, string sql, object fromAssetIndex, object toAssetIndex);
        bool DeleteAsset(List<string> assetIDs);
        bool DeleteCategory(object _rightClickedNode, object deleteAssets);
        bool ExecuteTransaction(object commands);
        void ExportAsset(object handle, string destinationFolder, string assetID);
        DataSet GetRecordset(object queryString);
        bool InsertCategory(string parentKey, string newFolderID, string newFolderName);
        bool IsValidFile(string filenameNpath);
        void SaveThumbnail(object assetID, string filenameNpath);
        bool SaveToDatabase(object props, object offlineSaveHandler);
        object SelectedCategory { get; set; }
        void StartSynchronization();
        object SupportedFileTypes { get; }
        bool Sync_DeleteAssets(List<string> ids);
        bool Sync_MakeDirectory(object newFolderParent, string newFolderName);
        bool Sync_RemoveDirectory(string nodeNamePath, string _rightClickedNode);
        bool UpdateCategoryTitle(object treeNode, string treeNode2, string path);
        bool UseSameCategory { get; }
        string getAssetCategoryFolders(string row);
        int getAssetCount(string sql);
        string getAssetCriteria(string _AreaID, string categoryID, string _SearchFilter, string _FormatFilter, bool _ignoreFolders, object selectedCategoryIDs);
        DataSet getAssetRecord(string assetID);
        DataSet getAssetRecords(string _AreaID, string categoryID, string _SearchFilter, string _FormatFilter, bool _ignoreFolders, string selectedCategoryIDs);
        DataSet getCategories(string _AreaID, string _categoryFilter, bool @value);
        string getCategoryFolderID(string categoryNames);
        string getCategoryName(string _AreaID);
        string getFullPreviewFile(DataRow assetRow);
        string getImageFormatID(string selectedItem);
        object getImageFormats();
        string getPreviewFileName(double @value, string assetRow, string assetRow2);
        string getThumbnailFile(DataRow assetRow);
        void AbortAllThreads();
        event System.EventHandler<DAM_Event> Sync_FileDeleted;
        event System.EventHandler<SyncDownloadEvent> Sync_FileDownloaded;
        event System.EventHandler<DAM_FolderEvent> Sync_FolderAdded;
        event System.EventHandler<DAM_Event> Sync_FolderDeleted;
        DAM_Controller.eAssetArea getAssetArea(string assetID);
    }
}
