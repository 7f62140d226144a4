using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Utilities;

namespace WPF_Library
{
    /// <summary>
    /// The digital asset management window that the main window opens modeless (Show, Activate, Closed). Its view is a
    /// WPF window (<see cref="Win_DAM_View"/>, not run here), made on Show; what the window does goes through the same
    /// asset operations as the WinForms asset screens (DAM_Controller and an area's IDAM_Interface): the areas, each
    /// area's category tree, the assets filed under a category (with thumbnails, narrowed by a search of titles and
    /// keywords), and for chosen assets a preview, an export to a folder and deletion. The view is held untyped, so the
    /// main window's handler compiles and runs up to Show where WPF can't load (Mono).
    /// </summary>
    public class Win_DAM
    {
        private readonly DAM_Controller _dam = new DAM_Controller();
        private object _view;

        /// <summary>Raised when the window has closed.</summary>
        public event EventHandler Closed;

        public void Show()
        {
            Win_DAM_View view = new Win_DAM_View(this);
            view.Closed += (s, e) =>
            {
                _view = null;
                if (Closed != null) { Closed(this, EventArgs.Empty); }
            };
            _view = view;
            view.Show();
        }

        public void Activate()
        {
            if (_view != null) { ((Win_DAM_View)_view).Activate(); }
        }

        #region What the window does

        /// <summary>The areas (Item_Name, Item_ID), the default area first.</summary>
        public DataTable Areas()
        {
            return _dam.getAreas().Tables[0];
        }

        /// <summary>The area's name and its categories as ID paths under it ("area/id1/id2") with their names, in tree order.</summary>
        public List<KeyValuePair<string, string>> Categories(string areaID)
        {
            IDAM_Interface area = DAM_Controller.getDAM_Interface(areaID);
            List<KeyValuePair<string, string>> tree = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(areaID, area.getCategoryName(areaID)) };
            AddCategories(area, tree, area.UseSameCategory ? DAM_Controller.DEFAULT_AREA : areaID, areaID);
            return tree;
        }

        private static void AddCategories(IDAM_Interface area, List<KeyValuePair<string, string>> tree, string parentID, string idPath)
        {
            foreach (DataRow category in area.getCategories(parentID, "", true).Tables[0].Rows)
            {
                string path = idPath + "/" + category["Item_ID"];
                tree.Add(new KeyValuePair<string, string>(path, category["Item_Name"].ToString()));
                AddCategories(area, tree, category["Item_ID"].ToString(), path);
            }
        }

        /// <summary>
        /// The assets (ID, title, thumbnail file) filed under the category (an ID path of the area), or with a search,
        /// those under it and below whose title or keywords hold the text.
        /// </summary>
        public List<Tuple<string, string, string>> Assets(string areaID, string categoryPath, string search)
        {
            IDAM_Interface area = DAM_Controller.getDAM_Interface(areaID);
            string text = (search ?? "").Trim().Replace("'", "''");
            string filter = text.Length == 0 ? "" : string.Format("AssetTitle LIKE '%{0}%' OR Keywords LIKE '%{0}%'", text);
            string criteria = area.getAssetCriteria(areaID, categoryPath.Split('/').Last(), filter, "", text.Length > 0, categoryPath);
            List<Tuple<string, string, string>> assets = new List<Tuple<string, string, string>>();
            foreach (string thumbnail in area.CreateThumbnailFiles((IDAM_ContentHandler)area, criteria, 0, area.getAssetCount(criteria) - 1))
            {
                string assetID = Path.GetFileNameWithoutExtension(thumbnail).Replace(DAM_Controller.THUMBNAIL_SUFFIX, "");
                DataTable record = area.getAssetRecord(assetID).Tables[0];
                if (record.Rows.Count > 0) { assets.Add(Tuple.Create(assetID, record.Rows[0]["AssetTitle"].ToString(), thumbnail)); }
            }
            return assets;
        }

        /// <summary>The asset's whole file ("" reported when it is missing).</summary>
        public string PreviewFile(string assetID)
        {
            return _dam.CreateFullPreviewFile(DAM_Controller.getDAM_Interface(_dam.getAssetArea(assetID)), assetID);
        }

        /// <summary>Writes the assets' files into the folder.</summary>
        public void Export(string areaID, IEnumerable<string> assetIDs, string folder)
        {
            IDAM_Interface area = DAM_Controller.getDAM_Interface(areaID);
            foreach (string assetID in assetIDs)
            {
                area.ExportAsset((IDAM_ContentHandler)DAM_Controller.getDAM_Interface(_dam.getAssetArea(assetID)), folder, assetID);
            }
        }

        /// <summary>Deletes the assets (asked first); true when they are gone.</summary>
        public bool Delete(string areaID, List<string> assetIDs)
        {
            if (assetIDs.Count == 0 || !ErrorLogger.ConfirmTrue(string.Format("About to permanently delete {0} item(s). Proceed?", assetIDs.Count))) { return false; }
            IDAM_Interface area = DAM_Controller.getDAM_Interface(areaID);
            return area.Sync_DeleteAssets(assetIDs) && area.DeleteAsset(assetIDs);
        }

        #endregion
    }
}
