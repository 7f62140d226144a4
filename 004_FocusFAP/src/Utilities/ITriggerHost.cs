using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What a workflow action's triggers ask of the screen running them (the production tracker).</summary>
    public interface ITriggerHost
    {
        bool HandleContractDateTrigger();
        void SetStarterFormAsPublished(string projectCode);
    }
}
