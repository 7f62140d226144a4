using System.Windows.Forms;
using System.Drawing;

namespace NortaLor
{
    /// <summary>
    /// The "Onix Header" page of the ONIX shell: the header section of an ONIX release (the company's sender name,
    /// default language and currency of its files), auto-saved.
    /// </summary>
    public class ONIX_21_Header : UserControl
    {
        private Onix_21_Section onix_21_Header1;

        public ONIX_21_Header()
        {
            this.onix_21_Header1 = new Onix_21_Section();
            this.onix_21_Header1.BackColor = Color.Transparent;
            this.onix_21_Header1.Dock = DockStyle.Fill;
            this.onix_21_Header1.Name = "onix_21_Header1";
            this.Controls.Add(this.onix_21_Header1);
            this.Name = "ONIX_21_Header";
        }

        /// <summary>The ONIX release whose header is edited; the hosted editor is set to its header section with it.</summary>
        internal Onix_Release OnixRelease
        {
            set { this.onix_21_Header1.OnixRelease = value; this.onix_21_Header1.OnixSection = Utilities.ONIX_Sections.HEADER; }
            get { return this.onix_21_Header1.OnixRelease; }
        }
    }
}
