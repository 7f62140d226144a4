using System;

namespace WPF_Library.Controls
{
    /// <summary>The document and media previewer (WPF in the product; a plain class here, as WPF does not run under Mono): holds <see cref="DocumentFile"/>, with full-screen and playlist requests raised to the host.</summary>
    public class OfficePreviewer
    {
        private string _file = "";

        public event EventHandler NormalScreenRequested;
        public event EventHandler FullScreenRequested;
        public event EventHandler MoveToNextMedua;
        public event EventHandler PlayerSettingsChanged;
        public event EventHandler PlayListHiding;
        public event EventHandler PlayListShowing;

        /// <summary>The file shown.</summary>
        public string DocumentFile
        {
            get { return _file; }
            set { _file = value ?? ""; }
        }

        /// <summary>True when the last file could not be shown.</summary>
        public bool ErrorsOccurred { get; private set; }
        public bool Repeat { get; set; }
        public bool PlayNext { get; set; }

        public bool MultiMediaFullScreen
        {
            get { return _fullScreen; }
            set
            {
                if (_fullScreen == value) return;
                _fullScreen = value;
                (value ? FullScreenRequested : NormalScreenRequested)?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool _fullScreen;
    }
}
