namespace NortaLor
{
    partial class DataManager_SubQuery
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.aggregateQueriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.panelEx2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.ContextMenuStrip = this.contextMenuStrip1;
            this.panelEx2.Controls.Add(this.lblCaption);
            this.panelEx2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(64, 64);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.CornerDiameter = 32;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.WordWrap = true;
            this.panelEx2.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editQueryToolStripMenuItem,
            this.removeQueryToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aggregateQueriesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(194, 98);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // editQueryToolStripMenuItem
            // 
            this.editQueryToolStripMenuItem.Image = global::NortaLor.Properties.Resources.Writer1;
            this.editQueryToolStripMenuItem.Name = "editQueryToolStripMenuItem";
            this.editQueryToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.editQueryToolStripMenuItem.Text = "Edit Query";
            this.editQueryToolStripMenuItem.Click += new System.EventHandler(this.editQueryToolStripMenuItem_Click);
            // 
            // removeQueryToolStripMenuItem
            // 
            this.removeQueryToolStripMenuItem.Image = global::NortaLor.Properties.Resources.delete;
            this.removeQueryToolStripMenuItem.Name = "removeQueryToolStripMenuItem";
            this.removeQueryToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.removeQueryToolStripMenuItem.Text = "Remove Query";
            this.removeQueryToolStripMenuItem.Click += new System.EventHandler(this.removeQueryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(190, 6);
            // 
            // aggregateQueriesToolStripMenuItem
            // 
            this.aggregateQueriesToolStripMenuItem.Image = global::NortaLor.Properties.Resources.documents;
            this.aggregateQueriesToolStripMenuItem.Name = "aggregateQueriesToolStripMenuItem";
            this.aggregateQueriesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.aggregateQueriesToolStripMenuItem.Text = "Add aggregate queries";
            this.aggregateQueriesToolStripMenuItem.Click += new System.EventHandler(this.aggregateQueriesToolStripMenuItem_Click);
            // 
            // lblCaption
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblCaption.Appearance = appearance1;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(64, 64);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = "Click to add sub-query";
            // 
            // DataManager_SubQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx2);
            this.Name = "DataManager_SubQuery";
            this.Size = new System.Drawing.Size(64, 64);
            this.Load += new System.EventHandler(this.DataManager_SubQuery_Load);
            this.panelEx2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editQueryToolStripMenuItem;
        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aggregateQueriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeQueryToolStripMenuItem;
    }
}
