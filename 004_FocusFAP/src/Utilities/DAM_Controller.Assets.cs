using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Commons;

namespace Utilities
{
    /// <summary>
    /// The digital assets of the company. Areas (sites) are the top rows of DAM_Categories (Parent_Item ""), their
    /// categories the rows below them; DEFAULT_AREA ("[ASSETS]") is always there. An asset (DAM_Assets) keeps its file
    /// in File_Content, or, when that can't be stored, as a file of the DAM Preview folder (an "offline" asset); its
    /// categories are rows of DAM_CategoryAssets. Categories are named by paths of names ("Assets/Covers/Spring",
    /// the area's name first) and found by the same path of IDs ("[ASSETS]/id1/id2"); several paths are joined by ",".
    /// </summary>
    public partial class DAM_Controller
    {
        /// <summary>The name of the default area.</summary>
        public const string DEFAULT_AREA_NAME = "Assets";
        /// <summary>The permission that hides a category from a password level.</summary>
        public const string PERMISSION_NONE = "No Access";
        public const string PERMISSION_FULL = "Full Access";

        private static int CompanyCode { get { return Database.DatabaseHandlers.CompanyCode; } }

        private static DataSet AsSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        #region Areas and categories

        /// <summary>The interface of an area: its categories and assets, the files kept in the database.</summary>
        public static IDAM_Interface getDAM_Interface(string _AreaID)
        {
            return new DAM_Site(string.IsNullOrEmpty(_AreaID) ? DEFAULT_AREA : _AreaID, eAssetArea.Database);
        }

        /// <summary>The content handler of assets kept in that way (in the database, or offline in the DAM Preview folder).</summary>
        public static IDAM_Interface getDAM_Interface(eAssetArea area)
        {
            return new DAM_Site(DEFAULT_AREA, area);
        }

        /// <summary>The areas (Item_Name, Item_ID): the default area first, then the company's by name.</summary>
        public DataSet getAreas()
        {
            return getCategories("", "", true);
        }

        /// <summary>
        /// The categories under parentKey ("" for the areas, the default area first) as Item_Name, Item_ID, by name:
        /// only those whose name holds <paramref name="nameFilter"/> when one is given; with <paramref name="checkPermissions"/>, not
        /// those the signed-on user's password level has no access to.
        /// </summary>
        public DataSet getCategories(string parentKey, string nameFilter, bool checkPermissions)
        {
            string sql = "SELECT [Item_Name], [Item_ID] FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND IFNULL([Parent_Item], '') = @p1 " +
                "AND [Item_ID] <> @p2 AND (@p3 = '' OR [Item_Name] LIKE CONCAT('%', @p3, '%')) " +
                "AND (@p4 = 0 OR NOT EXISTS (SELECT 1 FROM [DAM_Permissions] p WHERE p.[CompanyRecNo] = @p0 AND p.[Parent_Item] = [DAM_Categories].[Item_ID] " +
                "AND p.[PwdLevel] = @p5 AND p.[Permission] = @p6)) ORDER BY [Item_Name]";
            DataTable rows = SharedRoutines.MainRows(sql, CompanyCode, parentKey ?? "", DEFAULT_AREA, nameFilter ?? "", checkPermissions ? 1 : 0,
                SharedRoutines.UserPasswordLevel, PERMISSION_NONE);
            if (string.IsNullOrEmpty(parentKey) && string.IsNullOrEmpty(nameFilter))
            {
                DataRow area = rows.NewRow();
                area["Item_Name"] = DEFAULT_AREA_NAME;
                area["Item_ID"] = DEFAULT_AREA;
                rows.Rows.InsertAt(area, 0);
            }
            return AsSet(rows);
        }

