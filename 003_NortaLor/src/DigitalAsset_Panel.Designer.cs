namespace NortaLor
{
	partial class DigitalAsset_Panel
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalAsset_Panel));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("e7157a34-e93a-41c8-9402-35d3ac38b4d9"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6201b6ff-6eb5-4182-a0d3-bdcb74c184e9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e7157a34-e93a-41c8-9402-35d3ac38b4d9"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6ba8ed32-6070-4b11-877b-1d69cd7fadbf"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e7157a34-e93a-41c8-9402-35d3ac38b4d9"), -1);
			this.Preview = new System.Windows.Forms.Panel();
			this.file_Previewer1 = new Library.File_Previewer();
			this.Properties = new System.Windows.Forms.Panel();
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.pnlMain = new System.Windows.Forms.Panel();
			this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
			this.damViewer1 = new NortaLor.WPF.DAM_List();
			this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._DigitalAsset_PanelUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DigitalAsset_PanelUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DigitalAsset_PanelUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DigitalAsset_PanelUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._DigitalAsset_PanelAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.Preview.SuspendLayout();
			this.Properties.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Preview
			// 
			this.Preview.BackColor = System.Drawing.Color.White;
			this.Preview.Controls.Add(this.file_Previewer1);
			this.Preview.Location = new System.Drawing.Point(0, 18);
			this.Preview.Name = "Preview";
			this.Preview.Size = new System.Drawing.Size(289, 250);
			this.Preview.TabIndex = 21;
			// 
			// file_Previewer1
			// 
			this.file_Previewer1.BackColor = System.Drawing.Color.Transparent;
			this.file_Previewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.file_Previewer1.Location = new System.Drawing.Point(0, 0);
			this.file_Previewer1.Name = "file_Previewer1";
			this.file_Previewer1.Size = new System.Drawing.Size(289, 250);
			this.file_Previewer1.TabIndex = 0;
			// 
			// Properties
			// 
			this.Properties.Controls.Add(this.propertyGrid1);
			this.Properties.Location = new System.Drawing.Point(0, 18);
			this.Properties.Name = "Properties";
			this.Properties.Size = new System.Drawing.Size(289, 250);
			this.Properties.TabIndex = 21;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(289, 250);
			this.propertyGrid1.TabIndex = 3;
			this.propertyGrid1.ToolbarVisible = false;
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "FolderOpen.png");
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.elementHost1);
			this.pnlMain.Controls.Add(this.progressBar1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(515, 541);
			this.pnlMain.TabIndex = 20;
			// 
			// elementHost1
			// 
			this.elementHost1.AllowDrop = true;
			this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementHost1.Location = new System.Drawing.Point(0, 0);
			this.elementHost1.Name = "elementHost1";
			this.elementHost1.Size = new System.Drawing.Size(515, 526);
			this.elementHost1.TabIndex = 21;
			this.elementHost1.Text = "elementHost1";
			this.elementHost1.Child = this.damViewer1;
			// 
			// progressBar1
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.progressBar1.Appearance = appearance1;
			this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			appearance2.BackColor = System.Drawing.Color.Maroon;
			appearance2.BackColor2 = System.Drawing.Color.Maroon;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.progressBar1.FillAppearance = appearance2;
			this.progressBar1.Location = new System.Drawing.Point(0, 526);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(515, 15);
			this.progressBar1.TabIndex = 20;
			this.progressBar1.Text = "[Formatted]";
			this.progressBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraDockManager1
			// 
			this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2008;
			dockableControlPane1.Control = this.Preview;
			dockableControlPane1.Key = "Preview";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(594, 23, 214, 202);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			dockableControlPane1.Text = "Preview";
			dockableControlPane2.Control = this.Properties;
			dockableControlPane2.Key = "Property";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(595, 264, 214, 202);
			dockableControlPane2.Size = new System.Drawing.Size(100, 100);
			dockableControlPane2.Text = "Properties";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
			dockAreaPane1.Size = new System.Drawing.Size(289, 541);
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.ultraDockManager1.HostControl = this;
			this.ultraDockManager1.SettingsKey = "DigitalAsset_Panel2";
			this.ultraDockManager1.ShowCloseButton = false;
			this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007Ribbon;
			this.ultraDockManager1.UseDefaultContextMenus = false;
			this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2008;
			// 
			// _DigitalAsset_PanelUnpinnedTabAreaLeft
			// 
			this._DigitalAsset_PanelUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._DigitalAsset_PanelUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._DigitalAsset_PanelUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._DigitalAsset_PanelUnpinnedTabAreaLeft.Name = "_DigitalAsset_PanelUnpinnedTabAreaLeft";
			this._DigitalAsset_PanelUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this._DigitalAsset_PanelUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 541);
			this._DigitalAsset_PanelUnpinnedTabAreaLeft.TabIndex = 22;
			// 
			// _DigitalAsset_PanelUnpinnedTabAreaRight
			// 
			this._DigitalAsset_PanelUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._DigitalAsset_PanelUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._DigitalAsset_PanelUnpinnedTabAreaRight.Location = new System.Drawing.Point(809, 0);
			this._DigitalAsset_PanelUnpinnedTabAreaRight.Name = "_DigitalAsset_PanelUnpinnedTabAreaRight";
			this._DigitalAsset_PanelUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this._DigitalAsset_PanelUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 541);
			this._DigitalAsset_PanelUnpinnedTabAreaRight.TabIndex = 23;
			// 
			// _DigitalAsset_PanelUnpinnedTabAreaTop
			// 
			this._DigitalAsset_PanelUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._DigitalAsset_PanelUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._DigitalAsset_PanelUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._DigitalAsset_PanelUnpinnedTabAreaTop.Name = "_DigitalAsset_PanelUnpinnedTabAreaTop";
			this._DigitalAsset_PanelUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this._DigitalAsset_PanelUnpinnedTabAreaTop.Size = new System.Drawing.Size(809, 0);
			this._DigitalAsset_PanelUnpinnedTabAreaTop.TabIndex = 24;
			// 
			// _DigitalAsset_PanelUnpinnedTabAreaBottom
			// 
			this._DigitalAsset_PanelUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._DigitalAsset_PanelUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._DigitalAsset_PanelUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 541);
			this._DigitalAsset_PanelUnpinnedTabAreaBottom.Name = "_DigitalAsset_PanelUnpinnedTabAreaBottom";
			this._DigitalAsset_PanelUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this._DigitalAsset_PanelUnpinnedTabAreaBottom.Size = new System.Drawing.Size(809, 0);
			this._DigitalAsset_PanelUnpinnedTabAreaBottom.TabIndex = 25;
			// 
			// _DigitalAsset_PanelAutoHideControl
			// 
			this._DigitalAsset_PanelAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._DigitalAsset_PanelAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._DigitalAsset_PanelAutoHideControl.Name = "_DigitalAsset_PanelAutoHideControl";
			this._DigitalAsset_PanelAutoHideControl.Owner = this.ultraDockManager1;
			this._DigitalAsset_PanelAutoHideControl.Size = new System.Drawing.Size(0, 0);
			this._DigitalAsset_PanelAutoHideControl.TabIndex = 26;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(515, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager1;
			this.windowDockingArea1.Size = new System.Drawing.Size(294, 541);
			this.windowDockingArea1.TabIndex = 27;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.Preview);
			this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager1;
			this.dockableWindow1.Size = new System.Drawing.Size(289, 268);
			this.dockableWindow1.TabIndex = 28;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.Properties);
			this.dockableWindow2.Location = new System.Drawing.Point(5, 273);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.ultraDockManager1;
			this.dockableWindow2.Size = new System.Drawing.Size(289, 268);
			this.dockableWindow2.TabIndex = 29;
			// 
			// DigitalAsset_Panel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._DigitalAsset_PanelAutoHideControl);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._DigitalAsset_PanelUnpinnedTabAreaTop);
			this.Controls.Add(this._DigitalAsset_PanelUnpinnedTabAreaBottom);
			this.Controls.Add(this._DigitalAsset_PanelUnpinnedTabAreaLeft);
			this.Controls.Add(this._DigitalAsset_PanelUnpinnedTabAreaRight);
			this.Name = "DigitalAsset_Panel";
			this.Size = new System.Drawing.Size(809, 541);
			this.Load += new System.EventHandler(this.DigitalAsset_Panel_Load);
			this.Preview.ResumeLayout(false);
			this.Properties.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.Panel pnlMain;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;
		private System.Windows.Forms.Panel Preview;
		private System.Windows.Forms.Panel Properties;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_PanelUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_PanelUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_PanelUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DigitalAsset_PanelUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _DigitalAsset_PanelAutoHideControl;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private System.Windows.Forms.PropertyGrid propertyGrid1;
		private Library.File_Previewer file_Previewer1;
		private System.Windows.Forms.Integration.ElementHost elementHost1;
		private dynamic damViewer1;
	}
}
