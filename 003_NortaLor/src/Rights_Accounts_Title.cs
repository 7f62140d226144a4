/*
 * Combines a stock-code finder with a WPF rights data view hosted in an ElementHost, so the user
 * can pick a stock item and edit its rights details. The constructor hands the view a rights host
 * and wires the view's save and cancel events and the finder's query and selection events. Picking
 * an item copies its text into the view's stock code, and finder queries are answered from a
 * Rights database object. When a request id is given, the stock code comes from the host, the
 * finder is locked and that request's details are loaded.
 */
using System;
using System.Windows.Forms;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using WrappedLibraryWPF.Rights.Interfaces;
using WrappedLibraryWPF.Rights.Views;
using Utilities;
using Win = Infragistics.Win;
using UltraEditors = Infragistics.Win.UltraWinEditors;

namespace NortaLor
{
    /// <summary>
    /// Rights_Accounts_Title form class.
    /// </summary>
    public class Rights_Accounts_Title : UserControl
    {
        #region Public (Custom) Event and Methods   
        /// <summary>
        /// Occurs when [save button clicked].
        /// </summary>
        public event EventHandler SaveButtonClicked;
        #endregion

        #region Custom Event Handlers

        /// <summary>
        /// Handles the SaveButtonClicked event of the rightsDataView1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rightsDataView1_SaveButtonClicked(object sender, EventArgs e)
        {
	        // Subscribers are notified while the form is still open, and then the form holding
	        // this control is closed. Because FindForm is used here, the control must sit on a
	        // form.
	        SaveButtonClicked?.Invoke(this, EventArgs.Empty);
	        this.FindForm().Close();
        }

        /// <summary>
        /// Handles the CancelButtonClicked event of the rightsDataView1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rightsDataView1_CancelButtonClicked(object sender, EventArgs e)
        {
	        // Cancel closes the containing form without raising SaveButtonClicked.
	        this.FindForm().Close();
        }

        /// <summary>
        /// Handles the ItemSelected event of the txtStockCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtStockCode_ItemSelected(object sender, EventArgs e)
        {
            rightsDataView1.StockCode = txtStockCode.Text;
        }

        /// <summary>
        /// Used only to reach its DATABASE when answering finder queries.
        /// </summary>
        private readonly Rights _rgt = new Rights();

        /// <summary>
        /// Handles the QueryDatabase event of the txtStockCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Finder_Event"/> instance containing the event data.</param>
        private void txtStockCode_QueryDatabase(object sender, Finder_Event e)
        {
            // Runs the finder's query string against the database and hands the resulting records
            // back through the event args.
            e.Records = _rgt.DATABASE.GetRecordset(e.QueryString);
        }

        #endregion

        #region Constructors

        public Rights_Accounts_Title(IRightsHost rightsHost, string requestId = null, bool asConfirmed = false)
        {
            InitializeComponent();

            rightsDataView1.RightsHost = rightsHost;
            rightsDataView1.CancelButtonClicked += rightsDataView1_CancelButtonClicked;
            rightsDataView1.SaveButtonClicked += rightsDataView1_SaveButtonClicked;

            txtStockCode.QueryDatabase += txtStockCode_QueryDatabase;
            txtStockCode.ItemSelected += txtStockCode_ItemSelected;

            // A null, empty or whitespace id leaves the finder enabled and loads nothing, so the
            // user picks the stock item.
            if (!string.IsNullOrWhiteSpace(requestId))
            {
                txtStockCode.Value = rightsHost.GetRightsStockCode(requestId);
                // As in the ItemSelected handler, the view's stock code is taken from the finder's
                // text after its value is set.
                rightsDataView1.StockCode = txtStockCode.Text;
                txtStockCode.Enabled = false; // prevent changing rights stock code

                // Runs after the stock code is set; asConfirmed is passed through unchanged.
                rightsDataView1.LoadRightsDetails(requestId, asConfirmed);
            }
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
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Required Designer Variables
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private Library.RecordFinder txtStockCode;
        private RightsDataView rightsDataView1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Desginer Implementation

        /// <summary>
        /// Sets up the finder against Stock_Rec, showing Code and BKTitle, as a drop-down list. Its
        /// filter leaves out codes listed as relatestock in stock_forms rows where starterform is
        /// 0. The finder is added to Controls before the filling ElementHost, so it sits in front
        /// of the host's top-left corner.
        /// </summary>
        private void InitializeComponent()
        {
            Win.Appearance appearance2 = new Win.Appearance();
            UltraEditors.EditorButton editorButtonSection = new UltraEditors.EditorButton();
            Win.Appearance appearance3 = new Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rights_Accounts_Title));
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.rightsDataView1 = new WrappedLibraryWPF.Rights.Views.RightsDataView();
            this.txtStockCode = new Library.RecordFinder();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCode)).BeginInit();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(697, 504);
            this.elementHost1.TabIndex = 1;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.rightsDataView1;
            // 
            // txtStockCode
            // 
            this.txtStockCode.AllowAutoHide = true;
            this.txtStockCode.AllowAutoSearch = true;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.txtStockCode.Appearance = appearance2;
            this.txtStockCode.AutoSearchFields = new string[0];
            this.txtStockCode.AutoSize = false;
            this.txtStockCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtStockCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance3.Image = resources.GetObject("appearance2.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButtonSection.Appearance = appearance3;
            editorButtonSection.Width = 22;
            this.txtStockCode.ButtonsRight.Add(editorButtonSection);
            this.txtStockCode.CanCreateNew = false;
            this.txtStockCode.Code_Field = "Code";
            this.txtStockCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtStockCode.DropDownHeight = 300;
            this.txtStockCode.DropDownList = true;
            this.txtStockCode.FinderType = EventClasses.FinderPadType.All;
            this.txtStockCode.IsModified = false;
            this.txtStockCode.Location = new System.Drawing.Point(3, 3);
            this.txtStockCode.Name = "txtStockCode";
            this.txtStockCode.Other_Fields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtStockCode.Record_Filter = "code not in (select relatestock from stock_forms where starterform=0)";
            this.txtStockCode.Size = new System.Drawing.Size(144, 20);
            this.txtStockCode.TabIndex = 0;
            this.txtStockCode.Table_Name = "Stock_Rec";
            this.txtStockCode.Title_Field = "BKTitle";
            // 
            // Rights_Accounts_Title
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtStockCode);
            this.Controls.Add(this.elementHost1);
            this.Name = "Rights_Accounts_Title";
            this.Size = new System.Drawing.Size(697, 504);
            this.Load += new System.EventHandler(this.Rights_Accounts_Title_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void Rights_Accounts_Title_Load(object sender, EventArgs e)
        {

        }
    }
}
