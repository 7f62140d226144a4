using System;
using System.Windows.Controls;
using WrappedLibraryWPF.Rights.Interfaces;

namespace WrappedLibraryWPF.Rights.Views
{
    /// <summary>The rights allowed for a stock item (WPF, not run here), read through the host.</summary>
    public class RightsAllowedView : UserControl
    {
        private readonly DataGrid _grid = new DataGrid { IsReadOnly = true };

        public RightsAllowedView()
        {
            Content = _grid;
        }

        /// <summary>Raised after the host saved or deleted a right allowed.</summary>
        public event EventHandler RightsAllowedChanged;

        public IRightsHost RightsHost { get; private set; }

        public string StockCode { get; private set; }

        public void SetRightsHost(IRightsHost host, string stockCode)
        {
            RightsHost = host;
            StockCode = stockCode;
            var ds = host == null ? null : host.GetAllowedRightsRecords(stockCode);
            _grid.ItemsSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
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
