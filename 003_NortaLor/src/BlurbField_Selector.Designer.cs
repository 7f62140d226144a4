namespace NortaLor
{
    partial class BlurbField_Selector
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.optText = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optHtml = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optRTF = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(6, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(241, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "<b><u>You may choose what kind of blurb to be used:</u></b>";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.optText);
            this.flowLayoutPanel1.Controls.Add(this.optHtml);
            this.flowLayoutPanel1.Controls.Add(this.optRTF);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(387, 52);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // optText
            // 
            this.optText.BackgroundStyle.Class = "";
            this.optText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optText.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optText.Checked = true;
            this.optText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optText.CheckValue = "Y";
            this.optText.Location = new System.Drawing.Point(3, 3);
            this.optText.Name = "optText";
            this.optText.Size = new System.Drawing.Size(111, 18);
            this.optText.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optText.TabIndex = 0;
            this.optText.Text = "Text blurbs only";
            // 
            // optHtml
            // 
            this.optHtml.BackgroundStyle.Class = "";
            this.optHtml.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optHtml.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optHtml.Location = new System.Drawing.Point(120, 3);
            this.optHtml.Name = "optHtml";
            this.optHtml.Size = new System.Drawing.Size(119, 18);
            this.optHtml.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optHtml.TabIndex = 1;
            this.optHtml.Text = "HTML blurbs only";
            // 
            // optRTF
            // 
            this.optRTF.BackgroundStyle.Class = "";
            this.optRTF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optRTF.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optRTF.Location = new System.Drawing.Point(245, 3);
            this.optRTF.Name = "optRTF";
            this.optRTF.Size = new System.Drawing.Size(111, 18);
            this.optRTF.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optRTF.TabIndex = 2;
            this.optRTF.Text = "RTF blurbs only";
            // 
            // BlurbField_Selector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.labelX1);
            this.Name = "BlurbField_Selector";
            this.Size = new System.Drawing.Size(387, 83);
            this.Load += new System.EventHandler(this.BlurbField_Selector_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX optText;
        private DevComponents.DotNetBar.Controls.CheckBoxX optHtml;
        private DevComponents.DotNetBar.Controls.CheckBoxX optRTF;
    }
}
