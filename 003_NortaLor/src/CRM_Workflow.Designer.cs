namespace NortaLor
{
    partial class CRM_Workflow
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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lblTitle = new DevComponents.DotNetBar.LabelItem();
            this.btnActions = new DevComponents.DotNetBar.ButtonItem();
            this.btnConditions = new DevComponents.DotNetBar.ButtonItem();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.workLayout = new WrappedLibraryWPF.Workflow_Layout();
            this.btnSample = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblTitle,
            this.btnActions,
            this.btnConditions,
            this.btnSample});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(827, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Stretch = true;
            this.lblTitle.Text = "Workflow:";
            // 
            // btnActions
            // 
            this.btnActions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnActions.Image = global::NortaLor.Properties.Resources.applications2;
            this.btnActions.Name = "btnActions";
            this.btnActions.Text = "Manage Actions";
            this.btnActions.Click += new System.EventHandler(this.btnActions_Click);
            // 
            // btnConditions
            // 
            this.btnConditions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConditions.Image = global::NortaLor.Properties.Resources.table;
            this.btnConditions.Name = "btnConditions";
            this.btnConditions.Text = "Manage Conditions";
            this.btnConditions.Click += new System.EventHandler(this.btnConditions_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 25);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(827, 484);
            this.elementHost1.TabIndex = 1;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.workLayout;
            // 
            // btnSample
            // 
            this.btnSample.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSample.Image = global::NortaLor.Properties.Resources.computer_tool;
            this.btnSample.Name = "btnSample";
            this.btnSample.Text = "Load Sample Stages";
            this.btnSample.Click += new System.EventHandler(this.btnSample_Click);
            // 
            // CRM_Workflow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.bar1);
            this.Name = "CRM_Workflow";
            this.Size = new System.Drawing.Size(827, 509);
            this.Load += new System.EventHandler(this.CRM_Workflow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WrappedLibraryWPF.Workflow_Layout workLayout;
        private DevComponents.DotNetBar.LabelItem lblTitle;
        private DevComponents.DotNetBar.ButtonItem btnActions;
        private DevComponents.DotNetBar.ButtonItem btnConditions;
        private DevComponents.DotNetBar.ButtonItem btnSample;
    }
}
