using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the matrix view uses of the screen that hosts it: the screen hands the view an account's matrix as
    /// AccountMatrix XML (Load, or Overwrite from a layout file; Tupple: account code, XML), asks it to clear, and asks
    /// for the matrix it now holds (Extract: the view sets the Tupple's Text to the XML).
    /// </summary>
    public interface IMatrixDataProvider
    {
        /// <summary>The matrix data as XML (asked by the WPF matrix view).</summary>
        string LoadMatrixDataXml();
        /// <summary>Lets the user choose a record for the control field; gives its code and description (null when none).</summary>
        Tuple<string, string> UserSelectRecord(string controlFieldCode);
        event EventHandler<Tupple> ExtractEntryXmlRequested;
        event EventHandler<Tupple> OverwriteEntryXmlRequested;
        event EventHandler<Tupple> LoadEntryXmlRequested;
        event EventHandler ClearEntryXmlRequested;
    }
}
