using System;
using System.Windows.Forms;

namespace NortaLor
{
	partial class Marketing_UltraQuery
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.marketing_SimpleQuery1 = new NortaLor.Marketing_SimpleQuery();
            this.pnlSplit = new DevComponents.DotNetBar.ExpandableSplitter();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboFind = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnExpand = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.Controls.Add(this.marketing_SimpleQuery1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 25);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(423, 216);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.NavajoWhite;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Orange;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 3;
            // 
            // marketing_SimpleQuery1
            // 
            this.marketing_SimpleQuery1.AutoScroll = true;
            this.marketing_SimpleQuery1.BackColor = System.Drawing.Color.Transparent;
            this.marketing_SimpleQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marketing_SimpleQuery1.Location = new System.Drawing.Point(0, 0);
            this.marketing_SimpleQuery1.Name = "marketing_SimpleQuery1";
            this.marketing_SimpleQuery1.Padding = new System.Windows.Forms.Padding(3);
            this.marketing_SimpleQuery1.ReadOnly = false;
            this.marketing_SimpleQuery1.ReadOnlyFields = new string[] {
        "Company",
        "Address1",
        "PostCode"};
            this.marketing_SimpleQuery1.Size = new System.Drawing.Size(423, 216);
            this.marketing_SimpleQuery1.TabIndex = 1;
            this.marketing_SimpleQuery1.TableName = "Dealers";
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlSplit.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlSplit.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSplit.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplit.Enabled = false;
            this.pnlSplit.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlSplit.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSplit.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlSplit.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlSplit.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlSplit.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlSplit.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlSplit.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlSplit.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.pnlSplit.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.pnlSplit.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.pnlSplit.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.pnlSplit.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlSplit.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSplit.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlSplit.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlSplit.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlSplit.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSplit.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlSplit.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlSplit.Location = new System.Drawing.Point(0, 241);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(423, 3);
            this.pnlSplit.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.pnlSplit.TabIndex = 9;
            this.pnlSplit.TabStop = false;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.cboFind);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem1,
            this.btnExpand});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(423, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 10;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cboFind
            // 
            this.cboFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFind.BackgroundStyle.Class = "TextBoxBorder";
            this.cboFind.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboFind.ButtonClear.DisplayPosition = 1;
            this.cboFind.ButtonCustom.Image = global::NortaLor.Properties.Resources.Find;
            this.cboFind.ButtonCustom.Visible = true;
            this.cboFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFind.Location = new System.Drawing.Point(3, 2);
            this.cboFind.Name = "cboFind";
            this.cboFind.Size = new System.Drawing.Size(392, 20);
            this.cboFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboFind.TabIndex = 2;
            this.cboFind.Text = "";
            this.cboFind.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.cboFind;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.Stretch = true;
            // 
            // btnExpand
            // 
            this.btnExpand.AutoCheckOnClick = true;
            this.btnExpand.Image = global::NortaLor.Properties.Resources.search_keyword;
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Text = "buttonItem1";
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // Marketing_UltraQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.pnlSplit);
            this.Name = "Marketing_UltraQuery";
            this.Size = new System.Drawing.Size(423, 244);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private DevComponents.DotNetBar.PanelEx     panelEx3;
        private Marketing_SimpleQuery marketing_SimpleQuery1;
        private DevComponents.DotNetBar.ExpandableSplitter pnlSplit;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnExpand;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown cboFind;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
	}
}
