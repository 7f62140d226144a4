namespace XeroIntegrationWpf
{
    /// <summary>The Xero integration panel hosted by the Xero integration form (WPF in the product; a plain class here, as WPF does not run under Mono).</summary>
    public class XeroIntegrationUI
    {
        /// <summary>The host's Xero data access (an XeroHelperApi IXeroUtility).</summary>
        public object Utility { get; set; }
    }
}