        /// <summary>The name of the area or category ("" when there is none).</summary>
        internal string getCategoryName(string itemID)
        {
            if (itemID == DEFAULT_AREA) { return DEFAULT_AREA_NAME; }
            object v = SharedRoutines.MainValue("SELECT [Item_Name] FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND [Item_ID] = @p1 LIMIT 1", CompanyCode, itemID ?? "");
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        /// <summary>The parent of the category ("" for an area, null when there is no such category).</summary>
        private static string ParentOf(string itemID)
        {
            if (itemID == DEFAULT_AREA) { return ""; }
            object v = SharedRoutines.MainValue("SELECT IFNULL([Parent_Item], '') FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND [Item_ID] = @p1 LIMIT 1", CompanyCode, itemID ?? "");
            return v == null || v == DBNull.Value ? null : v.ToString();
        }

        /// <summary>true when the area keeps no categories of its own and uses those of the default area.</summary>
        internal static bool UsesDefaultCategories(string areaID)
        {
            return areaID != DEFAULT_AREA && !string.IsNullOrEmpty(areaID) &&
                SharedRoutines.MainValue("SELECT 1 FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND [Parent_Item] = @p1 LIMIT 1", CompanyCode, areaID) == null;
        }

        /// <summary>
        /// The ID paths of category name paths (several joined by ","): "Assets/Covers" gives "[ASSETS]/id". The first
        /// name is the area's; an area that keeps no categories of its own finds them under the default area. A path
        /// whose names are not all found gives "" (and is left out of several).
        /// </summary>
        public string getCategoryFolderID(string i)
        {
            List<string> paths = new List<string>();
            foreach (string namePath in (i ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] names = namePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).ToArray();
                if (names.Length == 0) { continue; }
                DataTable areas = getAreas().Tables[0];
                DataRow area = areas.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(r["Item_Name"].ToString().Trim(), names[0], StringComparison.OrdinalIgnoreCase));
                if (area == null) { continue; }
                string areaID = area["Item_ID"].ToString();
                string parent = UsesDefaultCategories(areaID) ? DEFAULT_AREA : areaID;
                string path = areaID;
                for (int n = 1; n < names.Length && path != null; n++)
                {
                    object id = SharedRoutines.MainValue("SELECT [Item_ID] FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND [Parent_Item] = @p1 AND [Item_Name] = @p2 LIMIT 1",
                        CompanyCode, parent, names[n]);
                    if (id == null) { path = null; break; }
                    parent = id.ToString();
                    path += "/" + parent;
                }
                if (path != null) { paths.Add(path); }
            }
            return string.Join(",", paths);
        }

