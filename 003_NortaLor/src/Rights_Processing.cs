using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The rights processing popup of the rights window.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Rights_Processing : UserControl
    {
        public Rights_Processing()
        {
            this.Name = "Rights_Processing";
        }
    }
}
