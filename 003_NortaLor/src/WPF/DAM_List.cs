using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DraraNo;

namespace NortaLor.WPF
{
    /// <summary>
    /// The list of digital assets (files and folders) that the digital asset panel hosts in an ElementHost: a WPF list
    /// in the product, a WinForms list view here (WPF does not run under Mono). It shows each asset's thumbnail and
    /// title, tells the selection and passes on keys (as WPF keys, which the panel's handlers take) and double-clicks.
    /// The panel's WPF drag events are kept for its handlers; a WinForms drop does not raise them.
    /// </summary>
    public class DAM_List : ListView
    {
        private readonly List<DigitalAssetProperty> _items = new List<DigitalAssetProperty>();
        private readonly ImageList _thumbnails = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        private ThumbnailSizes _thumbnailSize = ThumbnailSizes.MEDIUM;

        public DAM_List()
        {
            MultiSelect = true;
            HideSelection = false;
            LargeImageList = _thumbnails;
            SetThumbnailView();
            SelectedIndexChanged += delegate { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); };
            KeyDown += DAM_List_KeyDown;
            base.DoubleClick += delegate { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); };
        }

        internal event EventHandler SelectionChanged;

        internal event EventHandler<System.Windows.Input.KeyEventArgs> SelectionKeyPressed;

        internal new event EventHandler DoubleClick;

        internal new event System.Windows.DragEventHandler DragEnter;

        internal event System.Windows.DragEventHandler Drop;

        private void DAM_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (SelectionKeyPressed != null)
            {
                System.Windows.Input.Key key = System.Windows.Input.KeyInterop.KeyFromVirtualKey((int)e.KeyCode);
                SelectionKeyPressed(this, new System.Windows.Input.KeyEventArgs(null, null, Environment.TickCount, key));
            }
        }

        /// <summary>The size the thumbnails are shown in (none: a list of titles).</summary>
        internal ThumbnailSizes ThumbnailSize
        {
            get { return _thumbnailSize; }
            set
            {
                _thumbnailSize = value;
                SetThumbnailView();
                InUI(() =>
                {
                    _thumbnails.Images.Clear();
                    foreach (ListViewItem item in Items) { item.ImageKey = AddThumbnail((DigitalAssetProperty)item.Tag); }
                });
            }
        }

        private void SetThumbnailView()
        {
            int side = _thumbnailSize == ThumbnailSizes.LARGE ? 128 : _thumbnailSize == ThumbnailSizes.SMALL ? 48 : 96;
            _thumbnails.ImageSize = new Size(side, side);
            View = _thumbnailSize == ThumbnailSizes.NIL ? View.List : View.LargeIcon;
        }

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
            get { return Selected().Where(a => !a.IsFolder).ToList(); }
        }

        internal List<DigitalAssetProperty> SelectedFolders
        {
            get { return Selected().Where(a => a.IsFolder).ToList(); }
        }

        private List<DigitalAssetProperty> Selected()
        {
            List<DigitalAssetProperty> selected = new List<DigitalAssetProperty>();
            InUI(() => selected.AddRange(SelectedItems.Cast<ListViewItem>().Select(i => (DigitalAssetProperty)i.Tag)));
            return selected;
        }

        /// <summary>Adds the asset (from any thread: the panel loads on a thread of its own).</summary>
        internal void AddItem(DigitalAssetProperty asset)
        {
            InUI(() =>
            {
                _items.Add(asset);
                Items.Add(new ListViewItem(asset.Asset_Title ?? "") { Tag = asset, ImageKey = AddThumbnail(asset) });
            });
        }

        internal void ClearItems()
        {
            InUI(() =>
            {
                _items.Clear();
                Items.Clear();
                _thumbnails.Images.Clear();
            });
        }

        internal void SelectAll()
        {
            InUI(() => { foreach (ListViewItem item in Items) { item.Selected = true; } });
        }

        internal void RemoveSelected()
        {
            InUI(() =>
            {
                foreach (ListViewItem item in SelectedItems.Cast<ListViewItem>().ToList())
                {
                    _items.Remove((DigitalAssetProperty)item.Tag);
                    Items.Remove(item);
                }
            });
        }

        /// <summary>The key of the asset's thumbnail in the image list ("" when its file can't be read as an image).</summary>
        private string AddThumbnail(DigitalAssetProperty asset)
        {
            try
            {
                if (_thumbnailSize == ThumbnailSizes.NIL || !File.Exists(asset.ThumbnailFile)) { return ""; }
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(asset.ThumbnailFile)))
                using (Image image = Image.FromStream(stream))
                {
                    string key = asset.AssetID + "|" + _thumbnails.Images.Count;
                    _thumbnails.Images.Add(key, new Bitmap(image));
                    return key;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void InUI(Action action)
        {
            if (IsHandleCreated && InvokeRequired) { Invoke(action); }
            else { action(); }
        }
    }
}
