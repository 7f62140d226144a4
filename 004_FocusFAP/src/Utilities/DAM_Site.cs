using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Commons;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// An asset area (site) as the asset panels, category trees and previews see it: its categories and assets, where
    /// its files are kept (<see cref="Storage"/>), and its mirror, a folder of the DAM Export folder holding a folder a
    /// category (named by its name path). Asset lists are chosen by criteria (SQL conditions on DAM_Assets) that
    /// <see cref="getAssetCriteria"/> builds and the screens extend.
    /// </summary>
    public class DAM_Site : IDAM_Interface, IDAM_ContentHandler
    {
        private const string ASSET_COLUMNS = "[Asset_ID], [CreatedBy], [CreatedDate], [AccountCode], [StockCode], [AssetTitle], [Description], [Version], [Rating], " +
            "[Keywords], [FileName], [OriginalFileName], [FileSize], [Format], [ImageDPI], [ImageHeight], [ImageWidth], [CopyrightOwner], [UsageExpires], " +
            "[UsageRestrictions], [UpdatedBy], [UpdatedDate]";

        private readonly DAM_Controller _dam = new DAM_Controller();
        private System.Threading.Thread _syncThread;

        public DAM_Site(string areaID, DAM_Controller.eAssetArea storage)
        {
            AreaID = areaID;
            Storage = storage;
        }

        public event EventHandler<DAM_Event> Sync_FileDeleted;
        public event EventHandler<SyncDownloadEvent> Sync_FileDownloaded;
        public event EventHandler<DAM_FolderEvent> Sync_FolderAdded;
        public event EventHandler<DAM_Event> Sync_FolderDeleted;

        /// <summary>The area (its Item_ID).</summary>
        public string AreaID { get; private set; }

        /// <summary>Where the files of the assets this handler reads are kept.</summary>
        public DAM_Controller.eAssetArea Storage { get; private set; }

        /// <summary>The name path of the category the user is in.</summary>
        public string SelectedCategory { get; set; }

        private static int CompanyCode { get { return Database.DatabaseHandlers.CompanyCode; } }

        private static string Literal(string value)
        {
            return "'" + (value ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        private static DataSet AsSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        #region Categories

        public DataSet getCategories(string _AreaID, string _categoryFilter, bool @value)
        {
            return _dam.getCategories(_AreaID, _categoryFilter, @value);
        }

        public string getCategoryName(string _AreaID)
        {
            return _dam.getCategoryName(_AreaID);
        }

        public string getCategoryFolderID(string categoryNames)
        {
            return _dam.getCategoryFolderID(categoryNames);
        }

        /// <summary>true when the area keeps no categories of its own and shows those of the default area.</summary>
        public bool UseSameCategory
        {
            get { return DAM_Controller.UsesDefaultCategories(AreaID); }
        }

        /// <summary>Adds the category under the area or category parentKey; false (logged) when it fails.</summary>
        public bool InsertCategory(string parentKey, string newFolderID, string newFolderName)
        {
            try
            {
                SharedRoutines.MainExecute("INSERT INTO [DAM_Categories] ([CompanyRecNo], [Item_ID], [Item_Name], [Parent_Item]) VALUES (@p0, @p1, @p2, @p3)",
                    CompanyCode, newFolderID, (newFolderName ?? "").Trim(), parentKey ?? "");
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Renames the category, and the name paths its assets are filed under; the category's folder of the mirror
        /// moves to <paramref name="path"/> (its new name path). False (logged) when it fails.
        /// </summary>
        public bool UpdateCategoryTitle(string categoryID, string title, string path)
        {
            try
            {
                string oldPath = _dam.getCategoryNamePath(categoryID);
                SharedRoutines.MainExecute("UPDATE [DAM_Categories] SET [Item_Name] = @p2 WHERE [CompanyRecNo] = @p0 AND [Item_ID] = @p1", CompanyCode, categoryID, (title ?? "").Trim());
                foreach (DataRow link in SharedRoutines.MainRows("SELECT DISTINCT [Category_Path] FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = @p0 " +
                    "AND CONCAT('/', [Category_Path], '/') LIKE CONCAT('%/', @p1, '/%')", CompanyCode, categoryID).Rows)
                {
                    string ids = link[0].ToString();
                    string names = string.Join("/", ids.Split('/').Select(id => _dam.getCategoryName(id)));
                    SharedRoutines.MainExecute("UPDATE [DAM_CategoryAssets] SET [Category_NamePath] = @p2 WHERE [CompanyRecNo] = @p0 AND [Category_Path] = @p1", CompanyCode, ids, names);
                }
                string oldFolder = MirrorFolder(oldPath), newFolder = MirrorFolder(path);
                if (oldPath != "" && Directory.Exists(oldFolder) && !Directory.Exists(newFolder)) { Directory.Move(oldFolder, newFolder); }
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Deletes the category with the categories below it and their permissions. Their assets are deleted with them
        /// (deleteAssets), or else kept: an asset left in no category is filed under its area. False (logged) when it fails.
        /// </summary>
        public bool DeleteCategory(string _rightClickedNode, bool deleteAssets)
        {
            List<string> branch = _dam.getCategoryBranch(_rightClickedNode);
            string inList = string.Join(", ", branch.Select((id, n) => "@p" + (n + 1)));
            object[] args = new object[] { CompanyCode }.Concat(branch).ToArray();
            List<string> assets = SharedRoutines.MainRows("SELECT DISTINCT [Asset_ID] FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = @p0 AND [Category_ID] IN (" + inList + ")", args)
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            List<Database.QueryHandler> qhs = new List<Database.QueryHandler>();
            foreach (string id in branch)
            {
                qhs.Add(Deletion("DAM_Categories", "Item_ID", id));
                qhs.Add(Deletion("DAM_Permissions", "Parent_Item", id));
                qhs.Add(Deletion("DAM_CategoryAssets", "Category_ID", id));
            }
            if (!_dam.DATABASE.ExecuteTransaction(qhs)) { return false; }
            if (deleteAssets) { return _dam.DeleteAsset(assets); }
            foreach (string asset in assets)
            {
                if (SharedRoutines.MainValue("SELECT 1 FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 LIMIT 1", CompanyCode, asset) == null)
                {
                    SharedRoutines.MainExecute("INSERT INTO [DAM_CategoryAssets] ([CompanyRecNo], [Asset_ID], [Area_ID], [Category_ID], [Category_Path], [Category_NamePath]) " +
                        "VALUES (@p0, @p1, @p2, @p2, @p2, @p3)", CompanyCode, asset, AreaID, getCategoryName(AreaID));
                }
            }
            return true;
        }

        private static Database.QueryHandler Deletion(string table, string field, string id)
        {
            Database.QueryHandler qh = new Database.QueryHandler(table, FocusFAPInterfaces.QueryType.Delete);
            qh.AddWhereClause(FocusFAPInterfaces.Relation.None, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Numeric);
            qh.AddWhereClause(FocusFAPInterfaces.Relation.And, FocusFAPInterfaces.Brackets.None, field, FocusFAPInterfaces.Condition.Equals, id, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Text);
            return qh;
        }

        #endregion

        #region Assets

        /// <summary>
        /// The condition choosing the area's assets: those filed under the category (categoryID) or, ignoring folders,
        /// under the category path selectedCategoryIDs and every category below it (all the area's when that is the
        /// area); narrowed by the search and format conditions given.
        /// </summary>
        public string getAssetCriteria(string _AreaID, string categoryID, string _SearchFilter, string _FormatFilter, bool _ignoreFolders, string selectedCategoryIDs)
        {
            string links = string.Format("SELECT [Asset_ID] FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = {0} AND [Area_ID] = {1}", CompanyCode, Literal(_AreaID));
            if (!_ignoreFolders)
            {
                links += " AND [Category_ID] = " + Literal(string.IsNullOrEmpty(categoryID) ? _AreaID : categoryID);
            }
            else
            {
                string path = string.IsNullOrEmpty(selectedCategoryIDs) ? _AreaID : selectedCategoryIDs;
                if (path != _AreaID)
                {
                    links += string.Format(" AND ([Category_Path] = {0} OR [Category_Path] LIKE {1})", Literal(path), Literal(path.Replace("%", "\\%").Replace("_", "\\_") + "/%"));
                }
            }
            string criteria = string.Format("[CompanyRecNo] = {0} AND [Asset_ID] IN ({1})", CompanyCode, links);
            if (!string.IsNullOrWhiteSpace(_SearchFilter)) { criteria += " AND (" + _SearchFilter + ")"; }
            if (!string.IsNullOrWhiteSpace(_FormatFilter)) { criteria += " AND (" + _FormatFilter + ")"; }
            return criteria;
        }

        public int getAssetCount(string sql)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND (" + sql + ")", CompanyCode));
        }

        public DataSet getAssetRecords(string _AreaID, string categoryID, string _SearchFilter, string _FormatFilter, bool _ignoreFolders, string selectedCategoryIDs)
        {
            string criteria = getAssetCriteria(_AreaID, categoryID, _SearchFilter, _FormatFilter, _ignoreFolders, selectedCategoryIDs);
            return AsSet(SharedRoutines.MainRows("SELECT " + ASSET_COLUMNS + " FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND (" + criteria + ") ORDER BY [AssetTitle], [Asset_ID]", CompanyCode));
        }

        public DataSet getAssetRecord(string assetID)
        {
            return AsSet(SharedRoutines.MainRows("SELECT " + ASSET_COLUMNS + " FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1", CompanyCode, assetID ?? ""));
        }

        /// <summary>The category name paths the asset is filed under, joined by ",".</summary>
        public string getAssetCategoryFolders(string row)
        {
            return string.Join(",", SharedRoutines.MainRows("SELECT [Category_NamePath] FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 ORDER BY [Category_NamePath]",
                CompanyCode, row ?? "").Rows.Cast<DataRow>().Select(r => r[0].ToString()).Where(p => p != ""));
        }

        public DataSet GetRecordset(string queryString)
        {
            return _dam.DATABASE.GetRecordset(queryString);
        }

        public bool ExecuteTransaction(List<Database.QueryHandler> commands)
        {
            return _dam.DATABASE.ExecuteTransaction(commands);
        }

        public bool SaveToDatabase(IDigitalAssetProperty props, IPropertySaveHandler offlineSaveHandler)
        {
            return props.SaveToDatabase(offlineSaveHandler, this);
        }

        public bool DeleteAsset(List<string> assetIDs)
        {
            return _dam.DeleteAsset(assetIDs);
        }

        public DAM_Controller.eAssetArea getAssetArea(string assetID)
        {
            return _dam.getAssetArea(assetID);
        }

        public string SupportedFileTypes
        {
            get { return _dam.SupportedFileTypes; }
        }

        /// <summary>true for a file of a kind an asset may be; a path that is no file or folder is reported.</summary>
        public bool IsValidFile(string filenameNpath)
        {
            if (!File.Exists(filenameNpath))
            {
                if (!Directory.Exists(filenameNpath)) { ErrorLogger.Prompt(string.Format("The file {0} could not be found.", filenameNpath)); }
                return false;
            }
            string ext = SharedRoutines.getFileExtension(filenameNpath).ToLowerInvariant();
            return SupportedFileTypes.Split(';').Contains(ext);
        }

        public bool IsImageFile(string fileName)
        {
            return DAM_Controller.IsImageFile(fileName);
        }

        /// <summary>Writes the asset's file into the folder under its file name and format.</summary>
        public void ExportAsset(IDAM_ContentHandler handle, string destinationFolder, string assetID)
        {
            string file = _dam.CreateFullPreviewFile(handle, assetID);
            DataTable row = getAssetRecord(assetID).Tables[0];
            if (file == "" || row.Rows.Count == 0) { return; }
            string format = row.Rows[0]["Format"].ToString();
            SharedRoutines.CopyFile(file, Path.Combine(destinationFolder, row.Rows[0]["FileName"] + (format == "" ? "" : "." + format)));
        }

        #endregion

        #region Files and thumbnails

        public string getPreviewFileName(double @value, string format, string assetID)
        {
            return _dam.getPreviewFileName(@value, format, assetID);
        }

        public string getFullPreviewFile(DataRow assetRow)
        {
            return _dam.CreateFullPreviewFile(this, assetRow["Asset_ID"].ToString());
        }

        /// <summary>The asset's stored thumbnail written to its file ("" when none is stored).</summary>
        public string getThumbnailFile(DataRow assetRow)
        {
            string assetID = assetRow["Asset_ID"].ToString();
            byte[] thumb = SharedRoutines.MainValue("SELECT [Thumbnail] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 LIMIT 1", CompanyCode, assetID) as byte[];
            if (thumb == null) { return ""; }
            string file = _dam.ThumbnailFileOf(assetID);
            File.WriteAllBytes(file, thumb);
            return file;
        }

        /// <summary>Stores a thumbnail of the image file as the asset's (nothing for a file that is no image).</summary>
        public void SaveThumbnail(string assetID, string filenameNpath)
        {
            if (!IsImageFile(filenameNpath) || !File.Exists(filenameNpath)) { return; }
            using (Library.Thumbnail maker = new Library.Thumbnail(filenameNpath, DAM_Controller.LARGE_THUMBSCALE))
            using (Image thumb = maker.CreateThumbnail())
            {
                SharedRoutines.MainExecute("UPDATE [DAM_Assets] SET [Thumbnail] = @p2 WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1",
                    CompanyCode, assetID, ImageFieldHandler.ToBytes(thumb, ImageFormat.Png));
            }
        }

        /// <summary>
        /// Writes the thumbnails ("ID_t.png" in the DAM Preview folder) of the assets the condition chooses, from the
        /// fromAssetIndex-th to the toAssetIndex-th by title: the stored one, else one made from an image's file (and
        /// stored), else a plain card naming the file's format (an image whose file is missing gets one too). Returns
        /// their files.
        /// </summary>
        public List<string> CreateThumbnailFiles(IDAM_ContentHandler handler, string sql, int fromAssetIndex, int toAssetIndex)
        {
            List<string> files = new List<string>();
            int count = toAssetIndex - Math.Max(0, fromAssetIndex) + 1;
            if (count <= 0) { return files; }
            DataTable rows = SharedRoutines.MainRows(string.Format("SELECT [Asset_ID], [Format], [Thumbnail] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND ({0}) " +
                "ORDER BY [AssetTitle], [Asset_ID] LIMIT {1}, {2}", sql, Math.Max(0, fromAssetIndex), count), CompanyCode);
            foreach (DataRow row in rows.Rows)
            {
                string assetID = row["Asset_ID"].ToString(), format = row["Format"].ToString();
                string file = _dam.ThumbnailFileOf(assetID);
                byte[] stored = row["Thumbnail"] as byte[];
                string full = stored == null && (handler ?? this).IsImageFile("." + format) ? _dam.FullFileOf(assetID) : "";
                if (stored != null)
                {
                    File.WriteAllBytes(file, stored);
                }
                else if (full != "")
                {
                    SaveThumbnail(assetID, full);
                    File.WriteAllBytes(file, (byte[])SharedRoutines.MainValue("SELECT [Thumbnail] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1", CompanyCode, assetID));
                }
                else
                {
                    FormatCard(format, file);
                }
                files.Add(file);
            }
            return files;
        }

        /// <summary>A white card with the format's name, standing for a thumbnail of a file that is no image.</summary>
        private static void FormatCard(string format, string file)
        {
            int size = DAM_Controller.LARGE_THUMBSCALE;
            using (Bitmap card = new Bitmap(size, size))
            using (Graphics g = Graphics.FromImage(card))
            using (Font font = new Font(FontFamily.GenericSansSerif, 28, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, size - 1, size - 1);
                StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString((format ?? "").ToUpperInvariant(), font, Brushes.DimGray, new RectangleF(0, 0, size, size), centre);
                card.Save(file, ImageFormat.Png);
            }
        }

        #endregion

        #region Image formats

        public string getImageFormatID(string selectedItem)
        {
            return _dam.getImageFormatID(selectedItem);
        }

        public DataSet getImageFormats()
        {
            return _dam.getImageFormats();
        }

        #endregion

        #region Mirror

        /// <summary>The mirror's folder of a category name path ("Assets/Covers" is DAM Export/Assets/Covers).</summary>
        private static string MirrorFolder(string namePath)
        {
            string[] names = (namePath ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            return Path.Combine(new[] { SharedRoutines.DAM_ExportPath }.Concat(names).ToArray());
        }

        /// <summary>Makes the new category's folder in the mirror; false (logged) when it can't.</summary>
        public bool Sync_MakeDirectory(string newFolderParent, string newFolderName)
        {
            try
            {
                Directory.CreateDirectory(MirrorFolder(newFolderParent + "/" + newFolderName));
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Removes the category's folder (and what it holds) from the mirror; false (logged) when it can't.</summary>
        public bool Sync_RemoveDirectory(string nodeNamePath, string _rightClickedNode)
        {
            try
            {
                string folder = MirrorFolder(nodeNamePath + "/" + _rightClickedNode);
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                    if (Sync_FolderDeleted != null) { Sync_FolderDeleted(this, new DAM_Event(folder)); }
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Removes the assets' files from their categories' folders of the mirror; false (logged) when it can't.</summary>
        public bool Sync_DeleteAssets(List<string> ids)
        {
            try
            {
                foreach (string id in ids ?? new List<string>())
                {
                    DataTable row = getAssetRecord(id).Tables[0];
                    if (row.Rows.Count == 0) { continue; }
                    string format = row.Rows[0]["Format"].ToString();
                    string name = row.Rows[0]["FileName"] + (format == "" ? "" : "." + format);
                    foreach (string namePath in getAssetCategoryFolders(id).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string file = Path.Combine(MirrorFolder(namePath), name);
                        if (!File.Exists(file)) { continue; }
                        File.Delete(file);
                        if (Sync_FileDeleted != null) { Sync_FileDeleted(this, new DAM_Event(file)); }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Makes the folders of the area's categories in the mirror, in the background.</summary>
        public void StartSynchronization()
        {
            AbortAllThreads();
            string root = getCategoryName(AreaID), parent = UseSameCategory ? DAM_Controller.DEFAULT_AREA : AreaID;
            _syncThread = new System.Threading.Thread(() =>
            {
                try { MakeFolders(parent, root); }
                catch (Exception ex) { CommonRoutines.HandleError(ex, false); }
            }) { IsBackground = true };
            _syncThread.Start();
        }

        private void MakeFolders(string categoryID, string namePath)
        {
            Directory.CreateDirectory(MirrorFolder(namePath));
            foreach (DataRow child in getCategories(categoryID, "", false).Tables[0].Rows)
            {
                MakeFolders(child["Item_ID"].ToString(), namePath + "/" + child["Item_Name"]);
            }
        }

        /// <summary>Stops the area's background work (its synchronisation).</summary>
        public void AbortAllThreads()
        {
            if (_syncThread != null && _syncThread.IsAlive) { _syncThread.Abort(); }
            _syncThread = null;
        }

        #endregion
    }
}
