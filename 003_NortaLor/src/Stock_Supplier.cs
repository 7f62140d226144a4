/*
 * Shows and edits a stock item's default supplier pricing, and lists that item's purchase order
 * history in a grid. Setting StockCode loads the stock row into the entry fields, derives the
 * local cost and fills the grid. Picking a supplier in the lookup copies that dealer's discount,
 * currency and current rate, then reruns the RRP handler, which works out the FX cost from RRP and
 * discount and then the local cost from FX cost and rate. FillQueryHandlers turns the current
 * field values into an update of the stock row. Changes are announced through ValueChanged, for
 * any modified entry, and CostPriceChanged, for the local cost.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Utilities;
using EventClasses;
using Library;
using InputPrompt;
using Database;
using FocusFAPInterfaces;

namespace NortaLor
{
    internal sealed partial class Stock_Supplier : UserControl
    {
        /// <summary>
        /// Raised from the local cost entry's ValueChanged handler.
        /// </summary>
        public event EventHandler CostPriceChanged;
        /// <summary>
        /// Raised when the EntryProcessor reports that an entry was modified.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Keeps the last non-blank code given to StockCode, and keys both loading and the update
        /// built in FillQueryHandlers.
        /// </summary>
        private string Stock_Code = "";

        /// <summary>
        /// Reads the stock row in LoadRecords and runs the supplier finder's queries.
        /// </summary>
        StockLedger ControlLedger;
        /// <summary>
        /// Fetches the full dealer record when a supplier is picked from the lookup.
        /// </summary>
        Utilities.Ledger pl;
        EntryProcessor _processor;

        //
        // Instanciate Class
        //
        internal Stock_Supplier()
        {
            // Must come first, because every subscription below uses controls created here.
            this.InitializeComponent();

            this._processor = new EntryProcessor(this);
            this._processor.EntryModified += _processor_EntryModified;

            // The lookup's finder hands its SQL to Execute_SQLQuery instead of querying by itself.
            this.txtSupplier.QueryDatabase += Execute_SQLQuery;
            this.txtSupplier.ValueChanged += txtSupplier_ValueChanged;
            this.txtSupplier.ItemSelected += txtSupplier_ItemSelected;

            this.txtRRP.ValueChanged += txtRRP_ValueChanged;

            this.txtCost_Local.ValueChanged += txtCost_Local_ValueChanged;

            this.ControlLedger = new StockLedger();
            this.pl = new Ledger(false);
            // The back-to-back checkbox is hidden for non-publishing companies.
            this.chkPOD.Visible = !SharedRoutines.IsNonPublishingCompany;
        }

        private void txtCost_Local_ValueChanged(object sender, EventArgs e)
        {
            this.RaiseCostPriceChanged();
        }

        /// <summary>
        /// Processor Entry Modified
        /// </summary>
        private void _processor_EntryModified(object sender, EventArgs e)
        {
            this.RaiseValueChanged();
        }

        /// <summary>
        /// Signal that an entry inside has been modified
        /// </summary>
        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Container Cost Price
        /// </summary>
        public double CostPrice_Local
        {
            get
            {
                return txtCost_Local.NumericValue;
            }

            set
            {
                txtCost_Local.Value = value.ToString();
            }
        }

        /// <summary>
        /// Get the control Grid
        /// </summary>
        public GridReport GRID
        {
            get { return grdOrders; }
        }
        private void txtRRP_ValueChanged(object sender, EventArgs e)
        {
            // FX cost is CalculateGross(1, RRP, discount, false). The local cost line must run
            // after this one, because it reads the FX cost written here.
            this.txtCost_FX.Value = SharedRoutines.CalculateGross(1, (decimal)this.txtRRP.NumericValue, this.txtDISC.NumericValue, false).ToString();
            //
            // Cost is Dependent on the RRP and Discount
            //
            this.txtCost_Local.Value = SharedRoutines.ConvertCurrencyTo_Local(this.txtCost_FX.NumericValue, this.txtFXrate.NumericValue).ToString();
        }
        private void RaiseCostPriceChanged()
        {
            if (CostPriceChanged != null)
                CostPriceChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Only the first row of the first table is used. With no dataset or no row, nothing
        /// changes. VAT is never touched here.
        /// </summary>
        private void txtSupplier_ItemSelected(object sender, EventArgs e)
        {
            //
            // Find Dealer Information
            //
            DataSet dsDealer = this.pl.getDealerRecord(txtSupplier.Value);
            //
            // Set info in textboxes
            //
            if (dsDealer != null)
            {
                // Guards against a dataset that holds no tables.
                if (dsDealer.Tables.Count > 0)
                {
                    if (dsDealer.Tables[0].Rows.Count > 0)
                    {
                        DataRow DR = dsDealer.Tables[0].Rows[0];
                        //
                        // Company Name 
                        //
                        this.txtSuppName.Text = DR["Company"].ToString();
                        //
                        // Discount 
                        //
                        this.txtDISC.Value = DR["Discount"].ToString();
                        //
                        // Currency associated with this Dealer
                        //
                        this.txtFXcode.Value = DR["CurrencyCode"].ToString();

                        //
                        // get for FX Rate
                        //
                        this.txtFXrate.Value = SharedRoutines.getForexRate(this.txtFXcode.Value).ToString();
                        //
                        // calculate cost values
                        //
                        this.txtRRP.RaiseValueChanged();

                    }
                }
            }
        }

        private void Execute_SQLQuery(object sender, Finder_Event e)
        {
            // Runs the finder's query string against the stock ledger's database and returns the
            // result through the event arguments.
            e.Records = this.ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

        private void txtSupplier_ValueChanged(object sender, EventArgs e)
        {

        }

        internal void FillQueryHandlers(List<QueryHandler> qhs)
        {
            // Adds one update to Stock_Rec, limited to this stock code within the current company.
            // The local cost is not written, since it is derived from FX cost and rate on each
            // load. Supplier and RRP are taken from Text, the rest from Value.
            QueryHandler qh = new QueryHandler("Stock_Rec", QueryType.Update);
            qh.AddWhereClause(Relation.FirstItem, Brackets.NoneStart, "Code", Condition.IsEqualTo, this.Stock_Code, Brackets.NoneEnd, FieldType.GeneralText);
            qh.AddWhereClause(Relation.ContinueItem, Brackets.NoneStart, "CompanyRecNo", Condition.IsEqualTo, DatabaseHandlers.CompanyCode, Brackets.NoneEnd, FieldType.NumericWhole);
            qh.AddParameter("Supplier", this.txtSupplier.Text, FieldType.GeneralText);
            qh.AddParameter("SUPP_FXRRP", this.txtRRP.Text, FieldType.Numeric);
            qh.AddParameter("SUPP_VAT", this.txtVAT.Value, FieldType.Numeric);
            qh.AddParameter("SUPP_Discount", this.txtDISC.Value, FieldType.Numeric);
            qh.AddParameter("SUPP_FXCost", this.txtCost_FX.Value, FieldType.Numeric);
            qh.AddParameter("SUPP_FXCode", this.txtFXcode.Value, FieldType.GeneralText);
            qh.AddParameter("SUPP_FXRate", this.txtFXrate.Value, FieldType.Numeric);
            qh.AddParameter("IsBackToBack", this.chkPOD.Value, FieldType.Boolean);
            qhs.Add(qh);
        }

        /// <summary>
        /// Stock item Supplier Information
        /// </summary>
        internal string StockCode
        {
            get
            {
                return Stock_Code;
            }

            set
            {
                // The grid is cleared before the check below, so a blank or whitespace-only code
                // empties the grid but keeps the previous code and leaves the fields unchanged.
                this.grdOrders.DataSource = null;
                if (value.Trim() != "")
                {
                    Stock_Code = value;
                    LoadRecords();
                }
            }
        }

        private void LoadRecords()
        {
            // Any exception ends loading where it happens and is shown to the user. Fields filled
            // before it keep their new values, and later fields, the local cost and the grid stay
            // as they were.
            try
            {
                //
                // Get Stock Supplier Information
                //
                DataSet dsStockSupplier = ControlLedger.getStockRecord(Stock_Code);

                // With no table or no row, the fields keep their values and the grid stays empty,
                // as the setter left it.
                if (dsStockSupplier.Tables.Count > 0)
                {
                    if (dsStockSupplier.Tables[0].Rows.Count > 0)
                    {
                        DataRow DR = dsStockSupplier.Tables[0].Rows[0];
                        // 
                        // Start BtoB settings
                        // 
                        this.chkPOD.Value = DR["IsBackToBack"].ToString();
                        //
                        // Supplier
                        //
                        this.txtSupplier.Text = DR["Supplier"].ToString();
                        // The supplier name comes from a dealer lookup on the code just loaded,
                        // not from the stock row.
                        this.txtSuppName.Text = new Ledger(false).getDealerCompanyName(txtSupplier.Value);
                        //
                        // RRP FX
                        //
                        this.txtRRP.Text = DR["SUPP_FXRRP"].ToString();
                        //
                        // Vat Code
                        //
                        this.txtVAT.Text = DR["SUPP_VAT"].ToString();
                        //
                        // Discount
                        //
                        this.txtDISC.Text = DR["SUPP_Discount"].ToString();
                        //
                        // FX Discounted Amount
                        //
                        this.txtCost_FX.Text = DR["SUPP_FXCost"].ToString();
                        //
                        // FX Currency
                        //
                        this.txtFXcode.Text = DR["SUPP_FXCode"].ToString();
                        //
                        // FX Rate
                        //
                        this.txtFXrate.Text = DR["SUPP_FXRate"].ToString();
                        //
                        // If rate is still blank
                        //
                        if (this.txtFXrate.Text.Trim() == "")
                        {
                            this.txtFXrate.Text = "1";
                        }
                        else if (Convert.ToDouble(this.txtFXrate.Text) == 0)
                        {
                            // A stored rate of zero is also replaced by 1.
                            this.txtFXrate.Text = "1";
                        }
                        //
                        // Recalculate
                        //
                        this.txtCost_Local.Value = SharedRoutines.ConvertCurrencyTo_Local(this.txtCost_FX.NumericValue, this.txtFXrate.NumericValue).ToString();
                        //
                        // Get Purchase Orders Grid
                        //
                        this.grdOrders.DataSource = new PurchaseOrderProcess().getStockOrders(Stock_Code);
                        // Puts the stock code in the grid title, so printed or exported history
                        // shows which item it covers.
                        this.grdOrders.DocumentTitle = string.Format("Purchase Order History ({0})", Stock_Code);
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the exception to the shared error handler. Nothing is rethrown, so the
                // StockCode setter returns normally.
                Commons.CommonRoutines.HandleError(ex);
            }
        }

        private void txtSuppName_Load(object sender, EventArgs e)
        {

        }
    }
}
