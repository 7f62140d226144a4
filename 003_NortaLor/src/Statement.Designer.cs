namespace NortaLor
{
	partial class Statement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statement));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboBatch = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnView = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnCSV = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmail = new DevComponents.DotNetBar.ButtonItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.grdStmts = new Library.GridReport();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboBatch,
            this.btnNew,
            this.btnView,
            this.btnPrint,
            this.btnCSV,
            this.btnEmail});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(801, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cboBatch
            // 
            this.cboBatch.ComboWidth = 100;
            this.cboBatch.DropDownHeight = 106;
            this.cboBatch.ItemHeight = 17;
            this.cboBatch.Name = "cboBatch";
            this.cboBatch.WatermarkText = "Select Batch";
            this.cboBatch.Click += new System.EventHandler(this.cboBatch_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = global::NortaLor.Properties.Resources.document_new2;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Create New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnView
            // 
            this.btnView.BeginGroup = true;
            this.btnView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnView.Image = global::NortaLor.Properties.Resources.printer_view;
            this.btnView.Name = "btnView";
            this.btnView.Text = "Preview Documents";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Image = global::NortaLor.Properties.Resources.printer;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print Documents";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            //btnCSV
            //
            this.btnCSV.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCSV.Image = global::NortaLor.Properties.Resources.printer_file;
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Text = "As CSV Statement";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            //
            //notifyIcon1
            //
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Statements";
            this.notifyIcon1.Visible = true;
            // 
            // grdStmts
            // 
            this.grdStmts.AllowSelection = true;
            this.grdStmts.AllowSorting = true;
            this.grdStmts.BackColor = System.Drawing.Color.Transparent;
            this.grdStmts.CardCaptionFieldName = "";
            this.grdStmts.CardView = false;
            this.grdStmts.DataSource = null;
            this.grdStmts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStmts.DocumentTitle = "";
            this.grdStmts.HiddenColumns = new string[] {
        "ID"};
            this.grdStmts.Location = new System.Drawing.Point(0, 28);
            this.grdStmts.MultiSelection = true;
            this.grdStmts.Name = "grdStmts";
            this.grdStmts.SelectedIndex = -1;
            this.grdStmts.Size = new System.Drawing.Size(801, 587);
            this.grdStmts.TabIndex = 1;
            this.grdStmts.Tooltip = "";
            this.grdStmts.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grdStmts.Visible_ToolBar = false;
            // 
            // btnEmail
            // 
            this.btnEmail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEmail.Image = global::NortaLor.Properties.Resources.email1;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Text = "Send as Email Attachment";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // Statement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdStmts);
            this.Controls.Add(this.bar1);
            this.Name = "Statement";
            this.Size = new System.Drawing.Size(801, 615);
            this.Load += new System.EventHandler(this.Statement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion

		private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ComboBoxItem cboBatch;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnView;

        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnCSV;
        private Library.GridReport grdStmts;
        private DevComponents.DotNetBar.ButtonItem btnEmail;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
	}
}
