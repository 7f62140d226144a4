/*
 * Builds the control's layout: a criteria panel docked left, the order grid filling the centre,
 * and a read-only summary box in a right-hand dock pane that starts unpinned as a flyout. One dock
 * manager owns the pane areas and the unpinned tab strips, and Dispose releases everything created
 * through the components container.
 */
using System;

using System.Windows.Forms;

namespace NortaLor
{
	public partial class SOP_ReturnsFind : System.Windows.Forms.UserControl
	{
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        ///
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only components registered with this container, such as the dock manager and
                // timer, are disposed here.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SOP_Criteria soP_Criteria1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SOP_ReturnsFindAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_ReturnsFindUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_ReturnsFindUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_ReturnsFindUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SOP_ReturnsFindUnpinnedTabAreaRight;
        /// <summary>
        /// Created enabled with a 1000 ms interval, so it ticks about a second after construction.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Library.GridReport grdOrders;
        /// <summary>
        /// Uses fixed-width Courier New, so the space-padded summary columns line up.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbSummary;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		
        #endregion

		/// <summary>
		/// Layout is suspended and the dock manager held in BeginInit until every pane is
		/// configured, so the layout runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("c9b634fc-30a9-4aa3-9120-a83514b8618d"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d76fd04f-6c6b-4e78-84f5-97e98ba41264"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c9b634fc-30a9-4aa3-9120-a83514b8618d"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("672b5e8b-e1e2-4019-9892-53077f471333"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d5285862-7b6e-4d07-bed5-ebbe39611802"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("672b5e8b-e1e2-4019-9892-53077f471333"), -1);
            this.soP_Criteria1 = new NortaLor.SOP_Criteria();
            this.rtbSummary = new System.Windows.Forms.RichTextBox();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SOP_ReturnsFindUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_ReturnsFindUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_ReturnsFindUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_ReturnsFindUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SOP_ReturnsFindAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdOrders = new Library.GridReport();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this._SOP_ReturnsFindAutoHideControl.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.SuspendLayout();
            // 
            // soP_Criteria1
            // 
            this.soP_Criteria1.BackColor = System.Drawing.Color.Transparent;
            this.soP_Criteria1.Cursor = System.Windows.Forms.Cursors.Default;
            this.soP_Criteria1.Dock = System.Windows.Forms.DockStyle.Left;
            this.soP_Criteria1.Expanded = false;
            this.soP_Criteria1.Location = new System.Drawing.Point(0, 18);
            this.soP_Criteria1.Name = "soP_Criteria1";
            this.soP_Criteria1.Option_Types = new Utilities.CRITERIA_TYPE[] {
        Utilities.CRITERIA_TYPE.Specific,
        Utilities.CRITERIA_TYPE.Not_Picked,
        Utilities.CRITERIA_TYPE.All_Movements};
            this.soP_Criteria1.PanelColor = System.Drawing.Color.Transparent;
            this.soP_Criteria1.SingleOrderOnly = false;
            this.soP_Criteria1.Size = new System.Drawing.Size(192, 414);
            this.soP_Criteria1.TabIndex = 1;
            this.soP_Criteria1.TextLink = "START here to find an order...";
            // 
            // rtbSummary
            // 
            this.rtbSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSummary.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbSummary.Location = new System.Drawing.Point(0, 18);
            this.rtbSummary.Name = "rtbSummary";
            this.rtbSummary.ReadOnly = true;
            this.rtbSummary.Size = new System.Drawing.Size(264, 414);
            this.rtbSummary.TabIndex = 12;
            this.rtbSummary.Text = "";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.AutoHideDelay = 0;
            this.ultraDockManager1.CaptionStyle = ((Infragistics.Win.UltraWinDock.CaptionStyle)(6));
            dockAreaPane2.DockedBefore = new System.Guid("672b5e8b-e1e2-4019-9892-53077f471333");
            dockableControlPane1.Control = this.soP_Criteria1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 175, 432);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Find an invoice order...";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane2.Size = new System.Drawing.Size(192, 432);
            dockableControlPane2.Control = this.rtbSummary;
            dockableControlPane2.FlyoutSize = new System.Drawing.Size(264, -1);
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(323, 70, 256, 245);
            dockableControlPane2.Pinned = false;
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Summary Panel";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(264, 432);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane2,
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            this.ultraDockManager1.WindowStyle = ((Infragistics.Win.UltraWinDock.WindowStyle)(6));
            // 
            // _SOP_ReturnsFindUnpinnedTabAreaLeft
            // 
            this._SOP_ReturnsFindUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SOP_ReturnsFindUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_ReturnsFindUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._SOP_ReturnsFindUnpinnedTabAreaLeft.Name = "_SOP_ReturnsFindUnpinnedTabAreaLeft";
            this._SOP_ReturnsFindUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._SOP_ReturnsFindUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 432);
            this._SOP_ReturnsFindUnpinnedTabAreaLeft.TabIndex = 3;
            // 
            // _SOP_ReturnsFindUnpinnedTabAreaRight
            // 
            this._SOP_ReturnsFindUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SOP_ReturnsFindUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_ReturnsFindUnpinnedTabAreaRight.Location = new System.Drawing.Point(963, 0);
            this._SOP_ReturnsFindUnpinnedTabAreaRight.Name = "_SOP_ReturnsFindUnpinnedTabAreaRight";
            this._SOP_ReturnsFindUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._SOP_ReturnsFindUnpinnedTabAreaRight.Size = new System.Drawing.Size(23, 432);
            this._SOP_ReturnsFindUnpinnedTabAreaRight.TabIndex = 4;
            // 
            // _SOP_ReturnsFindUnpinnedTabAreaTop
            // 
            this._SOP_ReturnsFindUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SOP_ReturnsFindUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_ReturnsFindUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._SOP_ReturnsFindUnpinnedTabAreaTop.Name = "_SOP_ReturnsFindUnpinnedTabAreaTop";
            this._SOP_ReturnsFindUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._SOP_ReturnsFindUnpinnedTabAreaTop.Size = new System.Drawing.Size(963, 0);
            this._SOP_ReturnsFindUnpinnedTabAreaTop.TabIndex = 5;
            // 
            // _SOP_ReturnsFindUnpinnedTabAreaBottom
            // 
            this._SOP_ReturnsFindUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SOP_ReturnsFindUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_ReturnsFindUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 432);
            this._SOP_ReturnsFindUnpinnedTabAreaBottom.Name = "_SOP_ReturnsFindUnpinnedTabAreaBottom";
            this._SOP_ReturnsFindUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._SOP_ReturnsFindUnpinnedTabAreaBottom.Size = new System.Drawing.Size(963, 0);
            this._SOP_ReturnsFindUnpinnedTabAreaBottom.TabIndex = 6;
            // 
            // _SOP_ReturnsFindAutoHideControl
            // 
            this._SOP_ReturnsFindAutoHideControl.Controls.Add(this.dockableWindow3);
            this._SOP_ReturnsFindAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SOP_ReturnsFindAutoHideControl.Location = new System.Drawing.Point(944, 0);
            this._SOP_ReturnsFindAutoHideControl.Name = "_SOP_ReturnsFindAutoHideControl";
            this._SOP_ReturnsFindAutoHideControl.Owner = this.ultraDockManager1;
            this._SOP_ReturnsFindAutoHideControl.Size = new System.Drawing.Size(19, 432);
            this._SOP_ReturnsFindAutoHideControl.TabIndex = 7;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.soP_Criteria1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(192, 432);
            this.dockableWindow1.TabIndex = 17;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.rtbSummary);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager1;
            this.dockableWindow3.Size = new System.Drawing.Size(192, 432);
            this.dockableWindow3.TabIndex = 18;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdOrders);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(197, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 432);
            this.panel1.TabIndex = 15;
            // 
            // grdOrders
            // 
            this.grdOrders.AllowSelection = true;
            this.grdOrders.AllowSelectionDrag = false;
            this.grdOrders.AllowSorting = true;
            this.grdOrders.BackColor = System.Drawing.Color.Transparent;
            this.grdOrders.CardCaptionFieldName = "";
            this.grdOrders.CardView = false;
            this.grdOrders.DataSource = null;
            this.grdOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrders.DocumentTitle = "Order History";
            this.grdOrders.HiddenColumns = null;
            this.grdOrders.Location = new System.Drawing.Point(0, 0);
            this.grdOrders.MultiSelection = true;
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.SelectedIndex = -1;
            this.grdOrders.Size = new System.Drawing.Size(766, 432);
            this.grdOrders.SummaryColumns = null;
            this.grdOrders.TabIndex = 9;
            this.grdOrders.Tooltip = "";
            this.grdOrders.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdOrders.Visible_ToolBar = true;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow1);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            this.windowDockingArea3.Size = new System.Drawing.Size(197, 432);
            this.windowDockingArea3.TabIndex = 13;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(537, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(269, 432);
            this.windowDockingArea2.TabIndex = 16;
            // 
            // SOP_ReturnsFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._SOP_ReturnsFindAutoHideControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea3);
            this.Controls.Add(this._SOP_ReturnsFindUnpinnedTabAreaTop);
            this.Controls.Add(this._SOP_ReturnsFindUnpinnedTabAreaBottom);
            this.Controls.Add(this._SOP_ReturnsFindUnpinnedTabAreaLeft);
            this.Controls.Add(this._SOP_ReturnsFindUnpinnedTabAreaRight);
            this.Name = "SOP_ReturnsFind";
            this.Size = new System.Drawing.Size(986, 432);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this._SOP_ReturnsFindAutoHideControl.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
