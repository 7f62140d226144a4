using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The CRM transactions import popup.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class CRM_TransImport : UserControl
    {
        public CRM_TransImport()
        {
            this.Name = "CRM_TransImport";
        }
    }
}
