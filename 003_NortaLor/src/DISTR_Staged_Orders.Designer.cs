namespace NortaLor
{
    partial class DISTR_Staged_Orders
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
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("e55bced5-b216-403e-b052-946f8b622aed"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b303a76f-7a8d-48a5-b3e2-bd12bcde956f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e55bced5-b216-403e-b052-946f8b622aed"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DISTR_Staged_Orders));
            this.ActionPanel = new DevComponents.DotNetBar.PanelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrintCourier = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintAddress = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintBoxing = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnMoveNext = new DevComponents.DotNetBar.ButtonX();
            this.btnCommit = new DevComponents.DotNetBar.ButtonX();
            this.btnAlloc = new DevComponents.DotNetBar.ButtonX();
            this.btnConvert = new DevComponents.DotNetBar.ButtonX();
            this.btnActivate = new DevComponents.DotNetBar.ButtonX();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DISTR_Staged_OrdersAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.gridReport1 = new Library.GridReport();
            this.ActionPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ActionPanel
            // 
            this.ActionPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ActionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ActionPanel.Controls.Add(this.flowLayoutPanel1);
            this.ActionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ActionPanel.Location = new System.Drawing.Point(0, 18);
            this.ActionPanel.Name = "ActionPanel";
            this.ActionPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ActionPanel.Size = new System.Drawing.Size(93, 719);
            this.ActionPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ActionPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ActionPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ActionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ActionPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ActionPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ActionPanel.Style.GradientAngle = 90;
            this.ActionPanel.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnPrintCourier);
            this.flowLayoutPanel1.Controls.Add(this.btnPrintAddress);
            this.flowLayoutPanel1.Controls.Add(this.btnPrintBoxing);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnMoveNext);
            this.flowLayoutPanel1.Controls.Add(this.btnCommit);
            this.flowLayoutPanel1.Controls.Add(this.btnAlloc);
            this.flowLayoutPanel1.Controls.Add(this.btnConvert);
            this.flowLayoutPanel1.Controls.Add(this.btnActivate);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(87, 713);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnPrintCourier
            // 
            this.btnPrintCourier.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintCourier.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrintCourier.Image = global::NortaLor.Properties.Resources.carrier1;
            this.btnPrintCourier.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrintCourier.Location = new System.Drawing.Point(3, 3);
            this.btnPrintCourier.Name = "btnPrintCourier";
            this.btnPrintCourier.Size = new System.Drawing.Size(80, 74);
            this.btnPrintCourier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintCourier.TabIndex = 5;
            this.btnPrintCourier.Text = "Print shipping courier labels";
            this.btnPrintCourier.Click += new System.EventHandler(this.btnPrintCourier_Click);
            // 
            // btnPrintAddress
            // 
            this.btnPrintAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintAddress.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrintAddress.Image = global::NortaLor.Properties.Resources.label2;
            this.btnPrintAddress.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrintAddress.Location = new System.Drawing.Point(3, 83);
            this.btnPrintAddress.Name = "btnPrintAddress";
            this.btnPrintAddress.Size = new System.Drawing.Size(80, 74);
            this.btnPrintAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintAddress.TabIndex = 1;
            this.btnPrintAddress.Text = "Print small address labels";
            this.btnPrintAddress.Click += new System.EventHandler(this.btnPrintAddress_Click);
            // 
            // btnPrintBoxing
            // 
            this.btnPrintBoxing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintBoxing.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrintBoxing.Image = global::NortaLor.Properties.Resources.label11;
            this.btnPrintBoxing.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrintBoxing.Location = new System.Drawing.Point(3, 163);
            this.btnPrintBoxing.Name = "btnPrintBoxing";
            this.btnPrintBoxing.Size = new System.Drawing.Size(80, 74);
            this.btnPrintBoxing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintBoxing.TabIndex = 2;
            this.btnPrintBoxing.Text = "Print large boxing labels";
            this.btnPrintBoxing.Click += new System.EventHandler(this.btnPrintBoxing_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrint.Image = global::NortaLor.Properties.Resources.printer_file1;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Location = new System.Drawing.Point(3, 243);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 74);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print <br/> Document";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMoveNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMoveNext.Image = global::NortaLor.Properties.Resources.down1;
            this.btnMoveNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMoveNext.Location = new System.Drawing.Point(3, 323);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(80, 74);
            this.btnMoveNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMoveNext.TabIndex = 0;
            this.btnMoveNext.Text = "Move to      Next stage";
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnCommit
            // 
            this.btnCommit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCommit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCommit.Image = global::NortaLor.Properties.Resources.data_storage1;
            this.btnCommit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCommit.Location = new System.Drawing.Point(3, 403);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(80, 74);
            this.btnCommit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCommit.TabIndex = 4;
            this.btnCommit.Text = "Commit to Sales";
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnAlloc
            // 
            this.btnAlloc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlloc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAlloc.Image = global::NortaLor.Properties.Resources.box_full2;
            this.btnAlloc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAlloc.Location = new System.Drawing.Point(3, 483);
            this.btnAlloc.Name = "btnAlloc";
            this.btnAlloc.Size = new System.Drawing.Size(80, 74);
            this.btnAlloc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlloc.TabIndex = 6;
            this.btnAlloc.Text = "Allocate Stock to Selections";
            this.btnAlloc.Click += new System.EventHandler(this.btnAlloc_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConvert.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnConvert.Image = global::NortaLor.Properties.Resources.document_write1;
            this.btnConvert.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnConvert.Location = new System.Drawing.Point(3, 563);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(80, 74);
            this.btnConvert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConvert.TabIndex = 7;
            this.btnConvert.Text = "Convert to Invoice";
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActivate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnActivate.Image = global::NortaLor.Properties.Resources.order_32;
            this.btnActivate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnActivate.Location = new System.Drawing.Point(3, 643);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(80, 74);
            this.btnActivate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnActivate.TabIndex = 8;
            this.btnActivate.Text = "Re-activate orders";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            dockableControlPane1.Control = this.ActionPanel;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 453, 766, 97);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Action Panel";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(93, 737);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettings = true;
            this.ultraDockManager1.SettingsKey = "DISTR_Staged_Orders";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            this.ultraDockManager1.BeforeDockChange += new Infragistics.Win.UltraWinDock.BeforeDockChangeEventHandler(this.ultraDockManager1_BeforeDockChange);
            // 
            // _DISTR_Staged_OrdersUnpinnedTabAreaLeft
            // 
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft.Name = "_DISTR_Staged_OrdersUnpinnedTabAreaLeft";
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 737);
            this._DISTR_Staged_OrdersUnpinnedTabAreaLeft.TabIndex = 2;
            // 
            // _DISTR_Staged_OrdersUnpinnedTabAreaRight
            // 
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight.Location = new System.Drawing.Point(766, 0);
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight.Name = "_DISTR_Staged_OrdersUnpinnedTabAreaRight";
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 737);
            this._DISTR_Staged_OrdersUnpinnedTabAreaRight.TabIndex = 3;
            // 
            // _DISTR_Staged_OrdersUnpinnedTabAreaTop
            // 
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop.Name = "_DISTR_Staged_OrdersUnpinnedTabAreaTop";
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop.Size = new System.Drawing.Size(766, 0);
            this._DISTR_Staged_OrdersUnpinnedTabAreaTop.TabIndex = 4;
            // 
            // _DISTR_Staged_OrdersUnpinnedTabAreaBottom
            // 
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 737);
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom.Name = "_DISTR_Staged_OrdersUnpinnedTabAreaBottom";
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom.Size = new System.Drawing.Size(766, 0);
            this._DISTR_Staged_OrdersUnpinnedTabAreaBottom.TabIndex = 5;
            // 
            // _DISTR_Staged_OrdersAutoHideControl
            // 
            this._DISTR_Staged_OrdersAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DISTR_Staged_OrdersAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._DISTR_Staged_OrdersAutoHideControl.Name = "_DISTR_Staged_OrdersAutoHideControl";
            this._DISTR_Staged_OrdersAutoHideControl.Owner = this.ultraDockManager1;
            this._DISTR_Staged_OrdersAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._DISTR_Staged_OrdersAutoHideControl.TabIndex = 6;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.ActionPanel);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(93, 737);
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
            this.windowDockingArea2.Size = new System.Drawing.Size(98, 737);
            this.windowDockingArea2.TabIndex = 8;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "desktopAlert";
            this.notifyIcon1.BalloonTipTitle = "desktopAlert";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = true;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = null;
            this.gridReport1.Location = new System.Drawing.Point(98, 0);
            this.gridReport1.MultiSelection = true;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(668, 737);
            this.gridReport1.SummaryColumns = new string[] {
        "Quantity",
        "Amount"};
            this.gridReport1.TabIndex = 1;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = true;
            // 
            // DISTR_Staged_Orders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._DISTR_Staged_OrdersAutoHideControl);
            this.Controls.Add(this.gridReport1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._DISTR_Staged_OrdersUnpinnedTabAreaTop);
            this.Controls.Add(this._DISTR_Staged_OrdersUnpinnedTabAreaBottom);
            this.Controls.Add(this._DISTR_Staged_OrdersUnpinnedTabAreaLeft);
            this.Controls.Add(this._DISTR_Staged_OrdersUnpinnedTabAreaRight);
            this.Name = "DISTR_Staged_Orders";
            this.Size = new System.Drawing.Size(766, 737);
            this.ActionPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.Configuration.IPersistComponentSettings)(this.ultraDockManager1)).LoadComponentSettings();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx ActionPanel;
        private Library.GridReport gridReport1;
        private DevComponents.DotNetBar.ButtonX btnMoveNext;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _DISTR_Staged_OrdersAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DISTR_Staged_OrdersUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DISTR_Staged_OrdersUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DISTR_Staged_OrdersUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DISTR_Staged_OrdersUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private DevComponents.DotNetBar.ButtonX btnPrintAddress;
        private DevComponents.DotNetBar.ButtonX btnPrintBoxing;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnCommit;
        private DevComponents.DotNetBar.ButtonX btnPrintCourier;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevComponents.DotNetBar.ButtonX btnAlloc;
        private DevComponents.DotNetBar.ButtonX btnConvert;
        private DevComponents.DotNetBar.ButtonX btnActivate;
    }
}
