using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>The screen that hosts the GDPR deletion panel (GDPRDeletion.Host).</summary>
    public interface IGDPRDeletionHost
    {
    }
}
