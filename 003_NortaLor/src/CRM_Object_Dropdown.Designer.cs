namespace NortaLor
{
    partial class CRM_Object_Dropdown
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_Object_Dropdown));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "User_Add2.png");
            this.imageList1.Images.SetKeyName(1, "Tasks_Add.png");
            this.imageList1.Images.SetKeyName(2, "Time_add.png");
            this.imageList1.Images.SetKeyName(3, "briefcase_Add.png");
            this.imageList1.Images.SetKeyName(4, "card1_Add.png");
            this.imageList1.Images.SetKeyName(5, "medical2.png");
            // 
            // CRM_Object_Dropdown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Customizable = false;
            this.Items = new EventClasses.Tupple[0];
            this.ListItemImage = ((System.Drawing.Image)(resources.GetObject("$this.ListItemImage")));
            this.Name = "CRM_Object_Dropdown";
            this.Size = new System.Drawing.Size(419, 21);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
    }
}
