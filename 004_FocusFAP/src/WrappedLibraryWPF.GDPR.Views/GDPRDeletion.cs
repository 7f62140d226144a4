using Focus.FAP.Utilities.Interfaces;

namespace WrappedLibraryWPF.GDPR.Views
{
    /// <summary>The GDPR deletion panel for an account (a WPF view in the product; a plain class here, as WPF does not run under Mono); the host decides and removes.</summary>
    public class GDPRDeletion
    {
        public GDPRDeletion(IGDPRDeletionHost host)
        {
            Host = host;
        }

        public IGDPRDeletionHost Host { get; private set; }
    }
}
