using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Interfaces
{
    /// <summary>What the screens use of a ResultBuilder.</summary>
    public interface IResultBuilder
    {
    }
}
