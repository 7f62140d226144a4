/*
 * Shows a dealer's keywords as a single-column editable grid and raises ValueChanged whenever a
 * line is validated. The constructor builds the grid, creates a sales ledger and hooks line
 * validation. Setting AccountCode then loads that account's keywords through the ledger.
 * FillInsertHandlers hands the caller's list to the grid.
 */
#region Using clauses

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using FocusFAPInterfaces;
using Database;
using EventClasses;
using Infragistics.Win.UltraWinGrid;
using ColumnHeader = EventClasses.ColumnHeader;

#endregion

namespace NortaLor
{
    /// <summary>
    /// This class is designed to allow an sales staff member to enter/maintain
    /// the following Dealer profile information.
    /// </summary>
    internal sealed class Dealers_Keywords : System.Windows.Forms.UserControl
    {

        #region Fields

        private Utilities.Ledger ControlLedger;

        private System.ComponentModel.IContainer components;
        private Library.TreeRecorder mrKeywords;

        private string acctCode = "";

        #endregion

        #region Public Events

        public event EventHandler ValueChanged;

        #endregion

        #region Constructor

        internal Dealers_Keywords()
        {
            this.InitializeComponent();
            // AccountCode's setter reads ControlLedger, so a ledger must exist before that
            // property is first set.
            this.ForSales = true;
            this.mrKeywords.LineValidating += new EventHandler<RecLine_CancelEvent>(mrKeywords_LineValidating);
        }

        #endregion
        
        #region Private Event Methods

        /// <summary>
        /// Never cancels or checks the line; every validated line, blank or not, only raises
        /// ValueChanged.
        /// </summary>
        private void mrKeywords_LineValidating(object sender, RecLine_CancelEvent e)
        {
            this.RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            // Skips the call when nothing is subscribed, which avoids a NullReferenceException.
            if (this.ValueChanged != null)
                this.ValueChanged(this, new System.EventArgs());
        }
        #endregion

        #region Internal Properties

        internal bool ForSales
        {
            get { return this.ControlLedger.ForSalesLedger; }
            // Replaces the ledger without reloading rows that are already shown, so set this
            // before AccountCode.
            set { this.ControlLedger = new Utilities.Ledger(value); }
        }

        public string AccountCode
        {
            get { return this.acctCode; }
            set
            {
                this.acctCode = value;
                // Unlike the interests and subjects grids, which use Account, this grid receives
                // the account as DealerCode; the company code is added as a second hidden header.
                ColumnHeader[] hdr = new ColumnHeader[2];
                hdr[0] = new ColumnHeader("DealerCode", FieldType.CHAR, this.acctCode);
                hdr[1] = new ColumnHeader("CompanyRecNo", FieldType.INTEGER, DatabaseHandlers.CompanyCode);
                mrKeywords.HiddenHeaders = hdr;
                mrKeywords.DataSource = this.ControlLedger.getDealerKeywords(this.acctCode);
            }
        }

        #endregion

        internal void FillInsertHandlers(System.Collections.Generic.List<QueryHandler> qhs)
        {
            this.mrKeywords.FillInsertHandlers(qhs, true);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one text column, Keyword, bound to table DealerKwds, with the title bar hidden.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dealers_Keywords));
            this.mrKeywords = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrKeywords
            // 
            this.mrKeywords.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrKeywords.BackColor = System.Drawing.Color.Transparent;
            this.mrKeywords.CancelButtonVisible = false;
            this.mrKeywords.CanHandleQuery = true;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "Keyword";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.TextBox;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.Standard;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(9999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Keywords";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 400;
            this.mrKeywords.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1};
            this.mrKeywords.ColumnsVisible = true;
            this.mrKeywords.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrKeywords.DataTable = "DealerKwds";
            this.mrKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrKeywords.EnableRowDelete = true;
            this.mrKeywords.EnableRowInsert = true;
            this.mrKeywords.FooterHeight = 22;
            this.mrKeywords.FooterVisible = false;
            this.mrKeywords.HeaderHeight = 22;
            this.mrKeywords.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrKeywords.HorizontalScrollVisible = true;
            this.mrKeywords.Location = new System.Drawing.Point(0, 0);
            this.mrKeywords.MinimumHeight = 0;
            this.mrKeywords.Name = "mrKeywords";
            this.mrKeywords.PrimaryKey = "";
            this.mrKeywords.RowCount = 1;
            this.mrKeywords.RowHeight = 20;
            this.mrKeywords.SecondaryKey = "";
            this.mrKeywords.Size = new System.Drawing.Size(828, 635);
            this.mrKeywords.TabIndex = 1;
            this.mrKeywords.Title = "Keywords";
            this.mrKeywords.TitleBarVisible = false;
            this.mrKeywords.UseLineEditor = false;
            this.mrKeywords.VerticalScrollVisible = true;
            // 
            // Dealers_Keywords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrKeywords);
            this.Name = "Dealers_Keywords";
            this.Size = new System.Drawing.Size(828, 635);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
