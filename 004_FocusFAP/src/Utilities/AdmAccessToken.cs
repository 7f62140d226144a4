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

        /// <summary>The bearer token the translator service issued.</summary>
        public string access_token { get; set; }
    }
}
