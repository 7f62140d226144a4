namespace NortaLor.Views
{
    partial class SOP_Order_LoadInvoice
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
            this.Load_Invoice = new DevComponents.DotNetBar.PanelEx();
            this.grdTrans = new Library.GridReport();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.txtFind = new DevComponents.DotNetBar.TextBoxItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnFindSTK = new DevComponents.DotNetBar.ButtonItem();
            this.btnFindDOC = new DevComponents.DotNetBar.ButtonItem();
            this.Load_Invoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.SuspendLayout();
            // 
            // Load_Invoice
            // 
            this.Load_Invoice.CanvasColor = System.Drawing.SystemColors.Control;
            this.Load_Invoice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Load_Invoice.Controls.Add(this.grdTrans);
            this.Load_Invoice.Controls.Add(this.bar2);
            this.Load_Invoice.DisabledBackColor = System.Drawing.Color.Empty;
            this.Load_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Load_Invoice.Location = new System.Drawing.Point(0, 0);
            this.Load_Invoice.Name = "Load_Invoice";
            this.Load_Invoice.Size = new System.Drawing.Size(710, 520);
            this.Load_Invoice.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Load_Invoice.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Load_Invoice.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Load_Invoice.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Load_Invoice.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Load_Invoice.Style.GradientAngle = 90;
            this.Load_Invoice.TabIndex = 66;
            // 
            // grdTrans
            // 
            this.grdTrans.AllowSelection = true;
            this.grdTrans.AllowSelectionDrag = false;
            this.grdTrans.AllowSorting = true;
            this.grdTrans.BackColor = System.Drawing.Color.Transparent;
            this.grdTrans.CardCaptionFieldName = "";
            this.grdTrans.CardView = false;
            this.grdTrans.DataSource = null;
            this.grdTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTrans.DocumentTitle = "";
            this.grdTrans.HiddenColumns = null;
            this.grdTrans.HideColors = false;
            this.grdTrans.Location = new System.Drawing.Point(0, 25);
            this.grdTrans.MultiSelection = false;
            this.grdTrans.Name = "grdTrans";
            this.grdTrans.SelectedIndex = -1;
            this.grdTrans.Size = new System.Drawing.Size(710, 495);
            this.grdTrans.SummaryColumns = null;
            this.grdTrans.TabIndex = 2;
            this.grdTrans.Tooltip = "";
            this.grdTrans.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.grdTrans.Visible_ToolBar = false;
            // 
            // bar2
            // 
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLoad,
            this.txtFind,
            this.btnFind});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(710, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar2.TabIndex = 1;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoad.Image = NortaLor.Properties.Resources.Select;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "Load Selected";
            // 
            // txtFind
            // 
            this.txtFind.BeginGroup = true;
            this.txtFind.Name = "txtFind";
            this.txtFind.Stretch = true;
            this.txtFind.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtFind.WatermarkText = "Enter Item to Find";
            // 
            // btnFind
            // 
            this.btnFind.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFind.Image = NortaLor.Properties.Resources.Find;
            this.btnFind.Name = "btnFind";
            this.btnFind.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFindSTK,
            this.btnFindDOC});
            this.btnFind.Text = "Find Stock";
            // 
            // btnFindSTK
            // 
            this.btnFindSTK.Image = NortaLor.Properties.Resources.Find;
            this.btnFindSTK.Name = "btnFindSTK";
            this.btnFindSTK.Text = "Stock Code";
            // 
            // btnFindDOC
            // 
            this.btnFindDOC.Image = NortaLor.Properties.Resources.Find;
            this.btnFindDOC.Name = "btnFindDOC";
            this.btnFindDOC.Text = "Document Number";
            // 
            // SOP_Order_LoadInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Load_Invoice);
            this.Name = "SOP_Order_LoadInvoice";
            this.Size = new System.Drawing.Size(710, 520);
            this.Load_Invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx Load_Invoice;
        private Library.GridReport grdTrans;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnLoad;
        private DevComponents.DotNetBar.TextBoxItem txtFind;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnFindSTK;
        private DevComponents.DotNetBar.ButtonItem btnFindDOC;
    }
}
