namespace NortaLor
{
    partial class FAP_Messenger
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkPrefers = new System.Windows.Forms.PictureBox();
            this.lnkRSS = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPrefers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkRSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 100);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(121, 253);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkPrefers);
            this.panel1.Controls.Add(this.lnkRSS);
            this.panel1.Controls.Add(this.picLogo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(121, 100);
            this.panel1.TabIndex = 2;
            // 
            // lnkPrefers
            // 
            this.lnkPrefers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPrefers.Enabled = false;
            this.lnkPrefers.Image = global::NortaLor.Properties.Resources.tools1;
            this.lnkPrefers.Location = new System.Drawing.Point(25, 83);
            this.lnkPrefers.Name = "lnkPrefers";
            this.lnkPrefers.Size = new System.Drawing.Size(16, 16);
            this.lnkPrefers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lnkPrefers.TabIndex = 2;
            this.lnkPrefers.TabStop = false;
            this.toolTip1.SetToolTip(this.lnkPrefers, "Preferences");
            this.lnkPrefers.Click += new System.EventHandler(this.lnkPrefers_Click);
            // 
            // lnkRSS
            // 
            this.lnkRSS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkRSS.Image = global::NortaLor.Properties.Resources.Rss;
            this.lnkRSS.Location = new System.Drawing.Point(3, 83);
            this.lnkRSS.Name = "lnkRSS";
            this.lnkRSS.Size = new System.Drawing.Size(16, 16);
            this.lnkRSS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lnkRSS.TabIndex = 1;
            this.lnkRSS.TabStop = false;
            this.toolTip1.SetToolTip(this.lnkRSS, "RSS Manager");
            this.lnkRSS.Click += new System.EventHandler(this.lnkRSS_Click);
            // 
            // picLogo
            // 
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(121, 100);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 1;
            this.picLogo.TabStop = false;
            // 
            // FAP_Messenger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.panel1);
            this.Name = "FAP_Messenger";
            this.Size = new System.Drawing.Size(121, 353);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPrefers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkRSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox lnkRSS;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox lnkPrefers;
    }
}
