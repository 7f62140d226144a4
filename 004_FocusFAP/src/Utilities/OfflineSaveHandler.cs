using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The OfflineSaveHandler routines the screens call.</summary>
    public class OfflineSaveHandler
    {
        public OfflineSaveHandler()
        {
        }
    }
}
