/*
 * Offers the screens an AzureDataMarket built from a client id and secret, with GetAccessToken
 * typed to give an AdmAccessToken.
 */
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

        public AdmAccessToken GetAccessToken()
        {
            throw new NotImplementedException("LanguageTranslator");
        }
    }
}
