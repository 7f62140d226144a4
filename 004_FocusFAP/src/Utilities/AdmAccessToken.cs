using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The AdmAccessToken routines the screens call.</summary>
    public class AdmAccessToken
    {
        public AdmAccessToken()
        {
        }

        public object access_token { get { throw new NotImplementedException("LanguageTranslator"); } }
    }
}
