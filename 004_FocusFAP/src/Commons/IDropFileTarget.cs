using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Commons
{
    /// <summary>What the screens use of a DropFileTarget.</summary>
    public interface IDropFileTarget
    {
        object ProcessFiles { get; }
    }
}
