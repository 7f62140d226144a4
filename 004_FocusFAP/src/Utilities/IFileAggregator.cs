using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a FileAggregator.</summary>
    public interface IFileAggregator
    {
        string MergedFilePrefix { get; set; }
        void ProcessFiles();
        void AddFileName(string fileName);
    }
}
