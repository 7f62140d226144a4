/*
 * A WinForms control for editing a production specification. The constructor fills ten combo boxes
 * from lookup DataSets supplied by prod, then wires change handlers into a chain: trim size sets
 * words per page, words per page and word count give actual pages, and prelims, actual pages and
 * artwork add up to total pages. An EntryProcessor bound to the control loads a record by
 * Profile_ID and reports edits, which are re-raised as ValueChanged. Extent and spine links look
 * up values for the entered vendor, and FillUpdateHandler hands pending changes to the caller's
 * query list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Database;
using Library;
using FocusFAPInterfaces;

namespace NortaLor
{
    public partial class ProductionSpec : UserControl
    {
        /// <summary>
        /// Shared source for lookup lists, stock names, vendor-based calculations and raw database
        /// queries.
        /// </summary>
        Utilities.Production prod = new Utilities.Production();
        EntryProcessor profiler;
        /// <summary>
        /// Read by the ProfileID setter, so StockCode must be set before ProfileID for the cover
        /// name to come from the right stock.
        /// </summary>
        string stock_code = "";

        /// <summary>
        /// Raised whenever the profiler reports that an entry was modified.
        /// </summary>
        internal event EventHandler ValueChanged;

        public ProductionSpec()
        {
            InitializeComponent();

            DataSet _dsBind = prod.getBindingTypes();
            DataSet _dsTip = prod.getColorTipins();
            DataSet _dsCover = prod.getCoverTypes();
            DataSet _dsForm = prod.STOCK.getProductForms();
            DataSet _dsTon = prod.getHalfTones();
            DataSet _dsArt = prod.getLineArts();
            DataSet _dsOff = prod.getOffPrints();
            DataSet _dsPaper = prod.getPaperTypes();
            DataSet _dsPrs = prod.getPressTypes();
            DataSet _dsTxt = prod.getTextColors();
            DataSet _dsTrim = prod.getTrimSizes();

            txtVendor.QueryDatabase +=new EventHandler<EventClasses.Finder_Event>(txtVendor_QueryDatabase);

            SharedDialogs.PopulateCombo(_dsArt, cboArt);
            SharedDialogs.PopulateCombo(_dsBind, cboBind);
            SharedDialogs.PopulateCombo(_dsCover, cboCover);
            SharedDialogs.PopulateCombo(_dsOff, cboOffprint);
            SharedDialogs.PopulateCombo(_dsPaper, cboPaper);
            SharedDialogs.PopulateCombo(_dsPrs, cboPress);
            SharedDialogs.PopulateCombo(_dsTxt, cboText);
            SharedDialogs.PopulateCombo(_dsTip, cboTipin);
            SharedDialogs.PopulateCombo(_dsTon, cboTones);
            SharedDialogs.PopulateCombo(_dsTrim, cboTrim);
            // Attached only after the trim list is filled; a trim selection writes the
            // words-per-page box, which feeds the page calculation below.
            cboTrim.SelectionChanged += new EventHandler(cboTrim_SelectionChanged);


            // Both inputs share one handler, so a change to either recomputes actual pages, which
            // are themselves wired below into total pages.
            txtWordPerPg.ValueChanged +=new EventHandler(txtWordPerPg_ValueChanged);
            txtNumOfWords.ValueChanged+=new EventHandler(txtWordPerPg_ValueChanged);

            txtActualPages.ValueChanged+=new EventHandler(txtActualPages_ValueChanged);
            txtPrelims.ValueChanged+=new EventHandler(txtActualPages_ValueChanged);
            txtArtWork.ValueChanged += new EventHandler(txtActualPages_ValueChanged);

            profiler = new EntryProcessor(this);
            profiler.EntryModified += new EventHandler(profiler_EntryModified);
        }

        void profiler_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }


        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Write-only, and it maps the number through the product form name lookup, unlike the
        /// cover type name lookup used in ProfileID.
        /// </summary>
        internal int CoverType { set { cboCover.Value = prod.STOCK.getProductFormName(value);  } }

        internal string VendorCode { get { return txtVendor.Value;} set { txtVendor.Value = value;}}

        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; }
        }

        public int ProfileID
        {
            get { return profileID; }
            set 
            { 
                profileID = value; 
                
                // Detached while the record loads, so filling these two boxes from the record does
                // not overwrite the stored actual page count; the total-pages handlers stay
                // attached.
                txtWordPerPg.ValueChanged -= new EventHandler(txtWordPerPg_ValueChanged);
                txtNumOfWords.ValueChanged -= new EventHandler(txtWordPerPg_ValueChanged);

                profiler.LoadRecord("Profile_ID",profileID.ToString());

                // The cover is derived from stock_code rather than from the loaded record.
                string code = prod.GetStarterFormCode(stock_code);
                this.cboCover.Value = prod.STOCK.getCoverTypeName(code);

                txtWordPerPg.ValueChanged += new EventHandler(txtWordPerPg_ValueChanged);
                txtNumOfWords.ValueChanged += new EventHandler(txtWordPerPg_ValueChanged);

            }
        }

        int profileID;

        void txtActualPages_ValueChanged(object sender, EventArgs e)
        {
            // Blank or non-numeric boxes count through IntegerValue, e.g. prelims 8 + actual 240 +
            // artwork 16 gives 264.
            txtTotalPages.Value = Convert.ToString(txtPrelims.IntegerValue + txtActualPages.IntegerValue + txtArtWork.IntegerValue);
        }

        void txtWordPerPg_ValueChanged(object sender, EventArgs e)
        {
            // Pages are words divided by words per page, rounded up when the result has a fractional
            // part. For example, 1000 / 300 = 3.33 becomes 4, and 900 / 300 = 3 stays 3. A
            // zero words-per-page count gives 1, and zero words is raised to 1.
            double words = txtWordPerPg.NumericValue > 0 ? (double)this.txtNumOfWords.NumericValue / txtWordPerPg.NumericValue : 1;
            if(words != Math.Floor(words))
            {
                words ++;
            }
            if (words < 1)
                words = 1;
            txtActualPages.Value = Convert.ToString((int)words);
        }

        void cboTrim_SelectionChanged(object sender, EventArgs e)
        {
            int words = prod.getWordsPerPage(cboTrim.Value);
            // A missing or non-positive lookup result becomes 1, keeping the words-per-page
            // divisor positive.
            if (words <= 0)
                words = 1;
            this.txtWordPerPg.Value = words.ToString();
        }


        private void txtVendor_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // The finder supplies its own query text, and the resulting rows are handed back
            // through the event args.
            e.Records = prod.DATABASE.GetRecordset(e.QueryString);
        }

        private void lnkExtent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The extent lookup is vendor-specific, so an empty or whitespace-only vendor stops it
            // with a tip at the vendor box.
            if (txtVendor.Value.Trim() == "")
            {
                Utilities.ErrorLogger.ShowTip("Please specify the vendor account.", txtVendor);
                return;
            }

            // Uses the current total pages, so the page boxes should be filled before this link is
            // clicked.
            this.txtExtent.Value = prod.getNearestPageExtent(txtVendor.Value, this.txtTotalPages.IntegerValue);
        }

        private void lnkSpine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (txtVendor.Value.Trim() == "")
            {
                Utilities.ErrorLogger.ShowTip("Please specify the vendor account.", txtVendor);
                return;
            }
            

            // Spine width depends on the extent box, so the extent link is normally used first.
            this.txtSpine.Value = prod.getSpineWidth(txtVendor.Value, this.cboCover.Value, cboPaper.Value, txtExtent.IntegerValue).ToString();
        }

        internal void FillUpdateHandler(List<QueryHandler> qhs)
        {
            // Appends the profiler's pending update queries to the caller's list.
            profiler.FillUpdateHandler(qhs, null);
        }

    }
}
