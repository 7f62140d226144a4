using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a DigitalAssetProperty.</summary>
    public interface IDigitalAssetProperty
    {
    }
}
