/*
 * Shows the WPF XeroIntegrationUI control inside a Windows Forms window through an ElementHost
 * that fills the client area.
 */
namespace NortaLor
{
    public class frmXeroIntegration : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private XeroIntegrationWpf.XeroIntegrationUI xeroIntegrationUI1;

        public frmXeroIntegration()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------[Dispose...]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The hosted WPF control is created here and set as the ElementHost child; the form is
        /// kept out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXeroIntegration));
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.xeroIntegrationUI1 = new XeroIntegrationWpf.XeroIntegrationUI();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(1112, 756);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.xeroIntegrationUI1;
            // 
            // frmXeroIntegration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 756);
            this.Controls.Add(this.elementHost1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmXeroIntegration";
            this.ShowInTaskbar = false;
            this.Text = "Xero Accounts Integration";
            this.ResumeLayout(false);

        }
    }
}
