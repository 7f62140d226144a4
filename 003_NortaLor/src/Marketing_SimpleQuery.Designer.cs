namespace NortaLor
{
    partial class Marketing_SimpleQuery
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlUnits = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.mnuFields = new DevComponents.DotNetBar.ButtonItem();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUnits
            // 
            this.pnlUnits.AutoSize = true;
            this.pnlUnits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlUnits.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnits.Location = new System.Drawing.Point(3, 3);
            this.pnlUnits.Name = "pnlUnits";
            this.pnlUnits.Size = new System.Drawing.Size(443, 0);
            this.pnlUnits.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(443, 33);
            this.panel2.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.FontData.Name = "Calibri";
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.Image = global::NortaLor.Properties.Resources.Arrow_down_2;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance1.TextHAlignAsString = "Left";
            this.btnAdd.Appearance = appearance1;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.btnAdd.HotTrackAppearance = appearance2;
            this.btnAdd.ImageSize = new System.Drawing.Size(9, 6);
            this.btnAdd.Location = new System.Drawing.Point(348, 3);
            this.btnAdd.Name = "btnAdd";
            appearance3.BackColor = System.Drawing.Color.Chocolate;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.PressedAppearance = appearance3;
            this.btnAdd.Size = new System.Drawing.Size(92, 20);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add Field";
            this.btnAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuFields});
            this.contextMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.contextMenuBar1.TabIndex = 3;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // mnuFields
            // 
            this.mnuFields.AutoExpandOnClick = true;
            this.mnuFields.Name = "mnuFields";
            this.mnuFields.Text = "Fields";
            // 
            // Marketing_SimpleQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlUnits);
            this.Name = "Marketing_SimpleQuery";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(449, 271);
            this.Load += new System.EventHandler(this.Marketing_SimpleQuery_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlUnits;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem mnuFields;
    }
}
