namespace NortaLor
{
    partial class DAM_CategoryTree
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAM_CategoryTree));
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override override2 = new Infragistics.Win.UltraWinTree.Override();
            this.tvCatg = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnFolders = new DevComponents.DotNetBar.ButtonItem();
            this.lblFolderName = new DevComponents.DotNetBar.LabelItem();
            this.btnFolderAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnFolderDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnFolderMov = new DevComponents.DotNetBar.ButtonItem();
            this.btnFolderRen = new DevComponents.DotNetBar.ButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tvCatg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // tvCatg
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvCatg.Appearance = appearance1;
            this.tvCatg.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tvCatg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCatg.FullRowSelect = true;
            this.tvCatg.HideSelection = false;
            this.tvCatg.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tvCatg.Location = new System.Drawing.Point(0, 0);
            this.tvCatg.Name = "tvCatg";
            this.tvCatg.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode1.LeftImages"))));
            override1.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnDisplay;
            ultraTreeNode1.Override = override1;
            ultraTreeNode1.Text = "Desktop (DAM)";
            this.tvCatg.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            override2.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            override2.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnDisplay;
            this.tvCatg.Override = override2;
            this.tvCatg.Size = new System.Drawing.Size(483, 531);
            this.tvCatg.TabIndex = 6;
            this.toolTip1.SetToolTip(this.tvCatg, "Right-Click for more functions.");
            this.tvCatg.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvCatg_AfterSelect);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFolders});
            this.contextMenuBar1.Location = new System.Drawing.Point(146, 253);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(191, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.contextMenuBar1.TabIndex = 16;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnFolders
            // 
            this.btnFolders.AutoExpandOnClick = true;
            this.btnFolders.Name = "btnFolders";
            this.btnFolders.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblFolderName,
            this.btnFolderAdd,
            this.btnFolderDel,
            this.btnFolderMov,
            this.btnFolderRen});
            this.btnFolders.Text = "Folders";
            // 
            // lblFolderName
            // 
            this.lblFolderName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.lblFolderName.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblFolderName.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblFolderName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.PaddingBottom = 1;
            this.lblFolderName.PaddingLeft = 10;
            this.lblFolderName.PaddingTop = 1;
            this.lblFolderName.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            // 
            // btnFolderAdd
            // 
            this.btnFolderAdd.Image = global::NortaLor.Properties.Resources.folder_add_16;
            this.btnFolderAdd.Name = "btnFolderAdd";
            this.btnFolderAdd.Text = "Add sub-category";
            this.btnFolderAdd.Click += new System.EventHandler(this.btnFolderAdd_Click);
            // 
            // btnFolderDel
            // 
            this.btnFolderDel.Image = global::NortaLor.Properties.Resources.folder_remove_16;
            this.btnFolderDel.Name = "btnFolderDel";
            this.btnFolderDel.Text = "Remove...";
            this.btnFolderDel.Click += new System.EventHandler(this.btnFolderDel_Click);
            // 
            // btnFolderMov
            // 
            this.btnFolderMov.Image = global::NortaLor.Properties.Resources.folder_next_16;
            this.btnFolderMov.Name = "btnFolderMov";
            this.btnFolderMov.Text = "Move to...";
            this.btnFolderMov.Visible = false;
            this.btnFolderMov.Click += new System.EventHandler(this.btnFolderMov_Click);
            // 
            // btnFolderRen
            // 
            this.btnFolderRen.Image = global::NortaLor.Properties.Resources.folder_write_16;
            this.btnFolderRen.Name = "btnFolderRen";
            this.btnFolderRen.Text = "Rename...";
            this.btnFolderRen.Click += new System.EventHandler(this.btnFolderRen_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FolderOpen.png");
            // 
            // DAM_CategoryTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.tvCatg);
            this.Name = "DAM_CategoryTree";
            this.Size = new System.Drawing.Size(483, 531);
            this.Load += new System.EventHandler(this.DAM_CategoryTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tvCatg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTree.UltraTree tvCatg;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem btnFolders;
        private DevComponents.DotNetBar.LabelItem lblFolderName;
        private DevComponents.DotNetBar.ButtonItem btnFolderAdd;
        private DevComponents.DotNetBar.ButtonItem btnFolderDel;
        private DevComponents.DotNetBar.ButtonItem btnFolderMov;
        private DevComponents.DotNetBar.ButtonItem btnFolderRen;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
