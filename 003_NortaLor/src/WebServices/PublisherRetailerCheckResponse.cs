namespace NortaLor.irdvwServices
{
    /// <summary>The retail data service's answer to a credentials check.</summary>
    public class PublisherRetailerCheckResponse
    {
        /// <summary>Whether the credentials were accepted.</summary>
        public bool Success { get; set; }
    }
}
