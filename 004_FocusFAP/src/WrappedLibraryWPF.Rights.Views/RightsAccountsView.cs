using System.Windows.Controls;
using WrappedLibraryWPF.Rights.Interfaces;

namespace WrappedLibraryWPF.Rights.Views
{
    /// <summary>The rights accounts with their titles (WPF, not run here), read through the host.</summary>
    public class RightsAccountsView : UserControl
    {
        private readonly DataGrid _accounts = new DataGrid { IsReadOnly = true };
        private readonly TextBlock _status = new TextBlock();

        public RightsAccountsView()
        {
            var dock = new DockPanel();
            DockPanel.SetDock(_status, Dock.Bottom);
            dock.Children.Add(_status);
            dock.Children.Add(_accounts);
            Content = dock;
        }

        public IRightsHost RightsHost { get; private set; }

        public string StatusText
        {
            get { return _status.Text; }
            set { _status.Text = value; }
        }

        public void SetRightsHost(IRightsHost host)
        {
            RightsHost = host;
            ReloadRecords();
        }

        /// <summary>Reads the accounts again through the host.</summary>
        public void ReloadRecords()
        {
            var ds = RightsHost == null ? null : RightsHost.GetRightsAccounts();
            _accounts.ItemsSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
        }

        /// <summary>Reads the accounts again and clears the selection.</summary>
        public void ReloadAllRecords()
        {
            _accounts.SelectedItem = null;
            ReloadRecords();
        }
    }
}