        /// <summary>true for no categories, or when every name path given (joined by ",") is a category.</summary>
        public bool IsValidCategory(string @value)
        {
            string[] namePaths = (@value ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(p => p.Trim() != "").ToArray();
            return namePaths.All(p => getCategoryFolderID(p) != "");
        }

        /// <summary>The name paths of every area and category (column Category), for picking an asset's categories.</summary>
        public DataSet getCategoryFolderTitles()
        {
            DataTable titles = new DataTable("Categories");
            titles.Columns.Add("Category");
            foreach (DataRow area in getAreas().Tables[0].Rows)
            {
                string areaID = area["Item_ID"].ToString();
                AddCategoryTitles(titles, UsesDefaultCategories(areaID) ? DEFAULT_AREA : areaID, area["Item_Name"].ToString());
            }
            return AsSet(titles);
        }

        private void AddCategoryTitles(DataTable titles, string itemID, string namePath)
        {
            titles.Rows.Add(namePath);
            foreach (DataRow child in getCategories(itemID, "", true).Tables[0].Rows)
            {
                AddCategoryTitles(titles, child["Item_ID"].ToString(), namePath + "/" + child["Item_Name"]);
            }
        }

        /// <summary>The name path of the category, its area's name first ("" when there is no such category).</summary>
        internal string getCategoryNamePath(string itemID)
        {
            List<string> names = new List<string>();
            string id = itemID;
            for (int depth = 0; !string.IsNullOrEmpty(id) && depth < 50; depth++)
            {
                string name = getCategoryName(id);
                string parent = ParentOf(id);
                if (parent == null) { return ""; }
                names.Insert(0, name);
                id = parent;
            }
            return string.Join("/", names);
        }

        /// <summary>The IDs of the category and of every category below it.</summary>
        internal List<string> getCategoryBranch(string itemID)
        {
            List<string> ids = new List<string> { itemID };
            for (int i = 0; i < ids.Count; i++)
            {
                foreach (DataRow child in SharedRoutines.MainRows("SELECT [Item_ID] FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND [Parent_Item] = @p1", CompanyCode, ids[i]).Rows)
                {
                    if (!ids.Contains(child[0].ToString())) { ids.Add(child[0].ToString()); }
                }
            }
            return ids;
        }

        /// <summary>The password levels' permissions on the area or category (PwdLevel, Item_ID, Permission).</summary>
        public DataSet getPermissions(string parentKey)
        {
            return AsSet(SharedRoutines.MainRows("SELECT [PwdLevel], [Item_ID], [Permission] FROM [DAM_Permissions] WHERE [CompanyRecNo] = @p0 AND [Parent_Item] = @p1 ORDER BY [PwdLevel]",
                CompanyCode, parentKey ?? ""));
        }

        /// <summary>The permissions a password level may be given on a category (key, text); "No Access" hides it.</summary>
        public DataSet getPermissionsTypes()
        {
            DataTable types = new DataTable("Permissions");
            types.Columns.Add("Key");
            types.Columns.Add("Text");
            types.Rows.Add(PERMISSION_FULL, PERMISSION_FULL);
            types.Rows.Add(PERMISSION_NONE, PERMISSION_NONE);
            return AsSet(types);
        }

        /// <summary>
        /// Deletes what the areas and categories no longer need: the category links of assets that no longer exist and
        /// the permissions on areas or categories that no longer exist; true when done.
        /// </summary>
        public bool DeleteRedundantAreaSettings()
        {
            try
            {
                SharedRoutines.MainExecute("DELETE FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = @p0 AND NOT EXISTS (SELECT 1 FROM [DAM_Assets] a " +
                    "WHERE a.[CompanyRecNo] = @p0 AND a.[Asset_ID] = [DAM_CategoryAssets].[Asset_ID])", CompanyCode);
                SharedRoutines.MainExecute("DELETE FROM [DAM_Permissions] WHERE [CompanyRecNo] = @p0 AND [Parent_Item] <> @p1 AND NOT EXISTS (SELECT 1 FROM [DAM_Categories] c " +
                    "WHERE c.[CompanyRecNo] = @p0 AND c.[Item_ID] = [DAM_Permissions].[Parent_Item])", CompanyCode, DEFAULT_AREA);
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        #endregion

        #region Assets

        /// <summary>true when the company has an asset of that ID.</summary>
        public bool CodeExists(string _ID)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 LIMIT 1", CompanyCode, _ID ?? "") != null;
        }

        /// <summary>Deletes the asset, its categories and its files in the DAM Preview folder; false (logged) when it fails.</summary>
        public bool DeleteAsset(string _ID)
        {
            return DeleteAsset(new[] { _ID });
        }

        /// <summary>Deletes the assets (all or none), their categories and their files in the DAM Preview folder.</summary>
        public bool DeleteAsset(IEnumerable<string> ids)
        {
            List<string> list = (ids ?? new string[0]).Where(id => !string.IsNullOrEmpty(id)).ToList();
            List<Database.QueryHandler> qhs = new List<Database.QueryHandler>();
            List<string> files = new List<string>();
            foreach (string id in list)
            {
                foreach (string table in new[] { "DAM_CategoryAssets", "DAM_Assets" })
                {
                    Database.QueryHandler qh = new Database.QueryHandler(table, FocusFAPInterfaces.QueryType.Delete);
                    qh.AddWhereClause(FocusFAPInterfaces.Relation.None, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Numeric);
                    qh.AddWhereClause(FocusFAPInterfaces.Relation.And, FocusFAPInterfaces.Brackets.None, "Asset_ID", FocusFAPInterfaces.Condition.Equals, id, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Text);
                    qhs.Add(qh);
                }
                object format = SharedRoutines.MainValue("SELECT [Format] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 LIMIT 1", CompanyCode, id);
                files.Add(getPreviewFileName(0, Convert.ToString(format), id));
                files.Add(ThumbnailFileOf(id));
            }
            if (list.Count == 0 || !DATABASE.ExecuteTransaction(qhs)) { return false; }
            foreach (string file in files.Where(File.Exists))
            {
                try { File.Delete(file); } catch (Exception ex) { CommonRoutines.HandleError(ex, false); }
            }
            return true;
        }

        /// <summary>Where the asset's file is kept: in the database (File_Content) or offline, in the DAM Preview folder.</summary>
        public eAssetArea getAssetArea(string assetID)
        {
            object stored = SharedRoutines.MainValue("SELECT 1 FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 AND [File_Content] IS NOT NULL LIMIT 1",
                CompanyCode, assetID ?? "");
            return stored != null ? eAssetArea.Database : eAssetArea.Offline;
        }

        /// <summary>true when the asset (by ID) is a video or music file.</summary>
        public bool IsMultiMediaOrMusic(string item)
        {
            string format = Convert.ToString(SharedRoutines.MainValue("SELECT [Format] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 LIMIT 1", CompanyCode, item ?? ""));
            return IsMultimedia(format) || IsMusicMedia(format);
        }

        /// <summary>The kinds of file an asset may be (extensions joined by ";").</summary>
        public string SupportedFileTypes
        {
            get
            {
                return string.Join(";", IMAGE_FILE_TYPES, PDF_FILE_TYPES, VIDEO_FILE_TYPES, MUSIC_FILE_TYPES, WORD_FILE_TYPES, EXCEL_FILE_TYPES, BROWSER_FILE_TYPES);
            }
        }

        /// <summary>The image of the file (read without keeping the file locked), null when it is not one.</summary>
        public Image getImage(string fileName)
        {
            try
            {
                if (!IsImageFile(fileName) || !File.Exists(fileName)) { return null; }
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Files

        /// <summary>The asset ID as a file name: characters a file name can't hold become "_".</summary>
        public string formatPreviewFileName(string _ID)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            return new string((_ID ?? "").Select(c => invalid.Contains(c) || c == '\\' || c == '/' ? '_' : c).ToArray());
        }

        /// <summary>
        /// The asset's file in the DAM Preview folder: "ID.format", or "ID_scale.format" for a copy at a scale (a value
        /// above 0). An asset whose file can't be stored in the database is kept offline under this name.
        /// </summary>
        public string getPreviewFileName(double @value, string _format, string _ID)
        {
            string name = formatPreviewFileName(_ID) + (@value > 0 ? "_" + @value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "");
            string format = (_format ?? "").Trim().TrimStart('.');
            return Path.Combine(SharedRoutines.DAM_PreviewPath, format.Length > 0 ? name + "." + format : name);
        }

        /// <summary>The file a thumbnail of the asset is written to (a PNG, "ID_t.png").</summary>
        internal string ThumbnailFileOf(string assetID)
        {
            return Path.Combine(SharedRoutines.DAM_PreviewPath, formatPreviewFileName(assetID) + THUMBNAIL_SUFFIX + ".png");
        }

        /// <summary>
        /// The asset's whole file in the DAM Preview folder, written from the database when it keeps it there; "" with
        /// the missing file reported when it is in neither place.
        /// </summary>
        public string CreateFullPreviewFile(object dam, object hRef)
        {
            string file = FullFileOf(Convert.ToString(hRef));
            if (file == "")
            {
                ErrorLogger.Prompt(string.Format("The file of asset '{0}' could not be found: it is not in the database, nor in {1}.",
                    AssetTitleOf(Convert.ToString(hRef)), SharedRoutines.DAM_PreviewPath));
            }
            return file;
        }

        /// <summary>The asset's whole file in the preview folder (written from the database, or copied from the file it names, when needed), "" when there is none.</summary>
        internal string FullFileOf(string assetID)
        {
            try
            {
                DataTable row = SharedRoutines.MainRows("SELECT [Format], [File_Content], [FileName] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 LIMIT 1",
                    CompanyCode, assetID ?? "");
                if (row.Rows.Count == 0) { return ""; }
                string file = getPreviewFileName(0, row.Rows[0]["Format"].ToString(), assetID);
                byte[] content = row.Rows[0]["File_Content"] as byte[];
                if (content != null && !File.Exists(file)) { File.WriteAllBytes(file, content); }
                // An asset kept as a file on disk (an eLibrary chapter's FileName) is copied to the preview folder.
                string stored = row.Rows[0]["FileName"].ToString();
                if (content == null && !File.Exists(file) && stored != "" && File.Exists(stored)) { File.Copy(stored, file, true); }
                return File.Exists(file) ? file : "";
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return "";
            }
        }

        private static string AssetTitleOf(string assetID)
        {
            object title = SharedRoutines.MainValue("SELECT [AssetTitle] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1 LIMIT 1", CompanyCode, assetID ?? "");
            return title == null ? assetID : title.ToString();
        }

        #endregion

        #region Image formats

        /// <summary>The company's image formats (FormatID, FormatTitle, Original, Resize, Crop, WatermarkText) by title.</summary>
        public DataSet getImageFormats()
        {
            return AsSet(SharedRoutines.MainRows("SELECT [FormatID], [FormatTitle], [Original], [Resize], [Crop], [WatermarkText] FROM [DAM_ImageFormats] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [FormatTitle]", CompanyCode));
        }

        /// <summary>The image format's row; its crop position also as Left and Top.</summary>
        public DataSet getImageFormat(string rowKey)
        {
            return AsSet(SharedRoutines.MainRows("SELECT f.*, f.[CropLeft] AS [Left], f.[CropTop] AS [Top] FROM [DAM_ImageFormats] f " +
                "WHERE f.[CompanyRecNo] = @p0 AND f.[FormatID] = @p1", CompanyCode, rowKey ?? ""));
        }

        /// <summary>The ID of the image format of that title ("" when there is none: the image as it is).</summary>
        public string getImageFormatID(string selectedItem)
        {
            object id = SharedRoutines.MainValue("SELECT [FormatID] FROM [DAM_ImageFormats] WHERE [CompanyRecNo] = @p0 AND [FormatTitle] = @p1 LIMIT 1",
                CompanyCode, selectedItem ?? "");
            return id == null ? "" : id.ToString();
        }

        /// <summary>Stores the crop position and size of the image format; false (logged) when it fails.</summary>
        public bool UpdateCropDimensions(string _imageFormatID, Rectangle newBoundary)
        {
            try
            {
                return SharedRoutines.MainExecute("UPDATE [DAM_ImageFormats] SET [CropLeft] = @p2, [CropTop] = @p3, [Width] = @p4, [Height] = @p5 " +
                    "WHERE [CompanyRecNo] = @p0 AND [FormatID] = @p1", CompanyCode, _imageFormatID ?? "",
                    newBoundary.Left, newBoundary.Top, newBoundary.Width, newBoundary.Height) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        #endregion
    }
}
