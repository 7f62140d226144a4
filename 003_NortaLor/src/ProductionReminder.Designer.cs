namespace NortaLor
{
    partial class ProductionReminder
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
            if (disposing)
            {
                if (components != null)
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionReminder));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblMultiSel = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkHide = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabSelected = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cboSnooze = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.btnComplete = new DevComponents.DotNetBar.ButtonX();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.btnSnooze = new DevComponents.DotNetBar.ButtonX();
            this.btnDismiss = new DevComponents.DotNetBar.ButtonX();
            this.btnDismissAll = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.lvItems = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelected)).BeginInit();
            this.tabSelected.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pictureBox1);
            this.ultraTabPageControl1.Controls.Add(this.lblSubject);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.lblStart);
            this.ultraTabPageControl1.Controls.Add(this.label3);
            this.ultraTabPageControl1.Controls.Add(this.lblLocation);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(457, 82);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::NortaLor.Properties.Resources.calendar22;
            this.pictureBox1.Location = new System.Drawing.Point(0, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblSubject
            // 
            this.lblSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubject.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(38, 6);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(419, 29);
            this.lblSubject.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Start time:";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(98, 39);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(19, 13);
            this.lblStart.TabIndex = 2;
            this.lblStart.Text = "    ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Location:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(98, 60);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(19, 13);
            this.lblLocation.TabIndex = 2;
            this.lblLocation.Text = "    ";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lblMultiSel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(457, 82);
            // 
            // lblMultiSel
            // 
            this.lblMultiSel.AutoSize = true;
            this.lblMultiSel.Location = new System.Drawing.Point(24, 36);
            this.lblMultiSel.Name = "lblMultiSel";
            this.lblMultiSel.Size = new System.Drawing.Size(107, 13);
            this.lblMultiSel.TabIndex = 3;
            this.lblMultiSel.Text = "0 reminders selected.";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkHide);
            this.panelEx1.Controls.Add(this.tabSelected);
            this.panelEx1.Controls.Add(this.cboSnooze);
            this.panelEx1.Controls.Add(this.btnComplete);
            this.panelEx1.Controls.Add(this.btnOpen);
            this.panelEx1.Controls.Add(this.btnSnooze);
            this.panelEx1.Controls.Add(this.btnDismiss);
            this.panelEx1.Controls.Add(this.btnDismissAll);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.lvItems);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(470, 355);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // chkHide
            // 
            this.chkHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.chkHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHide.Location = new System.Drawing.Point(291, 308);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new System.Drawing.Size(172, 15);
            this.chkHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHide.TabIndex = 8;
            this.chkHide.Text = "Hide this reminder dialogbox";
            this.chkHide.Visible = false;
            this.chkHide.CheckedChanged += new System.EventHandler(this.chkHide_CheckedChanged);
            // 
            // tabSelected
            // 
            this.tabSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSelected.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSelected.Controls.Add(this.ultraTabPageControl1);
            this.tabSelected.Controls.Add(this.ultraTabPageControl2);
            this.tabSelected.Location = new System.Drawing.Point(6, 0);
            this.tabSelected.Name = "tabSelected";
            this.tabSelected.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSelected.Size = new System.Drawing.Size(457, 82);
            this.tabSelected.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007;
            this.tabSelected.TabIndex = 10;
            tab1.TabPage = this.ultraTabPageControl1;
            tab1.Text = "tab1";
            tab2.TabPage = this.ultraTabPageControl2;
            tab2.Text = "tab2";
            this.tabSelected.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1,
            tab2});
            this.tabSelected.TabStop = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(457, 82);
            // 
            // cboSnooze
            // 
            this.cboSnooze.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSnooze.DisplayMember = "Text";
            this.cboSnooze.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSnooze.FormattingEnabled = true;
            this.cboSnooze.ItemHeight = 14;
            this.cboSnooze.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cboSnooze.Location = new System.Drawing.Point(6, 326);
            this.cboSnooze.Name = "cboSnooze";
            this.cboSnooze.Size = new System.Drawing.Size(373, 20);
            this.cboSnooze.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboSnooze.TabIndex = 6;
            this.cboSnooze.Text = "5 minutes";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "5 minutes";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "10 minutes";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "15 minutes";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "30 minutes";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "1 hour";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "2 hours";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "4 hours";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "8 hours";
            // 
            // btnComplete
            // 
            this.btnComplete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComplete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnComplete.Image = global::NortaLor.Properties.Resources.Select;
            this.btnComplete.Location = new System.Drawing.Point(177, 281);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(108, 21);
            this.btnComplete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnComplete.TabIndex = 2;
            this.btnComplete.Text = "Co&mplete task";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOpen.Image = global::NortaLor.Properties.Resources.Open;
            this.btnOpen.Location = new System.Drawing.Point(291, 281);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(88, 21);
            this.btnOpen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "&Open item";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSnooze
            // 
            this.btnSnooze.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSnooze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSnooze.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSnooze.Location = new System.Drawing.Point(385, 326);
            this.btnSnooze.Name = "btnSnooze";
            this.btnSnooze.Size = new System.Drawing.Size(78, 21);
            this.btnSnooze.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSnooze.TabIndex = 7;
            this.btnSnooze.Text = "&Snooze";
            this.btnSnooze.Click += new System.EventHandler(this.btnSnooze_Click);
            // 
            // btnDismiss
            // 
            this.btnDismiss.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDismiss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDismiss.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDismiss.Location = new System.Drawing.Point(385, 281);
            this.btnDismiss.Name = "btnDismiss";
            this.btnDismiss.Size = new System.Drawing.Size(78, 21);
            this.btnDismiss.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDismiss.TabIndex = 4;
            this.btnDismiss.Text = "&Dismiss";
            this.btnDismiss.Click += new System.EventHandler(this.btnDismiss_Click);
            // 
            // btnDismissAll
            // 
            this.btnDismissAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDismissAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDismissAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDismissAll.Location = new System.Drawing.Point(6, 281);
            this.btnDismissAll.Name = "btnDismissAll";
            this.btnDismissAll.Size = new System.Drawing.Size(82, 21);
            this.btnDismissAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDismissAll.TabIndex = 1;
            this.btnDismissAll.Text = "Dismiss &All";
            this.btnDismissAll.Click += new System.EventHandler(this.btnDismissAll_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 310);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "&Click Snooze to be reminded again in:";
            // 
            // lvItems
            // 
            this.lvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lvItems.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.lvItems.Location = new System.Drawing.Point(6, 82);
            this.lvItems.Name = "lvItems";
            // 
            // 
            // 
            this.lvItems.PrimaryGrid.AllowEdit = false;
            this.lvItems.PrimaryGrid.AllowRowDelete = true;
            // 
            // 
            // 
            this.lvItems.PrimaryGrid.ColumnHeader.RowHeight = 20;
            this.lvItems.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.lvItems.PrimaryGrid.RowHeaderWidth = 30;
            this.lvItems.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.lvItems.PrimaryGrid.ShowRowHeaders = false;
            this.lvItems.Size = new System.Drawing.Size(457, 193);
            this.lvItems.TabIndex = 0;
            this.lvItems.Text = "superGridControl1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "calendar2.png");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            // 
            // ProductionReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "ProductionReminder";
            this.Size = new System.Drawing.Size(470, 355);
            this.Load += new System.EventHandler(this.ProductionReminder_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelected)).EndInit();
            this.tabSelected.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSubject;
        private DevComponents.DotNetBar.ButtonX btnDismissAll;
        private DevComponents.DotNetBar.ButtonX btnComplete;
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private DevComponents.DotNetBar.ButtonX btnDismiss;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSnooze;
        private DevComponents.DotNetBar.ButtonX btnSnooze;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblStart;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSelected;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Label lblMultiSel;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl lvItems;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHide;
    }
}
