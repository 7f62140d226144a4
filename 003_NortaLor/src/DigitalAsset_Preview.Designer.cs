using FormatControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;

namespace NortaLor
{
    partial class DigitalAsset_Preview
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraListView assetPanel;
        private UltraDockManager ultraDockManager1;
        private AutoHideControl _DigitalAsset_PreviewAutoHideControl;
        private UnpinnedTabArea _DigitalAsset_PreviewUnpinnedTabAreaLeft;
        private UnpinnedTabArea _DigitalAsset_PreviewUnpinnedTabAreaTop;
        private UnpinnedTabArea _DigitalAsset_PreviewUnpinnedTabAreaBottom;
        private UnpinnedTabArea _DigitalAsset_PreviewUnpinnedTabAreaRight;
        private DockableWindow dockableWindow1;
        private DAM_PreviewUI prevUI;
        private System.Windows.Forms.Button btnCancel;
        private WindowDockingArea windowDockingArea2;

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
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("067f2b0f-929a-4a1a-9f7a-cef3d10c47cc"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new DockableControlPane(new System.Guid("865556f5-72bc-48d2-8941-a3a6f7a94a3f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("067f2b0f-929a-4a1a-9f7a-cef3d10c47cc"), -1);
            assetPanel = new UltraListView();
            ultraTabPageControl6 = new UltraTabPageControl();
            ultraDockManager1 = new UltraDockManager(this.components);
            _DigitalAsset_PreviewUnpinnedTabAreaLeft = new UnpinnedTabArea();
            _DigitalAsset_PreviewUnpinnedTabAreaRight = new UnpinnedTabArea();
            _DigitalAsset_PreviewUnpinnedTabAreaTop = new UnpinnedTabArea();
            _DigitalAsset_PreviewUnpinnedTabAreaBottom = new UnpinnedTabArea();
            _DigitalAsset_PreviewAutoHideControl = new AutoHideControl();
            dockableWindow1 = new DockableWindow();
            this.btnCancel = new System.Windows.Forms.Button();
            this.prevUI = new DAM_PreviewUI();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.assetPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // assetPanel
            // 
            this.assetPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.assetPanel.Location = new System.Drawing.Point(0, 18);
            this.assetPanel.Name = "assetPanel";
            this.assetPanel.Size = new System.Drawing.Size(164, 556);
            this.assetPanel.TabIndex = 0;
            this.assetPanel.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Thumbnails;
            this.assetPanel.ViewSettingsThumbnails.ImageSize = new System.Drawing.Size(64, 64);
            this.assetPanel.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.assetPanel_ItemActivated);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(629, 574);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Always;
            dockableControlPane1.Control = this.assetPanel;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 122, 158, 359);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Digital Assets";
            dockAreaPane1.Panes.AddRange(new DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(164, 574);
            this.ultraDockManager1.DockAreas.AddRange(new DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.ExcelAutoFilterColumnHeader;
            this.ultraDockManager1.UseDefaultContextMenus = false;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.AdaptiveOutlook;
            // 
            // _DigitalAsset_PreviewUnpinnedTabAreaLeft
            // 
            this._DigitalAsset_PreviewUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._DigitalAsset_PreviewUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_PreviewUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._DigitalAsset_PreviewUnpinnedTabAreaLeft.Name = "_DigitalAsset_PreviewUnpinnedTabAreaLeft";
            this._DigitalAsset_PreviewUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._DigitalAsset_PreviewUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 574);
            this._DigitalAsset_PreviewUnpinnedTabAreaLeft.TabIndex = 7;
            // 
            // _DigitalAsset_PreviewUnpinnedTabAreaRight
            // 
            this._DigitalAsset_PreviewUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._DigitalAsset_PreviewUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_PreviewUnpinnedTabAreaRight.Location = new System.Drawing.Point(798, 0);
            this._DigitalAsset_PreviewUnpinnedTabAreaRight.Name = "_DigitalAsset_PreviewUnpinnedTabAreaRight";
            this._DigitalAsset_PreviewUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._DigitalAsset_PreviewUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 574);
            this._DigitalAsset_PreviewUnpinnedTabAreaRight.TabIndex = 8;
            // 
            // _DigitalAsset_PreviewUnpinnedTabAreaTop
            // 
            this._DigitalAsset_PreviewUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._DigitalAsset_PreviewUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_PreviewUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._DigitalAsset_PreviewUnpinnedTabAreaTop.Name = "_DigitalAsset_PreviewUnpinnedTabAreaTop";
            this._DigitalAsset_PreviewUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._DigitalAsset_PreviewUnpinnedTabAreaTop.Size = new System.Drawing.Size(798, 0);
            this._DigitalAsset_PreviewUnpinnedTabAreaTop.TabIndex = 9;
            // 
            // _DigitalAsset_PreviewUnpinnedTabAreaBottom
            // 
            this._DigitalAsset_PreviewUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._DigitalAsset_PreviewUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_PreviewUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 574);
            this._DigitalAsset_PreviewUnpinnedTabAreaBottom.Name = "_DigitalAsset_PreviewUnpinnedTabAreaBottom";
            this._DigitalAsset_PreviewUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._DigitalAsset_PreviewUnpinnedTabAreaBottom.Size = new System.Drawing.Size(798, 0);
            this._DigitalAsset_PreviewUnpinnedTabAreaBottom.TabIndex = 10;
            // 
            // _DigitalAsset_PreviewAutoHideControl
            // 
            this._DigitalAsset_PreviewAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DigitalAsset_PreviewAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._DigitalAsset_PreviewAutoHideControl.Name = "_DigitalAsset_PreviewAutoHideControl";
            this._DigitalAsset_PreviewAutoHideControl.Owner = this.ultraDockManager1;
            this._DigitalAsset_PreviewAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._DigitalAsset_PreviewAutoHideControl.TabIndex = 11;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.assetPanel);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(164, 574);
            this.dockableWindow1.TabIndex = 16;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(-20, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(10, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.TabStop = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // prevUI
            // 
            this.prevUI.BackColor = System.Drawing.Color.Transparent;
            this.prevUI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prevUI.Location = new System.Drawing.Point(0, 0);
            this.prevUI.Name = "prevUI";
            this.prevUI.PreviewUIType = DAM_PreviewUITypes.IMAGE;
            this.prevUI.Size = new System.Drawing.Size(629, 574);
            this.prevUI.TabIndex = 13;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea2.Location = new System.Drawing.Point(629, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(169, 574);
            this.windowDockingArea2.TabIndex = 15;
            // 
            // DigitalAsset_Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._DigitalAsset_PreviewAutoHideControl);
            this.Controls.Add(this.prevUI);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._DigitalAsset_PreviewUnpinnedTabAreaTop);
            this.Controls.Add(this._DigitalAsset_PreviewUnpinnedTabAreaBottom);
            this.Controls.Add(this._DigitalAsset_PreviewUnpinnedTabAreaLeft);
            this.Controls.Add(this._DigitalAsset_PreviewUnpinnedTabAreaRight);
            this.Name = "DigitalAsset_Preview";
            this.Size = new System.Drawing.Size(798, 574);
            this.Load += new System.EventHandler(this.DigitalAsset_Preview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.assetPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
