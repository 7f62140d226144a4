using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Utilities;

namespace WPF_Library
{
    /// <summary>
    /// The digital asset management window (WPF; not run here), opened modeless by the main window. It works through
    /// the same asset operations as the WinForms asset screens (DAM_Controller and an area's IDAM_Interface): the
    /// areas, each area's category tree, the assets filed under the chosen category (their thumbnails, narrowed by a
    /// search of titles and keywords), and for the chosen assets a preview, an export to a folder and deletion.
    /// </summary>
    public class Win_DAM : Window
    {
        private readonly DAM_Controller _dam = new DAM_Controller();
        private readonly ComboBox cboAreas = new ComboBox { Width = 220, Margin = new Thickness(4) };
        private readonly TextBox txtSearch = new TextBox { Width = 220, Margin = new Thickness(4) };
        private readonly TreeView tvCategories = new TreeView { Width = 240 };
        private readonly ListBox lbAssets = new ListBox { SelectionMode = SelectionMode.Extended };
        private readonly Image imgPreview = new Image { Width = 300, Margin = new Thickness(4) };
        private IDAM_Interface _area;

        public Win_DAM()
        {
            Title = "Digital Asset Management";
            Width = 1000;
            Height = 700;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            StackPanel bar = new StackPanel { Orientation = Orientation.Horizontal };
            bar.Children.Add(new Label { Content = "Area:" });
            bar.Children.Add(cboAreas);
            bar.Children.Add(new Label { Content = "Search:" });
            bar.Children.Add(txtSearch);
            bar.Children.Add(Command("Find", (s, e) => LoadAssets()));
            bar.Children.Add(Command("Preview", (s, e) => PreviewSelection()));
            bar.Children.Add(Command("Export...", (s, e) => ExportSelection()));
            bar.Children.Add(Command("Delete", (s, e) => DeleteSelection()));

            DockPanel content = new DockPanel();
            DockPanel.SetDock(bar, Dock.Top);
            DockPanel.SetDock(tvCategories, Dock.Left);
            DockPanel.SetDock(imgPreview, Dock.Right);
            content.Children.Add(bar);
            content.Children.Add(tvCategories);
            content.Children.Add(imgPreview);
            content.Children.Add(lbAssets);
            Content = content;

            cboAreas.SelectionChanged += (s, e) => LoadArea();
            tvCategories.SelectedItemChanged += (s, e) => LoadAssets();
            lbAssets.MouseDoubleClick += (s, e) => PreviewSelection();
            LoadAreas();
        }

        private static Button Command(string text, RoutedEventHandler click)
        {
            Button button = new Button { Content = text, Margin = new Thickness(4), Padding = new Thickness(8, 0, 8, 0) };
            button.Click += click;
            return button;
        }

        private string AreaID
        {
            get { return cboAreas.SelectedItem == null ? DAM_Controller.DEFAULT_AREA : (string)((ComboBoxItem)cboAreas.SelectedItem).Tag; }
        }

        #region Areas and categories

        private void LoadAreas()
        {
            cboAreas.Items.Clear();
            foreach (DataRow area in _dam.getAreas().Tables[0].Rows)
            {
                cboAreas.Items.Add(new ComboBoxItem { Content = area["Item_Name"].ToString(), Tag = area["Item_ID"].ToString() });
            }
            if (cboAreas.Items.Count > 0) { cboAreas.SelectedIndex = 0; }
        }

        /// <summary>The chosen area's category tree, its root the area itself (an area sharing the default categories shows those).</summary>
        private void LoadArea()
        {
            _area = DAM_Controller.getDAM_Interface(AreaID);
            tvCategories.Items.Clear();
            TreeViewItem root = new TreeViewItem { Header = _area.getCategoryName(AreaID), Tag = AreaID, IsExpanded = true };
            tvCategories.Items.Add(root);
            AddCategories(root, _area.UseSameCategory ? DAM_Controller.DEFAULT_AREA : AreaID, AreaID);
            root.IsSelected = true;
        }

