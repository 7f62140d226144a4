using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a DigitalAssetProperty.</summary>
    public interface IDigitalAssetProperty
    {
        /// <summary>Writes the asset (and its categories) to the database; false when nothing was saved.</summary>
        bool SaveToDatabase(IPropertySaveHandler psHandler, IDAM_ContentHandler cHandler);
    }
}
