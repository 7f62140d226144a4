namespace XeroHelperApi.Model
{
    /// <summary>A customer or supplier account as sent to Xero.</summary>
    public class XeroContact
    {
        public string AccountNumber { get; set; }

        public string Name { get; set; }

        public string EmailAddress { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string TaxNumber { get; set; }
    }
}
