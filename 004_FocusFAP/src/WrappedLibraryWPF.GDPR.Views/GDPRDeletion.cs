using System.Windows.Controls;
using Focus.FAP.Utilities.Interfaces;

namespace WrappedLibraryWPF.GDPR.Views
{
    /// <summary>The GDPR deletion panel (WPF, not run here) for an account; the host decides and removes.</summary>
    public class GDPRDeletion : UserControl
    {
        public GDPRDeletion(IGDPRDeletionHost host)
        {
            Host = host;
            Content = new Grid();
        }

        public IGDPRDeletionHost Host { get; private set; }
    }
}
