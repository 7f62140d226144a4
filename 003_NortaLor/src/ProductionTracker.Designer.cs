using System.Drawing;
using System.Windows.Forms;
namespace NortaLor
{
    partial class ProductionTracker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("1a950c13-c0fa-43e3-90f1-5cafc2835157"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3dca7b91-08e0-45a8-897e-fd2c66dee12d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("1a950c13-c0fa-43e3-90f1-5cafc2835157"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("b76a56a0-2108-4bc2-af7e-b7cec0e3a9a3"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b5838cf5-7fa2-4a23-9b8b-746815202428"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b76a56a0-2108-4bc2-af7e-b7cec0e3a9a3"), -1);
			this.panel2 = new System.Windows.Forms.Panel();
			this.lnkStage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.pnlTracking = new DevComponents.DotNetBar.PanelEx();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._ProductionTrackerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ProductionTrackerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ProductionTrackerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ProductionTrackerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ProductionTrackerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.productionMilestones1 = new ProductionMilestones();
			this.productionProfileStages1 = new ProductionProfileStages();
			this.panel2.SuspendLayout();
			this.pnlTracking.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			this._ProductionTrackerAutoHideControl.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.lnkStage);
			this.panel2.Location = new System.Drawing.Point(0, 20);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(231, 604);
			this.panel2.TabIndex = 30;
			// 
			// lnkStage
			// 
			this.lnkStage.AutoSize = true;
			appearance2.ForeColor = System.Drawing.Color.Red;
			this.lnkStage.HotTrackLinkAppearance = appearance2;
			appearance3.ForeColor = System.Drawing.Color.Navy;
			this.lnkStage.LinkAppearance = appearance3;
			this.lnkStage.Location = new System.Drawing.Point(3, 3);
			this.lnkStage.Name = "lnkStage";
			this.lnkStage.Size = new System.Drawing.Size(84, 14);
			this.lnkStage.TabIndex = 1;
			this.lnkStage.TabStop = true;
			this.lnkStage.Value = "<span style=\"color:Red;\">Stage </span>remarks...";
			appearance4.ForeColor = System.Drawing.Color.Navy;
			this.lnkStage.VisitedLinkAppearance = appearance4;
			// 
			// pnlTracking
			// 
			this.pnlTracking.AutoScroll = true;
			this.pnlTracking.CanvasColor = System.Drawing.SystemColors.Control;
			this.pnlTracking.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.pnlTracking.Controls.Add(this.productionMilestones1);
			this.pnlTracking.DisabledBackColor = System.Drawing.Color.Empty;
			this.pnlTracking.Enabled = false;
			this.pnlTracking.Location = new System.Drawing.Point(0, 20);
			this.pnlTracking.Name = "pnlTracking";
			this.pnlTracking.Size = new System.Drawing.Size(231, 604);
			this.pnlTracking.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnlTracking.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.pnlTracking.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnlTracking.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pnlTracking.Style.GradientAngle = 90;
			this.pnlTracking.TabIndex = 31;
			// 
			// ultraDockManager1
			// 
			this.ultraDockManager1.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.Medium;
			this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio;
			this.ultraDockManager1.CompressUnpinnedTabs = false;
			dockAreaPane2.DockedBefore = new System.Guid("b76a56a0-2108-4bc2-af7e-b7cec0e3a9a3");
			dockableControlPane2.Control = this.panel2;
			dockableControlPane2.FlyoutSize = new System.Drawing.Size(237, -1);
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(700, 59, 221, 503);
			dockableControlPane2.Pinned = false;
			dockableControlPane2.Size = new System.Drawing.Size(100, 100);
			dockableControlPane2.Text = "Transition History";
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
			dockAreaPane2.Size = new System.Drawing.Size(237, 624);
			dockableControlPane1.Control = this.pnlTracking;
			dockableControlPane1.FlyoutSize = new System.Drawing.Size(231, -1);
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(398, 2, 286, 621);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			dockableControlPane1.Text = "Milestones";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(231, 624);
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane2,
            dockAreaPane1});
			this.ultraDockManager1.HostControl = this;
			this.ultraDockManager1.SettingsKey = "ProductionProfile.ultraDockManager1";
			this.ultraDockManager1.ShowCloseButton = false;
			this.ultraDockManager1.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _ProductionTrackerUnpinnedTabAreaLeft
			// 
			this._ProductionTrackerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._ProductionTrackerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ProductionTrackerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._ProductionTrackerUnpinnedTabAreaLeft.Name = "_ProductionTrackerUnpinnedTabAreaLeft";
			this._ProductionTrackerUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this._ProductionTrackerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 624);
			this._ProductionTrackerUnpinnedTabAreaLeft.TabIndex = 32;
			// 
			// _ProductionTrackerUnpinnedTabAreaRight
			// 
			this._ProductionTrackerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._ProductionTrackerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ProductionTrackerUnpinnedTabAreaRight.Location = new System.Drawing.Point(1062, 0);
			this._ProductionTrackerUnpinnedTabAreaRight.Name = "_ProductionTrackerUnpinnedTabAreaRight";
			this._ProductionTrackerUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this._ProductionTrackerUnpinnedTabAreaRight.Size = new System.Drawing.Size(21, 624);
			this._ProductionTrackerUnpinnedTabAreaRight.TabIndex = 33;
			// 
			// _ProductionTrackerUnpinnedTabAreaTop
			// 
			this._ProductionTrackerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._ProductionTrackerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ProductionTrackerUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._ProductionTrackerUnpinnedTabAreaTop.Name = "_ProductionTrackerUnpinnedTabAreaTop";
			this._ProductionTrackerUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this._ProductionTrackerUnpinnedTabAreaTop.Size = new System.Drawing.Size(1062, 0);
			this._ProductionTrackerUnpinnedTabAreaTop.TabIndex = 34;
			// 
			// _ProductionTrackerUnpinnedTabAreaBottom
			// 
			this._ProductionTrackerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._ProductionTrackerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ProductionTrackerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 624);
			this._ProductionTrackerUnpinnedTabAreaBottom.Name = "_ProductionTrackerUnpinnedTabAreaBottom";
			this._ProductionTrackerUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this._ProductionTrackerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1062, 0);
			this._ProductionTrackerUnpinnedTabAreaBottom.TabIndex = 35;
			// 
			// _ProductionTrackerAutoHideControl
			// 
			this._ProductionTrackerAutoHideControl.Controls.Add(this.dockableWindow1);
			this._ProductionTrackerAutoHideControl.Controls.Add(this.dockableWindow2);
			this._ProductionTrackerAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ProductionTrackerAutoHideControl.Location = new System.Drawing.Point(826, 0);
			this._ProductionTrackerAutoHideControl.Name = "_ProductionTrackerAutoHideControl";
			this._ProductionTrackerAutoHideControl.Owner = this.ultraDockManager1;
			this._ProductionTrackerAutoHideControl.Size = new System.Drawing.Size(236, 624);
			this._ProductionTrackerAutoHideControl.TabIndex = 36;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager1;
			this.dockableWindow1.Size = new System.Drawing.Size(237, 624);
			this.dockableWindow1.TabIndex = 39;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.panel2);
			this.dockableWindow2.Location = new System.Drawing.Point(5, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.ultraDockManager1;
			this.dockableWindow2.Size = new System.Drawing.Size(231, 624);
			this.dockableWindow2.TabIndex = 39;
			// 
			// windowDockingArea2
			// 
			this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
			this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea2.Location = new System.Drawing.Point(826, 0);
			this.windowDockingArea2.Name = "windowDockingArea2";
			this.windowDockingArea2.Owner = this.ultraDockManager1;
			this.windowDockingArea2.Size = new System.Drawing.Size(242, 624);
			this.windowDockingArea2.TabIndex = 38;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(826, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager1;
			this.windowDockingArea1.Size = new System.Drawing.Size(236, 624);
			this.windowDockingArea1.TabIndex = 37;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.pnlTracking);
			this.dockableWindow3.Location = new System.Drawing.Point(5, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.ultraDockManager1;
			this.dockableWindow3.Size = new System.Drawing.Size(231, 624);
			this.dockableWindow3.TabIndex = 40;
			// 
			// productionMilestones1
			// 
			this.productionMilestones1.BackColor = System.Drawing.Color.Transparent;
			this.productionMilestones1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.productionMilestones1.Location = new System.Drawing.Point(0, 0);
			this.productionMilestones1.Name = "productionMilestones1";
			this.productionMilestones1.ProjectCode = "";
			this.productionMilestones1.Size = new System.Drawing.Size(231, 604);
			this.productionMilestones1.TabIndex = 90;
			// 
			// productionProfileStages1
			// 
			this.productionProfileStages1.BackColor = System.Drawing.Color.Transparent;
			this.productionProfileStages1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.productionProfileStages1.Location = new System.Drawing.Point(0, 0);
			this.productionProfileStages1.Name = "productionProfileStages1";
			this.productionProfileStages1.Size = new System.Drawing.Size(826, 624);
			this.productionProfileStages1.TabIndex = 29;
			// 
			// ProductionTracker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._ProductionTrackerAutoHideControl);
			this.Controls.Add(this.productionProfileStages1);
			this.Controls.Add(this.windowDockingArea2);
			this.Controls.Add(this._ProductionTrackerUnpinnedTabAreaLeft);
			this.Controls.Add(this._ProductionTrackerUnpinnedTabAreaTop);
			this.Controls.Add(this._ProductionTrackerUnpinnedTabAreaBottom);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._ProductionTrackerUnpinnedTabAreaRight);
			this.Name = "ProductionTracker";
			this.Size = new System.Drawing.Size(1083, 624);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.pnlTracking.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			this._ProductionTrackerAutoHideControl.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);
        }
        #endregion
        private ProductionProfileStages productionProfileStages1;
        private Panel panel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkStage;
        private DevComponents.DotNetBar.PanelEx pnlTracking;
        private ProductionMilestones productionMilestones1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ProductionTrackerAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionTrackerUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionTrackerUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionTrackerUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionTrackerUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
    }
}
