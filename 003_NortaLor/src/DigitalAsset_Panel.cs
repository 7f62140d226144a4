/*
 * Shows a WPF asset list inside a WinForms panel, with a docked preview pane and a property pane
 * beside it. Loading runs on a background thread: folders first, then one page of assets. The page
 * is chosen by DisplayLimit, FromAssetIndex and ToAssetIndex, and every progress update goes
 * through SetProgress, which hands the work to the UI thread when needed. A selection change
 * updates the file previewer and the property grid and raises events. A double-click either asks
 * the host to change folder or opens a full preview. Import paths turn disk files and folder trees
 * into categories and asset records, and export paths write selected assets and whole folder trees
 * back to disk. The dam interface must be set through AreaID or DAMInterface before any load,
 * import, export, delete or save.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;

using Infragistics.Win.UltraWinListView;
using DraraNo;
using Commons;
using Database;
using Utilities;
using Library;

namespace NortaLor
{
	public partial class DigitalAsset_Panel : UserControl
	{
		#region Events

		/// <summary>
		/// Raised only for the Delete key coming from the viewer's SelectionKeyPressed; nothing is
		/// deleted here, and deletion happens only through DeleteSelected.
		/// </summary>
		public event EventHandler DeletionKeyPressed;
		/// <summary>
		/// Carries the dropped file paths and is raised only while DontAcceptInput is false.
		/// </summary>
		public event EventHandler<AssetDropEvent> FilesDragDropped;
		/// <summary>
		/// Raised when a folder is double-clicked; the folder's AssetID fills both values of the
		/// Tupple.
		/// </summary>
		public event EventHandler<EventClasses.Tupple> FolderChanging;
		public event EventHandler SelectionChanged;
		public event EventHandler PropertyChanged;
		/// <summary>
		/// Raised from the loader thread's finally block, so handlers run on that background thread
		/// and also run after a failed load.
		/// </summary>
		public event EventHandler LoadingFinished;
		/// <summary>
		/// Raised from the import BackgroundWorker's RunWorkerCompleted once the whole folder tree
		/// has been processed.
		/// </summary>
		public event EventHandler FolderImportFinished;
		/// <summary>
		/// A handler that sets Cancel to true stops ShowFullPreview before the popup is created.
		/// </summary>
		public event CancelEventHandler BeforePreviewingFile;

		#endregion

		private List<DigitalAssetProperty> _selAssets = new List<DigitalAssetProperty>();
		/// <summary>
		/// The constructor copies this starting area into _categoryPath, so the first query is
		/// scoped to the default area.
		/// </summary>
		private string _AreaID = DAM_Controller.DEFAULT_AREA;

		public DigitalAsset_Panel()
		{
			// InitializeComponent must run first because setupListView reads damViewer1, which is
			// created there.
			InitializeComponent();
			_categoryPath = _AreaID;
			setupListView();

			// DigitalAssetAdded is static, so this panel hears assets added anywhere; the handler
			// filters them by the last import category names.
			DigitalAssetProperty.DigitalAssetAdded += DigitalAssetProperty_DigitalAssetAdded;
		}

		#region View Control

        /// <summary>
        /// Copies the dynamic field into a typed DAM_List local so that the WPF event subscriptions
        /// bind to that type's events.
        /// </summary>
        private void setupListView()
        {
            NortaLor.WPF.DAM_List damViewer1 = this.damViewer1;
            damViewer1.SelectionKeyPressed += viewer_SelectionKeyPressed;
            damViewer1.SelectionChanged += damViewer1_SelectionChanged;
            damViewer1.DoubleClick += damViewer1_DoubleClick;
            damViewer1.DragEnter += damViewer1_DragEnter;
            damViewer1.Drop += damViewer1_Drop;
            damViewer1.AllowDrop = true;
        }

        void viewer_SelectionKeyPressed(object s, System.Windows.Input.KeyEventArgs e)
        {
            // Checks for subscribers first; every key other than Delete is ignored.
            if (DeletionKeyPressed != null)
            {
                if (e.Key == Key.Delete)
                {
                    DeletionKeyPressed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// FileDrop data is an array of full paths; the drop is ignored while input is blocked.
        /// </summary>
        void damViewer1_Drop(object sender, System.Windows.DragEventArgs e)
        {
            if (_dontAcceptInput) return;

            string[] files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
            RaiseFilesDragDropped(files);
        }

        void damViewer1_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            // While input is blocked, the drop is refused by forcing the effect to None.
            if (_dontAcceptInput)
            {
                e.Effects = System.Windows.DragDropEffects.None;
                return;
            }

            // When no file-drop data is present, the effect is left as WPF set it.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop, false)) e.Effects = System.Windows.DragDropEffects.All;
        }

        /// <summary>
        /// Folders win: if any folder is selected, the first one is opened even when assets are
        /// also selected, and the full preview opens only for asset-only selections.
        /// </summary>
        void damViewer1_DoubleClick(object sender, EventArgs e)
        {
            if (damViewer1.SelectedFolders.Count > 0) RaiseFolderChanging(damViewer1.SelectedFolders[0].AssetID);
            else if (damViewer1.SelectedAssets.Count > 0) ShowFullPreview();
        }

        void damViewer1_SelectionChanged(object sender, EventArgs e)
        {
            // The preview pane and property grid are refreshed before the event fires, so handlers
            // already see the new selection shown.
            PreviewSelection();
            RaiseSelectionChanged();
        }

		private void lvAssets_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Clears _selAssets; the selection itself is always read live from damViewer1.
			FillSelectedAssets();
			PreviewSelection();
			RaiseSelectionChanged();
		}

		private void lvAssets_ItemSelectionChanging(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangingEventArgs e)
		{

		}


		/// <summary>
		/// Ignored while input is blocked. An asset is shown only when its Categories string
		/// exactly equals the names used by the latest import or device save; that field is static
		/// and shared by all panels.
		/// </summary>
		void DigitalAssetProperty_DigitalAssetAdded(object sender, EventArgs e)
		{
			if (_dontAcceptInput) return;

			DigitalAssetProperty p = (DigitalAssetProperty)sender;
			if (p.Categories == _ImportCategoryNames)
				AddListViewItem(p);
		}

		private bool _ignoreFolders = false;
		private bool _dontAcceptInput = false;
		/// <summary>
		/// One page holds 20 assets; DisplayLimit multiplies this by PageCountPerDisplay.
		/// </summary>
		private const int _assetsPerPage = 20;
		private int _totalAssets = 0;
		private bool _progressCanceled = false;
		private bool _modified = false;
		private static string _ImportCategoryNames;

		/// <summary>
		/// Set true only in bw_DoWork and set false whenever the loader thread finishes.
		/// </summary>
		private bool _stillLoading = false;
		/// <summary>
		/// Holds the current loader thread so that CancelLoading can stop it before a new load
		/// starts.
		/// </summary>
		private System.Threading.Thread _bwLoader = null;

		private bool IsStillLoading { get { return _stillLoading; } }

		internal bool DontAcceptInput { get { return _dontAcceptInput; } set { _dontAcceptInput = value; } }

		internal bool Modified { get { return _modified; } set { _modified = value; } }

		/// <summary>
		/// Passed to getAssetCriteria as the selected category IDs; setting AreaID resets it to the
		/// area.
		/// </summary>
		internal string SelectedCategoryIDs { get { return _categoryPath; } set { _categoryPath = value; } }

		internal bool IgnoreFolders { get { return _ignoreFolders; } set { _ignoreFolders = value; } }

		private IDAM_Interface dam = null;

		internal IDAM_Interface DAMInterface { get { return dam; } set { dam = value; } }

		internal string AreaID
		{
			get { return _AreaID; }

			// Setting the area also resets the category path and fetches a new dam interface, so
			// it must happen before any load.
			set
			{
				_AreaID = value;
				_categoryPath = _AreaID;

				DAMInterface = SharedDialogs.getDAM_Interface(value);
			}
		}

		private string _categoryPath = "";

		private string _CategoryFilter = "";
		internal string CategoryFilter
		{
			get { return _CategoryFilter; }
			set { _CategoryFilter = value; }
		}

		private string _SearchFilter = "";
		internal string SearchFilter
		{
			get { return _SearchFilter; }
			set { _SearchFilter = value; }
		}

		private string _FormatFilter = "";
		internal string FormatFilter
		{
			get { return _FormatFilter; }
			set { _FormatFilter = value; }
		}

		internal int TotalAssets { get { return _totalAssets; } }


		private int _pageCountPerDisplay = 1;

		private int _displayIndex = 1;
		private int _displayCount = 1;

		internal int DisplayCount { get { return _displayCount; } }

		internal int DisplayIndex
		{
			get { return _displayIndex; }
			set { _displayIndex = value; }
		}

		private string _categoryLoaded = "";

		public DraraNo.ThumbnailSizes ThumbnailSize
		{
			get
			{
                return damViewer1.ThumbnailSize;
			}
			set
			{
                damViewer1.ThumbnailSize = value;
			}
		}

		internal int PageCountPerDisplay { get { return _pageCountPerDisplay; } set { _pageCountPerDisplay = value; } }

		/// <summary>
		/// Assets shown per display. With PageCountPerDisplay 3 this is 3 × 20 = 60; with 0 or less
		/// it is every asset (_totalAssets). When that total is also 0 it becomes 1, which keeps
		/// the display-count division from dividing by zero.
		/// </summary>
		internal int DisplayLimit
		{
			get
			{
				int limit = _pageCountPerDisplay <= 0 ? _totalAssets : _pageCountPerDisplay * _assetsPerPage;
				if (limit <= 0) limit = 1;

				return limit;
			}
		}

		/// <summary>
		/// Zero-based first index of the current display: DisplayIndex 2 with a limit of 20 gives
		/// 20, and DisplayIndex 0 gives -20, which is clamped to 0.
		/// </summary>
		internal int FromAssetIndex
		{
			get
			{
				int fromAsset = (_displayIndex - 1) * DisplayLimit;
				if (fromAsset < 0) fromAsset = 0;

				return fromAsset;
			}
		}

		/// <summary>
		/// Last index of the current display: from 20 with a limit of 20 gives 39, which is clamped
		/// to 24 when there are 25 assets. The upper clamp runs last, so with 0 assets the result
		/// is -1.
		/// </summary>
		internal int ToAssetIndex
		{
			get
			{
				int toAsset = FromAssetIndex + DisplayLimit - 1;
				if (toAsset < 0) toAsset = 0;
				if (toAsset >= _totalAssets) toAsset = _totalAssets - 1;

				return toAsset;
			}
		}

		/// <summary>
		/// Both counts are read from the viewer on each call, not from any cached value here.
		/// </summary>
		internal int ItemCount { get { return damViewer1.AssetCount; } }

		internal int SelectionCount { get { return damViewer1.SelectedAssets.Count; } }

		#endregion

		#region Category Drag & Drop

        private void RaiseFilesDragDropped(string[] files)
        {
            if (FilesDragDropped != null) FilesDragDropped(this, new AssetDropEvent(files));
        }

        #endregion


		private void lvAssets_ItemDoubleClick(object sender, EventArgs e)
		{
			try
			{
				if (_stillLoading) return;
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);
			}
		}

		private void RaiseFolderChanging(string folderKey)
		{
			// Passes the same folder key as both values of the pair.
			if (FolderChanging != null) FolderChanging(this, new EventClasses.Tupple(folderKey, folderKey));
		}

		private void lvAssets_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void lvAssets_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
		{

		}

		#region Selection Handling
		private void RaiseSelectionChanged()
		{
			if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
		}

		private void FillSelectedAssets()
		{
            _selAssets.Clear();
		}

        internal List<DigitalAssetProperty> SelectedAssets { get { return damViewer1.SelectedAssets; } }
        internal List<DigitalAssetProperty> SelectedFolders { get { return damViewer1.SelectedFolders; } }

		#region Clear
		/// <summary>
		/// Clears only the viewer's items; the paging fields and _totalAssets are kept.
		/// </summary>
		internal void ClearItems()
		{
            damViewer1.ClearItems();
		}

		#endregion


		/// <summary>
		/// Aborts the running loader thread and drops the reference. Whether or not Abort throws,
		/// the reference is cleared and the call waits 100 ms before returning.
		/// </summary>
		internal void CancelLoading()
		{
			try
			{
				if (_bwLoader != null)
				{
                    _bwLoader.Abort();
					_bwLoader = null;

					System.Threading.Thread.Sleep(100);
				}
			}
			catch
			{
                _bwLoader = null;

				System.Threading.Thread.Sleep(100);
			}
		}


		/// <summary>
		/// The order matters. The viewer is cleared, the category is recorded so that AddAsset can
		/// compare against it later, the previous loader is stopped, and only then does a new
		/// background thread start with the category ID as its argument.
		/// </summary>
		internal void LoadAssets_Async(string categoryID)
		{
			ClearItems();

			_categoryLoaded = categoryID;

			CancelLoading();

            _bwLoader = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(LoadAssets_Thread));
            // As a background thread it does not keep the process alive on exit.
            _bwLoader.IsBackground = true;
            _bwLoader.Start(categoryID); 
		}

		/// <summary>
		/// Loads folders, then assets. The finally block always resets the progress bar, clears the
		/// loading flag and raises LoadingFinished, even after an error.
		/// </summary>
		private void LoadAssets_Thread(object arg)
		{
			try
			{
				LoadAsset_Folders(arg.ToString());
				LoadAssets_Called(arg.ToString());
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);
			}
			finally
			{
				SetProgress(0, 0, "");

				_stillLoading = false;
				RaiseLoadingFinished();
			}
		}


		#region Load Functionalities

		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			SetProgress(0, 0, "");

			_stillLoading = false;
			RaiseLoadingFinished();
		}

		/// <summary>
		/// Resets the cancel flag, marks loading, and runs the loader synchronously on the worker
		/// thread; any exception marks the work as cancelled.
		/// </summary>
		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				_progressCanceled = false;
				_stillLoading = true;

				e.Result = e.Argument;

				LoadAssets_Thread(e.Result);
			}
			catch (Exception)
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// Skipped entirely when IgnoreFolders is set. Errors are reported and rethrown, so a
		/// folder failure also stops the asset load in LoadAssets_Thread.
		/// </summary>
		private void LoadAsset_Folders(string categoryID)
		{
			try
			{
				string caption = "Loading...";

				DataSet dst = null;

				if (!_ignoreFolders)
				{
					try
					{
						// At the area root, UseSameCategory makes the query use the default area's
						// categories instead of the area ID.
						if (_AreaID == categoryID)
						{
							if (dam.UseSameCategory)
							{
								dst = dam.getCategories(DAM_Controller.DEFAULT_AREA, _CategoryFilter, true);
							}
							else
							{
								dst = dam.getCategories(categoryID, _CategoryFilter, true);
							}
						}
						else
						{
							dst = dam.getCategories(categoryID, _CategoryFilter, true);
						}

						if (dst != null)
						{
							if (dst.Tables.Count > 0)
							{
								string fileFolder = string.Format("{0}{1}", SharedRoutines.DAM_PreviewPath, "Dam_FolderIcon.png");
								// The folder icon is written once from imageList2's first image
								// into the preview path and then shared by every folder item.
								if (!CommonRoutines.FileExists(fileFolder)) imageList2.Images[0].Save(fileFolder);

								SetProgress(dst.Tables[0].Rows.Count, 0, caption + "categories");

								for (int ndx = 0; ndx < dst.Tables[0].Rows.Count; ndx++)
								{
									SetProgress(dst.Tables[0].Rows.Count, ndx + 1, caption + "categories");

									DataRow row = dst.Tables[0].Rows[ndx];
									// Each category row becomes a folder item: Item_ID gives the
									// folder's ID and Item_Name its title.
									DigitalAssetProperty props = new DigitalAssetProperty()
									{
										AssetID = row["Item_ID"].ToString(),
										Asset_Title = row["Item_Name"].ToString(),
										ThumbnailFile = fileFolder,
										IsFolder = true
									};

									AddListViewItem(props);
								}

								SetProgress(dst.Tables[0].Rows.Count, dst.Tables[0].Rows.Count, caption + "categories");
							}
						}
					}
					catch (Exception ex)
					{
						CommonRoutines.HandleError(ex);
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Builds the query criteria, counts the matches, works out the page range, and builds
        /// thumbnails only for that range. Each thumbnail file is then mapped back to its asset
        /// record. Errors are reported and rethrown to LoadAssets_Thread.
        /// </summary>
        private void LoadAssets_Called(string categoryID)
        {
            try
            {
                string caption = "Loading...";

                string sql = dam.getAssetCriteria(_AreaID, categoryID, _SearchFilter, _FormatFilter,
                                        _ignoreFolders, SelectedCategoryIDs);
                IDAM_ContentHandler handler = (IDAM_ContentHandler)DAM_Controller.getDAM_Interface(_AreaID);

                _totalAssets = dam.getAssetCount(sql);
                // Ceiling division: 45 assets with a limit of 20 gives 45 / 20 = 2 plus 1 for the
                // remainder, so 3 displays. With 0 assets it gives 0, and the next line then
                // resets the index to 1.
                _displayCount = _totalAssets % DisplayLimit == 0 ? _totalAssets / DisplayLimit :
                                                                  _totalAssets / DisplayLimit + 1;
                if (_displayIndex > _displayCount) _displayIndex = 1;

                SetProgress(1, 0, caption + "thumbnails.");
                string[] files = dam.CreateThumbnailFiles(handler, sql, FromAssetIndex, ToAssetIndex).ToArray();

                SetProgress(files.Length, 0, caption + "assets");
                for (int ndx = 0; ndx < files.Length; ndx++)
                {
                    SetProgress(files.Length, ndx + 1, caption + "assets");

                    // The asset ID is read from the thumbnail file name with every "_t" removed,
                    // so "A12_t.png" gives "A12".
                    string assetID = Path.GetFileNameWithoutExtension(files[ndx]);
                    assetID = assetID.Replace("_t", "");
                    DataSet rowData = dam.getAssetRecord(assetID);
                    if (rowData != null)
                    {
                        if (rowData.Tables.Count > 0)
                        {
                            if (rowData.Tables[0].Rows.Count > 0)
                            {
                                DataRow row = rowData.Tables[0].Rows[0];

                                // An asset whose record cannot be turned into a property is
                                // skipped silently, and the loop continues.
                                try
                                {
                                    DigitalAssetProperty props = new DigitalAssetProperty(row);
                                    props.Categories = dam.getAssetCategoryFolders(row["Asset_ID"].ToString());
                                    props.ThumbnailFile = files[ndx];
                                    // The subscription lets edits in the property grid mark the
                                    // panel modified and refresh the item.
                                    props.PropertyChanged += props_PropertyChanged;

                                    AddListViewItem(props);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }

                SetProgress(files.Length, files.Length, caption + "assets");
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
                throw ex;
            }
        }

		/// <summary>
		/// Fetches every matching record and walks only the rows from FromAssetIndex to
		/// ToAssetIndex. The loop stops early at a negative index or at the end of the table.
		/// Progress counts from 1 within the page, and errors are reported but not rethrown.
		/// </summary>
		private void LoadAssets_Called_Old(string categoryID)
		{
			try
			{
				string caption = "Loading...";

				DataSet dst = null;

				dst = dam.getAssetRecords(_AreaID, categoryID, _SearchFilter, _FormatFilter, 
                                            _ignoreFolders, SelectedCategoryIDs);
				if (dst != null)
				{
					if (dst.Tables.Count > 0)
					{
						_totalAssets = dst.Tables[0].Rows.Count;
						_displayCount = _totalAssets % DisplayLimit == 0 ? _totalAssets / DisplayLimit :
																		   _totalAssets / DisplayLimit + 1;
						if (_displayIndex > _displayCount) _displayIndex = 1;

						SetProgress(ToAssetIndex - FromAssetIndex + 1, 0, caption + "assets");
						for (int ndx = FromAssetIndex; ndx <= ToAssetIndex && ndx >= 0 && ndx < dst.Tables[0].Rows.Count; ndx++)
						{
							SetProgress(ToAssetIndex - FromAssetIndex + 1, ndx - FromAssetIndex + 1, caption + "assets");

							DataRow row = dst.Tables[0].Rows[ndx];
							try
							{
								DigitalAssetProperty props = new DigitalAssetProperty(row);
								props.Categories = dam.getAssetCategoryFolders(row["Asset_ID"].ToString());
								Image preview = getPreviewFileName(row);
								props.SnapshotImage = preview;
								props.PropertyChanged += props_PropertyChanged;

								AddListViewItem(props);
							}
							catch
							{
							}

						}   // for (int ndx = FromAssetIndex; ndx <= ToAssetIndex; ndx++)

						SetProgress(ToAssetIndex - FromAssetIndex + 1, ToAssetIndex - FromAssetIndex + 1, caption + "assets");

					}


				}
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);
			}
		}

		private void RaiseLoadingFinished()
		{
			if (LoadingFinished != null) LoadingFinished(this, EventArgs.Empty);
		}

		#endregion


		/// <summary>
		/// Sets Modified, which SaveRecords clears, and then tells the host.
		/// </summary>
		void props_PropertyChanged(object sender, EventArgs e)
		{
			try
			{
				DigitalAssetProperty props = (DigitalAssetProperty)sender;
				SetListViewItem(props);

				_modified = true;
				RaisePropertyChanged();
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);
			}
		}

		private void RaisePropertyChanged()
		{
			if (PropertyChanged != null) PropertyChanged(this, EventArgs.Empty);
		}


		/// <summary>
		/// Builds a preview image for a record. For music files, the preview file itself is
		/// rendered. Otherwise the stored thumbnail is used; when there is none, the full preview
		/// file is rendered and a raw thumbnail is saved back to the database in the background.
		/// Any failure returns null.
		/// </summary>
		private Image getPreviewFileName(DataRow assetRow)
		{
			Image img = null;

			try
			{
				string filename = dam.getPreviewFileName(0, assetRow["Format"].ToString(), assetRow["Asset_ID"].ToString());
				if (!DAM_Controller.IsMusicFile(filename))
				{
					filename = dam.getThumbnailFile(assetRow);
					if (string.IsNullOrEmpty(filename))
					{
						filename = dam.getFullPreviewFile(assetRow);
						SaveThumbnail(assetRow["Asset_ID"].ToString(), filename);

						img = getPreviewFileName(filename);
					}
					else
					{
						img = FormatThumbnail(filename);
					}
				}
				else
				{
					img = getPreviewFileName(filename);
				}

			}
			catch
			{
			}

			return img;
		}


		/// <summary>
		/// Renders a padded large thumbnail; an empty name or a failed render gives null, and the
		/// helper is disposed either way.
		/// </summary>
		private Image FormatThumbnail(string fileName)
		{
			try
			{
				if (!string.IsNullOrEmpty(fileName))
				{
					Thumbnail ith = new Thumbnail(fileName, Utilities.DAM_Controller.LARGE_THUMBSCALE);
					ith.PadBlankSpaces = true;

					Image img = null;
					try
					{
						img = ith.CreateThumbnail();
					}
					catch
					{
                    }
					ith.Dispose();

					return img;
				}
			}
			catch
			{
			}

			return null;
		}

		/// <summary>
		/// Extracts an unpadded raw thumbnail and queues its database update. If extraction fails,
		/// the update is still queued with a null image.
		/// </summary>
		private void SaveThumbnail(string assetID, string fileName)
		{
			try
			{
				if (!string.IsNullOrEmpty(fileName))
				{
					Thumbnail ith = new Thumbnail(fileName, Utilities.DAM_Controller.LARGE_THUMBSCALE);
					ith.PadBlankSpaces = false;

					Image img = null;

					try
					{
						img = ith.GetImage();
						img = ith.GetRawThumbnail(img);
					}
					catch
					{
					}
					ith.Dispose();

					UpdateThumbnail_Async(assetID, img);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs the database write on its own background thread; the caller does not wait for it or
		/// learn of its outcome.
		/// </summary>
		private void UpdateThumbnail_Async(string assetID, Image img)
		{
			PicturedEvent e = new PicturedEvent(0, assetID, img, 0, 0);
			System.Threading.Thread th = new System.Threading.Thread(
				new System.Threading.ParameterizedThreadStart(UpdateThumbnail_Thread));
			th.IsBackground = true;
			th.Start(e);
		}

		/// <summary>
		/// Writes the image into DAM_Assets.Thumbnail for the one row that matches both the asset
		/// ID and the current company code.
		/// </summary>
		private void UpdateThumbnail_Thread(object arg)
		{
			PicturedEvent e = (PicturedEvent)arg;

			DatabaseHandlers connector = new DatabaseHandlers();
			connector.UpdateImageField("DAM_Assets", "Thumbnail", e.Image,
										string.Format("Asset_ID='{0}' and CompanyRecNo={1}", EscapeSql(e.ImageID), DatabaseHandlers.CompanyCode));
		}

		/// <summary>
		/// Doubles single quotes, so O'Neil becomes O''Neil; a null value becomes an empty string.
		/// </summary>
		private static string EscapeSql(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}


        private Image getPreviewFileName(string fileName)
        {
            return getPreviewFileName(fileName, Utilities.DAM_Controller.LARGE_THUMBSCALE, true); 
        }

        /// <summary>
        /// Returns null for an empty name or any failure; a failed render also yields null, after
        /// the helper is disposed.
        /// </summary>
        internal Image getPreviewFileName(string fileName, int scale, bool padBlanks)
		{
            try
            {
                if (!string.IsNullOrEmpty(fileName))
                {
                    Thumbnail ith = new Thumbnail(fileName, scale);
                    ith.PadBlankSpaces = padBlanks;

                    Image img = null;
                    try
                    {
                        img = ith.CreateThumbnail();
                    }
                    catch
                    {
                    }
                    ith.Dispose();

                    return img;
                }
                else return null;
            }
            catch
            {
                return null;
            }
		}

		private delegate void AddDigitalAsset_CallBack(DigitalAsset asset);

		/// <summary>
		/// Also called from the loader thread, so the viewer's AddItem receives calls made off the
		/// UI thread.
		/// </summary>
		private void AddListViewItem(DigitalAssetProperty props)
		{
                 damViewer1.AddItem(props);
		}

		private delegate UltraListViewItem AddListViewItem_CallBack(object props);

		private UltraListViewItem AddListViewItem_Called(object arg)
		{
			return null;
		}

		/// <summary>
		/// Each sub-item is written in its own loop of up to 10 tries that stops at the first
		/// success; after 10 failures that column is left unchanged. The Tag is set last.
		/// </summary>
		private void FillSubItems(UltraListViewItem itm, DigitalAssetProperty props)
		{
			for (int ndx = 0; ndx < 10; ndx++)
			{
				try
				{
					itm.SubItems[0].Value = props.AssetDescription;
				}
				catch
				{
					continue;
				}

				break;
			}

			for (int ndx = 0; ndx < 10; ndx++)
			{
				try
				{
					itm.SubItems[1].Value = props.OwnerAccount;
				}
				catch
				{
					continue;
				}

				break;
			}

			for (int ndx = 0; ndx < 10; ndx++)
			{
				try
				{
					itm.SubItems[2].Value = props.OwnerStock;
				}
				catch
				{
					continue;
				}

				break;
			}

			for (int ndx = 0; ndx < 10; ndx++)
			{
				try
				{
					itm.SubItems[3].Value = props.Rating;
				}
				catch
				{
					continue;
				}

				break;
			}

			for (int ndx = 0; ndx < 10; ndx++)
			{
				try
				{
					itm.SubItems[4].Value = props.Version;
				}
				catch
				{
					continue;
				}

				break;
			}

			for (int ndx = 0; ndx < 10; ndx++)
			{
				try
				{
					itm.SubItems[5].Value = props.Keywords;
				}
				catch
				{
					continue;
				}

				break;
			}

			for (int ndx = 0; ndx < 10; ndx++)
			{
				try
				{
					itm.SubItems[6].Value = props.Categories;
				}
				catch
				{
					continue;
				}

				break;
			}

			itm.Tag = props;
		}

		private void SetListViewItem(DigitalAssetProperty props)
		{
		}

		#endregion

		#region Main Export

		/// <summary>
		/// Saves every non-folder item in the viewer's data source and then clears Modified. An
		/// exception from SaveToDatabase propagates and leaves Modified set.
		/// </summary>
		internal bool SaveRecords()
		{
                foreach (DigitalAssetProperty props in damViewer1.Datasource)
                {
					if (props.IsFolder) continue;

					dam.SaveToDatabase(props, new OfflineSaveHandler());
				}

				_modified = false;

				return true;
		}

        /// <summary>
        /// Builds a new list on every read, in the viewer's selection order.
        /// </summary>
        internal List<string> SelectedAssetIDs
		{
			get
			{
				List<string> ids = new List<string>();
                foreach (DigitalAssetProperty props in damViewer1.SelectedAssets)
					ids.Add(props.AssetID);

				return ids;
			}
		}

		/// <summary>
		/// Does nothing when nothing is selected; items leave the viewer only when DeleteAsset
		/// reports success.
		/// </summary>
		internal void DeleteSelected()
		{
			List<string> assetIDs = SelectedAssetIDs;

			if (assetIDs.Count > 0)
			{
				if (dam.DeleteAsset(assetIDs))
                {
                    damViewer1.RemoveSelected();
				}
			}
		}


		#endregion

		#region Preview Control

		/// <summary>
		/// Needs at least one selected asset; a handler can cancel through BeforePreviewingFile.
		/// The popup is non-modal, 800 by 600, and gets the current selection list.
		/// </summary>
		internal void ShowFullPreview()
		{
			if (SelectedAssets.Count > 0)
			{
				if (RaiseBeforePreviewingFile()) return;

				DigitalAsset_Preview p = new DigitalAsset_Preview(true);
				p.Assets = SelectedAssets;

				SharedDialogs.displayPopupNonModal("Asset Preview",
													p,
													null,
													new System.Drawing.Size(800, 600),
													false, true, true, null);
			}
		}

		/// <summary>
		/// The file previewer shows the thumbnail only for a single selection and is cleared
		/// otherwise. The property grid gets nothing, the single asset, or a MultipleAssetsProperty
		/// wrapper for several. Grid errors are swallowed.
		/// </summary>
		private void PreviewSelection()
		{
            if (SelectedAssets.Count == 1)
            {
                string filename = SelectedAssets[0].ThumbnailFile;
                file_Previewer1.FileName = filename;
            }
            else
            {
                file_Previewer1.FileName = "";
            }

            try
            {
                if (SelectedAssets.Count == 0)
                {
                    propertyGrid1.SelectedObject = null;
                }
                else if (SelectedAssets.Count == 1)
                {
                    propertyGrid1.SelectedObject = SelectedAssets[0];
                }
                else
                {
                    propertyGrid1.SelectedObject = new MultipleAssetsProperty(SelectedAssets.ToArray());
                }
            }
            catch
            {
            }
		}

		private bool RaiseBeforePreviewingFile()
		{
			// Returns false when nobody is subscribed, so the preview goes ahead.
			if (BeforePreviewingFile != null)
			{
				CancelEventArgs e = new CancelEventArgs();
				BeforePreviewingFile(this, e);
				return e.Cancel;
			}

			return false;
		}

		#endregion

		#region Export

		internal void SelectAll()
		{
            damViewer1.SelectAll();
		}

		#region Export Folder

		/// <summary>
		/// The selection lists are captured on the calling thread before the export thread starts.
		/// </summary>
		internal void ExportFolderFiles(string parFolder)
		{
            System.Threading.Thread th = new System.Threading.Thread(
                        new System.Threading.ParameterizedThreadStart(ExportFolderFiles_Thread));
            th.IsBackground = true;

            th.Start(new FolderExportParams(parFolder, SelectedAssets, SelectedFolders));
		}

        /// <summary>
        /// Exports the selected assets straight into the destination folder. Each selected folder
        /// then gets a subdirectory named after its title, filled recursively. The content handler
        /// is fetched lazily, once. A folder whose directory cannot be created is skipped.
        /// </summary>
        private void ExportFolderFiles_Thread(object arg)
        {
            FolderExportParams feParams = (FolderExportParams)arg;
            IDAM_ContentHandler handle = null;

            int count = 0;

            foreach (var item in feParams.SelectedAssets)
            {
                if (handle == null) handle = (IDAM_ContentHandler)DAM_Controller.getDAM_Interface(_AreaID);

                count += 1;

                SetProgress(feParams.SelectedAssets.Count, count, "Exporting file...");
                dam.ExportAsset(handle, feParams.DestinationFolder, item.AssetID);
            }

            count = 0;
            foreach (var item in feParams.SelectedFolders)
            {
                if (handle == null) handle = (IDAM_ContentHandler)DAM_Controller.getDAM_Interface(_AreaID);

                count += 1;
                string folderDrive = feParams.DestinationFolder + "\\" + item.Asset_Title;
                SetProgress(feParams.SelectedFolders.Count, count, "Exporting to..." + folderDrive.Right(50));

                if (!CommonRoutines.DirectoryExists(folderDrive))
                {
                    if (!CommonRoutines.CreateDirectory(folderDrive)) continue;
                }

                ExportFolderFiles(handle, folderDrive, item.AssetID);
            }
        }

        /// <summary>
        /// Exports the assets filed directly under the category, then turns each child category
        /// into a subdirectory named after Item_Name and recurses into it by Item_ID, so the disk
        /// tree mirrors the category tree.
        /// </summary>
        private void ExportFolderFiles(IDAM_ContentHandler cHandler, string diskFolder, string assetFolderID)
		{
			DataSet dst = dam.getAssetRecords(_AreaID, assetFolderID, "", "", false, "");
			if (dst != null)
			{
				if (dst.Tables.Count > 0)
				{
					for (int ndx = 0; ndx < dst.Tables[0].Rows.Count; ndx++)
					{
						dam.ExportAsset(cHandler, diskFolder, dst.Tables[0].Rows[ndx]["Asset_ID"].ToString());
					}
				}
			}

			dst = dam.getCategories(assetFolderID, "", true);
			if (dst != null)
			{
				if (dst.Tables.Count > 0)
				{
					for (int ndx = 0; ndx < dst.Tables[0].Rows.Count; ndx++)
					{
						string folderDrive = diskFolder + "\\" + dst.Tables[0].Rows[ndx]["Item_Name"].ToString();
                        SetProgress(dst.Tables[0].Rows.Count, ndx + 1, "Exporting to..." + folderDrive.Right(50));

                        if (CommonRoutines.DirectoryExists(folderDrive) || CommonRoutines.CreateDirectory(folderDrive))
                        {
                            ExportFolderFiles(cHandler, folderDrive, dst.Tables[0].Rows[ndx]["Item_ID"].ToString());
                        }
					}
				}
			}
		}

		#endregion

		#endregion

		#region Import

		/// <summary>
		/// Remembers the category names for the DigitalAssetAdded filter and asks the user to
		/// confirm, offering shared properties to edit. A 60-character path is shown as "..."
		/// followed by its last 40 characters. The import uses the categories from mProp after the
		/// dialog. The method always returns false.
		/// </summary>
		internal bool ImportFolderFiles(string parFolder, string categoryNames)
		{
			try
			{
				_ImportCategoryNames = categoryNames;

				if (!string.IsNullOrEmpty(parFolder))
				{
					int maxImportTextLength = 40;
					string toImportText = parFolder.Length <= maxImportTextLength ?
										  parFolder : "..." + parFolder.Substring(parFolder.Length - maxImportTextLength, maxImportTextLength);

					MultipleAssetsProperty mProp = new MultipleAssetsProperty();
					mProp.Categories = categoryNames;

					DAM_DeviceProperty dam_dp = new DAM_DeviceProperty(mProp);
					if (ErrorLogger.ConfirmTrue(string.Format("<b>Parent folder:</b> {0}<br/><br/>You are about to create categories and asset record(s).<br/>You may enter the joint asset properties and click the Ok button.", toImportText),
																dam_dp))
					{
						ImportFolderContents_Async(parFolder, mProp.Categories, mProp);
					}
				}
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);
			}

			return false;
		}


		/// <summary>
		/// The folder import runs on a BackgroundWorker, and its completion raises
		/// FolderImportFinished.
		/// </summary>
		private void ImportFolderContents_Async(string parFolder, string categoryNames, MultipleAssetsProperty jointProp)
		{
			FolderImportParams fparams = new FolderImportParams(parFolder, categoryNames, jointProp);

			System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
			bw.DoWork += bwF_DoWork;
			bw.RunWorkerCompleted += bwF_RunWorkerCompleted;
			bw.RunWorkerAsync(fparams);
		}

		private void bwF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			RaiseFolderImportFinished();
		}

		void RaiseFolderImportFinished()
		{
			if (FolderImportFinished != null) FolderImportFinished(this, EventArgs.Empty);
		}

		private void bwF_DoWork(object sender, DoWorkEventArgs e)
		{
			FolderImportParams fparams = (FolderImportParams)e.Argument;
			ImportFolderContents(fparams.SourceFolder, fparams.CategoryNames, fparams.JointProperty);
		}


		/// <summary>
		/// Creates a category named after the folder under each target parent, imports the folder's
		/// files into the new categories, and then recurses into subfolders with those categories
		/// as the new parents. jointProp is shared and has its Categories overwritten at every
		/// level.
		/// </summary>
		private void ImportFolderContents(string parFolder, string categoryNames, MultipleAssetsProperty jointProp)
		{
			if (string.IsNullOrEmpty(categoryNames)) categoryNames = dam.getCategoryName(AreaID);
			string foldersCategoryID = dam.getCategoryFolderID(categoryNames);
			string[] folderSplit = parFolder.Split(new string[] { @"\" }, StringSplitOptions.RemoveEmptyEntries);
			string folderCategoryName = folderSplit[folderSplit.Length - 1];
			// Commas are removed because category lists are joined with commas; a folder named
			// "Summer,Beach" becomes "SummerBeach".
			folderCategoryName = folderCategoryName.Replace(",", "");

			if (string.IsNullOrEmpty(foldersCategoryID)) foldersCategoryID = AreaID;

			folderSplit = foldersCategoryID.Split(new char[] { ',' });

			List<string> newCategories = new List<string>();
			string[] parentNames = categoryNames.Split(new char[] { ',' });
			int parentIndex = 0;
			try
			{
				// Each comma-separated folder ID path supplies its last "/" segment as the parent.
				// The display parent is taken by position from categoryNames, or the whole string
				// when there are fewer names. An exception stops the remaining inserts.
				foreach (string folderPath in folderSplit)
				{
					string parentName = parentIndex < parentNames.Length ? parentNames[parentIndex] : categoryNames;
					parentIndex++;
					folderSplit = folderPath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
					if (dam.InsertCategory(folderSplit[folderSplit.Length - 1], Guid.NewGuid().ToString(), folderCategoryName))
					{
						newCategories.Add(parentName + "/" + folderCategoryName);
					}
				}

			}
			catch { }

			// When no category was created, neither the files nor the subfolders of this folder
			// are imported.
			if (newCategories.Count == 0) return;

			categoryNames = string.Join(",", newCategories.ToArray());


			string[] files = Directory.GetFiles(parFolder);
			jointProp.Categories = categoryNames;

			if ((jointProp.Categories == categoryNames))
			{
				ImportDiskFiles(files, jointProp, parFolder);
			}

			string[] folders = Directory.GetDirectories(parFolder);
			bool res = ImportFolderList(folders, categoryNames, jointProp);

		}



		/// <summary>
		/// The progress caption shows the subfolder being processed. Any exception stops the
		/// remaining subfolders and returns false.
		/// </summary>
		private bool ImportFolderList(string[] subFolders, string categoryNames, MultipleAssetsProperty jointProp)
		{
			try
			{
				foreach (string subFolder in subFolders)
				{
					SetProgress(1, 1, string.Format("{0}", subFolder));

					ImportFolderContents(subFolder, categoryNames, jointProp);
				}


				return true;
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);

				return false;
			}
		}


		/// <summary>
		/// Sorts the given paths into existing directories and existing files; paths that are
		/// neither are ignored. Directories are imported recursively, then files. The result is
		/// true if either part reports success.
		/// </summary>
		internal bool ImportDiskFiles(string[] files, string SelectedCategoryNames)
		{
			try
			{
				_ImportCategoryNames = SelectedCategoryNames;

				if ((files != null) && (files.Length > 0))
				{
					MultipleAssetsProperty jointProp = new MultipleAssetsProperty();
					jointProp.Categories = SelectedCategoryNames;

					DAM_DeviceProperty dam_dp = new DAM_DeviceProperty(jointProp);
					if (ErrorLogger.ConfirmTrue("About to create asset record(s).<br/>Please note that if any file is too large or unable to be saved into the database,<br/>the file contents will be copied and held externally in a central PREVIEW folder.<br/><br/> You may enter their joint properties and click the Ok button.",
																dam_dp))
					{
						// With no category chosen in the dialog, the area's own category is used.
						if (string.IsNullOrEmpty(jointProp.Categories)) jointProp.Categories = dam.getCategoryName(AreaID);

						List<string> folders = new List<string>();
						List<string> disk = new List<string>();

						for (int ndx = 0; ndx < files.Length; ndx++)
						{
							if (Directory.Exists(files[ndx])) folders.Add(files[ndx]);
							else if (File.Exists(files[ndx])) disk.Add(files[ndx]);
						}

						bool chk = false;
						if (folders != null)
							if (folders.Count > 0)
								chk = ImportFolderList(folders.ToArray(), jointProp.Categories, jointProp);

						if (disk != null)
							if (disk.Count > 0)
								chk = ImportDiskFiles(files, jointProp) || chk;

						return chk;
					}
				}
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);
			}

			return false;
		}

		private bool ImportDiskFiles(string[] files, MultipleAssetsProperty jointProp)
		{
			return ImportDiskFiles(files, jointProp, "Importing...");
		}

		/// <summary>
		/// Saves each file that dam accepts. A thumbnail is stored only after a successful save,
		/// and a failing file is reported without stopping the loop. The caption reads like "(3/10)
		/// Importing...". The result is true if at least one file was saved.
		/// </summary>
		private bool ImportDiskFiles(string[] files, MultipleAssetsProperty jointProp, string caption)
		{
			SetProgress(files.Length, 0, caption);

			bool complete = false;

			for (int ndx = 0; ndx < files.Length; ndx++)
			{
				SetProgress(files.Length, ndx + 1, string.Format("({0}/{1}) {2}", ndx + 1, files.Length, caption));
				try
				{
					string filenameNpath = files[ndx];
					if (dam.IsValidFile(filenameNpath))
					{
						DigitalAssetProperty props = new DigitalAssetProperty(jointProp, filenameNpath);

						if (dam.SaveToDatabase(props, new OfflineSaveHandler()))
						{
							dam.SaveThumbnail(props.AssetID, filenameNpath);
							complete = true;
						}
					}
				}
				catch (Exception ex)
				{
					CommonRoutines.HandleError(ex);
				}


			}

			SetProgress(files.Length, 0, "");

			return complete;
		}

		#region SetProgress

		private delegate void SetProgress_CallBack(int max, int val, string caption);
		/// <summary>
		/// Off the UI thread this posts with BeginInvoke and returns without waiting, so updates
		/// arrive in order but later.
		/// </summary>
		private void SetProgress(int max, int val, string caption)
		{
			if (progressBar1.InvokeRequired) progressBar1.BeginInvoke(new SetProgress_CallBack(SetProgress_Called), max, val, caption);
			else SetProgress_Called(max, val, caption);
		}

		/// <summary>
		/// Each property is set in up to 5 tries that stop at the first success. Maximum and
		/// Minimum are set before Value, so a value above the new maximum fails every try and the
		/// old value stays.
		/// </summary>
		private void SetProgress_Called(int max, int val, string caption)
		{
			try
			{
				int limit = 5;
				for (int ndx = 0; ndx < limit; ndx++)
				{
					try { progressBar1.Maximum = max; break; }
					catch { }
				}

				for (int ndx = 0; ndx < limit; ndx++)
				{
					try { progressBar1.Minimum = 0; break; }
					catch { }
				}

				for (int ndx = 0; ndx < limit; ndx++)
				{
					try { progressBar1.Value = val; break; }
					catch { }
				}

				for (int ndx = 0; ndx < limit; ndx++)
				{
					try { progressBar1.Text = caption; break; }
					catch { }
				}

				for (int ndx = 0; ndx < limit; ndx++)
				{
					try { progressBar1.Refresh(); break; }
					catch { }
				}
			}
			catch
			{
			}
		}

		#endregion

		/// <summary>
		/// Updates progressBar1 directly, without the InvokeRequired check that SetProgress uses.
		/// The save result is not used, and no thumbnail is stored.
		/// </summary>
		internal void SaveDeviceItem(PicturedEvent item, MultipleAssetsProperty multiProps)
		{
			progressBar1.Maximum = item.TotalItems;
			progressBar1.Minimum = 0;
			progressBar1.Value = item.Index;

			progressBar1.Text = "Saving device item...";

			_ImportCategoryNames = multiProps.Categories;

			try
			{
				DigitalAssetProperty props = new DigitalAssetProperty(multiProps, item.Name,
																	   item.Image, item.CreationDate, item.FileSize);

				bool result = dam.SaveToDatabase(props, new OfflineSaveHandler());
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex);
			}

		}

		/// <summary>
		/// The bar is advanced before each save, so it reaches the item count even when saves fail;
		/// it is cleared at the end.
		/// </summary>
		private void SaveItems(List<PicturedEvent> lst, MultipleAssetsProperty multiProps)
		{
			progressBar1.Maximum = lst.Count;
			progressBar1.Minimum = 0;
			progressBar1.Value = 0;

			progressBar1.Text = "Saving device items...";

			_ImportCategoryNames = multiProps.Categories;
			foreach (PicturedEvent n in lst)
			{
				progressBar1.Value += 1; progressBar1.Refresh();

				try
				{
					DigitalAssetProperty props = new DigitalAssetProperty(multiProps, n.Name,
																		   n.Image, n.CreationDate, n.FileSize);

					bool result = dam.SaveToDatabase(props, new OfflineSaveHandler());
				}
				catch (Exception ex)
				{
					CommonRoutines.HandleError(ex);
				}

			}

			ClearProgressBar();
		}

		/// <summary>
		/// Resets only Value and Text; Maximum keeps its last setting.
		/// </summary>
		internal void ClearProgressBar()
		{
			progressBar1.Value = 0;
			progressBar1.Text = "";
		}

		#endregion

		private void DigitalAsset_Panel_Load(object sender, EventArgs e)
		{

		}

		internal void ToggleProperty(bool flag)
		{
			// "Property" and "Preview" are the pane keys given to the dock manager; passing true
			// opens the pane, false closes it.
			ultraDockManager1.ControlPanes["Property"].Closed = !flag;
		}

		internal void TogglePreview(bool flag)
		{
			ultraDockManager1.ControlPanes["Preview"].Closed = !flag;
		}

		internal void AddFolder(string folderID, string folderTitle)
		{
			// Uses the same shared folder icon file as the folder loader, writing it first if it
			// is missing.
			string fileFolder = string.Format("{0}{1}", SharedRoutines.DAM_PreviewPath, "Dam_FolderIcon.png");
			if (!CommonRoutines.FileExists(fileFolder)) imageList2.Images[0].Save(fileFolder);

			DigitalAssetProperty props = new DigitalAssetProperty()
			{
				AssetID = folderID,
				Asset_Title = folderTitle,
				ThumbnailFile = fileFolder,
				IsFolder = true
			};

			AddListViewItem(props);
		}

		/// <summary>
		/// Adds the asset only when the last "/" segment of its Categories matches, ignoring case,
		/// the name of the category last loaded; "Photos/Trip" is added while "trip" is shown. A
		/// thumbnail is built for that single asset, or an empty path is used when none is made.
		/// </summary>
		internal void AddAsset(DigitalAssetProperty props)
		{
			string cat = dam.getCategoryName(_categoryLoaded);
			string[] s = props.Categories.Split(new char[] { '/' });
			if (s[s.Length - 1].ToLowerInvariant() == cat.ToLowerInvariant())
			{
				IDAM_ContentHandler handler = (IDAM_ContentHandler)DAM_Controller.getDAM_Interface(_AreaID);

				List<string> files = dam.CreateThumbnailFiles(handler, string.Format("Asset_ID = '{0}'", EscapeSql(props.AssetID)), 0, 1);
				props.ThumbnailFile = (files == null || files.Count <= 0) ? "" : files[0];

				AddListViewItem(props);
			}
		}
	}


}
