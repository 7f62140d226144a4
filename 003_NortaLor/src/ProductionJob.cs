/*
 * Lets the user pick production notification jobs (reminder emails before the work start date, and
 * notices of overdue tasks), builds a tagged settings string from the ticked jobs, and hands it to
 * the embedded scheduler settings control to save. Schedule Now checks this control's rule first,
 * then the scheduler's own rule, and saves only if both pass. Load calls Clear, so both boxes
 * start unticked despite the designer defaults.
 */
using System;
using System.Windows.Forms;
using FocusFAPInterfaces;
using EventClasses;
using Infragistics.Win.UltraWinEditors;

namespace NortaLor
{
    public partial class ProductionJob : UserControl
    {
        public ProductionJob()
        {
            InitializeComponent();
            this.schedulerSettings1.JobTitle = "Task notifications";
            this.txtNotify.Leave += new EventHandler(txtNotify_Leave);
        }

        void txtNotify_Leave(object sender, EventArgs e)
        {

        }

        private void btnSchedNow_Click(object sender, EventArgs e)
        {
            if (OkToSave)
            {
                if (this.schedulerSettings1.OkToSave)
                {
                    // Clear runs only when SaveNewJob returns true, so a failed save keeps the
                    // user's entries.
                    if (this.schedulerSettings1.SaveNewJob(JobSettings))
                    {
                        this.Clear();
                    }
                }
            }

        }

        private string JobSettings
        {
            get
            {
                string strJobSettings = "<PRODUCTION>";

                if (this.chkReminder.Checked)
                {
                    // apply is always "True" here, since the element is written only when the box
                    // is ticked; with the designer defaults this gives leadnumber="3"
                    // leadtype="Days".
                    strJobSettings += String.Format("<REMIND apply=\"{0}\" title=\"{1}\" leadnumber=\"{2}\" leadtype=\"{3}\"></REMIND>",
                        this.chkReminder.Checked.ToString(),
                        this.chkReminder.Text,
                        this.txtRemind.Value,
                        this.cboRemind.Value);
                }

                if (this.chkNotify.Checked)
                {
                    // Line breaks become <br/> before HTMLEncode runs, so the whole message sits
                    // on one line inside the body attribute.
                    strJobSettings += String.Format("<NOTIFY apply=\"{0}\" title=\"{1}\" body=\"{2}\"></NOTIFY>",
                        this.chkNotify.Checked.ToString(),
                        this.chkNotify.Text,
                        Utilities.SharedRoutines.HTMLEncode(this.txtNotify.Text.Replace("\r\n", "<br/>")));
                }                

                // With neither box ticked the result is only the empty PRODUCTION pair, but
                // OkToSave stops that case before any save.
                strJobSettings += "</PRODUCTION>";

                return strJobSettings;
            }
        }

        private bool OkToSave
        {
            get
            {
                bool isOk = false;

                if (this.chkNotify.Checked) isOk = true;
                if (this.chkReminder.Checked) isOk = true;

                // The prompt sits in the getter, so every read with nothing ticked shows it again.
                if (!isOk) Utilities.ErrorLogger.Prompt("Sorry, you must select a job to schedule.");

                return isOk;
            }
        }

        private void chkReminder_CheckedChanged(object sender, EventArgs e)
        {
            pnlReminder.Visible = this.chkReminder.Checked;
        }

        private void chkNotify_CheckedChanged(object sender, EventArgs e)
        {
            pnlNotify.Visible = this.chkNotify.Checked;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ProductionJob_Load(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Unticking the boxes hides both panels through the CheckedChanged handlers; the reminder
        /// number and unit keep their values.
        /// </summary>
        private void Clear()
        {   
            this.chkReminder.Checked = false;
            this.chkNotify.Checked = false;
            this.txtNotify.Text = "";
        }

    }
}
