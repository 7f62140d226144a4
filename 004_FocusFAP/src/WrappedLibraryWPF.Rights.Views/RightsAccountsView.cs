using System.Data;
using WrappedLibraryWPF.Rights.Interfaces;

namespace WrappedLibraryWPF.Rights.Views
{
    /// <summary>The rights accounts with their titles (WPF in the product; a plain class here, as WPF does not run under Mono), read through the host.</summary>
    public class RightsAccountsView
    {
        public IRightsHost RightsHost { get; private set; }

        public string StatusText { get; set; }

        /// <summary>The accounts last read (null when none).</summary>
        public DataView Accounts { get; private set; }

        public void SetRightsHost(IRightsHost host)
        {
            RightsHost = host;
            ReloadRecords();
        }

        /// <summary>Reads the accounts again through the host.</summary>
        public void ReloadRecords()
        {
            var ds = RightsHost == null ? null : RightsHost.GetRightsAccounts();
            Accounts = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
        }

        /// <summary>Reads the accounts again.</summary>
        public void ReloadAllRecords()
        {
            ReloadRecords();
        }
    }
}
