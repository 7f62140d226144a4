using System.ComponentModel;
using System.Windows.Forms;

namespace WrapperLibrary2008
{
    /// <summary>One tab of a <see cref="TabControlX"/>: a key, a caption and the control it shows.</summary>
    [ToolboxItem(false)]
    public class TabX : Component
    {
        private string _text = string.Empty;
        private string _toolTip = string.Empty;
        private Control _tabPageControl;
        private bool _enabled = true;
        private bool _visible = true;

        public TabX()
        {
            Page = new TabPage();
            VisibleCloseButton = true;
        }

        /// <summary>The page that shows the control (built with the tab).</summary>
        internal TabPage Page { get; private set; }

        internal TabControlX Owner { get; set; }

        public string Key { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; Page.Text = _text; }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value ?? string.Empty; Page.ToolTipText = _toolTip; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Page.Enabled = value; }
        }

        /// <summary>A hidden tab stays in <see cref="TabControlX.Tabs"/> but has no page on show.</summary>
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; if (Owner != null) Owner.SyncPages(); }
        }

        /// <summary>Whether the user may close the tab (middle click on its caption).</summary>
        public bool VisibleCloseButton { get; set; }

        /// <summary>The control the tab shows, docked to fill its page.</summary>
        public Control TabPageControl
        {
            get { return _tabPageControl; }
            set
            {
                if (_tabPageControl != null)
                {
                    Page.Controls.Remove(_tabPageControl);
                }
                _tabPageControl = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    Page.Controls.Add(value);
                }
            }
        }

        /// <summary>The tab's position in <see cref="TabControlX.Tabs"/> (-1 when not in one).</summary>
        public int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }
    }
}
