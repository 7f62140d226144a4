namespace NortaLor
{
    partial class frmEmailEditor : DevComponents.DotNetBar.OfficeForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailEditor));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.editor1 = new Design.Editor();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // editor1
            // 
            this.editor1.AttachedFiles = new string[0];
            this.editor1.BodyHtml = null;
            this.editor1.BodyText = null;
            this.editor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editor1.DocumentText = resources.GetString("editor1.DocumentText");
            this.editor1.EditorBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.editor1.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.editor1.EmailAddresses = null;
            this.editor1.EmailBc = "";
            this.editor1.EmailCc = "";
            this.editor1.EmailFrom = "";
            this.editor1.EmailSubject = "";
            this.editor1.EmailTo = "";
            this.editor1.EnableSubject = true;
            this.editor1.FontName = null;
            this.editor1.FontSize = Design.FontSize.Seven;
            this.editor1.InDesignMode = false;
            this.editor1.Location = new System.Drawing.Point(0, 0);
            this.editor1.Name = "editor1";
            this.editor1.Size = new System.Drawing.Size(1021, 398);
            this.editor1.TabIndex = 0;
            this.editor1.VisibleSaveButton = true;
            // 
            // frmEmailEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 398);
            this.Controls.Add(this.editor1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEmailEditor";
            this.Text = "Email Message";
            this.Load += new System.EventHandler(this.frmEmailEditor_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private Design.Editor editor1;
    }
}
