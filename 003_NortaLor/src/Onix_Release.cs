using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// One ONIX release (2.1 or 3.0) as the ONIX shell and its sections use it: its name and
    /// type, its product file template and the product section it builds.
    /// </summary>
    public interface Onix_Release
    {
        event EventHandler ValueChanged;

        /// <summary>A new release object of the same kind.</summary>
        Onix_Release CreateObject();

        string getReleaseName();

        OnixScreenType getReleaseType();

        XmlDocument ProductFileTemplate { get; }

        void SetupProductSection(Control parentCTRL, Bitmap validityIcon);
    }
}
