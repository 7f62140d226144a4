/*
 * Shows the system usage log in a grid and lets an operator force another user's session closed. A
 * checkbox switches between two views: the current log, which the timer reloads every ten seconds,
 * and the past log, which loads once with the timer and the log-off button disabled. LoadData does
 * every reload, on Load, each tick, each checkbox change and after a successful log-off. Log-off
 * takes the user name from the first cell of the selected row and asks for confirmation, with a
 * stronger prompt for critical sessions.
 */
using System;
using System.Windows.Forms;
using Database;
using Utilities;

namespace NortaLor
{
    sealed class SystemUsage : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Bar bar1;
        private Library.GridReport gridReport1;
        private DevComponents.DotNetBar.ButtonItem btnLog;
        private DevComponents.DotNetBar.CheckBoxItem chkOLD;
        private System.Windows.Forms.Timer timer1;

        internal SystemUsage()
        {
            this.InitializeComponent();

            // This handler must be attached after InitializeComponent, because chkOLD is created
            // there.
            chkOLD.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkOLD_CheckedChanged);
        }

        private void chkOLD_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // Log-off is only offered while the current log is shown.
            btnLog.Enabled = !chkOLD.Checked;
            this.LoadData();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            LoadData();
        }

        private void chkOLD_Click(object sender, EventArgs e)
        {
        }

        private void SystemUsage_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void LoadData()
        {
            if (chkOLD.Checked)
            {
                gridReport1.DataSource = SharedRoutines.getSystemUsageLog(false);
                timer1.Enabled = false;
            }
            else
            {
                // Keeps the selected position across the periodic reload. It restores the row
                // index, not the user, so if rows shift, the selection lands on a different user.
                var n = gridReport1.SelectedIndex;
                gridReport1.DataSource = SharedRoutines.getSystemUsageLog(true);
                gridReport1.SelectedIndex = n;
                timer1.Enabled = true;
            }
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            if (gridReport1.RowCount <= 0 || gridReport1.SelectedRow == null)
            {
                return;
            }
            
            var user = gridReport1.SelectedRow.Cells[0].Value.ToString();
            
            // The comparison ignores case, so "Admin" and "admin" count as the same account.
            if (user.ToLowerInvariant() == DatabaseHandlers.USERID.ToLowerInvariant())
            {
                ErrorLogger.Prompt("Sorry, you can not log yourself off on this window.");
                return;
            }

            // Stays false when the critical-session prompt is cancelled or answered false.
            Boolean conf = false;
            if (SharedRoutines.IsCriticalSession(user) == true)
            {
                string ret1 = InputPrompt.InputPrompts.InputBoolean(new Library.EntryPack {LabelText = "Forcefully log user off.", FieldType = InputPrompt.EntryType.OptCheckbox, Size = new System.Drawing.Size(100, 21)}, string.Format("Sorry, but the user '{0}'... <br/>currently appears to be <b>Running a Critical Process!</b><br/><br/>You may check the button below to force user off the system...<br/>but be aware that this may result in some data loss.", user), "False", "");
             
                // A blank answer means the prompt was cancelled. Only a true answer (the force box
                // checked) confirms the log-off, clearing the critical flags first.
                if (!string.IsNullOrWhiteSpace(ret1))
                {
                    conf = ret1.ToBoolean();
                    
                    if (ret1.ToBoolean() == true)
                    {
                        SharedRoutines.RemoveCriticalFlags(user);
                    }
                }
            }
            else
            {
                conf = ErrorLogger.ConfirmTrue(string.Format("You are about to log '{0}' off. Proceed?", user));
            }

            // Because of short-circuiting, CloseSession runs only after confirmation, and the grid
            // reloads only if CloseSession returns true.
            if (conf == true && SharedRoutines.CloseSession(user))
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// components owns timer1, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created enabled at 10000 ms, and LoadData then switches it on or off to
        /// match the checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.chkOLD = new DevComponents.DotNetBar.CheckBoxItem();
            this.btnLog = new DevComponents.DotNetBar.ButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gridReport1 = new Library.GridReport();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLog,
            this.chkOLD});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(718, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // chkOLD
            // 
            this.chkOLD.Name = "chkOLD";
            this.chkOLD.Text = "Load Past Usage Log";
            this.chkOLD.Click += new System.EventHandler(this.chkOLD_Click);
            // 
            // btnLog
            // 
            this.btnLog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLog.Image = global::NortaLor.Properties.Resources.door_user;
            this.btnLog.ImagePaddingHorizontal = 8;
            this.btnLog.Name = "btnLog";
            this.btnLog.Text = "Log user off";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gridReport1
            // 
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.Location = new System.Drawing.Point(0, 25);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(718, 435);
            this.gridReport1.TabIndex = 1;
            // 
            // SystemUsage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gridReport1);
            this.Controls.Add(this.bar1);
            this.Name = "SystemUsage";
            this.Size = new System.Drawing.Size(718, 460);
            this.Load += new System.EventHandler(this.SystemUsage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
