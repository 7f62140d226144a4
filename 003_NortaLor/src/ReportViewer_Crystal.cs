/*
 * Wraps a report browser with a toolbar. View opens the selected report file in a DocumentViewer
 * owned by the hosting form. Schedule opens a modal scheduler popup for that file. The View
 * button, the Schedule button and the browser's own load request all go through SelectedReport,
 * which refuses a blank or missing file, so no action starts without an existing file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Report Viewer" window: browses the Crystal report files (ReportViewer_Crystal_Browser),
    /// shows the chosen report and schedules it (ReportViewer_Crystal_Scheduler).
    /// </summary>
    public class ReportViewer_Crystal : UserControl
    {
        private ToolStrip tsCommands;
        private ToolStripButton btnView;
        private ToolStripButton btnSchedule;
        private ReportViewer_Crystal_Browser rptBrowser;

        public ReportViewer_Crystal()
        {
            InitializeComponent();
            // The browser raises its own load request, and this routes it to the same path the
            // View button takes.
            rptBrowser.ReportLoadRequested += new EventHandler(rptBrowser_ReportLoadRequested);
        }

        void rptBrowser_ReportLoadRequested(object sender, EventArgs e)
        {
            ViewReport();
        }

        void btnView_Click(object sender, EventArgs e)
        {
            ViewReport();
        }

        void btnSchedule_Click(object sender, EventArgs e)
        {
            string file = SelectedReport();
            if (file == null) return;

            var scheduler = new ReportViewer_Crystal_Scheduler();
            scheduler.CrystalReportFile = file;
            // The scheduler receives the file before it is shown in a modal popup of 660 by 530.
            SharedDialogs.displayPopupModal("Schedule report...", scheduler, this, new Size(660, 530), false, true);
        }

        private void ViewReport()
        {
            string file = SelectedReport();
            if (file == null) return;

            // The wait cursor covers the viewer's loading, and the finally block restores the
            // default cursor even when ShowReport throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                var viewer = new DocumentViewer();
                viewer.ReportSource = file;
                viewer.ShowReport("", this.FindForm());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>The full name of the selected report file, or null (after telling the user) when none is selected.</summary>
        private string SelectedReport()
        {
            string file = rptBrowser.SelectedFullFileName;
            // A name made only of spaces counts as no selection, and so does a name whose file no
            // longer exists.
            if (file.Trim() == "" || !System.IO.File.Exists(file))
            {
                ErrorLogger.Prompt("Please select a report file first.");
                return null;
            }
            return file;
        }

        private void InitializeComponent()
        {
            this.tsCommands = new ToolStrip();
            this.btnView = new ToolStripButton();
            this.btnSchedule = new ToolStripButton();
            this.rptBrowser = new ReportViewer_Crystal_Browser();
            this.tsCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsCommands
            // 
            this.tsCommands.GripStyle = ToolStripGripStyle.Hidden;
            this.tsCommands.Items.AddRange(new ToolStripItem[] { this.btnView, this.btnSchedule });
            this.tsCommands.Name = "tsCommands";
            // 
            // btnView
            // 
            this.btnView.Name = "btnView";
            this.btnView.Text = "View Report";
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnSchedule
            // 
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Text = "Schedule...";
            this.btnSchedule.Click += new EventHandler(this.btnSchedule_Click);
            // 
            // rptBrowser
            // 
            this.rptBrowser.Dock = DockStyle.Fill;
            this.rptBrowser.Name = "rptBrowser";
            // 
            // ReportViewer_Crystal
            // 
            this.Controls.Add(this.rptBrowser);
            this.Controls.Add(this.tsCommands);
            this.Name = "ReportViewer_Crystal";
            this.Size = new Size(600, 524);
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
