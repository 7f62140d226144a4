using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a TriggerHost.</summary>
    public interface ITriggerHost
    {
        bool HandleContractDateTrigger();
        void SetStarterFormAsPublished(string projectCode);
    }
}
