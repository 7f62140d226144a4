using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Onix Header" page of the ONIX shell, for the header section of an ONIX release.
    /// Its working content comes with the ONIX module's issue.
    /// </summary>
    public class ONIX_21_Header : UserControl
    {
        public ONIX_21_Header()
        {
            this.Name = "ONIX_21_Header";
        }

        /// <summary>The ONIX release whose header is edited.</summary>
        internal Onix_Release OnixRelease { get; set; }
    }
}
