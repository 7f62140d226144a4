namespace NortaLor
{
    partial class Rights_Types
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_Types));
            this.record_Updater1 = new Library.Record_Updater();
            this.SuspendLayout();
            // 
            // record_Updater1
            // 
            this.record_Updater1.BackColor = System.Drawing.Color.Transparent;
            this.record_Updater1.Datasource = null;
            this.record_Updater1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.record_Updater1.Location = new System.Drawing.Point(0, 0);
            this.record_Updater1.Name = "record_Updater1";
            this.record_Updater1.OperationField_Title = "Description";
            this.record_Updater1.OperationLayoutXML = resources.GetString("record_Updater1.OperationLayoutXML");
            this.record_Updater1.OperationTable = "RightsReg";
            this.record_Updater1.OperationTitle = "Types of Rights";
            this.record_Updater1.Size = new System.Drawing.Size(901, 462);
            this.record_Updater1.TabIndex = 0;
            // 
            // Rights_Types
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.record_Updater1);
            this.Name = "Rights_Types";
            this.Size = new System.Drawing.Size(901, 462);
            this.Load += new System.EventHandler(this.Rights_Types_Load);
            this.ResumeLayout(false);
        }

        private Library.Record_Updater record_Updater1;
    }
}
