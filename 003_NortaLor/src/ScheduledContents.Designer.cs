namespace NortaLor
{
    partial class ScheduledContents
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.schedulerSettings1 = new NortaLor.SchedulerSettings();
            this.tvJob = new Library.TreeViewEx();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 418);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 39);
            this.panel1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(383, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(99, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.schedulerSettings1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tvJob);
            this.splitContainer1.Size = new System.Drawing.Size(490, 418);
            this.splitContainer1.SplitterDistance = 168;
            this.splitContainer1.TabIndex = 2;
            // 
            // schedulerSettings1
            // 
            this.schedulerSettings1.BackColor = System.Drawing.Color.Transparent;
            this.schedulerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerSettings1.EmailAddresses = "";
            this.schedulerSettings1.JobTitle = "";
            this.schedulerSettings1.Location = new System.Drawing.Point(0, 0);
            this.schedulerSettings1.Name = "schedulerSettings1";
            this.schedulerSettings1.ScheduledJobID = null;
            this.schedulerSettings1.ScheduleFrequency = "Every Hour";
            this.schedulerSettings1.ScheduleTime = "13:45";
            this.schedulerSettings1.Size = new System.Drawing.Size(490, 168);
            this.schedulerSettings1.TabIndex = 0;
            // 
            // tvJob
            // 
            this.tvJob.AllowNodeDrop = false;
            this.tvJob.AutoBringNodeIntoView = false;
            this.tvJob.AutoCheckChildNodes = false;
            this.tvJob.BackColor = System.Drawing.Color.Transparent;
            this.tvJob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvJob.Location = new System.Drawing.Point(0, 0);
            this.tvJob.Name = "tvJob";
            this.tvJob.NodesEx = new Library.TreeExNode[0];
            this.tvJob.Size = new System.Drawing.Size(490, 246);
            this.tvJob.TabIndex = 1;
            // 
            // ScheduledContents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "ScheduledContents";
            this.Size = new System.Drawing.Size(490, 457);
            this.Load += new System.EventHandler(this.ScheduledContents_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Library.TreeViewEx tvJob;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private SchedulerSettings schedulerSettings1;
    }
}
