
namespace NortaLor
{
    partial class AllocateDetailLines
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
            this.allocation1 = new NortaLor.Allocation();
            this.SuspendLayout();
            // 
            // allocation1
            // 
            this.allocation1.AccountCode = "";
            this.allocation1.AllowReversals = true;
            this.allocation1.AuxilliaryProcess = AuxilliaryProcessor.PAYMENT;
            this.allocation1.BackColor = System.Drawing.Color.Transparent;
            this.allocation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allocation1.ForAllocatingDetails = true;
            this.allocation1.ForCheques = false;
            this.allocation1.ForSales = false;
            this.allocation1.Location = new System.Drawing.Point(0, 0);
            this.allocation1.Name = "allocation1";
            this.allocation1.PanelVisible = false;
            this.allocation1.Size = new System.Drawing.Size(759, 415);
            this.allocation1.TabIndex = 0;
            // 
            // AllocateDetailLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.allocation1);
            this.Name = "AllocateDetailLines";
            this.Size = new System.Drawing.Size(759, 415);
            this.ResumeLayout(false);
        }

        private Allocation allocation1;
    }
}
