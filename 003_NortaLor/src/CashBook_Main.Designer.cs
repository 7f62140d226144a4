namespace NortaLor
{
    partial class CashBook_Main
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBook_Main));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("f1080490-e99d-49bf-bd36-6975d92b712f"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("024d2dbc-d529-4b13-b0fe-18149e7d2534"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f1080490-e99d-49bf-bd36-6975d92b712f"), -1);
            this.lvBanks = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.closeButton1 = new Library.CloseButton();
            this.tabSheet = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bubbleButton10 = new DevComponents.DotNetBar.BubbleButton();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._CashBook_MainUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CashBook_MainUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CashBook_MainUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CashBook_MainUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CashBook_MainAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSheet)).BeginInit();
            this.tabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvBanks
            // 
            this.lvBanks.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvBanks.BackColor = System.Drawing.Color.White;
            this.lvBanks.Border.Class = "ListViewBorder";
            this.lvBanks.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvBanks.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvBanks.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvBanks.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvBanks.ForeColor = System.Drawing.Color.Black;
            this.lvBanks.FullRowSelect = true;
            this.lvBanks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvBanks.HotTracking = true;
            this.lvBanks.HoverSelection = true;
            this.lvBanks.Location = new System.Drawing.Point(0, 18);
            this.lvBanks.MultiSelect = false;
            this.lvBanks.Name = "lvBanks";
            this.lvBanks.Size = new System.Drawing.Size(366, 523);
            this.lvBanks.TabIndex = 6;
            this.lvBanks.UseCompatibleStateImageBehavior = false;
            this.lvBanks.View = System.Windows.Forms.View.Details;
            this.lvBanks.SelectedIndexChanged += new System.EventHandler(this.lvBanks_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Cash.png");
            this.imageList1.Images.SetKeyName(1, "Bank_List.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Bank_List.png");
            this.imageList2.Images.SetKeyName(1, "Cash.png");
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.closeButton1);
            this.panelEx1.Controls.Add(this.tabSheet);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(371, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(506, 541);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // closeButton1
            // 
            this.closeButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton1.BackColor = System.Drawing.Color.Transparent;
            this.closeButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeButton1.Location = new System.Drawing.Point(486, 524);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(16, 16);
            this.closeButton1.TabIndex = 3;
            this.closeButton1.Visible = false;
            // 
            // tabSheet
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabSheet.Appearance = appearance1;
            this.tabSheet.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSheet.Location = new System.Drawing.Point(0, 0);
            this.tabSheet.Name = "tabSheet";
            this.tabSheet.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSheet.Size = new System.Drawing.Size(506, 541);
            this.tabSheet.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.tabSheet.TabHeaderAreaAppearance = appearance2;
            this.tabSheet.TabIndex = 7;
            this.tabSheet.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            this.tabSheet.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(504, 520);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(875, 460);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(875, 460);
            // 
            // bubbleButton10
            // 
            this.bubbleButton10.ImageIndex = 1;
            this.bubbleButton10.ImageIndexLarge = 1;
            this.bubbleButton10.Name = "bubbleButton10";
            this.bubbleButton10.TooltipText = "3463467";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.AutoHideDelay = 5;
            dockableControlPane1.Control = this.lvBanks;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 290, 441);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "List of Banks";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(366, 541);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _CashBook_MainUnpinnedTabAreaLeft
            // 
            this._CashBook_MainUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._CashBook_MainUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CashBook_MainUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._CashBook_MainUnpinnedTabAreaLeft.Name = "_CashBook_MainUnpinnedTabAreaLeft";
            this._CashBook_MainUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._CashBook_MainUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 541);
            this._CashBook_MainUnpinnedTabAreaLeft.TabIndex = 2;
            // 
            // _CashBook_MainUnpinnedTabAreaRight
            // 
            this._CashBook_MainUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._CashBook_MainUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CashBook_MainUnpinnedTabAreaRight.Location = new System.Drawing.Point(877, 0);
            this._CashBook_MainUnpinnedTabAreaRight.Name = "_CashBook_MainUnpinnedTabAreaRight";
            this._CashBook_MainUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._CashBook_MainUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 541);
            this._CashBook_MainUnpinnedTabAreaRight.TabIndex = 3;
            // 
            // _CashBook_MainUnpinnedTabAreaTop
            // 
            this._CashBook_MainUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._CashBook_MainUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CashBook_MainUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._CashBook_MainUnpinnedTabAreaTop.Name = "_CashBook_MainUnpinnedTabAreaTop";
            this._CashBook_MainUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._CashBook_MainUnpinnedTabAreaTop.Size = new System.Drawing.Size(877, 0);
            this._CashBook_MainUnpinnedTabAreaTop.TabIndex = 4;
            // 
            // _CashBook_MainUnpinnedTabAreaBottom
            // 
            this._CashBook_MainUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._CashBook_MainUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CashBook_MainUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 541);
            this._CashBook_MainUnpinnedTabAreaBottom.Name = "_CashBook_MainUnpinnedTabAreaBottom";
            this._CashBook_MainUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._CashBook_MainUnpinnedTabAreaBottom.Size = new System.Drawing.Size(877, 0);
            this._CashBook_MainUnpinnedTabAreaBottom.TabIndex = 5;
            // 
            // _CashBook_MainAutoHideControl
            // 
            this._CashBook_MainAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CashBook_MainAutoHideControl.Location = new System.Drawing.Point(0, 21);
            this._CashBook_MainAutoHideControl.Name = "_CashBook_MainAutoHideControl";
            this._CashBook_MainAutoHideControl.Owner = this.ultraDockManager1;
            this._CashBook_MainAutoHideControl.Size = new System.Drawing.Size(877, 100);
            this._CashBook_MainAutoHideControl.TabIndex = 6;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.lvBanks);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(366, 541);
            this.dockableWindow1.TabIndex = 9;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(371, 541);
            this.windowDockingArea2.TabIndex = 8;
            // 
            // CashBook_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._CashBook_MainAutoHideControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._CashBook_MainUnpinnedTabAreaTop);
            this.Controls.Add(this._CashBook_MainUnpinnedTabAreaBottom);
            this.Controls.Add(this._CashBook_MainUnpinnedTabAreaLeft);
            this.Controls.Add(this._CashBook_MainUnpinnedTabAreaRight);
            this.Name = "CashBook_Main";
            this.Size = new System.Drawing.Size(877, 541);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSheet)).EndInit();
            this.tabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private DevComponents.DotNetBar.BubbleButton bubbleButton10;
        private Library.CloseButton closeButton1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSheet;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private DevComponents.DotNetBar.Controls.ListViewEx lvBanks;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _CashBook_MainAutoHideControl;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CashBook_MainUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CashBook_MainUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CashBook_MainUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _CashBook_MainUnpinnedTabAreaRight;
    }
}
