using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Interfaces
{
    /// <summary>What the screens use of a ResultBuilder.</summary>
    public interface IResultBuilder
    {
        /// <summary>The records whose title holds the text searched for.</summary>
        System.Collections.Generic.List<Focus.FAP.CRM.Courses.Model.M_AutoFillResult> FindRecords(string filter);

        /// <summary>The record the user picked among those found.</summary>
        Focus.FAP.CRM.Courses.Model.M_AutoFillResult SelectedRecord { get; set; }
    }
}
