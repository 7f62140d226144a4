
namespace NortaLor
{
    using System;
    using System.Windows.Forms;
    using Utilities;
    using Win = Infragistics.Win;
    using UltraEditors = Infragistics.Win.UltraWinEditors;
    using UltraToolbars = Infragistics.Win.UltraWinToolbars;


    /// <summary>
    /// Hosts the WPF RightsAllowedView inside a WinForms control and passes the filter flag on to
    /// RightsHostBase.
    /// </summary>
    public class RightsAllowedForm : RightsHostBase
    {
        #region Public (Custom) Events and Methods

        /// <summary>
        /// Occurs when [rights allowed changed].
        /// </summary>
        public event EventHandler RightsAllowedChanged;

        /// <summary>
        /// Initializes the stock.
        /// </summary>
        /// <param name="stockCode">The stock code.</param>
        public void InitializeStock(string stockCode)
        {
            // The view receives this control as its host along with the stock code. This must run
            // after construction, because rightsAllowedView1 only exists once InitializeComponent
            // has run.
            rightsAllowedView1.SetRightsHost(this, stockCode);
        }

        #endregion

        #region Custom Event Handlers

        /// <summary>
        /// Handles the RightsAllowedChanged event of the rightsAllowedView1 control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void RightsAllowedView1_RightsAllowedChanged(object sender, EventArgs e)
        {
            // Raised again with this control as sender, so subscribers see the host and not the
            // inner WPF view.
            RightsAllowedChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RightsAllowedForm" /> class.
        /// </summary>
        /// <param name="filterFlag">The filter flag.</param>
        public RightsAllowedForm(RIGHTSFLAGS filterFlag = RIGHTSFLAGS.RGT_SHOW_ALL) : base(filterFlag)
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because that is where rightsAllowedView1 is
            // created.
            rightsAllowedView1.RightsAllowedChanged += RightsAllowedView1_RightsAllowedChanged;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl" /> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Required Designer Variables
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WrappedLibraryWPF.Rights.Views.RightsAllowedView rightsAllowedView1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Desginer Implementation

        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.rightsAllowedView1 = new WrappedLibraryWPF.Rights.Views.RightsAllowedView();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(786, 426);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.rightsAllowedView1;
            // 
            // RightsAllowedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.elementHost1);
            this.Name = "RightsAllowedForm";
            this.Size = new System.Drawing.Size(786, 426);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
