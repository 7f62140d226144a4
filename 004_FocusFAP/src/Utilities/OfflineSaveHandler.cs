using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Saves an asset whose file can't be stored in the database by keeping the file offline (the DAM Preview folder).</summary>
    public class OfflineSaveHandler : IPropertySaveHandler
    {
        public OfflineSaveHandler()
        {
        }
    }
}
