/*
 * Hosts a WPF accounts view inside a WinForms control and registers this control as the view's
 * rights host. The control keeps the view's status caption in step with the current rights filter.
 * The constructor builds the designer controls before it touches the view. After that,
 * ChangeFilter and Reset drive the reloads of the view's records.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Focus.FAP.Interfaces;
using Infragistics.Win.Misc;
using EventClasses;
using Utilities;

namespace NortaLor
{
    public class Rights_Accounts : RightsHostBase, Library.Uniformity
    {

        #region Public (Custom) Events and Methods
        /// <summary>
        /// Occurs when [entry modified].
        /// </summary>
        public event EventHandler EntryModified;

        /// <summary>
        /// Saves the record.
        /// </summary>
        /// <returns></returns>
        public bool SaveRecord()
        {
            return false;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // Reloads every record through ReloadAllRecords, unlike ChangeFilter, which calls
            // ReloadRecords after the filter changes.
            rightsAccountsView1.ReloadAllRecords();
        }

        /// <summary>
        /// Focuses this instance.
        /// </summary>
        public void Focus()
        {
            
        }

        /// <summary>
        /// Gets a value indicating whether this instance is modified.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is modified; otherwise, <c>false</c>.
        /// </value>
        public bool IsModified { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Rights_Accounts" /> class.
        /// </summary>
        /// <param name="filterFlag">The filter flag.</param>
        public Rights_Accounts(RIGHTSFLAGS filterFlag) : base(filterFlag)
        {
            InitializeComponent();

            // The view field is created in InitializeComponent, so this call must follow it.
            rightsAccountsView1.SetRightsHost(this);
            // RIGHT_NULL shows "All Accounts"; any other flag is formatted by its enum name, so
            // RGT_SHOW_ALL gives "RGT_SHOW_ALL Accounts".
            rightsAccountsView1.StatusText = !filterFlag.Equals(RIGHTSFLAGS.RIGHT_NULL) ? string.Format("{0} Accounts", filterFlag) : "All Accounts";
        }

        /// <summary>
        /// Changes the filter.
        /// </summary>
        /// <param name="filterFlag">The filter flag.</param>
        public void ChangeFilter(RIGHTSFLAGS filterFlag)
        {
            // Selecting the filter that is already current returns here, so the caption does not
            // change and no reload happens.
            if (_filterFlag == filterFlag) return;

            _filterFlag = filterFlag;
            rightsAccountsView1.StatusText = filterFlag == RIGHTSFLAGS.RIGHT_NULL ? "All Accounts" : string.Format("{0} Accounts", filterFlag);

            // _filterFlag and the caption are updated first, so both already hold the new filter
            // when ReloadRecords runs.
            rightsAccountsView1.ReloadRecords();
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null-conditional call tolerates a container that was never created.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Required Designer Variables
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WrappedLibraryWPF.Rights.Views.RightsAccountsView rightsAccountsView1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Desginer Implementation
        /// <summary>
        /// Docks one transparent ElementHost to fill the control and sets the WPF accounts view as
        /// its only child. Layout is suspended while the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.rightsAccountsView1 = new WrappedLibraryWPF.Rights.Views.RightsAccountsView();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.BackColorTransparent = true;
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(672, 470);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.rightsAccountsView1;
            //
            // Rights_Accounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.elementHost1);
            this.Name = "Rights_Accounts";
            this.Size = new System.Drawing.Size(672, 470);
            this.ResumeLayout(false);
        }
        #endregion
    }

}
