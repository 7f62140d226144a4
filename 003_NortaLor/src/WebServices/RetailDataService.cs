using System;
using System.Threading.Tasks;

namespace NortaLor.irdvwServices
{
    /// <summary>
    /// Client of the retail data web service that the EWI options test the retailer (BAR)
    /// credentials against. The service's address and contract are not in the repository, so
    /// it can't be called here.
    /// </summary>
    public class RetailDataService
    {
        public Task<PublisherRetailerCheckResponse> CheckCredentialsAsync(string emailAddress, string password)
        {
            throw new NotImplementedException("EWI options: retail data service (credentials test)");
        }
    }
}
