namespace NortaLor
{
    partial class Dealers_Blurb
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
            this.epBlurbs = new Library.HTMLEntryBox();
            this.SuspendLayout();
            // 
            // epBlurbs
            // 
            this.epBlurbs.BackColor = System.Drawing.Color.Transparent;
            this.epBlurbs.Caption = "Html Editor";
            this.epBlurbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epBlurbs.EditorMode = Library.HTMLMode.HTML;
            this.epBlurbs.InEditMode = false;
            this.epBlurbs.Location = new System.Drawing.Point(0, 0);
            this.epBlurbs.Name = "epBlurbs";
            this.epBlurbs.Size = new System.Drawing.Size(668, 518);
            this.epBlurbs.TabIndex = 3;
            this.epBlurbs.UserModified = false;
            this.epBlurbs.ValueRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang2057{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.epBlurbs.VisibleBrowserTab = true;
            // 
            // Dealers_Blurb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.epBlurbs);
            this.Name = "Dealers_Blurb";
            this.Size = new System.Drawing.Size(668, 518);
            this.ResumeLayout(false);
        }

        #endregion

        private Library.HTMLEntryBox epBlurbs;
    }
}
