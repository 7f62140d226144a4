// Stand-in for the onlyconnect HTML editor, which can't be had here: the look of newly composed text and whether editing is on.
using System;
using System.Drawing;

namespace onlyconnect
{
    public class ComposeSettings
    {
        private Color _backColor = Color.White;
        private Color _foreColor = Color.Black;
        private Font _defaultFont;
        private bool _enabled = true;

        /// <summary>Raised when a setting changes, so the editor can apply it.</summary>
        public event EventHandler Changed;

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; OnChanged(); }
        }

        public Font DefaultFont
        {
            get { return _defaultFont; }
            set { _defaultFont = value; OnChanged(); }
        }

        /// <summary>False makes the editor read-only.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}
