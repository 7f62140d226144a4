/*
 * Shows a preview of one asset file by hosting a single child control picked by the preview type:
 * an image formatter for IMAGE, or a WPF OfficePreviewer inside an ElementHost for PPT, PDF and
 * VIDEO. Changing the type tears down and rebuilds that child, while setting FileName pushes the
 * file straight into whichever child exists, so type and format should be set before the file
 * name. Events raised by the WPF previewer are re-raised from this control, and its repeat and
 * play-next settings are mirrored into fields so they carry over to each rebuilt previewer.
 */
using FormatControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace NortaLor {
	/// <summary>
	/// Summary description for DAM_PreviewUI.
	/// </summary>
	public partial class DAM_PreviewUI : System.Windows.Forms.UserControl {
		#region global variables
		private string _fileName = "";
		private string _assetID = "";
		private string _format = "";
		private FormatControls.DAM_PreviewUITypes _previewType ;
		private Control _prevUI ;
		/// <summary>
		/// Filled from the previewer whenever its player settings change and copied into every
		/// newly built previewer, so a type switch keeps the user's choices.
		/// </summary>
		private bool _playerRepeat;
        private bool _playerPlaynext;
		#endregion

		public DAM_PreviewUI()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// setupUI is called directly because the PreviewUIType setter only rebuilds when the
			// value actually changes.
			_previewType = DAM_PreviewUITypes.IMAGE;
			setupUI();
		}

        public event EventHandler MoveToNextMedua;
        public event EventHandler PlayListShowing;
        public event EventHandler PlayListHiding;

        internal string AssetID
        {
            get { return _assetID; }
            set { _assetID = value; }
        }
        internal string FileName
        {
            get { return _fileName; }
            set {
                _fileName = value;
                // Assigning a name displays it at once in the current child, using the type and
                // format already set.
                displayFile();
            }
        }
        internal bool ErrorsOccurred
        {
            get
            {
                // The casts succeed only while the child is an ElementHost wrapping an
                // OfficePreviewer; in image mode they throw, and the getter reports false.
                try
                {   
                    return ((WPF_Library.Controls.OfficePreviewer)((System.Windows.Forms.Integration.ElementHost)_prevUI).Child).ErrorsOccurred;
                }
                catch
                {
                }
                return false;
            }
        }
        internal bool MultiMediaFullScreen
        {
            // In image mode the cast fails and the value is silently dropped.
            set { try {((WPF_Library.Controls.OfficePreviewer)((System.Windows.Forms.Integration.ElementHost)_prevUI).Child).MultiMediaFullScreen = value; } catch {} }
        }

		private void displayFile() {
			try {
                string filename = _fileName;

                switch (_previewType) {
					// In image mode the stored format is handed over before the path; the other
					// three types share one previewer that only receives the path.
					case DAM_PreviewUITypes.IMAGE:
						((DigitalAsset_Formatter)_prevUI).SelectedImageFormat = _format;
                        ((DigitalAsset_Formatter)_prevUI).FileName = _fileName; 
						break;
					case DAM_PreviewUITypes.PPT:
					case DAM_PreviewUITypes.PDF:
					case DAM_PreviewUITypes.VIDEO:
                        ((WPF_Library.Controls.OfficePreviewer)((System.Windows.Forms.Integration.ElementHost)_prevUI).Child).DocumentFile = filename;
						break;
				}
			}
			catch (Exception ex) {
				// Errors are shown through ErrorLogger.Prompt instead of reaching the FileName
				// setter's caller.
				ErrorLogger.Prompt(ex.Message);
			}
		}

		internal string SelectedImageFormat {
			get { return _format;}
			set { _format = value;} 
		}
		public FormatControls.DAM_PreviewUITypes PreviewUIType {
			get { return _previewType; }
			set { 
				try {
					// Setting the same type again keeps the current child and its loaded file.
					if (_previewType != value) {
						_previewType = value; 
						setupUI();
					}
				}
				catch {}
			} 
		}
		private void setupUI() {
			try {
				// The switch has only a default branch, so any existing child is disposed whatever
				// the type; Controls.Clear then detaches it.
				if (_prevUI != null) {
					switch (_previewType) {
						default:
							_prevUI.Dispose();
							break;
                    }
                }
                this.Controls.Clear();
            }
			catch {}

			switch (_previewType) {
				case DAM_PreviewUITypes.IMAGE:
					_prevUI = new DigitalAsset_Formatter();
					_prevUI.BackColor = Color.White;
					((DigitalAsset_Formatter)_prevUI).FormatChanged +=new EventHandler(DAM_PreviewUI_FormatChanged);
					break;
				case DAM_PreviewUITypes.PPT:
				case DAM_PreviewUITypes.PDF:
				case DAM_PreviewUITypes.VIDEO:
                    // Anonymous handlers re-raise the previewer's events with this control as
                    // sender, so listeners never see the WPF control.
                    System.Windows.Forms.Integration.ElementHost host = new System.Windows.Forms.Integration.ElementHost();
                    WPF_Library.Controls.OfficePreviewer officeViewer1 = new WPF_Library.Controls.OfficePreviewer();
                    officeViewer1.Repeat = _playerRepeat;
                    officeViewer1.PlayNext = _playerPlaynext;
                    officeViewer1.NormalScreenRequested += delegate (object s, EventArgs e) { OnNormalScreenRequested(); };
                    officeViewer1.FullScreenRequested += delegate (object s, EventArgs e) { OnFullScreenRequested(); };
                    officeViewer1.MoveToNextMedua += delegate (object s, EventArgs e) { OnMoveToNextMedua(); };
                    officeViewer1.PlayerSettingsChanged += delegate (object s, EventArgs e) { _playerPlaynext = officeViewer1.PlayNext; _playerRepeat = officeViewer1.Repeat; };
                    officeViewer1.PlayListHiding += delegate (object s, EventArgs e) { if (PlayListHiding != null) PlayListHiding(this, EventArgs.Empty); };
                    officeViewer1.PlayListShowing += delegate (object s, EventArgs e) { if (PlayListShowing != null) PlayListShowing(this, EventArgs.Empty); };
                    host.Child = officeViewer1;
                    _prevUI = host;
					break;
				       }
				// The child fills the whole control and is its only child after the clear above.
				_prevUI.Dock = DockStyle.Fill;
				this.Controls.Add(_prevUI);

			}
		public event EventHandler FullScreenRequested;
		private void OnFullScreenRequested()
		{

			if (this.FullScreenRequested != null)
				this.FullScreenRequested(this, EventArgs.Empty);
		}

		public event EventHandler NormalScreenRequested;
		private void OnNormalScreenRequested()
		{
			if (this.NormalScreenRequested != null)
				this.NormalScreenRequested(this, EventArgs.Empty);
		}

        internal bool PlayNext
        {
            get { return _playerPlaynext; }
        }
        internal bool Repeat
        {
            get { return _playerRepeat; }
        }
        private void OnMoveToNextMedua()
        {
            if (this.MoveToNextMedua != null)
                this.MoveToNextMedua(this, EventArgs.Empty) ;
        }
        private void DAM_PreviewUI_FormatChanged(object sender, EventArgs e)
        {
            // Keeps _format in step with the user's choice in the formatter, so later displays and
            // SaveImage use it.
            _format = ((DigitalAsset_Formatter)sender).SelectedImageFormat;
        }

        internal bool SaveImage(string fromFile, string toFile)
        {
            // A separate formatter, not the displayed one, saves with the current format and is
            // disposed before the result is returned.
            DigitalAsset_Formatter f = new DigitalAsset_Formatter();
            f.SelectedImageFormat = this._format;
            bool b = f.SaveImage(fromFile, toFile);
            f.Dispose();
            return b;
        }

        private void DAM_PreviewUI_Load(object sender, EventArgs e)
        {
        }
	}
}
