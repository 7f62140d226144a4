using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a MatrixDataProvider.</summary>
    public interface IMatrixDataProvider
    {
        /// <summary>The matrix data as XML (asked by the WPF matrix view).</summary>
        string LoadMatrixDataXml();
        /// <summary>Lets the user choose a record for the control field; gives its code and description (null when none).</summary>
        Tuple<string, string> UserSelectRecord(string controlFieldCode);
    }
}
