using System;
using System.Data;
using WrappedLibraryWPF.Rights.Interfaces;

namespace WrappedLibraryWPF.Rights.Views
{
    /// <summary>The rights allowed for a stock item (WPF in the product; a plain class here, as WPF does not run under Mono), read through the host.</summary>
    public class RightsAllowedView
    {
        /// <summary>Raised after the host saved or deleted a right allowed.</summary>
        public event EventHandler RightsAllowedChanged;

        public IRightsHost RightsHost { get; private set; }

        public string StockCode { get; private set; }

        /// <summary>The rights allowed last read (null when none).</summary>
        public DataView RightsAllowed { get; private set; }

        public void SetRightsHost(IRightsHost host, string stockCode)
        {
            RightsHost = host;
            StockCode = stockCode;
            var ds = host == null ? null : host.GetAllowedRightsRecords(stockCode);
            RightsAllowed = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
        }

        /// <summary>Saves a right allowed of the stock (rights, language, territories) through the host and shows the list again.</summary>
        public bool SaveRightAllowed(string rightsCode, string language, string exclusive, string nonExclusive, string excluding)
        {
            if (RightsHost == null || !RightsHost.SaveRightsAllowed(StockCode, rightsCode, language, exclusive, nonExclusive, excluding))
            {
                return false;
            }
            SetRightsHost(RightsHost, StockCode);
            RightsAllowedChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Deletes a right allowed through the host and shows the list again.</summary>
        public void DeleteRightAllowed(long recordId)
        {
            if (RightsHost != null && RightsHost.DeleteRightsAllowed(recordId))
            {
                SetRightsHost(RightsHost, StockCode);
                RightsAllowedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