        private void AddCategories(TreeViewItem parent, string parentID, string idPath)
        {
            foreach (DataRow category in _area.getCategories(parentID, "", true).Tables[0].Rows)
            {
                string id = category["Item_ID"].ToString();
                TreeViewItem node = new TreeViewItem { Header = category["Item_Name"].ToString(), Tag = idPath + "/" + id };
                parent.Items.Add(node);
                AddCategories(node, id, idPath + "/" + id);
            }
        }

        #endregion

        #region Assets

        /// <summary>The assets filed under the chosen category (or below it, while searching), with their thumbnails.</summary>
        private void LoadAssets()
        {
            lbAssets.Items.Clear();
            if (_area == null) { return; }
            TreeViewItem node = tvCategories.SelectedItem as TreeViewItem;
            string path = node == null ? AreaID : (string)node.Tag;
            string search = txtSearch.Text.Trim().Replace("'", "''");
            string filter = search.Length == 0 ? "" : string.Format("AssetTitle LIKE '%{0}%' OR Keywords LIKE '%{0}%'", search);
            string criteria = _area.getAssetCriteria(AreaID, path.Split('/').Last(), filter, "", search.Length > 0, path);
            List<string> thumbnails = _area.CreateThumbnailFiles((IDAM_ContentHandler)_area, criteria, 0, _area.getAssetCount(criteria) - 1);
            foreach (string thumbnail in thumbnails)
            {
                string assetID = Path.GetFileNameWithoutExtension(thumbnail).Replace(DAM_Controller.THUMBNAIL_SUFFIX, "");
                DataTable record = _area.getAssetRecord(assetID).Tables[0];
                if (record.Rows.Count == 0) { continue; }
                StackPanel item = new StackPanel { Orientation = Orientation.Horizontal, Tag = assetID };
                item.Children.Add(new Image { Source = Picture(thumbnail), Width = 64, Height = 64, Margin = new Thickness(2) });
                item.Children.Add(new TextBlock { Text = record.Rows[0]["AssetTitle"].ToString(), VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(6, 0, 0, 0) });
                lbAssets.Items.Add(item);
            }
        }

        private List<string> SelectedAssetIDs
        {
            get { return lbAssets.SelectedItems.Cast<StackPanel>().Select(i => (string)i.Tag).ToList(); }
        }

        /// <summary>An image read whole, so the file stays free.</summary>
        private static BitmapImage Picture(string file)
        {
            BitmapImage picture = new BitmapImage();
            picture.BeginInit();
            picture.CacheOption = BitmapCacheOption.OnLoad;
            picture.UriSource = new Uri(file);
            picture.EndInit();
            return picture;
        }

        /// <summary>Shows the first chosen asset: an image beside the list, another file in its own program.</summary>
        private void PreviewSelection()
        {
            string assetID = SelectedAssetIDs.FirstOrDefault();
            if (assetID == null) { return; }
            string file = _dam.CreateFullPreviewFile(DAM_Controller.getDAM_Interface(_dam.getAssetArea(assetID)), assetID);
            if (file == "") { return; }
            if (DAM_Controller.IsImageFile(file)) { imgPreview.Source = Picture(file); }
            else { SharedRoutines.OpenFile(file); }
        }

        private void ExportSelection()
        {
            if (SelectedAssetIDs.Count == 0) { return; }
            string folder = SharedRoutines.getFolderSelected(SharedRoutines.DAM_ExportPath, "Please select the folder the chosen assets are exported to.");
            if (string.IsNullOrEmpty(folder)) { return; }
            foreach (string assetID in SelectedAssetIDs)
            {
                _area.ExportAsset((IDAM_ContentHandler)DAM_Controller.getDAM_Interface(_dam.getAssetArea(assetID)), folder, assetID);
            }
        }

        private void DeleteSelection()
        {
            List<string> ids = SelectedAssetIDs;
            if (ids.Count == 0 || !ErrorLogger.ConfirmTrue(string.Format("About to permanently delete {0} item(s). Proceed?", ids.Count))) { return; }
            if (_area.Sync_DeleteAssets(ids) && _area.DeleteAsset(ids)) { LoadAssets(); }
        }

        #endregion
    }
}
