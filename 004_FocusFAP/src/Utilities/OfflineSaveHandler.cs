using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>A save handler with nothing in it: the asset panels pass it to SaveToDatabase, whose save does not use it.</summary>
    public class OfflineSaveHandler : IPropertySaveHandler
    {
        public OfflineSaveHandler()
        {
        }
    }
}
