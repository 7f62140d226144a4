/*
 * Collects the backup file and three options, packs them into a markup job string and hands it to
 * the embedded SchedulerSettings control, which checks its own schedule fields and saves the job.
 * The hosting form closes only when that save succeeds.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The backup job settings of the scheduled jobs window: the file the company database is backed up to, whether the
    /// backup is full, goes to a new medium (a new file) or overwrites the file, and when the job runs.
    /// </summary>
    public class ScheduleBackup : UserControl
    {
        private Library.EntryPack txtFile;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFull;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNewMedium;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOverwrite;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private SchedulerSettings schedulerSettings1;

        public ScheduleBackup()
        {
            InitializeComponent();
        }

        /// <summary>The job's contents: DATABASE_BACKUP (not BACKUP, an import/export routine's kind) with the options ScheduledContents shows.</summary>
        private string JobSettings
        {
            get
            {
                // The path is trimmed and HTML-encoded so characters such as < or & cannot break
                // the markup. The booleans are written by bool.ToString, so the default job reads
                // <full_backup>True</full_backup><to_new_medium>False</to_new_medium><overwrite_existing>True</overwrite_existing>.
                return string.Format("<DATABASE_BACKUP><backup_file>{0}</backup_file><full_backup>{1}</full_backup><to_new_medium>{2}</to_new_medium><overwrite_existing>{3}</overwrite_existing></DATABASE_BACKUP>",
                    SharedRoutines.HTMLEncode(txtFile.Value.Trim()), chkFull.Checked, chkNewMedium.Checked, chkOverwrite.Checked);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The backup file is checked first, then the scheduler settings; the form closes once the job is saved.
                if (txtFile.Value.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the backup file.");
                }
                else if (schedulerSettings1.OkToSave && schedulerSettings1.SaveNewJob(JobSettings))
                {
                    // Reached only when OkToSave is true and SaveNewJob returns true. The && stops
                    // SaveNewJob from being called when OkToSave is false, and on either failure
                    // the form stays open.
                    this.FindForm().Close();
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private void InitializeComponent()
        {
            this.schedulerSettings1 = new SchedulerSettings();
            this.txtFile = new Library.EntryPack();
            this.chkFull = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkNewMedium = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOverwrite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.Dock = DockStyle.Fill;
            this.schedulerSettings1.JobTitle = "Database backup";
            this.schedulerSettings1.Name = "schedulerSettings1";
            // 
            // txtFile
            // 
            this.txtFile.Dock = DockStyle.Top;
            this.txtFile.FieldType = InputPrompt.EntryType.FileName;
            this.txtFile.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveFile;
            this.txtFile.LabelText = "Backup file:";
            this.txtFile.Name = "txtFile";
            // 
            // chkFull, chkNewMedium, chkOverwrite
            // 
            this.chkFull.Checked = true;
            this.chkFull.Dock = DockStyle.Top;
            this.chkFull.Name = "chkFull";
            this.chkFull.Text = "Full backup";
            this.chkNewMedium.Dock = DockStyle.Top;
            this.chkNewMedium.Name = "chkNewMedium";
            this.chkNewMedium.Text = "Back up to a new medium (a new file named with the date and time)";
            this.chkOverwrite.Checked = true;
            this.chkOverwrite.Dock = DockStyle.Top;
            this.chkOverwrite.Name = "chkOverwrite";
            this.chkOverwrite.Text = "Overwrite the existing backup";
            // 
            // btnOk
            // 
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "Ok, Schedule Now";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // ScheduleBackup
            // 
            this.Controls.Add(this.schedulerSettings1);
            this.Controls.Add(this.chkOverwrite);
            this.Controls.Add(this.chkNewMedium);
            this.Controls.Add(this.chkFull);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnOk);
            this.Name = "ScheduleBackup";
            this.Size = new System.Drawing.Size(620, 460);
            this.ResumeLayout(false);
        }
    }
}
