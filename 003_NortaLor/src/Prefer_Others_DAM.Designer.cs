namespace NortaLor
{
    partial class Prefer_Others_DAM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.FTPLogin ftpLogin1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private DigitalAssetSingles digitalAssetSingles1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private DigitalAssetSingles digitalAssetSingles2;
        private System.Windows.Forms.Splitter splitter1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();

            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ftpLogin1 = new Library.FTPLogin();

            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            digitalAssetSingles2 = new DigitalAssetSingles();
            digitalAssetSingles1 = new DigitalAssetSingles();
            splitter1 = new System.Windows.Forms.Splitter();

            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).BeginInit();
            ultraGroupBox2.SuspendLayout();

            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox4)).BeginInit();
            ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox3)).BeginInit();
            ultraGroupBox3.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(tabSects)).BeginInit();
            tabSects.SuspendLayout();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(ultraGroupBox2);
            ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(600, 478);
            // 
            // ultraGroupBox2
            // 
            ultraGroupBox2.Controls.Add(ftpLogin1);
            ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(600, 136);
            ultraGroupBox2.TabIndex = 1;
            ultraGroupBox2.Text = "FTP Protocol";
            ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ftpLogin1
            // 
            ftpLogin1.BackColor = System.Drawing.Color.Transparent;
            ftpLogin1.Dock = System.Windows.Forms.DockStyle.Fill;
            ftpLogin1.ftpAddress = "ftp.";
            ftpLogin1.ftpFolder = "/www/";
            ftpLogin1.ftpPassword = "";
            ftpLogin1.ftpUserName = "";
            ftpLogin1.Location = new System.Drawing.Point(3, 16);
            ftpLogin1.Name = "ftpLogin1";
            ftpLogin1.ReadOnly = false;
            ftpLogin1.Size = new System.Drawing.Size(594, 117);
            ftpLogin1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(ultraGroupBox4);
            ultraTabPageControl2.Controls.Add(splitter1);
            ultraTabPageControl2.Controls.Add(ultraGroupBox3);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(600, 478);
            // 
            // ultraGroupBox4
            // 
            ultraGroupBox4.Controls.Add(digitalAssetSingles2);
            ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox4.Location = new System.Drawing.Point(0, 220);
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new System.Drawing.Size(600, 258);
            ultraGroupBox4.TabIndex = 3;
            ultraGroupBox4.Text = "Ratings";
            ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox3
            // 
            ultraGroupBox3.Controls.Add(digitalAssetSingles1);
            ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new System.Drawing.Size(600, 216);
            ultraGroupBox3.TabIndex = 2;
            ultraGroupBox3.Text = "Keywords";
            ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // tabSects
            // 
            tabSects.Controls.Add(ultraTabSharedControlsPage1);
            tabSects.Controls.Add(ultraTabPageControl1);
            tabSects.Controls.Add(ultraTabPageControl2);
            tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            tabSects.Location = new System.Drawing.Point(0, 0);
            tabSects.Name = "tabSects";
            tabSects.SharedControlsPage = ultraTabSharedControlsPage1;
            tabSects.Size = new System.Drawing.Size(600, 478);
            tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            tabSects.TabIndex = 4;

            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "tab1";

            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "tab2";

            tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(600, 478);
            // 
            // digitalAssetSingles2
            // 
            digitalAssetSingles2.BackColor = System.Drawing.Color.Transparent;
            digitalAssetSingles2.Dock = System.Windows.Forms.DockStyle.Fill;
            digitalAssetSingles2.Location = new System.Drawing.Point(3, 16);
            digitalAssetSingles2.Name = "digitalAssetSingles2";
            digitalAssetSingles2.Singles_Type = ASSET_SINGLES.RATINGS;
            digitalAssetSingles2.Size = new System.Drawing.Size(594, 239);
            digitalAssetSingles2.TabIndex = 0;
            digitalAssetSingles2.Visible_OK = false;
            // 
            // digitalAssetSingles1
            // 
            digitalAssetSingles1.BackColor = System.Drawing.Color.Transparent;
            digitalAssetSingles1.Dock = System.Windows.Forms.DockStyle.Fill;
            digitalAssetSingles1.Location = new System.Drawing.Point(3, 16);
            digitalAssetSingles1.Name = "digitalAssetSingles1";
            digitalAssetSingles1.Singles_Type = ASSET_SINGLES.KEYWORDS;
            digitalAssetSingles1.Size = new System.Drawing.Size(594, 197);
            digitalAssetSingles1.TabIndex = 0;
            digitalAssetSingles1.Visible_OK = false;
            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            splitter1.Location = new System.Drawing.Point(0, 216);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(600, 4);
            splitter1.TabIndex = 4;
            splitter1.TabStop = false;
            // 
            // Prefer_Others_DAM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(tabSects);
            Name = "Prefer_Others_DAM";
            Size = new System.Drawing.Size(600, 478);

            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).EndInit();
            ultraGroupBox2.ResumeLayout(false);

            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox4)).EndInit();
            ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox3)).EndInit();
            ultraGroupBox3.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(tabSects)).EndInit();
            tabSects.ResumeLayout(false);
            ResumeLayout(false);

            Load += new System.EventHandler(Prefer_Others_DAM_Load);
        }

        #endregion

        #region Properties for Access to control from 
        public int SectionCount
        {
            get { return tabSects.Tabs.Count; }
        }
        public int SectionIndex
        {
            get
            {
                if (tabSects.SelectedTab != null)
                {
                    return tabSects.SelectedTab.Index + 1;
                }
                return 0;
            }
            set
            {
                if (value > 0)
                {
                    if (value <= SectionCount)
                    {
                        tabSects.Tabs[value - 1].Selected = true;
                    }
                }
            }
        }
        #endregion
    }
}
