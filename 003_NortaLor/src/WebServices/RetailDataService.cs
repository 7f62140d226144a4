using System;
using System.Threading.Tasks;

namespace NortaLor.irdvwServices
{
    /// <summary>
    /// Client of the retail data web service that the EWI options test the retailer (BAR)
    /// credentials against. The service's address and contract are not in the repository: it asks
    /// the service's stand-in (stubs/RetailData).
    /// </summary>
    public class RetailDataService
    {
        public Task<PublisherRetailerCheckResponse> CheckCredentialsAsync(string emailAddress, string password)
        {
            return Task.Run(() => new PublisherRetailerCheckResponse { Success = RetailData.RetailService.SignIn(emailAddress, password) });
        }
    }
}
