using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The personal page of the productions window.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class ProductionPersonal : UserControl
    {
        public ProductionPersonal()
        {
            this.Name = "ProductionPersonal";
        }

        /// <summary>The user account whose tasks are listed.</summary>
        internal string AccountCode { get; set; }

        /// <summary>Which tasks are listed (overdue, forthcoming...).</summary>
        internal object Type_Of_Tasks { get; set; }
    }
}
