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

        /// <summary>The stock record (or, for the recipient section, the account) edited.</summary>
        string StockCode { get; set; }

        void SetupHeaderSection(Control parentCTRL);

        void SetupSeriesSection(Control parentCTRL);

        /// <summary>The grid layout of the recipient's identifiers.</summary>
        EventClasses.MultipleRecorder getAddresseeIdentifier();
    }
}
