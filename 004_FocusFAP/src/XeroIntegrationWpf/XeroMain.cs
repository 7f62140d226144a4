namespace XeroIntegrationWpf
{
    /// <summary>
    /// Opens the Xero portal, where the user signs into Xero (a WPF window in the product; here its plain content,
    /// <see cref="XeroIntegrationUI"/>, as WPF does not run under Mono).
    /// </summary>
    public static class XeroMain
    {
        private static object _utility;
        private static XeroIntegrationUI _portal;

        /// <summary>Hands the host's Xero data access (an XeroHelperApi IXeroUtility) to the Xero controller and shows the portal.</summary>
        public static void Start(object utility)
        {
            _utility = utility;
            XeroHelperApi.XeroController.GetInstance().Utility = utility as XeroHelperApi.Interfaces.IXeroUtility;
            ShowPortal();
        }

        /// <summary>Shows the portal with the host's Xero data access (the one already shown, when it is).</summary>
        public static void ShowPortal()
        {
            if (_portal == null) { _portal = new XeroIntegrationUI(); }
            _portal.Utility = _utility;
        }
    }
}
