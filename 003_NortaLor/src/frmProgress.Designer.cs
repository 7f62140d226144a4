namespace NortaLor
{
    partial class frmProgress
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.progressBarCancelable1 = new Library.ProgressBarCancelable();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarCancelable1
            // 
            this.progressBarCancelable1.BackColor = System.Drawing.Color.Transparent;
            this.progressBarCancelable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarCancelable1.Location = new System.Drawing.Point(5, 5);
            this.progressBarCancelable1.Maximum = 100;
            this.progressBarCancelable1.Minimum = 0;
            this.progressBarCancelable1.Name = "progressBarCancelable1";
            this.progressBarCancelable1.Size = new System.Drawing.Size(307, 23);
            this.progressBarCancelable1.TabIndex = 0;
            this.progressBarCancelable1.Value = 0;
            this.progressBarCancelable1.Load += new System.EventHandler(this.progressBarCancelable1_Load);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBarCancelable1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(319, 35);
            this.panel1.TabIndex = 1;
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 35);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmProgress";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.ProgressBarCancelable progressBarCancelable1;
        private System.Windows.Forms.Panel panel1;
    }
}
