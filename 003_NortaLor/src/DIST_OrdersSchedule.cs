using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Distribution orders schedule..." popup of the distribution orders console (its "Schedule a Job" link):
    /// schedules the console's auto-allocation of stock (Distribution.PerformRules: stock allocated to the orders waiting
    /// for it, for their date or held by the system, and the stage rules applied to them) as a job, run when and as
    /// often as the scheduler settings say.
    /// </summary>
    public class DIST_OrdersSchedule : UserControl
    {
        /// <summary>The job's contents, which the scheduled job runner reads.</summary>
        internal const string JobSettings = "<DISTRIBUTION><ALLOCATE apply=\"True\" title=\"Auto-allocation of stock\"></ALLOCATE></DISTRIBUTION>";

        private readonly SchedulerSettings schedulerSettings1 = new SchedulerSettings { Dock = DockStyle.Fill, Name = "schedulerSettings1" };
        private readonly Button btnSchedule = new Button { Dock = DockStyle.Bottom, Name = "btnSchedule", Text = "Schedule" };

        public DIST_OrdersSchedule()
        {
            this.Name = "DIST_OrdersSchedule";
            schedulerSettings1.JobTitle = "Auto-allocation of stock";
            btnSchedule.Click += new EventHandler(btnSchedule_Click);
            Controls.Add(schedulerSettings1);
            Controls.Add(btnSchedule);
        }

        /// <summary>The popup closes once the job is saved; a refused or failed save keeps it open with what was entered.</summary>
        private void btnSchedule_Click(object sender, EventArgs e)
        {
            if (schedulerSettings1.OkToSave && schedulerSettings1.SaveNewJob(JobSettings))
            {
                FindForm().Close();
            }
        }
    }
}
