/*
 * Edits the general details of one stock record in a Windows Forms user control. Setting StockCode
 * stores the code, passes it to the price sub-control and reloads the fields from the ledger's
 * stock record. Edits in the keyword lines, the entry processor and the price control all go
 * through RaiseValueChanged, which fires the public ValueChanged event. The gross cost, write-down
 * and net cost fields recompute each other as they change. On save, FillQueryHandlers validates
 * the entries, then appends an update for the Stock_Rec row and the keyword inserts to the
 * caller's list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using FocusFAPInterfaces;

using Infragistics.Win;

namespace NortaLor
{
    public partial class Stock_General : UserControl
    {
        /// <summary>
        /// Ledger used by the handlers here for reads (stock record, keywords, location summaries,
        /// component costs, finder queries) and for location status writes; created once in the
        /// constructor.
        /// </summary>
        private Utilities.StockLedger ControlLedger;
        private EntryProcessor _processor;
        /// <summary>
        /// Backing delegate for the ValueChanged event; it is null until something subscribes,
        /// which RaiseValueChanged checks before invoking.
        /// </summary>
        private EventHandler sw;  // event Delegate
        /// <summary>
        /// Current stock code; it starts empty and is replaced only through the StockCode setter,
        /// which also reloads the record.
        /// </summary>
        private string Stock_Code = "";

        public Stock_General()
        {
            InitializeComponent();

            // When stock entries are disabled, only the sub title and the keyword lines are locked
            // here; the other fields keep their enabled state.
            bool blnDisabled = Utilities.SharedRoutines.DisableStockEntries;
            this.txtSubTitle.Enabled = !blnDisabled;
            this.mrKeywords.Enabled = !blnDisabled;

            _processor = new EntryProcessor(this);
            _processor.EntryModified += new EventHandler(_processor_EntryModified);
            // Price changes share the processor's handler, so both end in RaiseValueChanged.
            this.stock_Prices1.ValueChanged += new EventHandler(_processor_EntryModified);

            // The publisher finder passes its query text here and gets the records back from the
            // ledger's database.
            this.txtPublisher.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(this.Execute_SQLQuery);

            this.mrKeywords.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(this.mrKeywords_LineValidating);
            this.mrKeywords.LineRemoved += new EventHandler<EventClasses.RecLine_Event>(this.mrKeywords_LineRemoved);
            this.mrKeywords.AfterNewLineAdded += new EventHandler<EventClasses.LineAdded_Event>(this.mrKeywords_AfterNewLineAdded);

            // Must exist before the status names are loaded into the location grid below.
            ControlLedger = new Utilities.StockLedger();

            SharedDialogs.PopulateLocations(this.cboLocn);
            SharedDialogs.PopulateTaxes(this.cboTax);
            // Column 0 of the location grid gets a drop-down of status names;
            // mrLocnQty_LineValidating writes that column's value back through the ledger.
            this.mrLocnQty.PopulateDropDownValues(0, ControlLedger.getStatusNames());

            this.chkOnStop.Enabled = Utilities.SharedRoutines.CanSetStockOnStop;

            this.cboTax.ValueChanged += new EventHandler(this.cboTax_ValueChanged);
            this.cboLocn.ValueChanged += new EventHandler(this.cboLocn_ValueChanged);
            this.mrLocnQty.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(this.mrLocnQty_LineValidating);

            this.lnkGetCosts.LinkClicked += new EventHandler(this.lnkGetCosts_LinkClicked);
            // Both cost fields convert on Validated, so the other field updates once the user
            // leaves the field; the write-down field reacts to each value change instead.
            this.uneCost1.Validated += new EventHandler(this.uneCost1_ValueChanged);
            this.uneCost2.Validated += new EventHandler(this.uneCost2_ValueChanged);
            this.uneWriteDN.ValueChanged += new EventHandler(this.uneWriteDN_ValueChanged);

            // For a non-publishing company the publishing captions are replaced and the published
            // check box is disabled.
            this.IsNonPublishing = Utilities.SharedRoutines.IsNonPublishingCompany;
        }

        #region "Public and Private properties"
        /// <summary>
        /// Custom accessors keep the handlers in sw, so the control raises the event itself through
        /// RaiseValueChanged.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add    { sw += value; }
            remove { sw -= value; }
        }

        /// <summary>
        /// Write-only switch: true gives the generic captions (Description, Is Ready, Ready Date,
        /// Manufacturer) and disables the published check box; false restores the publishing
        /// captions and enables it.
        /// </summary>
        private bool IsNonPublishing
        {
            set
            {
                txtSubTitle.LabelText = (value == true ? "Description" : "Sub Title");
                chkPublished.LabelText = (value == true ? "Is Ready" : "Is Published");
                cboPubDate.LabelText = (value == true ? "Ready Date" : "Publication Date");

                chkPublished.Enabled = !value;
                txtPublisher.LabelText = (value == true ? "Manufacturer" : "Publisher Code");
            }
        }
        #endregion

        #region "Event-Handle Procedures"
        private void mrKeywords_AfterNewLineAdded(object sender, EventClasses.LineAdded_Event e)
        {
            this.RaiseValueChanged();
        }
        private void mrKeywords_LineRemoved(object sender, EventClasses.RecLine_Event e)
        {
            this.RaiseValueChanged();
        }
        /// <summary>
        /// Raises ValueChanged on every line validation, whether or not the line then passes, and
        /// never cancels it.
        /// </summary>
        private void mrKeywords_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            this.RaiseValueChanged();
        }

        /// <summary>
        /// Runs the query text the finder supplies and returns the records through the event
        /// argument.
        /// </summary>
        private void Execute_SQLQuery(object sender, EventClasses.Finder_Event e)
		{
			e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
		}

        private void _processor_EntryModified(object sender, EventArgs e)
        {
            this.RaiseValueChanged();
        }

        /// <summary>
        /// Single point through which edit notifications reach subscribers; the sender is always
        /// this control, not the inner control that changed.
        /// </summary>
        private void RaiseValueChanged()
        { 
            if (sw != null) 
            {
                sw(this, EventArgs.Empty);
            }
        }
        #endregion

        #region "Unit Costing Event-Handle Procedures"
        /// <summary>
        /// Recomputes the net cost from the gross cost. Example: cost 20 with write-down 15 gives
        /// 20 * 0.85 = 17. Unlike the Validated handlers, it formats through FormatAmount and
        /// assigns even when the value is unchanged.
        /// </summary>
        private void uneWriteDN_ValueChanged(object sender, EventArgs e)
        {
            this.uneCost2.Value = Utilities.SharedRoutines.FormatAmount(this.uneCost1.NumericValue * (1.0 - (this.uneWriteDN.NumericValue / 100.0)));
        }
        private void uneCost2_ValueChanged(object sender, EventArgs e)
        {
            // Turns a net cost back into the gross one. Example: after-write-down 17 at 15% gives
            // 17 / 0.85 = 20, rounded to 4 places as the cost fields show.
            // At a full write-down the gross cost cannot be derived, so it is left as it is.
            if ((1.0 - (this.uneWriteDN.NumericValue / 100.0)) == 0.0) { return; }
            string str_value = Math.Round((this.uneCost2.NumericValue / (1.0 - (this.uneWriteDN.NumericValue / 100.0))), 4).ToString();
            // Writes only when the rounded text differs, so an unchanged value leaves the gross
            // cost field as it is.
            if (str_value != this.uneCost1.Value) { this.uneCost1.Value = str_value; }
        }
        private void uneCost1_ValueChanged(object sender, EventArgs e)
        {
            // Forward conversion: gross 20 at write-down 15 becomes round(20 * 0.85, 4) = 17,
            // written to the net field only if its text differs.
            string str_value = Math.Round((this.uneCost1.NumericValue * (1.0 - (this.uneWriteDN.NumericValue / 100.0))), 4).ToString();
            if (str_value != this.uneCost2.Value) { this.uneCost2.Value = str_value; }
        }
        /// <summary>
        /// Does nothing when the stock code is null or blank. It prompts and stops when the stock
        /// has no components. Otherwise it fills the net cost with the component costs.
        /// </summary>
        private void lnkGetCosts_LinkClicked(object sender, EventArgs e)
        {
            if (this.StockCode != null)
            {
                if (this.StockCode.Trim() != "")
                {
                    if (!ControlLedger.IsHavingComponents(this.StockCode))
                    {
                        Utilities.ErrorLogger.Prompt("Sorry, there are no specified components.");
                        return;
                    }

                    this.uneCost2.Value = ControlLedger.getComponentCosts(this.StockCode).ToString();
                    // Calls the back-calculation directly, so the gross cost follows the component
                    // cost at the current write-down right away.
                    this.uneCost2_ValueChanged(this.uneCost2, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region "Location Quantities Entry Event-Handle Procedures"
        /// <summary>
        /// When column 0 (the status drop-down) of a location line is validated, the ledger updates
        /// that status for the current stock. It takes the location from column 1 of the same row.
        /// Edits to other columns are not written here.
        /// </summary>
        private void mrLocnQty_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            if (e.ColumnIndex == 0)
            {
                this.ControlLedger.UpdateLocationStatus(this.StockCode, this.mrLocnQty.getRowValue(e.RowIndex, (int)1).ToString(), e.ColumnValue.ToString());
            }
        }
        #endregion

        #region "Stock_Prices Procedures"
        private void cboTax_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the price control's tax code in step with the selected tax, also when
            // LoadRecords sets it.
            this.stock_Prices1.TaxCode = this.cboTax.Value;
        }

        private void cboLocn_ValueChanged(object sender, EventArgs e)
        {
            // A non-blank choice is kept in Tag, so LoadRecords reopens the same location for the
            // next stock code; a blank value leaves the earlier one in place.
            if (this.cboLocn.Value.Trim() != "") { this.cboLocn.Tag = this.cboLocn.Value; }

            // Refreshes the report grid with this stock's summaries at the chosen location, even
            // when the value is blank.
            this.gridReport1.DataSource = ControlLedger.getSingleLocationSummaries(this.StockCode, this.cboLocn.Value.ToString());
        }
        #endregion

        #region "Public and Private properties"
        /// <summary>
        /// Setting the code triggers a full reload; the getter only returns the stored code.
        /// </summary>
        internal string StockCode
        {
            set
            {
                this.Stock_Code = value;
                this.stock_Prices1.StockCode = this.Stock_Code;

                // The reload runs on every set, even when the same code is assigned again.
                this.LoadRecords();
            }
            get { return Stock_Code; }
        }

        private void LoadRecords()
        {
            // Returns to the first tab; the location grid on tab 1 loads only when that tab is
            // selected.
            this.tabEntries.Tabs[0].Selected = true; //Forced to select the first tab page

            string str_Locn = "";
            // Uses the location kept in Tag, or the shared default when no non-blank location has
            // been kept.
            if (this.cboLocn.Tag == null || this.cboLocn.Tag.ToString().Trim() == "")
            {
                str_Locn = Utilities.SharedRoutines.DefaultLocation;
            }
            else
            {
                str_Locn = this.cboLocn.Tag.ToString();
            }

            // When the combo already shows that location (compared case-insensitively), its change
            // event is raised directly so cboLocn_ValueChanged refreshes the summaries for the new
            // stock code; otherwise the location is assigned.
            if (this.cboLocn.Value.ToLowerInvariant() == str_Locn.ToLowerInvariant())
            { this.cboLocn.RaiseValueChanged(); }
            else
            { this.cboLocn.Value = str_Locn; }

            DataSet ds = ControlLedger.getStockRecord(this.StockCode);

            // With no table or no row, the fields keep the previous record's values; only the
            // location summaries above were refreshed.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row0 = ds.Tables[0].Rows[0];

                    //Obtain values
                    this.txtSubTitle.Text = row0["SubTitle"].ToString();

                    this.uneBinNo.Text = row0["Bin_No"].ToString();
                    this.txtBinNo.Text = row0["Bin_No_Text"].ToString();

                    this.txtBarCode.Text = row0["BarCode_ID"].ToString();

                    this.stock_Prices1.StockCode = this.StockCode;
                    // The seven price levels map in order to Sell_Price0 to Sell_Price6;
                    // StockUpdateHandler writes them back by index under the same names.
                    this.stock_Prices1.Prices = new double[7] {
                        Convert.ToDouble(row0["Sell_Price0"]),
                        Convert.ToDouble(row0["Sell_Price1"]),
                        Convert.ToDouble(row0["Sell_Price2"]),
                        Convert.ToDouble(row0["Sell_Price3"]),
                        Convert.ToDouble(row0["Sell_Price4"]),
                        Convert.ToDouble(row0["Sell_Price5"]),
                        Convert.ToDouble(row0["Sell_Price6"])
                    };
                    this.stock_Prices1.IsUnpricedProduct = Utilities.ClassExtensions.ToBoolean(row0["UnpricedProduct"]);

                    this.chkObsolete.Value = row0["Obsolete"].ToString();
                    this.chkInspectable.Value = row0["Inspectable"].ToString();
                    this.chkConsignment.Value = row0["IsConsignment"].ToString();
                    this.chkPODOverride.Value = row0["PODSupplierOverride"].ToString();
                    this.chkNonStock.Value = row0["IsNonStock"].ToString();
                    this.chkPublished.Value = row0["Published"].ToString();
                    this.chkOnStop.Value = row0["On_Stop"].ToString();
                    this.cboStopDate.Value = row0["OnStop_Date"].ToString();
                    this.cboPubDate.Value = row0["Pub_Date"].ToString();
                    // Setting the tax also pushes it to the price control through
                    // cboTax_ValueChanged.
                    this.cboTax.Value = row0["Tax"].ToString();

                    // The net cost is set last, so the stored figure overwrites the value that
                    // setting the write-down recomputes through uneWriteDN_ValueChanged.
                    this.uneCost1.Value = row0["Cost_Price_Orig"].ToString();
                    this.uneWriteDN.Value = row0["WriteDown"].ToString();
                    this.uneCost2.Value = row0["Cost_Price"].ToString();
                    this.cboDimensions.Value = row0["Dimension"].ToString();
                    this.txtPublisher.Text = row0["Publisher"].ToString();

                    this.uneWeight.Value = row0["Weight"].ToString();
                    this.uneThickness.Value = row0["Thickness"].ToString();

                    this.cboStatus.Value = row0["Status"].ToString();
                    this.chkStatus.Value = row0["HoldStatus"].ToString();

                    // Keyword lines reload for this code; later line edits raise ValueChanged
                    // through the grid's line events.
                    this.mrKeywords.DataSource = ControlLedger.getKeywords(this.Stock_Code);
                }
            }
        }

        /// <summary>
        /// Location quantities are fetched only when the second tab is opened, and again each time
        /// it is reselected.
        /// </summary>
        private void tabEntries_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            int intTabIndex = e.Tab.Index;

            if (intTabIndex == 1)
            {
                this.mrLocnQty.DataSource = ControlLedger.getLocationSummaries(this.StockCode);
            }
        }

        /// <summary>
        /// Exposes the location summary grid to the hosting form.
        /// </summary>
        public Library.GridReport GRID { get { return this.gridReport1; } }

        /// <summary>
        /// Reads the gross cost; setting it also recomputes the net cost at the current write-down
        /// through uneCost1_ValueChanged.
        /// </summary>
        internal double CostPrice
        {
            get { return this.uneCost1.NumericValue; }
            set
            {
                this.uneCost1.Value = value.ToString();
                this.uneCost1_ValueChanged(this.uneCost1, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Validates the entries and adds the stock update and keyword insert handlers.
        /// </summary>
        /// <param name="qhs"></param>
        internal void FillQueryHandlers(List<Database.QueryHandler> qhs)
        {
            // Checks run in order and the first failure throws before anything is added, so a
            // failed validation leaves qhs unchanged.
            if (string.IsNullOrEmpty(cboTax.Value)) { throw new Exception("Unspecified main tax code."); }

            if (this.chkOnStop.BooleanValue == true)
            {
                if (this.cboStopDate.DateValue <= Utilities.SharedRoutines.ZeroDate) 
                { throw new Exception("This record has been declared 'On Stop'. \r\nPlease enter the stop date."); }
            }

            if (this.chkPublished.BooleanValue == true)
            {
                if (this.cboPubDate.DateValue <= Utilities.SharedRoutines.ZeroDate) 
                { throw new Exception("This record has been declared 'Published'. \r\nPlease enter the publication date."); }
            }

            // The status named by the ledger's OP_Status needs both flags set; with the checks
            // above, both dates must then be present too.
            if (this.cboStatus.Value == ControlLedger.OP_Status)
            {
                if (this.chkOnStop.BooleanValue == false || this.chkPublished.BooleanValue == false)
                {
                    throw new Exception(string.Format("This record's status has been declared '{0}'. \r\nPlease ensure that it was published and stopped.\r\nAlso enter the publication date and the stop date.", ControlLedger.OP_Status));
                }
            }

            // The stock update is queued before the keyword inserts.
            qhs.Add(this.StockUpdateHandler);

            // Keyword lines are stamped with the stock code and the company number through hidden
            // columns.
            EventClasses.ColumnHeader[] hiddenHeaders = new EventClasses.ColumnHeader[] {
                new EventClasses.ColumnHeader("", FieldType.CharacterType, this.Stock_Code),
                new EventClasses.ColumnHeader("CompanyRecNo", FieldType.NumericType, Database.DatabaseHandlers.CompanyCode)
            };
            hiddenHeaders[0].DataFieldName = "MainCode";
            hiddenHeaders[0].DataFieldName = "Code";
            this.mrKeywords.HiddenHeaders = hiddenHeaders;

            // Keyword line inserts are appended to the same list after the stock update.
            this.mrKeywords.FillInsertHandlers(qhs, true);
        }

        /// <summary>
        /// Builds a new update on each read. It matches the row by stock code and current company
        /// number. It sets one parameter per column that LoadRecords reads.
        /// </summary>
        private Database.QueryHandler StockUpdateHandler
        {
            get
            {
                Database.QueryHandler result = new Database.QueryHandler("Stock_Rec", QueryType.Update);
                result.AddWhereClause(Relation.None, Brackets.None, "Code", Condition.Equal, this.StockCode, Brackets.None, FieldType.CharacterType);
                result.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.Equal, Database.DatabaseHandlers.CompanyCode, Brackets.None, FieldType.NumericType);

                //Set Values
                result.AddParameter("SubTitle", this.txtSubTitle.Text, FieldType.CharacterType);

                result.AddParameter("Bin_No", this.uneBinNo.Value, FieldType.NumericType);
                result.AddParameter("Bin_No_Text", this.txtBinNo.Text, FieldType.CharacterType);

                result.AddParameter("BarCode_ID", this.txtBarCode.Text, FieldType.CharacterType);

                //Price Lists
                for (int i = 0; i < this.stock_Prices1.Prices.Length; i++)
                {
                    // Loops over as many prices as the price control holds, naming each column
                    // Sell_Price plus its index.
                    result.AddParameter("Sell_Price" + i.ToString(), this.stock_Prices1.Prices[i], FieldType.NumericType);
                }
                result.AddParameter("UnpricedProduct", this.stock_Prices1.IsUnpricedProduct, FieldType.BooleanType);

                result.AddParameter("Obsolete", this.chkObsolete.Value, FieldType.BooleanType);
                result.AddParameter("Inspectable", this.chkInspectable.Value, FieldType.BooleanType);
                result.AddParameter("IsConsignment", this.chkConsignment.Value, FieldType.BooleanType);
                result.AddParameter("IsNonStock", this.chkNonStock.Value, FieldType.BooleanType);

                result.AddParameter("Published", this.chkPublished.Value, FieldType.BooleanType);
                result.AddParameter("On_Stop", this.chkOnStop.Value, FieldType.BooleanType);
                result.AddParameter("OnStop_Date", this.cboStopDate.Value, FieldType.DateType);
                result.AddParameter("Pub_Date", this.cboPubDate.Value, FieldType.DateType);
                result.AddParameter("Tax", this.cboTax.Value, FieldType.CharacterType);

                //Unit Costing
                result.AddParameter("Cost_Price_Orig", this.uneCost1.Value, FieldType.NumericType);
                result.AddParameter("WriteDown", this.uneWriteDN.Value, FieldType.NumericType);
                result.AddParameter("Cost_Price", this.uneCost2.Value, FieldType.NumericType);
                result.AddParameter("Dimension", this.cboDimensions.Value, FieldType.CharacterType);
                result.AddParameter("Publisher", this.txtPublisher.Text, FieldType.CharacterType);

                result.AddParameter("Weight", this.uneWeight.Value, FieldType.NumericType);
                result.AddParameter("Thickness", this.uneThickness.Value, FieldType.NumericType);

                result.AddParameter("Status", this.cboStatus.Value, FieldType.CharacterType);
                result.AddParameter("HoldStatus", this.chkStatus.Value, FieldType.BooleanType);

                result.AddParameter("PODSupplierOverride", this.chkPODOverride.Value, FieldType.BooleanType);
                
                //Return object
                return result;
            }
        }

        private void Stock_General_Load(object sender, EventArgs e)
        {
            // For view-only users, the status column of the location grid gets no editor.
            if (Utilities.SharedRoutines.CanOnlyViewStock)
            { 
                this.mrLocnQty.SetColumnEditor(0, EventClasses.EditControl.None);
            }
        }
    }
}
