namespace NortaLor
{
    partial class Dealers_Commission
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dgCommRate = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgCommRate)).BeginInit();
            this.SuspendLayout();
            // 
            // dgCommRate
            // 
            this.dgCommRate.AllowUserToAddRows = false;
            this.dgCommRate.AllowUserToDeleteRows = false;
            this.dgCommRate.AllowUserToResizeRows = false;
            this.dgCommRate.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgCommRate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgCommRate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgCommRate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCommRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCommRate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgCommRate.Location = new System.Drawing.Point(0, 0);
            this.dgCommRate.MultiSelect = false;
            this.dgCommRate.Name = "dgCommRate";
            this.dgCommRate.RowHeadersVisible = false;
            this.dgCommRate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCommRate.ShowEditingIcon = false;
            this.dgCommRate.Size = new System.Drawing.Size(626, 445);
            this.dgCommRate.TabIndex = 1;
            // 
            // Dealers_Commission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dgCommRate);
            this.Name = "Dealers_Commission";
            this.Size = new System.Drawing.Size(626, 445);
            ((System.ComponentModel.ISupportInitialize)(this.dgCommRate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgCommRate;
    }
}
