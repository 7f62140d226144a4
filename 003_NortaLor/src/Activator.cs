/*
 * Collects a licence name and an activation code, has _registry.IsActivationCode judge the trimmed
 * pair, and stores the code in FAP_ActivationCode and raises LicenseActivated only when the
 * registry accepts it. The Close button shuts whatever form hosts the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "License Activator" popup: takes the licence name and activation code and has
    /// FAP_Registry check them. The maker's licence service can't be had here, so the registry
    /// refuses every code and LicenseActivated is never raised.
    /// </summary>
    public class Activator : UserControl
    {
        private readonly FAP_Registry _registry;
        private readonly StaticMethodHandler _handler;

        private Label lblIntro;
        private Label lblLicence;
        private TextBox txtLicence;
        private Label lblCode;
        private TextBox txtCode;
        private Button btnActivate;
        private Button btnClose;

        public Activator(FAP_Registry registry, StaticMethodHandler handler)
        {
            _registry = registry;
            _handler = handler;
            InitializeComponent();
        }

        /// <summary>Raised when a licence is activated; Key holds the activation code.</summary>
        public event EventHandler<Tupple> LicenseActivated;

        void btnActivate_Click(object sender, EventArgs e)
        {
            // Both boxes must hold more than whitespace; a blank one stops here with a prompt, and
            // the registry is never asked.
            if (txtLicence.Text.Trim() == "" || txtCode.Text.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the licence name and the activation code.");
                return;
            }
            if (!_registry.IsActivationCode(txtLicence.Text.Trim(), txtCode.Text.Trim()))
            {
                ErrorLogger.Prompt("<b>Sorry, this activation code is not valid.</b><br/>The license has not been activated.");
                // Selecting the refused code and focusing it lets the user type over it at once.
                txtCode.SelectAll();
                txtCode.Focus();
                return;
            }
            // The code is stored before the event is raised, so a subscriber reading
            // FAP_ActivationCode already gets the new code.
            _registry.FAP_ActivationCode = txtCode.Text.Trim();
            // The Tupple is built from the trimmed code, then the trimmed licence name; with no
            // subscriber, nothing is raised.
            if (LicenseActivated != null) LicenseActivated(this, new Tupple(txtCode.Text.Trim(), txtLicence.Text.Trim()));
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // FindForm is null when the control sits on no form, and then the click does nothing.
            Form f = this.FindForm();
            if (f != null) f.Close();
        }

        private void InitializeComponent()
        {
            this.lblIntro = new Label();
            this.lblLicence = new Label();
            this.txtLicence = new TextBox();
            this.lblCode = new Label();
            this.txtCode = new TextBox();
            this.btnActivate = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblIntro
            // 
            this.lblIntro.Location = new Point(12, 12);
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.Size = new Size(600, 40);
            this.lblIntro.Text = "Enter the licence name and the activation code you were given, then click Activate.";
            // 
            // lblLicence
            // 
            this.lblLicence.Location = new Point(12, 64);
            this.lblLicence.Name = "lblLicence";
            this.lblLicence.Size = new Size(120, 20);
            this.lblLicence.Text = "Licence name:";
            // 
            // txtLicence
            // 
            this.txtLicence.Location = new Point(140, 62);
            this.txtLicence.Name = "txtLicence";
            this.txtLicence.Size = new Size(460, 20);
            this.txtLicence.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.Location = new Point(12, 96);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(120, 20);
            this.lblCode.Text = "Activation code:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new Point(140, 94);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(460, 20);
            this.txtCode.TabIndex = 1;
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new Point(420, 130);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(86, 24);
            this.btnActivate.TabIndex = 2;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(514, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(86, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // Activator
            // 
            this.Controls.Add(this.lblIntro);
            this.Controls.Add(this.lblLicence);
            this.Controls.Add(this.txtLicence);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnClose);
            this.Name = "Activator";
            this.Size = new Size(631, 431);
            this.ResumeLayout(false);
        }
    }
}
