using System.Windows.Controls;

namespace XeroIntegrationWpf
{
    /// <summary>The Xero integration panel (WPF; not run here), hosted by the Xero integration form.</summary>
    public class XeroIntegrationUI : UserControl
    {
        public XeroIntegrationUI()
        {
            Content = new Grid();
        }

        /// <summary>The host's Xero data access (an XeroHelperApi IXeroUtility).</summary>
        public object Utility { get; set; }
    }
}
