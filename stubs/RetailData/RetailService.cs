// Stand-in for the retail data web service (BAR) that the EWI options' retailer sign-in is checked against, which can't
// be had here (its address and contract are not in the repository). It answers as the service does, in this process: a
// test retailer account (an e-mail address) gets a password; a sign-in is accepted only for an account's e-mail with
// its own password.
using System;
using System.Collections.Generic;

namespace RetailData
{
    /// <summary>The retail data service: its test retailer accounts and their sign-in.</summary>
    public static class RetailService
    {
        private static readonly Dictionary<string, string> accounts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>A new test retailer account for the e-mail address: its password.</summary>
        public static string CreateTestAccount(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) { throw new ArgumentException("An account needs an e-mail address."); }
            lock (accounts)
            {
                string password = Guid.NewGuid().ToString("N").Substring(0, 12);
                accounts[email.Trim()] = password;
                return password;
            }
        }

        /// <summary>Whether the e-mail address has an account whose password this is.</summary>
        public static bool SignIn(string email, string password)
        {
            lock (accounts)
            {
                string kept;
                return email != null && accounts.TryGetValue(email.Trim(), out kept) && kept == password;
            }
        }
    }
}
