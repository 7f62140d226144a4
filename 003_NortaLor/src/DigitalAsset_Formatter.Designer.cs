namespace NortaLor
{
    partial class DigitalAsset_Formatter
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
            this.picImage = new System.Windows.Forms.PictureBox();
            this.picGray = new System.Windows.Forms.PictureBox();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboFormats = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnZoomIn = new DevComponents.DotNetBar.ButtonItem();
            this.btnZoomOut = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGray)).BeginInit();
            this.pnlBack.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.Transparent;
            this.picImage.Location = new System.Drawing.Point(0, 0);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(168, 127);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            // 
            // picGray
            // 
            this.picGray.BackColor = System.Drawing.Color.LightGray;
            this.picGray.Location = new System.Drawing.Point(0, 0);
            this.picGray.Name = "picGray";
            this.picGray.Size = new System.Drawing.Size(168, 127);
            this.picGray.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picGray.TabIndex = 1;
            this.picGray.TabStop = false;
            this.picGray.Visible = false;
            // 
            // pnlBack
            // 
            this.pnlBack.AutoScroll = true;
            this.pnlBack.Controls.Add(this.pnlDetail);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 0);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(712, 515);
            this.pnlBack.TabIndex = 3;
            // 
            // pnlDetail
            // 
            this.pnlDetail.BackColor = System.Drawing.Color.White;
            this.pnlDetail.Controls.Add(this.picImage);
            this.pnlDetail.Controls.Add(this.picGray);
            this.pnlDetail.Location = new System.Drawing.Point(0, 0);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(424, 279);
            this.pnlDetail.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Location = new System.Drawing.Point(527, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(168, 28);
            this.panel1.TabIndex = 4;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.cboFormats);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem1,
            this.btnSave,
            this.btnZoomIn,
            this.btnZoomOut});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(168, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cboFormats
            // 
            this.cboFormats.DisplayMember = "Text";
            this.cboFormats.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormats.FormattingEnabled = true;
            this.cboFormats.ItemHeight = 17;
            this.cboFormats.Location = new System.Drawing.Point(3, 2);
            this.cboFormats.Name = "cboFormats";
            this.cboFormats.Size = new System.Drawing.Size(121, 23);
            this.cboFormats.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cboFormats.TabIndex = 5;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.cboFormats;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::NortaLor.Properties.Resources.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Tooltip = "Save crop dimensions.";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Image = global::NortaLor.Properties.Resources.zoom_in;
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Text = "Edit";
            this.btnZoomIn.Tooltip = "Edit image formats.";
            this.btnZoomIn.Visible = false;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Image = global::NortaLor.Properties.Resources.zoom_out;
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Visible = false;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // DigitalAsset_Formatter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBack);
            this.Name = "DigitalAsset_Formatter";
            this.Size = new System.Drawing.Size(712, 515);
            this.Load += new System.EventHandler(this.DigitalAsset_Formatter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGray)).EndInit();
            this.pnlBack.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.PictureBox picGray;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.Panel pnlBack;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnZoomIn;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboFormats;
        private System.Windows.Forms.Panel pnlDetail;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnZoomOut;

    }
}
