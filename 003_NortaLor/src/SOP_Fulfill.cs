using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Document Manager" window of sales order processing.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class SOP_Fulfill : UserControl
    {
        public SOP_Fulfill()
        {
            this.Name = "SOP_Fulfill";
            this.Size = new System.Drawing.Size(800, 560);
        }
    }
}
