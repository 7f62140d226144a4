namespace XeroIntegrationWpf.Model
{
    /// <summary>One mapping of the Xero integration: a value of the accounts and the Xero value(s) it maps to.</summary>
    public class MapValue
    {
        public string FromValue { get; set; }
        /// <summary>The mapped value; several are joined by ';'.</summary>
        public string ToValue { get; set; }
    }
}
