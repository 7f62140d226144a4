using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Default Company setup..." popup that the start page shows when no default company exists.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class StartNewCompany : UserControl
    {
        public StartNewCompany()
        {
            this.Name = "StartNewCompany";
            this.Size = new System.Drawing.Size(705, 540);
        }
    }
}
