namespace NortaLor
{
    partial class ImportExport_Editor_Finally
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
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkRun = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PropertyPanel = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PropertyPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(164, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Finally... click on FINISH to save.";
            // 
            // chkRun
            // 
            this.chkRun.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRun.Checked = true;
            this.chkRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRun.CheckValue = "Y";
            this.chkRun.Location = new System.Drawing.Point(173, 3);
            this.chkRun.Name = "chkRun";
            this.chkRun.Size = new System.Drawing.Size(178, 18);
            this.chkRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRun.TabIndex = 1;
            this.chkRun.Text = "Run this routine after saving.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkRun);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 353);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(538, 26);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.PropertyPanel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(538, 353);
            this.panel2.TabIndex = 4;
            // 
            // PropertyPanel
            // 
            this.PropertyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPanel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PropertyPanel.Location = new System.Drawing.Point(0, 0);
            this.PropertyPanel.Name = "PropertyPanel";
            this.PropertyPanel.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.PropertyPanel.Override = override1;
            this.PropertyPanel.Size = new System.Drawing.Size(538, 353);
            this.PropertyPanel.TabIndex = 9;
            // 
            // ImportExport_Editor_Finally
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ImportExport_Editor_Finally";
            this.Size = new System.Drawing.Size(538, 379);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PropertyPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRun;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinTree.UltraTree PropertyPanel;
    }
}
