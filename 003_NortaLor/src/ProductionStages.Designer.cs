namespace NortaLor
{
    partial class ProductionStages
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("862aaa4c-5ef7-49b2-aa4d-9afea83f7d07"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("da3760f5-2486-4652-819e-5866b685792b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("862aaa4c-5ef7-49b2-aa4d-9afea83f7d07"), -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            this.productionStageUnit1 = new ProductionStageUnit();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ProductionStagesUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ProductionStagesUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ProductionStagesUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ProductionStagesUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ProductionStagesAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tvStages = new Infragistics.Win.UltraWinTree.UltraTree();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvStages)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // productionStageUnit1
            // 
            this.productionStageUnit1.BackColor = System.Drawing.Color.Transparent;
            this.productionStageUnit1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.productionStageUnit1.ID = "";
            this.productionStageUnit1.Location = new System.Drawing.Point(0, 18);
            this.productionStageUnit1.Mode = ProdStageUnitModes.STAGE_EDIT;
            this.productionStageUnit1.Name = "productionStageUnit1";
            this.productionStageUnit1.Size = new System.Drawing.Size(389, 161);
            this.productionStageUnit1.TabIndex = 9;
            this.productionStageUnit1.TaskExecuted = false;
            this.productionStageUnit1.Value = "";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2008;
            dockableControlPane1.Control = this.productionStageUnit1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 322, 389, 156);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Attributes";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(389, 179);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2008;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2008;
            // 
            // _ProductionStagesUnpinnedTabAreaLeft
            // 
            this._ProductionStagesUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ProductionStagesUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProductionStagesUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._ProductionStagesUnpinnedTabAreaLeft.Name = "_ProductionStagesUnpinnedTabAreaLeft";
            this._ProductionStagesUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._ProductionStagesUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 478);
            this._ProductionStagesUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _ProductionStagesUnpinnedTabAreaRight
            // 
            this._ProductionStagesUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ProductionStagesUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProductionStagesUnpinnedTabAreaRight.Location = new System.Drawing.Point(389, 0);
            this._ProductionStagesUnpinnedTabAreaRight.Name = "_ProductionStagesUnpinnedTabAreaRight";
            this._ProductionStagesUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._ProductionStagesUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 478);
            this._ProductionStagesUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _ProductionStagesUnpinnedTabAreaTop
            // 
            this._ProductionStagesUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ProductionStagesUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProductionStagesUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._ProductionStagesUnpinnedTabAreaTop.Name = "_ProductionStagesUnpinnedTabAreaTop";
            this._ProductionStagesUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._ProductionStagesUnpinnedTabAreaTop.Size = new System.Drawing.Size(389, 0);
            this._ProductionStagesUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _ProductionStagesUnpinnedTabAreaBottom
            // 
            this._ProductionStagesUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ProductionStagesUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProductionStagesUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 478);
            this._ProductionStagesUnpinnedTabAreaBottom.Name = "_ProductionStagesUnpinnedTabAreaBottom";
            this._ProductionStagesUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._ProductionStagesUnpinnedTabAreaBottom.Size = new System.Drawing.Size(389, 0);
            this._ProductionStagesUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _ProductionStagesAutoHideControl
            // 
            this._ProductionStagesAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProductionStagesAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ProductionStagesAutoHideControl.Name = "_ProductionStagesAutoHideControl";
            this._ProductionStagesAutoHideControl.Owner = this.ultraDockManager1;
            this._ProductionStagesAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._ProductionStagesAutoHideControl.TabIndex = 5;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.tvStages);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(389, 294);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            // 
            // tvStages
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.tvStages.Appearance = appearance1;
            this.tvStages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStages.HideSelection = false;
            this.tvStages.Location = new System.Drawing.Point(0, 0);
            this.tvStages.Name = "tvStages";
            _override1.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectNodeOnly;
            _override1.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _override1.Sort = Infragistics.Win.UltraWinTree.SortType.None;
            this.tvStages.Override = _override1;
            this.tvStages.Size = new System.Drawing.Size(389, 294);
            this.tvStages.TabIndex = 1;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 294);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(389, 184);
            this.windowDockingArea1.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.productionStageUnit1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(389, 179);
            this.dockableWindow1.TabIndex = 11;
            // 
            // ProductionStages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._ProductionStagesAutoHideControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._ProductionStagesUnpinnedTabAreaTop);
            this.Controls.Add(this._ProductionStagesUnpinnedTabAreaBottom);
            this.Controls.Add(this._ProductionStagesUnpinnedTabAreaLeft);
            this.Controls.Add(this._ProductionStagesUnpinnedTabAreaRight);
            this.Name = "ProductionStages";
            this.Size = new System.Drawing.Size(389, 478);
            this.Load += new System.EventHandler(this.ProductionStages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvStages)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionStagesUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionStagesUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionStagesUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProductionStagesUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ProductionStagesAutoHideControl;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.UltraWinTree.UltraTree tvStages;
        private ProductionStageUnit productionStageUnit1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
    }
}
