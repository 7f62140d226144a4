// Stand-in for WPF's WindowsFormsIntegration, which can't run under Mono: ElementHost as a plain, empty control.
namespace System.Windows.Forms.Integration
{
    /// <summary>
    /// Holds the WPF element a WinForms screen hosts. WPF is not run here, so the host keeps the element
    /// in <see cref="Child"/> and shows an empty area in its place (or the WinForms control standing in for it).
    /// </summary>
    public class ElementHost : Control
    {
        /// <summary>Like WPF's host, accepts a transparent BackColor (designer code sets one).</summary>
        public ElementHost()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        private object _child;

        /// <summary>
        /// The hosted element: a WPF element is kept, not shown; a WinForms control standing in for one (a WPF list
        /// written as a WinForms control) fills the host.
        /// </summary>
        public object Child
        {
            get { return _child; }
            set
            {
                if (_child is Control) { Controls.Remove((Control)_child); }
                _child = value;
                Control control = value as Control;
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    Controls.Add(control);
                }
            }
        }

        /// <summary>Whether the host paints its parent's background behind the element.</summary>
        public bool BackColorTransparent { get; set; }

        /// <summary>
        /// Routes keyboard input to a modeless WPF window. No WPF window runs under Mono, so there is
        /// nothing to route.
        /// </summary>
        public static void EnableModelessKeyboardInterop(object window)
        {
        }
    }
}
