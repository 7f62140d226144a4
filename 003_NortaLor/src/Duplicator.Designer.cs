namespace NortaLor
{
    partial class Duplicator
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnDupe = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.txtDupeCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDupeCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.btnDupe);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(273, 70);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::NortaLor.Properties.Resources.Select;
            this.btnOk.Appearance = appearance1;
            this.btnOk.AutoSize = true;
            this.btnOk.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)6;
            this.btnOk.Location = new System.Drawing.Point(236, 19);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(24, 24);
            this.btnOk.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnOk, "Ok, you may duplicate now.");
            this.btnOk.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDupe
            // 
            this.btnDupe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDupe.Checked = true;
            this.btnDupe.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btnDupe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDupe.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDupe.ImagePosition = (DevComponents.DotNetBar.eImagePosition)1;
            this.btnDupe.Location = new System.Drawing.Point(0, 0);
            this.btnDupe.Name = "btnDupe";
            this.btnDupe.Size = new System.Drawing.Size(273, 20);
            this.btnDupe.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.btnDupe.TabIndex = 0;
            this.btnDupe.Text = "Click here to duplicate this record.";
            this.btnDupe.Click += new System.EventHandler(this.btnDupe_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDupeCode);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(273, 50);
            this.panel1.TabIndex = 4;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(6, 6);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(85, 13);
            this.lblCaption.TabIndex = 3;
            this.lblCaption.Text = "Enter new code:";
            // 
            // txtDupeCode
            // 
            this.txtDupeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            editorButton1.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)15;
            editorButton1.Text = "...";
            this.txtDupeCode.ButtonsRight.Add(editorButton1);
            this.txtDupeCode.DisplayStyle = (Infragistics.Win.EmbeddableElementDisplayStyle)6;
            this.txtDupeCode.Location = new System.Drawing.Point(9, 22);
            this.txtDupeCode.Name = "txtDupeCode";
            this.txtDupeCode.Size = new System.Drawing.Size(221, 21);
            this.txtDupeCode.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtDupeCode, "Enter a non-existing code.");
            // 
            // Duplicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "Duplicator";
            this.Size = new System.Drawing.Size(273, 70);
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDupeCode)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnDupe;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDupeCode;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
