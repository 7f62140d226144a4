using System;
using System.Data;
using WrappedLibraryWPF.Rights.Interfaces;

namespace WrappedLibraryWPF.Rights.Views
{
    /// <summary>The rights record editor (WPF in the product; a plain class here, as WPF does not run under Mono): one interest or contract of a stock item.</summary>
    public class RightsDataView
    {
        /// <summary>Raised by the view's Save button (not shown here).</summary>
        public event EventHandler SaveButtonClicked;

        /// <summary>Raised by the view's Cancel button (not shown here).</summary>
        public event EventHandler CancelButtonClicked;

        public IRightsHost RightsHost { get; set; }

        public string StockCode { get; set; }

        public string RequestId { get; private set; }

        public bool AsConfirmed { get; private set; }

        /// <summary>The record last read (null when none).</summary>
        public DataView Details { get; private set; }

        /// <summary>Reads the full record of the request given through the host.</summary>
        public void LoadRightsDetails(string requestId, bool asConfirmed)
        {
            RequestId = requestId;
            AsConfirmed = asConfirmed;
            var ds = RightsHost == null ? null : RightsHost.LoadFullRightsData(requestId);
            Details = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
        }
    }
}
