using System;
using System.Windows;
using System.Windows.Controls;
using WrappedLibraryWPF.Rights.Interfaces;

namespace WrappedLibraryWPF.Rights.Views
{
    /// <summary>The rights record editor (WPF, not run here): one interest or contract of a stock item.</summary>
    public class RightsDataView : UserControl
    {
        private readonly DataGrid _grid = new DataGrid { IsReadOnly = true };

        public RightsDataView()
        {
            var save = new Button { Content = "Save", Margin = new Thickness(4) };
            var cancel = new Button { Content = "Cancel", Margin = new Thickness(4) };
            save.Click += (s, e) => SaveButtonClicked?.Invoke(this, EventArgs.Empty);
            cancel.Click += (s, e) => CancelButtonClicked?.Invoke(this, EventArgs.Empty);
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(save);
            buttons.Children.Add(cancel);
            var dock = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            dock.Children.Add(buttons);
            dock.Children.Add(_grid);
            Content = dock;
        }

        public event EventHandler SaveButtonClicked;

        public event EventHandler CancelButtonClicked;

        public IRightsHost RightsHost { get; set; }

        public string StockCode { get; set; }

        public string RequestId { get; private set; }

        public bool AsConfirmed { get; private set; }

        /// <summary>Shows the full record of the request given, read through the host.</summary>
        public void LoadRightsDetails(string requestId, bool asConfirmed)
        {
            RequestId = requestId;
            AsConfirmed = asConfirmed;
            var ds = RightsHost == null ? null : RightsHost.LoadFullRightsData(requestId);
            _grid.ItemsSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
        }
    }
}
