using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The AzureDataMarket routines the screens call.</summary>
    public class AzureDataMarket
    {
        public AzureDataMarket(string clientID, string clientsecret)
        {
        }

        public object access_token { get { throw new NotImplementedException("LanguageTranslator"); } }

        public AdmAccessToken GetAccessToken()
        {
            throw new NotImplementedException("LanguageTranslator");
        }
    }
}
