using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a StageData.</summary>
    public interface IStageData
    {
    }
}
