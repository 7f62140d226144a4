using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using DraraNo;

namespace NortaLor.WPF
{
    /// <summary>
    /// The WPF list of digital assets (files and folders) that the digital asset panel hosts in
    /// an ElementHost: holds the assets, tells their selection and passes on keys and double-clicks.
    /// </summary>
    public class DAM_List : UserControl
    {
        private readonly ObservableCollection<DigitalAssetProperty> _items = new ObservableCollection<DigitalAssetProperty>();
        private readonly ListBox lbAssets = new ListBox();

        public DAM_List()
        {
            lbAssets.SelectionMode = SelectionMode.Extended;
            lbAssets.ItemsSource = _items;
            lbAssets.SelectionChanged += delegate { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); };
            lbAssets.KeyDown += delegate (object s, KeyEventArgs e) { if (SelectionKeyPressed != null) SelectionKeyPressed(this, e); };
            lbAssets.MouseDoubleClick += delegate { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); };
            Content = lbAssets;
        }

        internal event EventHandler SelectionChanged;

        internal event EventHandler<KeyEventArgs> SelectionKeyPressed;

        internal new event EventHandler DoubleClick;

        /// <summary>The size the thumbnails are shown in.</summary>
        internal ThumbnailSizes ThumbnailSize { get; set; }

        internal IEnumerable<DigitalAssetProperty> Datasource
        {
            get { return _items; }
        }

        internal int AssetCount
        {
            get { return _items.Count; }
        }

        internal List<DigitalAssetProperty> SelectedAssets
        {
            get { return lbAssets.SelectedItems.Cast<DigitalAssetProperty>().Where(a => !a.IsFolder).ToList(); }
        }

        internal List<DigitalAssetProperty> SelectedFolders
        {
            get { return lbAssets.SelectedItems.Cast<DigitalAssetProperty>().Where(a => a.IsFolder).ToList(); }
        }

        internal void AddItem(DigitalAssetProperty asset)
        {
            _items.Add(asset);
        }

        internal void ClearItems()
        {
            _items.Clear();
        }

        internal void SelectAll()
        {
            lbAssets.SelectAll();
        }

        internal void RemoveSelected()
        {
            foreach (var asset in lbAssets.SelectedItems.Cast<DigitalAssetProperty>().ToList())
                _items.Remove(asset);
        }
    }
}
