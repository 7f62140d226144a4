using System.Windows;

namespace XeroIntegrationWpf
{
    /// <summary>Opens the Xero integration (WPF; not run here).</summary>
    public static class XeroMain
    {
        private static object _utility;
        private static Window _window;

        /// <summary>Opens the integration window with the host's Xero data access (an XeroHelperApi IXeroUtility).</summary>
        public static void Start(object utility)
        {
            _utility = utility;
            XeroHelperApi.XeroController.GetInstance().Utility = utility as XeroHelperApi.Interfaces.IXeroUtility;
            ShowPortal();
        }

        /// <summary>Shows the integration window (brings it forward when open).</summary>
        public static void ShowPortal()
        {
            if (_window != null) { _window.Activate(); return; }
            _window = new Window { Title = "Xero Integration", Width = 900, Height = 600, Content = new XeroIntegrationUI { Utility = _utility } };
            _window.Closed += (s, e) => _window = null;
            _window.Show();
        }
    }
}
