/*
 * Shows a list of digital assets as thumbnails in a docked side pane and previews the chosen asset
 * in prevUI, choosing the preview kind from the preview file's extension. Assigning Assets refills
 * the list once a BackgroundWorker completes. Selecting, double-clicking and the slideshow's move
 * to the next item all lead to previewFile. Events from prevUI switch the host form in and out of
 * full screen and show or close the pane. ExportAllTo writes every asset into a folder and reports
 * progress through AfterExportingFile.
 */
using EventClasses;
using Infragistics.Win.UltraWinListView;
using FormatControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
    public partial class DigitalAsset_Preview : UserControl
    {
        /// <summary>
        /// Shared by previewFile, getPreviewFileName and ExportAllTo to find an asset's area and
        /// build its preview file, and by SlideShowToNext to test an asset's media kind.
        /// </summary>
        Utilities.DAM_Controller dam = new Utilities.DAM_Controller();
        /// <summary>
        /// With autoSelect true, each reload of Assets selects the first item in the list.
        /// </summary>
        public DigitalAsset_Preview(bool autoSelect)
        {
            InitializeComponent();
            InitializeOthers();

            _AutoSelectFirst = autoSelect;
        }

        /// <summary>
        /// _AutoSelectFirst stays false, so a reload selects nothing.
        /// </summary>
        public DigitalAsset_Preview()
        {
            InitializeComponent();
            InitializeOthers();
        }

        /// <summary>
        /// Raised once per asset with its 1-based position, the total count and the target path,
        /// which is empty when that asset could not be exported.
        /// </summary>
        public event EventHandler<ProgressEvent> AfterExportingFile;
        void InitializeOthers()
        {
            assetPanel.ItemSelectionChanged += assetPanel_ItemSelectionChanged;
            assetPanel.ItemDoubleClick += assetPanel_ItemDoubleClick;
            prevUI.MoveToNextMedua += (s, e) =>
            {
                SlideShowToNext();
            };
            prevUI.FullScreenRequested += (s, e) =>
            {
                FullScreen = true;
            };
            prevUI.NormalScreenRequested += (s, e) =>
            {
                FullScreen = false;
            };
            prevUI.PlayListShowing += (s, e) =>
            {
                ClosePlayList();
            };
            prevUI.PlayListHiding += (s, e) =>
            {
                ShowPlayList();
            };
        }

        bool _fullScreen;
        /// <summary>
        /// Changes the host form from FindForm, so the control must already sit on a form. The
        /// state goes back to Normal before the border is removed, so that the switch to Maximized
        /// happens on a borderless window.
        /// </summary>
        bool FullScreen
        {
            get { return _fullScreen; }
            set
            {
                _fullScreen = value;

                var form = FindForm();

                if (_fullScreen)
                {
                    form.WindowState = FormWindowState.Normal;
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    form.FormBorderStyle = FormBorderStyle.Sizable;
                    form.WindowState = FormWindowState.Normal;
                }
            }
        }
        /// <summary>
        /// ControlPanes[0] is the single "Digital Assets" pane that holds assetPanel.
        /// </summary>
        void ShowPlayList()
        {
            ultraDockManager1.ControlPanes[0].Show();
        }
        void ClosePlayList()
        {
            ultraDockManager1.ControlPanes[0].Close();
        }
        /// <summary>
        /// Moves to the next item that is multimedia or music and can be previewed. For example,
        /// with 5 items and index 4 active, Repeat wraps ndx to 0. Without Repeat ndx is 5, so the
        /// loop never runs and nothing changes.
        /// </summary>
        void SlideShowToNext()
        {
            try
            {
                // When no item is active, the first selected item is used as the starting point.
                if (assetPanel.ActiveItem == null)
                    assetPanel.ActiveItem = assetPanel.SelectedItems.Count > 0 ? assetPanel.SelectedItems[0] : null;
                if (assetPanel.ActiveItem != null)
                {

                    // The selection is cleared and later items are only activated. A cleared
                    // selection reaches the selection handler with no items, so that handler
                    // previews nothing.
                    assetPanel.SelectedItems.Clear();

                    var item = assetPanel.ActiveItem;
                    var ndx = item.Index + 1;
                    if (ndx >= assetPanel.Items.Count && prevUI.Repeat) ndx = 0;

                    // With Repeat set, this loop exits through a successful preview or after trying
                    // every item once. Without Repeat, it stops after the last item.
                    var tries = 0;
                    while (ndx < assetPanel.Items.Count && tries++ < assetPanel.Items.Count)
                    {
                        item = assetPanel.Items[ndx];
                        if (dam.IsMultiMediaOrMusic(item.Key))
                        {
                            var i = item.Activate();
                            item.BringIntoView();
                            if (previewFile(item.Key)) break;
                        }
                        ndx++;
                        if (ndx >= assetPanel.Items.Count && prevUI.Repeat) ndx = 0;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// A double-click previews again even an item that is already selected. Any exception is
        /// ignored.
        /// </summary>
        void assetPanel_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            try
            {
                previewFile(e.Item.Key);
            }
            catch
            { }
        }
        /// <summary>
        /// Only the first selected item is previewed. When the selection is empty, the preview is
        /// left unchanged.
        /// </summary>
        void assetPanel_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            try
            {
                if (e.SelectedItems.Count > 0)
                {
                    var x = previewFile(e.SelectedItems[0].Key);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Returns true only when a preview file path was produced. The extension is tested in a
        /// fixed order: multimedia or music, then PDF or browser, then Word or Excel, and anything
        /// else is shown as an image. With no file, FileName is set to empty.
        /// </summary>
        bool previewFile(string assetID)
        {
            this.Cursor = Cursors.WaitCursor;
            var idam = (Utilities.IDAM_ContentHandler)Utilities.DAM_Controller.getDAM_Interface(dam.getAssetArea(assetID));

            var fn = dam.CreateFullPreviewFile(idam, assetID);

            if (!string.IsNullOrEmpty(fn))
            {
                prevUI.AssetID = assetID;

                var ext = Utilities.SharedRoutines.getFileExtension(fn);
                if (Utilities.DAM_Controller.IsMultimedia(ext) ||
                        Utilities.DAM_Controller.IsMusicMedia(ext))
                {
                    prevUI.PreviewUIType = DAM_PreviewUITypes.MULTIMEDIA;
                    prevUI.FileName = fn;
                }
                else if (Utilities.DAM_Controller.IsPDF(ext) ||
                        Utilities.DAM_Controller.IsBrowserFile(ext))
                {
                    prevUI.PreviewUIType = DAM_PreviewUITypes.BROWSER;
                    prevUI.FileName = fn;
                }
                else if (Utilities.DAM_Controller.IsWordFile(ext) || Utilities.DAM_Controller.IsExcelFile(ext))
                {
                    prevUI.PreviewUIType = DAM_PreviewUITypes.DOCUMENT;
                    prevUI.FileName = fn;
                }
                else
                {
                    prevUI.PreviewUIType = DAM_PreviewUITypes.IMAGE;
                    prevUI.FileName = fn;
                }
            }
            else prevUI.FileName = "";

            this.Cursor = Cursors.Default;
            return !string.IsNullOrEmpty(fn);
        }
        /// <summary>
        /// HideSelection false keeps the selection shown when the list loses focus. With btnCancel
        /// as the form's CancelButton, Escape goes to btnCancel_Click. The form setup is skipped
        /// when the control is not yet on a form.
        /// </summary>
        private void DigitalAsset_Preview_Load(object sender, EventArgs e)
        {
            assetPanel.ItemSettings.HideSelection = false;

            if (FindForm() != null)
            {
                FindForm().CancelButton = null;
                FindForm().CancelButton = btnCancel;
                FindForm().FormClosing += DigitalAsset_Preview_FormClosing;
            }
        }

        /// <summary>
        /// The form cannot close while in full screen; Escape or btnCancel has to leave full screen
        /// first.
        /// </summary>
        void DigitalAsset_Preview_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_fullScreen) e.Cancel = true;
        }
        /// <summary>
        /// Leaves full screen both on the host form and in prevUI's multimedia view.
        /// </summary>
        void ExitFullScreen_Async()
        {
            FullScreen = false;
            prevUI.MultiMediaFullScreen = false;
        }
        bool _AutoSelectFirst;
        internal string SelectedImageFormat
        {
            get
            {
                return prevUI.SelectedImageFormat;
            }
            set
            {
                prevUI.SelectedImageFormat = value;
            }
        }
        System.Collections.Generic.List<DraraNo.DigitalAssetProperty> _assets;
        /// <summary>
        /// Only a different list reference reloads the panel. Assigning the same instance again
        /// does nothing, even if its contents have changed.
        /// </summary>
        internal System.Collections.Generic.List<DraraNo.DigitalAssetProperty> Assets
        {
            get { return _assets; }
            set
            {
                if (_assets != value)
                {
                    _assets = value;
                    SetAssets_Async();
                }
            }
        }
        /// <summary>
        /// DoWork does no work. The reload runs in RunWorkerCompleted, which BackgroundWorker
        /// raises on the thread that started it.
        /// </summary>
        void SetAssets_Async()
        {
            BackgroundWorker bgw = new BackgroundWorker();
            bgw.RunWorkerCompleted += SetAssets_RunWorkerCompleted;
            bgw.DoWork += SetAssets_DoWork;
            bgw.RunWorkerAsync();
        }
        void SetAssets_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = e.Argument;
        }
        void SetAssets_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SetAssets_Called();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// If _assets is null, the foreach throws. The exception is caught, and the panel is left
        /// empty after the clear.
        /// </summary>
        void SetAssets_Called()
        {
            try
            {
                // Items from a previous list are cleared, so the panel shows only the current list.
                assetPanel.Items.Clear();
                foreach (var asset in _assets)
                {
                    AddDigitalFile(asset);
                }
                // An item is selected only when the list is not empty.
                if (_AutoSelectFirst)
                {
                    if (assetPanel.Items.Count > 0)
                    {
                        int i = assetPanel.SelectedItems.Add(assetPanel.Items[0]);
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Each item's key is the AssetID, which previewFile later gets through item.Key. If the
        /// thumbnail cannot be loaded, the item has already been added and stays without an image.
        /// </summary>
        void AddDigitalFile(DraraNo.DigitalAssetProperty asset)
        {
            try
            {
                assetPanel.Items.Add(asset.AssetID, asset.Asset_Title).Appearance.Image = Image.FromFile(asset.ThumbnailFile);
            }
            catch { }
        }
        /// <summary>
        /// Returns a large thumbnail of the asset's preview file. It is null when no preview file
        /// exists or the thumbnail cannot be made, and the Thumbnail object is disposed either way.
        /// </summary>
        System.Drawing.Image getPreviewFileName(string assetID)
        {
            var idam = (Utilities.IDAM_ContentHandler)Utilities.DAM_Controller.getDAM_Interface(dam.getAssetArea(assetID));
            var fn = dam.CreateFullPreviewFile(idam, assetID);

            if (!string.IsNullOrEmpty(fn))
            {
                Library.Thumbnail tn = new Library.Thumbnail(fn, Utilities.DAM_Controller.LARGE_THUMBSCALE);
                System.Drawing.Image img = null;
                try
                {
                    img = tn.CreateThumbnail();
                }
                catch
                {
                }
                tn.Dispose();
                return img;
            }
            return null;
        }
        /// <summary>
        /// The content handler is found once, from the first asset's area, and reused for every
        /// asset. The target path joins folder directly, so folder must end with a separator; for
        /// example "out\" with FileName "a" and FileFormat "jpg" gives "out\a.jpg". Multimedia,
        /// PDF, Office and browser files are copied, and everything else goes through
        /// prevUI.SaveImage.
        /// </summary>
        internal void ExportAllTo(string folder)
        {
            Utilities.IDAM_ContentHandler idam = null;
            int i = 0;
            while (i < _assets.Count)
            {
                if (idam == null) idam = (Utilities.IDAM_ContentHandler)Utilities.DAM_Controller.getDAM_Interface(dam.getAssetArea(_assets[i].AssetID));
                var newFN = folder + _assets[i].FileName + "." + _assets[i].FileFormat;
                var fn = dam.CreateFullPreviewFile(idam, _assets[i].AssetID);

                if (_assets[i].IsMultimedia || _assets[i].IsPDF ||
                    _assets[i].IsOffice || _assets[i].IsBrowserFile)
                {
                    if (!Utilities.SharedRoutines.CopyFile(fn, newFN))
                        newFN = "";
                }
                else
                {
                    if (!prevUI.SaveImage(fn, newFN))
                        newFN = "";
                }
                RaiseAfterExportingFile(newFN, i + 1, _assets.Count);
                i++;
            }
        }
        /// <summary>
        /// Nothing is raised when there are no subscribers.
        /// </summary>
        void RaiseAfterExportingFile(string fromFile, int val, int max)
        {
            if (AfterExportingFile != null)
                AfterExportingFile(this, new ProgressEvent(val, max, fromFile));
        }

        private void assetPanel_ItemActivated(object sender, ItemActivatedEventArgs e)
        {

        }

        /// <summary>
        /// Reached by the button or by Escape. In full screen it only leaves full screen; otherwise
        /// it closes the host form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_fullScreen) ExitFullScreen_Async();
            else
            {
                FindForm().Close();
            }
        }
    }
}
