namespace NortaLor
{
    partial class StockTaking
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgStockTake = new System.Windows.Forms.DataGridView();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.cboFind = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.txtFind = new DevComponents.DotNetBar.TextBoxItem();
            this.lblTitle = new DevComponents.DotNetBar.LabelItem();
            this.jPanel = new StockPanel();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.cboSort = new DevComponents.DotNetBar.ComboBoxItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.jPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgStockTake);
            this.splitContainer1.Panel2.Controls.Add(this.bar1);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 478);
            this.splitContainer1.SplitterDistance = 233;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgStockTake
            // 
            this.dgStockTake.AllowUserToAddRows = false;
            this.dgStockTake.AllowUserToDeleteRows = false;
            this.dgStockTake.AllowUserToResizeRows = false;
            this.dgStockTake.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgStockTake.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgStockTake.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgStockTake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStockTake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgStockTake.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgStockTake.Location = new System.Drawing.Point(0, 28);
            this.dgStockTake.MultiSelect = false;
            this.dgStockTake.Name = "dgStockTake";
            this.dgStockTake.RowHeadersVisible = false;
            this.dgStockTake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStockTake.ShowEditingIcon = false;
            this.dgStockTake.Size = new System.Drawing.Size(771, 450);
            this.dgStockTake.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.cboFind,
            this.txtFind,
            this.labelItem2,
            this.cboSort,
            this.lblTitle});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(771, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Find:";
            // 
            // cboFind
            // 
            this.cboFind.ComboWidth = 90;
            this.cboFind.DropDownHeight = 106;
            this.cboFind.ItemHeight = 17;
            this.cboFind.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cboFind.Name = "cboFind";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Stock Title";
            this.comboItem1.Value = "0";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "ISBN";
            this.comboItem2.Value = "1";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Stock Code";
            this.comboItem3.Value = "2";
            // 
            // txtFind
            // 
            this.txtFind.Name = "txtFind";
            this.txtFind.TextBoxWidth = 150;
            this.txtFind.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtFind.WatermarkText = "Enter text to find...";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.PaddingLeft = 5;
            this.lblTitle.Text = "Update Physical Qty";
            // 
            // jPanel
            // 
            this.jPanel.AccountCode = "";
            this.jPanel.BackColor = System.Drawing.Color.Transparent;
            this.jPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jPanel.Header = "Stock Ledger";
            this.jPanel.Location = new System.Drawing.Point(0, 0);
            this.jPanel.Name = "jPanel";
            this.jPanel.Size = new System.Drawing.Size(233, 478);
            this.jPanel.TabIndex = 0;
            this.jPanel.TransactionCurrency = "";
            this.jPanel.TransactionDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.jPanel.TransactionReference = "";
            this.jPanel.Visible_Account = false;
            this.jPanel.Visible_Consignment = false;
            this.jPanel.Visible_Documents = false;
            this.jPanel.Visible_FromLocation = false;
            this.jPanel.Visible_POP_Funcs = false;
            this.jPanel.Visible_StockTake = true;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = " Sort By";
            // 
            // cboSort
            // 
            this.cboSort.ComboWidth = 120;
            this.cboSort.DropDownHeight = 106;
            this.cboSort.ItemHeight = 17;
            this.cboSort.Name = "cboSort";
            // 
            // StockTaking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "StockTaking";
            this.Size = new System.Drawing.Size(1008, 478);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private StockPanel jPanel;
        private System.Windows.Forms.DataGridView dgStockTake;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txtFind;
        private DevComponents.DotNetBar.ComboBoxItem cboFind;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelItem lblTitle;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ComboBoxItem cboSort;
    }
}
