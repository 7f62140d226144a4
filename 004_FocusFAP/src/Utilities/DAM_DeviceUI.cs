using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Marks a control as the panel of a digital-asset device (such as the scanner's).</summary>
    public interface DAM_DeviceUI
    {
    }
}
