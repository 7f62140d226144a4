using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The course administration page of the CRM main control.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class CRM_CourseAdmin : UserControl
    {
        public CRM_CourseAdmin()
        {
            this.Name = "CRM_CourseAdmin";
        }
    }
}
