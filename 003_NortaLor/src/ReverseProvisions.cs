using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Reverse Provisions" window of the nominal ledger.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class ReverseProvisions : UserControl
    {
        public ReverseProvisions()
        {
            this.Name = "ReverseProvisions";
            this.Size = new System.Drawing.Size(760, 520);
        }
    }
}
