using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a PropertySaveHandler.</summary>
    public interface IPropertySaveHandler
    {
    }
}
