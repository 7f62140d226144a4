namespace NortaLor
{
    partial class SupercededTitles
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupercededTitles));
            this.btnSelect = new Infragistics.Win.Misc.UltraButton();
            this.lvTitles = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.lvTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = "book_reload_16.png";
            this.btnSelect.Appearance = appearance1;
            this.btnSelect.Enabled = false;
            this.btnSelect.Location = new System.Drawing.Point(256, 228);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 24);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "Ok";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lvTitles
            // 
            this.lvTitles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.Info;
            this.lvTitles.Appearance = appearance2;
            this.lvTitles.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lvTitles.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance3.Image = global::NortaLor.Properties.Resources.book_16;
            this.lvTitles.ItemSettings.Appearance = appearance3;
            this.lvTitles.ItemSettings.HideSelection = false;
            appearance4.Image = global::NortaLor.Properties.Resources.book_reload_16;
            this.lvTitles.ItemSettings.SelectedAppearance = appearance4;
            this.lvTitles.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.lvTitles.Location = new System.Drawing.Point(1, 58);
            this.lvTitles.MainColumn.Text = "Code";
            this.lvTitles.MainColumn.Width = 200;
            this.lvTitles.Name = "lvTitles";
            this.lvTitles.Size = new System.Drawing.Size(355, 168);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "Stock Title";
            this.lvTitles.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.lvTitles.TabIndex = 7;
            this.lvTitles.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvTitles.ViewSettingsDetails.AllowColumnMoving = false;
            appearance5.BackColor = System.Drawing.SystemColors.Info;
            appearance5.BackColor2 = System.Drawing.SystemColors.Info;
            this.lvTitles.ViewSettingsDetails.ColumnHeaderAppearance = appearance5;
            this.lvTitles.ViewSettingsDetails.FullRowSelect = true;
            this.lvTitles.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvTitles_ItemActivated);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel1.Location = new System.Drawing.Point(56, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(283, 52);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::NortaLor.Properties.Resources.books;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 52);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // SupercededTitles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lvTitles);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "SupercededTitles";
            this.Size = new System.Drawing.Size(356, 253);
            this.Load += new System.EventHandler(this.SupercededTitles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraButton btnSelect;
        private Infragistics.Win.UltraWinListView.UltraListView lvTitles;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
