namespace NortaLor
{
    partial class DigitalAssetManagement
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnFormats = new DevComponents.DotNetBar.ButtonItem();
            this.btnKeywd = new DevComponents.DotNetBar.ButtonItem();
            this.btnRating = new DevComponents.DotNetBar.ButtonItem();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.tabAreas = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAreas)).BeginInit();
            this.tabAreas.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1352, 503);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraStatusBar1);
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Controls.Add(this.reflectionLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1354, 27);
            this.panel1.TabIndex = 0;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraStatusBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraStatusBar1.Location = new System.Drawing.Point(219, 0);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Text = "Website: ftp.publisher.example/www";
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel2});
            this.ultraStatusBar1.Size = new System.Drawing.Size(943, 27);
            this.ultraStatusBar1.TabIndex = 2;
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFormats,
            this.btnKeywd,
            this.btnRating});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.MinimumSize = new System.Drawing.Size(0, 28);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(219, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnFormats
            // 
            this.btnFormats.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFormats.Image = global::NortaLor.Properties.Resources.picture;
            this.btnFormats.Name = "btnFormats";
            this.btnFormats.Text = "Formats";
            this.btnFormats.Click += new System.EventHandler(this.btnFormats_Click);
            // 
            // btnKeywd
            // 
            this.btnKeywd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnKeywd.Image = global::NortaLor.Properties.Resources.Tag_Blue;
            this.btnKeywd.Name = "btnKeywd";
            this.btnKeywd.Text = "Keywords";
            this.btnKeywd.Click += new System.EventHandler(this.btnKeywd_Click);
            // 
            // btnRating
            // 
            this.btnRating.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRating.Image = global::NortaLor.Properties.Resources.appraise;
            this.btnRating.Name = "btnRating";
            this.btnRating.Text = "Ratings";
            this.btnRating.Click += new System.EventHandler(this.btnRating_Click);
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.reflectionLabel1.Location = new System.Drawing.Point(1162, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(192, 27);
            this.reflectionLabel1.TabIndex = 0;
            this.reflectionLabel1.Text = "<b><font size=\"+3\"><i>Digital</i> <font color=\"#B02B2C\"><i>Asset</i></font> <font " +
    "color=\"#B02B2C\"><font color=\"#1F497D\">Management</font></font></font></b>";
            this.reflectionLabel1.Click += new System.EventHandler(this.reflectionLabel1_Click);
            // 
            // tabAreas
            // 
            this.tabAreas.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabAreas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAreas.Location = new System.Drawing.Point(0, 27);
            this.tabAreas.MaxTabWidth = 120;
            this.tabAreas.MinTabWidth = 120;
            this.tabAreas.Name = "tabAreas";
            this.tabAreas.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabAreas.Size = new System.Drawing.Size(1354, 526);
            this.tabAreas.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Enhanced;
            this.tabAreas.TabIndex = 1;
            this.tabAreas.TabSize = new System.Drawing.Size(120, 0);
            this.tabAreas.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabAreas.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1350, 503);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1350, 500);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1350, 500);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1350, 500);
            // 
            // DigitalAssetManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabAreas);
            this.Controls.Add(this.panel1);
            this.Name = "DigitalAssetManagement";
            this.Size = new System.Drawing.Size(1354, 553);
            this.Load += new System.EventHandler(this.DigitalAssetManagement_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAreas)).EndInit();
            this.tabAreas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabAreas;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnFormats;
        private DevComponents.DotNetBar.ButtonItem btnKeywd;
        private DevComponents.DotNetBar.ButtonItem btnRating;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;


    }
}
