/*
 * Builds the asset window's whole layout in code: a top bar with the area picker, search box and
 * four command buttons, the category tree on the left, the preview image on the right and the
 * asset list filling the middle. All data comes from the Win_DAM passed in; the view keeps only
 * IDs in the Tag of each item. Loading is a chain of events: choosing an area rebuilds the tree,
 * the tree selects its first node, and that selection fills the asset list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Utilities;

namespace WPF_Library
{
    /// <summary>
    /// The WPF view of the digital asset management window (not run here): areas, the chosen area's category tree, the
    /// assets of the chosen category with their thumbnails, a preview beside them, and Find, Preview, Export and
    /// Delete, each done by the window (<see cref="Win_DAM"/>).
    /// </summary>
    public class Win_DAM_View : Window
    {
        /// <summary>
        /// The window object that does all data work; this view only lays out controls and calls
        /// it.
        /// </summary>
        private readonly Win_DAM _dam;
        private readonly ComboBox cboAreas = new ComboBox { Width = 220, Margin = new Thickness(4) };
        private readonly TextBox txtSearch = new TextBox { Width = 220, Margin = new Thickness(4) };
        private readonly TreeView tvCategories = new TreeView { Width = 240 };
        /// <summary>
        /// Extended selection lets several assets be chosen for Export and Delete, while Preview
        /// uses only the first.
        /// </summary>
        private readonly ListBox lbAssets = new ListBox { SelectionMode = SelectionMode.Extended };
        private readonly Image imgPreview = new Image { Width = 300, Margin = new Thickness(4) };

        public Win_DAM_View(Win_DAM dam)
        {
            _dam = dam;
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
            // The list is reloaded only when Delete returns true; an empty selection or a declined
            // confirmation returns false and leaves the list as it is.
            bar.Children.Add(Command("Delete", (s, e) => { if (_dam.Delete(AreaID, SelectedAssetIDs)) LoadAssets(); }));

            DockPanel content = new DockPanel();
            DockPanel.SetDock(bar, Dock.Top);
            DockPanel.SetDock(tvCategories, Dock.Left);
            DockPanel.SetDock(imgPreview, Dock.Right);
            content.Children.Add(bar);
            content.Children.Add(tvCategories);
            content.Children.Add(imgPreview);
            // The list is added last because a DockPanel's last child fills the space left after
            // the docked bar, tree and preview.
            content.Children.Add(lbAssets);
            Content = content;

            // Handlers are attached before the areas are added, so selecting the first area below
            // starts the chain that loads categories and then assets; in the other order the
            // window would open empty.
            cboAreas.SelectionChanged += (s, e) => LoadCategories();
            tvCategories.SelectedItemChanged += (s, e) => LoadAssets();
            lbAssets.MouseDoubleClick += (s, e) => PreviewSelection();
            foreach (DataRow area in _dam.Areas().Rows)
            {
                // The name is shown, and the ID is kept in Tag for AreaID to read back.
                cboAreas.Items.Add(new ComboBoxItem { Content = area["Item_Name"].ToString(), Tag = area["Item_ID"].ToString() });
            }
            if (cboAreas.Items.Count > 0) { cboAreas.SelectedIndex = 0; }
        }

        private static Button Command(string text, RoutedEventHandler click)
        {
            Button button = new Button { Content = text, Margin = new Thickness(4), Padding = new Thickness(8, 0, 8, 0) };
            button.Click += click;
            return button;
        }

        private string AreaID
        {
            // With no area chosen, the default area is used.
            get { return cboAreas.SelectedItem == null ? DAM_Controller.DEFAULT_AREA : (string)((ComboBoxItem)cboAreas.SelectedItem).Tag; }
        }

        private List<string> SelectedAssetIDs
        {
            // Each list item is the StackPanel built in LoadAssets with the asset ID in its Tag;
            // this cast relies on that.
            get { return lbAssets.SelectedItems.Cast<StackPanel>().Select(i => (string)i.Tag).ToList(); }
        }

        /// <summary>The tree of the area's categories, each node under the one whose ID path its own extends.</summary>
        private void LoadCategories()
        {
            tvCategories.Items.Clear();
            Dictionary<string, TreeViewItem> nodes = new Dictionary<string, TreeViewItem>();
            foreach (KeyValuePair<string, string> category in _dam.Categories(AreaID))
            {
                TreeViewItem node = new TreeViewItem { Header = category.Value, Tag = category.Key, IsExpanded = true };
                // For example "A/12/34" gives the parent "A/12", while the area entry "A" has no
                // slash and becomes the root. Categories lists parents before children, so each
                // parent is already in the dictionary; a node whose parent is not found goes at
                // the top level.
                string parent = category.Key.Contains("/") ? category.Key.Substring(0, category.Key.LastIndexOf('/')) : null;
                if (parent != null && nodes.ContainsKey(parent)) { nodes[parent].Items.Add(node); }
                else { tvCategories.Items.Add(node); }
                nodes[category.Key] = node;
            }
            // Selecting the root raises SelectedItemChanged, which lists the assets filed under
            // the area itself.
            if (tvCategories.Items.Count > 0) { ((TreeViewItem)tvCategories.Items[0]).IsSelected = true; }
        }

        private void LoadAssets()
        {
            lbAssets.Items.Clear();
            TreeViewItem node = tvCategories.SelectedItem as TreeViewItem;
            // With no node chosen, the area ID serves as the category path. The search text is
            // passed as typed, and Win_DAM trims and escapes it.
            foreach (Tuple<string, string, string> asset in _dam.Assets(AreaID, node == null ? AreaID : (string)node.Tag, txtSearch.Text))
            {
                StackPanel item = new StackPanel { Orientation = Orientation.Horizontal, Tag = asset.Item1 };
                item.Children.Add(new Image { Source = Picture(asset.Item3), Width = 64, Height = 64, Margin = new Thickness(2) });
                item.Children.Add(new TextBlock { Text = asset.Item2, VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(6, 0, 0, 0) });
                lbAssets.Items.Add(item);
            }
        }

        /// <summary>An image read whole, so the file stays free.</summary>
        private static BitmapImage Picture(string file)
        {
            BitmapImage picture = new BitmapImage();
            picture.BeginInit();
            // OnLoad reads the whole image during EndInit, so the file is not held open
            // afterwards.
            picture.CacheOption = BitmapCacheOption.OnLoad;
            picture.UriSource = new Uri(file);
            picture.EndInit();
            return picture;
        }

        /// <summary>Shows the first chosen asset: an image beside the list, another file in its own program.</summary>
        private void PreviewSelection()
        {
            string assetID = SelectedAssetIDs.FirstOrDefault();
            // An empty selection gives "", which, like a missing file, stops the preview.
            string file = assetID == null ? "" : _dam.PreviewFile(assetID);
            if (file == "") { return; }
            if (DAM_Controller.IsImageFile(file)) { imgPreview.Source = Picture(file); }
            else { SharedRoutines.OpenFile(file); }
        }

        private void ExportSelection()
        {
            // With nothing chosen, no folder prompt is shown.
            if (SelectedAssetIDs.Count == 0) { return; }
            string folder = SharedRoutines.getFolderSelected(SharedRoutines.DAM_ExportPath, "Please select the folder the chosen assets are exported to.");
            // An empty result means no folder was chosen, so nothing is exported.
            if (!string.IsNullOrEmpty(folder)) { _dam.Export(AreaID, SelectedAssetIDs, folder); }
        }
    }
}
