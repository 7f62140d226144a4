using System;

namespace WPF_Library.Matrix.Views
{
    /// <summary>What the matrix view asks of its host: the matrix data as XML and a record chosen by the user.</summary>
    public interface IMatrixDataProvider
    {
        string LoadMatrixDataXml();
        /// <summary>Lets the user choose a record for the control field; gives its code and description (null when none).</summary>
        Tuple<string, string> UserSelectRecord(string controlFieldCode);
    }
}
