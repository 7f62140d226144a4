using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The translator service's access token, as AzureDataMarket gives it.</summary>
    public class AdmAccessToken
    {
        public AdmAccessToken()
        {
        }

        /// <summary>The bearer token the translator service issued.</summary>
        public string access_token { get; set; }
    }
}
