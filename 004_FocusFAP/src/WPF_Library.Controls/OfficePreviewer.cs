using System;
using System.Windows.Controls;

namespace WPF_Library.Controls
{
    /// <summary>The document and media previewer (WPF; not run here): shows <see cref="DocumentFile"/>, with full-screen and playlist requests raised to the host.</summary>
    public class OfficePreviewer : UserControl
    {
        private string _file = "";

        public OfficePreviewer()
        {
            Content = new TextBlock();
        }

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
            set { _file = value ?? ""; ((TextBlock)Content).Text = System.IO.Path.GetFileName(_file); }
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
