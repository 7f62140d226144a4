using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The eLibrary of a title: its chapters are assets (DAM_Assets rows of the title's StockCode) with their number
    /// (ChapterIndex), price (ChapterPrice), file and thumbnail (Thumbnail, a PNG).
    /// </summary>
    public partial class DAM_Controller
    {
        /// <summary>The title's chapters whose files have one of the extensions (Asset_ID, ChapterIndex, AssetTitle, FileName, ChapterPrice), in order.</summary>
        public DataSet GetStockELibraryAssets(string _stockCode, string[] fileExtensions)
        {
            string[] extensions = (fileExtensions ?? new string[0]).Select(x => (x ?? "").Trim().TrimStart('*').TrimStart('.').ToLowerInvariant()).Where(x => x != "").ToArray();
            DataTable t = SharedRoutines.MainRows("SELECT [Asset_ID], [ChapterIndex], [AssetTitle], [FileName], [ChapterPrice] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 " +
                "ORDER BY [ChapterIndex], [Asset_ID]", DatabaseHandlers.CompanyCode, _stockCode ?? "");
            foreach (DataRow r in t.Rows.Cast<DataRow>().ToList())
            {
                string extension = Path.GetExtension(Convert.ToString(r["FileName"]) ?? "").TrimStart('.').ToLowerInvariant();
                if (extensions.Length > 0 && !extensions.Contains(extension)) { t.Rows.Remove(r); }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>Writes the chapter (a new asset when its ID is not on file) with its number, title, price, file, area and thumbnail; false when it could not.</summary>
        public bool SaveChapter(object iD, object index, object title, object price, object pdfFile, string _stockCode, object areaCode, Image images)
        {
            string id = Convert.ToString(iD) ?? "";
            if (id.Trim() == "" || SharedRoutines.MainValue("SELECT 1 FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1", DatabaseHandlers.CompanyCode, id) == null)
            {
                if (id.Trim() == "") { id = Guid.NewGuid().ToString(); }
                SharedRoutines.MainExecute("INSERT INTO [DAM_Assets] ([CompanyRecNo], [Asset_ID], [StockCode], [CreatedBy], [CreatedDate]) VALUES (@p0, @p1, @p2, @p3, NOW())",
                    DatabaseHandlers.CompanyCode, id, _stockCode ?? "", DatabaseHandlers.USERID);
            }
            string file = Convert.ToString(pdfFile) ?? "";
            int written = SharedRoutines.MainExecute("UPDATE [DAM_Assets] SET [ChapterIndex] = @p0, [AssetTitle] = @p1, [ChapterPrice] = @p2, [FileName] = @p3, [OriginalFileName] = @p4, " +
                "[Area_ID] = @p5, [UpdatedBy] = @p6, [UpdatedDate] = NOW() WHERE [CompanyRecNo] = @p7 AND [Asset_ID] = @p8", SharedRoutines.ToInteger(index), Convert.ToString(title) ?? "",
                SharedRoutines.ToDecimal(price), file, Path.GetFileName(file), Convert.ToString(areaCode) ?? DEFAULT_AREA, DatabaseHandlers.USERID, DatabaseHandlers.CompanyCode, id);
            if (written == 0) { return false; }
            return images == null || DATABASE.UpdateImageField("DAM_Assets", "Thumbnail", images,
                string.Format("[CompanyRecNo] = {0} AND [Asset_ID] = '{1}'", DatabaseHandlers.CompanyCode, id.Replace("'", "''")));
        }

        /// <summary>The chapter's thumbnail (null when it has none).</summary>
        public Image getThumbnailFile(string chapterID)
        {
            byte[] bytes = SharedRoutines.MainValue("SELECT [Thumbnail] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1", DatabaseHandlers.CompanyCode, chapterID ?? "") as byte[];
            if (bytes == null || bytes.Length == 0) { return null; }
            using (MemoryStream stream = new MemoryStream(bytes)) { return new Bitmap(Image.FromStream(stream)); }
        }

    }
}
