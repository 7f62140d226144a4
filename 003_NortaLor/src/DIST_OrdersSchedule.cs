using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Distribution orders schedule..." popup of the distribution orders console.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class DIST_OrdersSchedule : UserControl
    {
        public DIST_OrdersSchedule()
        {
            this.Name = "DIST_OrdersSchedule";
        }
    }
}
