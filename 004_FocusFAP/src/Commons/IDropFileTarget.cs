using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Commons
{
    /// <summary>What DragDropManager asks of the window whose drops it handles: to take the files dropped on it.</summary>
    public interface IDropFileTarget
    {
        /// <summary>Handles the files dropped on the form (their paths).</summary>
        void ProcessFiles(System.Array droppedFiles);
    }
}
