using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The DAM DeviceUI routines the screens call.</summary>
    public interface DAM_DeviceUI
    {
    }
}
