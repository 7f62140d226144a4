using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Commons
{
    /// <summary>What the screens use of a DropFileTarget.</summary>
    public interface IDropFileTarget
    {
        /// <summary>Handles the files dropped on the form (their paths).</summary>
        void ProcessFiles(System.Array droppedFiles);
    }
}
