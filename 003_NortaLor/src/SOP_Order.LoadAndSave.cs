/*
 * Loads a dealer account and its order lines into the order-entry form, validates the form, and
 * saves it as one database transaction. Selecting an account code disposes the loaded sub-panels
 * and then reads the dealer record, which sets pricing, tax, currency, shipper and default grid
 * values. LoadOrderAsEdit sets EditingOrder and loads the header, which sets and re-selects the
 * account code. It then loads the lines through the OrderLines setter and fills each row's
 * campaign dropdown on the UI thread. SaveRecord runs only when OkToSave passes, then executes all
 * update handlers together and afterwards either resets for a new order or closes. The shared
 * fields DocType, EditingOrder, OrderReference, WasReserved/WasUnReserved and ForceShutDown decide
 * how reservations are kept or released when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace NortaLor
{
    using DatabaseUpdate = Database.QueryHandler;
    using Infragistics.Win.UltraWinTabControl;
    using EventClasses;
    using Database;
    using System.ComponentModel;
    using System.Threading;
    using Utilities;

    internal sealed partial class SOP_Order : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Reserves stock for one grid row, only when DocType is 0. A discRateOverride of 0 or more
        /// is used as given; the default -1 instead adds column 7 to the _LINE_WHT_INDEX column, so
        /// 10 and 5 give 15.
        /// </summary>
        private void ReserveStock(int Index, double discRateOverride = -1)
        {
            // Every other document type returns here without touching the grid or any reservation.
            if (DocType != 0)
            {
                return;
            }

            bool reserved = Convert.ToBoolean(gridEditor1.GetCellValue(Index, "Reserved"));

            int qty;
            string stock, locn;

            string dealer = txtCode.Value.ToString();
            // The test is >= 0, so an override of exactly 0 replaces the summed columns rather
            // than falling back to them.
            double discRate = discRateOverride >= 0 ? discRateOverride : (gridEditor1.GetCellValue(Index, 7).ToString().ToDouble() + gridEditor1.GetCellValue(Index, _LINE_WHT_INDEX).ToString().ToDouble());
            locn = gridEditor1.GetCellValue(Index, 0).ToString();
            stock = gridEditor1.GetCellValue(Index, 1).ToString();
            qty = Convert.ToInt32(gridEditor1.GetCellValue(Index, 3));

            // A row already flagged Reserved has its earlier allocation released first. The
            // request below then uses the row's current location (column 0), stock (column 1) and
            // quantity (column 3).
            if (reserved)
            {
                int oldQty = Convert.ToInt32(gridEditor1.GetCellValue(Index, "ReservedQty"));
                string oldStk = gridEditor1.GetCellValue(Index, "ReservedStock").ToString();
                string oldLocn = gridEditor1.GetCellValue(Index, "ReservedLocation").ToString();

                UnReserveStock(Index);
            }

            // When ReserveQty returns false, no Reserved cells are written, WasReserved is left as
            // it was, and no tip is shown.
            if (sop.ReserveQty(locn, stock, qty, dealer, discRate, OrderReference))
            {
                // Copies what was actually reserved into separate cells. Later edits to columns 0,
                // 1 and 3 can then be told apart from the reserved location, stock and quantity.
                gridEditor1.SetCellValue("Reserved", Index, true);
                gridEditor1.SetCellValue("ReservedQty", Index, qty);
                gridEditor1.SetCellValue("ReservedStock", Index, stock);
                gridEditor1.SetCellValue("ReservedLocation", Index, locn);
                // FormClosing reads this flag when an existing order is being edited, and saves
                // the order if it is set.
                WasReserved = true;
                ErrorLogger.ShowTip(string.Format("Quantity '{0}' has been allocated and reserved.", qty), this);
            }
        }

        private void cboShipper_SelectionChanged(object sender, EventArgs e)
        {
            // The shipper address label is rebuilt from the combo's current value on every
            // selection change.
            labelShipper.AddressBody = sop.getShipperAddress((cboShipper.Value));
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the dealer record for txtCode and spreads it across the form, the grid column
        /// defaults and the sub-panels.
        /// </summary>
        private void LoadDealer()
        {
            try
            {
                // Clears the previous dealer state first, so a blank or rejected code leaves no
                // dealer row or NC value behind.
                DealerRecordRow = null;
                DealerNC = "";

                // The wait cursor is only set after these early returns, so none of them needs to
                // restore the cursor.
                if (txtCode.Value.ToString().Trim() == "")
                {
                    return;
                }

                //Account Suspension check
                if (sop.ACCOUNT.AcctIsSuspended(txtCode.Value.ToString()))
                {
                    string messg = "<b>This account has been suspended.</b><br/>";

                    // A suspended account can be used only when the user holds the override right
                    // and confirms. Otherwise the code is blanked and loading stops.
                    if (SharedRoutines.CanOverrideAcctOnStop)
                    {
                        messg += "Would you like to proceed anyway?";

                        if(!ErrorLogger.ConfirmTrue(messg))
                        {
                            txtCode.Value = "";
                            return;
                        }
                    }
                    else
                    {
                        messg += "Sorry, you can not proceed with this account.";
                        ErrorLogger.Prompt(messg);

                        txtCode.Value = "";
                        return;
                    }
                }

                this.Cursor = Cursors.WaitCursor;

                // Only the first row of the first table is used. A null result, an empty DataSet
                // or zero rows leaves every field untouched.
                DataSet ds = sop.getDealerRecord(txtCode.Value.ToString());

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow r = ds.Tables[0].Rows[0];

                            DealerRecordRow = r;

                            try
                            {
                                // _SHIPPER_CODE
                                cboShipper.Value = r["ShipperCode"].ToString();

                                FX_Code = r["CurrencyCode"].ToString();
                                // The exchange rate comes from the dealer's currency code, and
                                // both are kept for later pricing on the form.
                                FX_Rate = SharedRoutines.getForexRate(FX_Code);

                                // PriceNo
                                PriceNo = Convert.ToInt32(r["PriceNo"]);

                                // Price numbers outside 0 to 6 fall back to 0, so a stored 7 or -1
                                // both become price 0.
                                if (PriceNo < 0 || PriceNo >= 7)
                                {
                                    PriceNo = 0;
                                }

                                // The stored flags are negated, so DontStoreNYP = true gives
                                // AllowNYPbackorder = false, and the same holds for TOS.
                                AllowNYPbackorder = !Convert.ToBoolean(r["DontStoreNYP"]);
                                AllowTOSbackorder = !Convert.ToBoolean(r["DontStoreTOS"]);

                                labelInvoice.AddressBody = sop.BuildAddress(txtCode.Value.ToString(), true);
                                labelDelivery.AddressBody = OrderDeliveryAddress;

                                OverrideTax = Convert.ToBoolean(r["OverInvTax"]);

                                // When the dealer overrides invoice tax, new lines default to the
                                // dealer's Tax code; otherwise the tax column default is blank.
                                // DealerTax is stored in both cases.
                                if (OverrideTax)
                                {
                                    gridEditor1.SetColumnDefaultValue(_TAX_INDEX, r["Tax"].ToString());
                                }
                                else
                                {
                                    gridEditor1.SetColumnDefaultValue(_TAX_INDEX, "");
                                }

                                DealerTax = r["Tax"].ToString();

                                DealerNC = sop.getDealerAcctTypeNC(txtCode.Value.ToString());

                                string stockistLocn = r["StockistLocation"].ToString();

                                // Column 0 takes the stockist location as its default only when
                                // that location is non-blank. A blank value keeps whatever default
                                // the column already had.
                                if (stockistLocn.Trim() != "")
                                {
                                    gridEditor1.SetColumnDefaultValue(0, stockistLocn);
                                }

                                gridEditor1.SetColumnDefaultValue(9, DealerNC);

                                // ReqBY_Date
                                mskDateReqdBy.Value = sop.getRequiredByDate(txtCode.Value.ToString()).ToString();

                                // When postage is worked out by area, the courier list is refilled
                                // for the dealer's country and the first entry is selected, if
                                // there is one.
                                if (SharedRoutines.UsePostageByArea)
                                {
                                    SharedDialogs.PopulateCourierTypesByCountry(cboCourierType, r["Country"].ToString());

                                    if (cboCourierType.ItemCount > 0)
                                    {
                                        cboCourierType.SelectedIndex = 0;
                                    }
                                }

                                string memo = sop.ACCOUNT.getDealerMemo(txtCode.Value.ToString());

                                // The account memo pops up only when it has non-blank text.
                                if (memo.Trim() != "")
                                {
                                    SharedRoutines.DisplayMemo("Account Memo on " + txtCode.Value.ToString(), memo, SharedDialogs.ApplicationIcon);
                                }
                            }
                            finally
                            {
                                // Runs even when a field assignment above throws, so the
                                // sub-panels still receive the row and the code is marked
                                // unmodified. Panels set to null by ClearLoadedControls are
                                // skipped. The exception itself reaches the outer catch.
                                order_Header?.LoadDealer(r);
                                order_Payment?.LoadDealer(r);
                                weightPostage?.LoadDealer(r);

                                txtCode.IsModified = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }

            // Reached after both success and a handled exception, and restores the cursor set
            // before the dealer query.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Any change to the account text wipes the sub-panel entries, the address labels, the
        /// credit-limit override, the removed-lines list and the current transactions.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            order_Header?.ClearEntries();
            order_Notes?.ClearEntries();
            order_Payment?.ClearEntries();
            loadInvoice?.ClearEntries();
         
            labelInvoice.AddressBody = "";
            labelShipper.AddressBody = "";
            labelDelivery.AddressBody = "";
            IgnoreCreditLimit = false;

            // LoadOrderAsEdit loads the lines only after the header has set the account code, so
            // any clearing done here for that change happens before the lines arrive.
            OrderLinesRemoved.Clear();

            ClearTransactions();
        }

        /// <summary>
        /// Picking an account disposes the previously loaded sub-panels before loading the dealer.
        /// The dealer's row is therefore only passed to panels that are non-null at that point.
        /// </summary>
        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            this.ClearLoadedControls();

            LoadDealer();

            loadInvoice?.SetAccountCode(txtCode.Value?.ToString());

            // For new orders only: the 100 ms sleep runs off the UI thread. The completion
            // handler, raised once the worker ends, then focuses row 0, column 1 after this
            // selection handler has returned.
            if (!EditingOrder)
            {
                BackgroundWorker work = new BackgroundWorker();

                work.RunWorkerCompleted += (s, ev) =>
                {
                    gridEditor1.SetFocus(0, 1);
                };

                work.DoWork += (s, ev) =>
                {
                    Thread.Sleep(100);
                };

                work.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Disposes every control in controlsLoaded. An exception from one Dispose is handled and
        /// ends the loop, leaving the later controls undisposed.
        /// </summary>
        private void ClearLoadedControls()
        {
            try
            {
                foreach(Control ctrl in controlsLoaded)
                {
                    ctrl.Dispose();
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
            finally
            {
                // Always empties the list and nulls all nine panel references, whether or not
                // disposal failed. The null-conditional calls elsewhere in the class then skip
                // those panels.
                controlsLoaded.Clear();

                weightPostage = null;
                loadInvoice = null;
                gridErrors = null;
                gridTrack = null;
                stock_AutoInsert1 = null;
                documentPreviewer1 = null;
                order_Payment = null;
                order_Notes = null;
                order_Header = null;
            }
        }

        /// <summary>
        /// Runs the start-up routines, then hooks tab changes and, only when the control sits on a
        /// form, that form's closing event.
        /// </summary>
        private void SOP_Order_Load(object sender, EventArgs e)
        {
            try
            {
                execLoadRoutines();

                tabOrder.SelectedTabChanging += new SelectedTabChangingEventHandler(tabOrder_SelectedTabChanging);

                if (this.FindForm() != null)
                {
                    this.FindForm().FormClosing += new FormClosingEventHandler(SOP_Order_FormClosing);
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Resets form-level settings when the control loads. A new order gets the next SO
        /// reference here; when EditingOrder is already set, OrderReference is left as it is.
        /// </summary>
        private void execLoadRoutines()
        {
            SharedDialogs.BackOrderAllPrompts = false;

            if (!EditingOrder)
            {
                OrderReference = SharedRoutines.getNextReference(ReferenceTypes.SO, true);
            }

            AllowAllocateAndReserve = sop.Allocate_n_Reserve;

            // Forced address change is on only when CSV export is allowed and its default type is
            // Invoice.
            ForceAddressChange = sop.CanExportCSV && sop.DefaultCSVExport == CSVExportTypes.Invoice;
           
            // Exactly one of the two postage panels is visible: panel4 for postage by area, panel2
            // otherwise.
            if (SharedRoutines.UsePostageByArea)
            {
                panel4.Visible = true;
                panel2.Visible = false;
            }
            else
            {
                panel4.Visible = false;
                panel2.Visible = true;
            }
        }

        /// <summary>
        /// Unless ForceShutDown is set, a new order with allocate-and-reserve releases all line
        /// reservations when the form closes. An edited order with any reservation change is saved
        /// instead. Both actions apply only when DocType is 0.
        /// </summary>
        private void SOP_Order_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ForceShutDown)
            {
                if (!EditingOrder)
                {
                    if (AllocatenReserve && DocType == 0)
                    {
                        UnReserveAllLines();
                    }
                }
                else
                {
                    if (WasUnReserved || WasReserved)
                    {
                        if (DocType == 0)
                        {
                            ((Library.RecordBrowser)this).SaveRecord();
                        }
                    }
                }
            }
            // Set after every closing event, so a second closing event skips both the release and
            // the save.
            ForceShutDown = true;
        }

        private void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            // Fills the finder's records from whatever query string the finder supplies.
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Setting this to true makes FormClosing skip both the reservation release and the save of
        /// edits.
        /// </summary>
        internal bool CloseWithNoPrompt
        {
            get { return ForceShutDown; }
            set { ForceShutDown = value; }
        }

        /// <summary>
        /// Setting the code raises the control's item-selection event, so a caller gets the same
        /// handling as a user picking an account.
        /// </summary>
        public string AccountCode
        {
            get { return txtCode.Value.ToString(); }
            set
            {
                txtCode.Value = value;
                txtCode.RaiseItemSelectionEvent();
            }
        }

        private string AccountForexSymbol
        {
            // Looks up the dealer's currency and its symbol on every read; the result is not
            // cached.
            get { return SharedRoutines.getForexSymbol(sop.ACCOUNT.GetDealerCurrency(txtCode.Value.ToString())); }
        }

        public bool AccountEnabled
        {
            get { return txtCode.Enabled; }
            set
            {
                // The code box and its label are always enabled or disabled together.
                txtCode.Enabled = value;
                lblCode.Enabled = value;
            }
        }

        private bool AllocatenReserve
        {
            get { return AllowAllocateAndReserve; }
        }

        internal int OrderLineCount
        {
            get { return gridEditor1.RowCount; }
        }

        /// <summary>
        /// Binds a lines DataSet to the grid. A null DataSet or one with no tables unbinds the
        /// grid, while a table with zero rows is still bound.
        /// </summary>
        internal DataSet OrderLines
        {
            set
            {
                if(value != null)
                {
                    if(value.Tables.Count > 0)
                    {
                        // The nine working columns are added only when ReservedQty is missing, so
                        // a table that already has ReservedQty is assumed to carry the rest too.
                        if(!value.Tables[0].Columns.Contains("ReservedQty"))
                        {
                            DataColumn ReservedQty = value.Tables[0].Columns.Add("ReservedQty", typeof(int));
                            DataColumn ReservedStk = value.Tables[0].Columns.Add("ReservedStk", typeof(string));
                            DataColumn ReserveLocn = value.Tables[0].Columns.Add("ReserveLocn", typeof(string));

                            value.Tables[0].Columns.Add("Rejected", typeof(string));

                            DataColumn LineDiscAmt = value.Tables[0].Columns.Add("LineDiscAmt", typeof(string));
                            DataColumn LineGross = value.Tables[0].Columns.Add("LineGross", typeof(string));
                            DataColumn LineVAT = value.Tables[0].Columns.Add("LineVAT", typeof(string));
                            DataColumn LineNET = value.Tables[0].Columns.Add("LineNET", typeof(string));
                            value.Tables[0].Columns.Add("Automated", typeof(string));
                        }

                        foreach(DataRow dr in value.Tables[0].Rows)
                        {
                            // For rows saved as reserved, copies location, quantity and stock
                            // (columns 0, 3 and 1) into the reserved columns. This matches what
                            // ReserveStock records for a fresh reservation.
                            if(dr[_RESERVED_INDEX].ToBoolean())
                            {
                                dr[_RESVDLOC_INDEX] = dr[0].ToString();
                                dr[_RESVDQTY_INDEX] = dr[3].ToInteger();
                                dr[_RESVDSTK_INDEX] = dr[1].ToString();
                            }

                            // Line summaries are computed per row before binding, so ValidateAll
                            // and readTotals work from filled-in values.
                            HandleLineSummaries(dr);
                        }

                        gridEditor1.DataSource = value;
                        gridEditor1.ValidateAll();

                        readTotals();
                    }
                    else
                    {
                        gridEditor1.DataSource = null;
                    }
                }
                else
                {
                    gridEditor1.DataSource = null;
                }
            }
        }

        internal int DocumentType
        {
            get { return DocType; }
            set
            {
                // DocType is assigned before the switch, so an unknown value is stored and then an
                // exception is thrown.
                DocType = value;

                switch(DocType)
                {
                    // Invoices show tab 3 and hide tab 6. ProForma hides both tabs. Credit notes
                    // show tab 6, hide tab 3 and default the reason column to the configured
                    // credit reason.
                    case (int)ContentsDocumentType.Invoice:
                        gridEditor1.SetColumnDefaultValue(_REASON_INDEX, "");
                        tabOrder.Tabs[3].Visible = true;
                        tabOrder.Tabs[6].Visible = false;
                        lblDocType.Text = "INVOICE";
                        break;

                    case (int)ContentsDocumentType.ProForma:
                        gridEditor1.SetColumnDefaultValue(_REASON_INDEX, "");
                        tabOrder.Tabs[3].Visible = false;
                        tabOrder.Tabs[6].Visible = false;
                        lblDocType.Text = "PROFORMA";
                        break;

                    case (int)ContentsDocumentType.Credit:
                        gridEditor1.SetColumnDefaultValue(_REASON_INDEX, sop.DefaultCreditReason);

                        tabOrder.Tabs[6].Visible = true;
                        tabOrder.Tabs[3].Visible = false;
                        lblDocType.Text = "CREDIT NOTE";
                        break;

                    default:
                        throw new Exception("Invalid Document Type");
                }
            }
        }

        internal string Caption
        {
            get
            {
                // For example, an edited credit note gives "Editing Credit Note Order". An unknown
                // DocType throws instead of returning a title.
                string title = "New ";

                if (EditingOrder)
                {
                    title = "Editing ";
                }

                switch (DocType)
                {
                    case (int)ContentsDocumentType.Invoice:
                        title += "Invoice Order";
                        break;

                    case (int)ContentsDocumentType.ProForma:
                        title += "Proforma Order";
                        break;

                    case (int)ContentsDocumentType.Credit:
                        title += "Credit Note Order";
                        break;

                    default:
                        throw new Exception("Invalid Document Type");
                }

                return title;
            }
        }

        private void ultraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            string key = e.Item.Key;
        }

        private void sideBar1_Click(object sender, EventArgs e)
        {
            
        }

        private void radExtend_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void radSimple_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void lvBands_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private double Weight_Value
        {
            // Returns the total weight only when postage is charged by weight, and 0 otherwise.
            // The setter writes the text regardless of the postage mode.
            get
            {
                if (IsPostageByWeight)
                {
                    return totalWeight.NumericValue;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                totalWeight.Value = value.ToString();
                
            }
        }

        private void tabSects_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
           
        }
       
        /// <summary>
        /// Returns false and changes nothing when the order cannot be edited. Otherwise
        /// EditingOrder is set before any loading, so the account selection raised inside
        /// LoadOrderHeader skips the new-order grid focus.
        /// </summary>
        internal bool LoadOrderAsEdit(string OrderRef)
        {
            if (sop.OrderIsEditable(OrderRef))
            {
                EditingOrder = true;

                // The header is loaded before the detail, because loading it sets the account code
                // and the document type that the lines depend on.
                LoadOrderHeader(OrderRef, false);
                LoadOrderDetail(OrderRef, false);
                SetRowDropdowns_Async();

                tabOrder.Tabs[0].Selected = true;

                // Stops the start-up timer from moving focus back to the code box. Also locks the
                // code and the close-after-save option for the edited order.
                timer1.Enabled = false;
                chkClose.Enabled = false;
                txtCode.Enabled = false;

                soP_OrderLineProperty1.SelectedObject = null;

                return true;
            }

            return false;
        }

        /// <summary>
        /// The background thread only calls back onto the grid's thread, so the dropdowns are still
        /// filled on the UI thread, after LoadOrderAsEdit has returned.
        /// </summary>
        private void SetRowDropdowns_Async()
        {
            Thread thread = new Thread(new ThreadStart(SetRowDropdowns_Thread));
            thread.IsBackground = true;
            thread.Start();
        }

        private delegate void SetRowDropdowns_CallBack();

        private void SetRowDropdowns_Thread()
        {
            // On the worker thread InvokeRequired is true, and Invoke blocks the worker until all
            // rows are done.
            if (gridEditor1.InvokeRequired)
            {
                SetRowDropdowns_CallBack callback = SetRowDropdowns_Called;
                gridEditor1.Invoke(callback);
            }
            else
            {
                SetRowDropdowns_Called();
            }
        }

        /// <summary>
        /// One exception is handled and ends the loop, so the rows after the failing one keep their
        /// old dropdowns.
        /// </summary>
        private void SetRowDropdowns_Called()
        {
            try
            {
                for (int i = 0; i < gridEditor1.RowCount; i++)
                {
                    SetRowDropdowns_Campaign(i);
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private void SetRowDropdowns_Campaign(int i)
        {
            string stock;

            stock = gridEditor1.GetCellValue(i, 1).ToString();

            // Rows with no stock code are skipped; the others get their campaign list from the
            // stock code.
            if(!string.IsNullOrEmpty(stock))
            {
                DataSet ds = sop.getCampaigns(stock);

                gridEditor1.setDropdownValues(i, _CAMPAIGN_INDEX, ds);
            }
        }

        /// <summary>
        /// With onlyDone set, reads completed lines and sets RecNo to 0 on every row; otherwise
        /// reads the active lines. OrderRef must parse as an int, or Convert throws.
        /// </summary>
        private void LoadOrderDetail(string OrderRef, bool onlyDone)
        {
            Cursor = Cursors.WaitCursor;

            DataSet ds;

            if (onlyDone)
            {
                ds = sop.getOrderDetails_DONE(Convert.ToInt32(OrderRef));

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            r["RecNo"] = 0;
                        }
                    }
                }
            }
            else
            {
                ds = sop.getOrderDetails_ACTIVE(Convert.ToInt32(OrderRef));
            }

            // Assigning OrderLines binds, validates and totals the lines; a null result unbinds
            // the grid.
            OrderLines = ds;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A full load (partLoad false) also sets the reference, account, document type, weight
        /// fields, required-by date and courier. A part load only refreshes the shipper and the
        /// sub-panels.
        /// </summary>
        private void LoadOrderHeader(string OrderRef, bool partLoad)
        {
            DataSet ds = sop.getOrderHeader(Convert.ToInt32(OrderRef));

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow r = ds.Tables[0].Rows[0];

                        if (!partLoad)
                        {
                            //save reference
                            OrderHeaderRow = r;

                            OrderReference = OrderRef.ToLong();
                            txtCode.Value = r["Cust_Code"].ToString();
                            // Raises the selection event after the code is set, so the dealer
                            // defaults load before the header's own values overwrite shipper, date
                            // and courier below.
                            txtCode.RaiseItemSelectionEvent();

                            cboShipper.Value = r["Shipper"].ToString();

                            DocumentType = Convert.ToInt32(r["DocType"]);

                            //Weight
                            Weight_Value = SharedRoutines.ToDouble(r["WT_Stock"]);
                            Weight_Area = r["WT_Area"].ToString();
                            Weight_Courier = r["WT_Carrier"].ToString();
                            Weight_Band = r["WT_Band"].ToString();

                            mskDateReqdBy.Value = r["ReqBY_Date"].ToString();

                            // Detaches the value-changed handler while the stored carrier is
                            // written, so loading does not run the handler, then attaches it
                            // again.
                            cboCourierType.ValueChanged -= CboCourierType_ValueChanged;
                            cboCourierType.Value = r["Actual_Carrier"].ToString();
                            cboCourierType.ValueChanged += CboCourierType_ValueChanged;
                        }

                        cboShipper.Value = r["Shipper"].ToString();

                        order_Header?.LoadOrderHeader(r, partLoad);
                        order_Notes?.LoadOrderHeader(r, partLoad);
                        order_Payment?.LoadOrderHeader(r, partLoad);
                        weightPostage?.LoadOrderHeader(r, partLoad);
                    }
                }
            }
        }

        /// <summary>
        /// One-shot start-up step: selects the first tab, focuses the account code and then
        /// disables the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            tabOrder.Tabs[0].Selected = true;

            txtCode.Focus();

            timer1.Enabled = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.Confirm("This action will clear all order detail lines. Proceed?") == DialogResult.OK)
            {
                // Each row goes through ProcessRowDeletion before the grid is emptied, then totals
                // are recomputed to zero lines.
                for (int i = 0; i < gridEditor1.RowCount; i++)
                {
                    this.ProcessRowDeletion(i);
                }

                gridEditor1.ClearRows();

                this.readTotals();
            }
        }

        private void chkDontMerge_Load(object sender, EventArgs e)
        {
            
        }

        private void ClearRows()
        {
            // Reservations are released only for new orders; an edited order keeps its
            // reservations when the rows are cleared.
            if (!EditingOrder)
            {
                UnReserveAllLines();
            }

            gridEditor1.ClearRows();
            
            soP_OrderLineProperty1.SelectedObject = null;

            readTotals();
        }

        internal void ClearTransactions()
        {
            ClearRows();

            order_Payment?.ClearEntries();

            // Called from the account text change and after saving a new order. It clears the
            // lines and payment and resets the unreserve flag.
            WasUnReserved = false;
        }

        /// <summary>
        /// Validation getter with side effects. It clears ActiveControl and validates the form so
        /// pending edits are committed, may rewrite PaymentAmount and IsPaymentReceived, and shows
        /// a prompt before any false return.
        /// </summary>
        internal bool OkToSave
        {
            get
            {
                this.ActiveControl = null;

                if (this.FindForm() != null)
                {
                    this.FindForm().Validate();
                }

                WellValidated = true;

                // An edited order must still be editable. A new order must not reuse an existing
                // reference.
                if (EditingOrder)
                {
                    if (!sop.OrderIsEditable(OrderReference.ToString()))
                    {
                        ErrorLogger.Prompt("ORDER CANNOT BE SAVED, because some order(s) on this window have been completed.");
                        return false;
                    }
                }
                else
                {
                    if (sop.OrderExists(OrderReference))
                    {
                        ErrorLogger.Prompt("ORDER NOT SAVED, due to duplicated ORDER REFERENCE No.");
                        return false;
                    }
                }

                //check whether account code has been selected.
                if (txtCode.Value.ToString().Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the Account Code.");
                    txtCode.Focus();
                    return false;
                }

                // When the header panel is loaded its own checks are used; otherwise the same
                // required fields are checked here. Journal type is required only for subscription
                // account types.
                if (order_Header != null)
                {
                    if (!order_Header.OkToSave())
                    {
                        return false;
                    }
                }
                else
                {
                    //check whether there is an account type.
                    if (OrderAccountType.Trim() == "")
                    {
                        ErrorLogger.Prompt("Please enter the Account Type.");
                        return false;
                    }

                    //check whether there is journal type.
                    if (string.IsNullOrWhiteSpace(JournalType))
                    {
                        if (sop.IsForSubscriptions(OrderAccountType))
                        {
                            ErrorLogger.Prompt("Please enter the Journal Type.");
                            return false;
                        }
                    }

                    //check whether there is a Sale type
                    if (string.IsNullOrWhiteSpace(OrderSaleType))
                    {
                        ErrorLogger.Prompt("Please enter the Sale Type.");
                        return false;
                    }

                    //check whether the order status has been selected
                    if (string.IsNullOrWhiteSpace(OrderStatus))
                    {
                        ErrorLogger.Prompt("Please enter the Order Status.");
                        return false;
                    }

                    //check whether the order source has been selected
                    if (string.IsNullOrWhiteSpace(OrderSource))
                    {
                        ErrorLogger.Prompt("Please enter the Order Source.");
                        return false;
                    }
                }

                /* Check if Payment Received is Checked */
                if (IsPaymentReceived)
                {
                    // Full payment copies the NET total into PaymentAmount. A zero partial amount
                    // is an error only when the account type must be paid; otherwise payment is
                    // marked as not received, which skips the method, bank and description checks.
                    if (IsFullPayment)
                    {
                        PaymentAmount = totalNET.Value.ToDecimal();
                    }
                    else
                    {
                        if (PaymentAmount == 0)
                        {
                            if (sop.OrderMustBePaid(OrderAccountType))
                            {
                                ErrorLogger.Prompt("Please enter the Payment Amount.");
                                return false;
                            }
                            else
                            {
                                IsPaymentReceived = false;
                            }
                        }
                    }
                    
                    if (IsPaymentReceived)
                    {
                        if (string.IsNullOrWhiteSpace(PaymentMethod))
                        {
                            ErrorLogger.Prompt("Please enter the Payment Method.");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(PaymentBank))
                        {
                            ErrorLogger.Prompt("Please select the bank.");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(PaymentDescription))
                        {
                            ErrorLogger.Prompt("Please enter the Payment Description.");
                            return false;
                        }
                    }
                }

                string myLocationRestriction = SharedRoutines.RestrictLocation;
                string errors = "";

                //validate all rows.
                for (int i = 0; i < gridEditor1.RowCount; i++)
                {
                    //check location
                    string locn = gridEditor1.GetCellValue(i, 0).ToString();

                    if (locn.Trim() == "")
                    {
                        errors += string.Format("Line {0}: Unspecified location.<br/>", i + 1);
                    }

                    if (locn.Trim() != "")
                    {
                        // With a location restriction set, every line must use exactly that
                        // location, compared without regard to case.
                        if (myLocationRestriction.Trim() != "")
                        {
                            if (locn.ToLowerInvariant() != myLocationRestriction.ToLowerInvariant())
                            {
                                errors += string.Format("Line {0}: <b>Sorry, but you can not sell from this location '{1}'</b><br/>since you have been restricted to sell from ONLY this location '{2}'.<br/>", i + 1, locn, myLocationRestriction);
                            }
                        }
                    }
                    
                    string stock = gridEditor1.GetCellValue(i, 1).ToString();
                    
                    //check stock
                    if (stock.Trim() == "")
                    {
                        errors += string.Format("Line {0}: Unspecified stock code.<br/>", i + 1);
                    }
                    else
                    {
                        if (!sop.STOCK.CodeExists(stock))
                        {
                            errors += string.Format("Line {0}: Specified stock code does not exist.<br/>", i + 1);
                        }
                    }

                    //check tax
                    if (gridEditor1.GetCellValue(i, _TAX_INDEX).ToString().Trim() == "")
                    {
                        errors += string.Format("Line {0}: Unspecified tax code.<br/>", i + 1);
                    }

                    //check quantity
                    if (DocType != (int)ContentsDocumentType.Credit)
                    {
                        string qty = gridEditor1.GetCellValue(i, 3).ToString();

                        if (qty.Trim() == "" || qty.Trim() == "0")
                        {
                            errors += string.Format("Line {0}: Zero-Quantity order line is not allowed. <br/>You must enter quantity.<br/>", i + 1);
                        }

                        string lang = gridEditor1.GetCellValue(i, _LANGUAGE_INDEX).ToString();
                        string territory = gridEditor1.GetCellValue(i, _TERRITORY_INDEX).ToString();

                        if (sop.RightsSold(stock, lang, territory))
                        {
                            errors += string.Format("Line {0}: Sales right on this stock has been sold. <br/>You may change the language or territory and then try again.<br/>", i + 1);
                        }
                    }
                }

                if (errors.Trim() != "")
                {
                    ErrorLogger.Prompt(errors);
                    return false;
                }

                // WellValidated was set to true at the top and is returned once every check has
                // passed.
                return WellValidated;
            }
        }

        void Library.RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Saves only after OkToSave passes. All update handlers run in one database transaction,
        /// and the follow-up steps run only if that transaction succeeds.
        /// </summary>
        void Library.RecordBrowser.SaveRecord()
        {
            try
            {
                if (OkToSave)
                {
                    Cursor = Cursors.WaitCursor;

                    List<DatabaseUpdate> queries = this.getAllUpdateHandlers();

                    if (queries.Count > 0)
                    {
                        if (DatabaseHandler.ExecuteTransaction(queries))
                        {
                            // Stage rules are applied to the saved order only after the commit.
                            new Utilities.Distribution().ApplyStageRules(OrderReference);

                            // Acknowledgement documents print on a background thread, so the save
                            // path does not wait for printing.
                            if (Ack_No > 0)
                            {
                                PreviewAckDocs_Async(new[] { Ack_No.ToString() });
                            }

                            if (chkProcess.BooleanValue)
                            {
                                string DocRange = OrderReference.ToString();

                                // An invoice under two-tier processing is released as Invoice
                                // paper; any other case casts DocumentType straight to PaperTypes.
                                if (DocumentType == (int)ContentsDocumentType.Invoice && sop.Using2Tier)
                                {
                                    SharedDialogs.Prompt_SOP_Release(PaperTypes.Invoice, this, DocRange, false);
                                }
                                else
                                {
                                    SharedDialogs.Prompt_SOP_Release((PaperTypes)DocumentType, this, DocRange, false);
                                }
                            }

                            // An edited order notifies listeners, then sets ForceShutDown so that
                            // closing does not save it a second time.
                            if (EditingOrder)
                            {
                                RaiseAfterSavingOrder();
                                ForceShutDown = true;
                            }
                            else
                            {
                                // A new order without close-after-save takes a fresh reference and
                                // clears the form for the next order.
                                if (!chkClose.BooleanValue)
                                {
                                    OrderReference = SharedRoutines.getNextReference(ReferenceTypes.SO, true);

                                    gridEditor1.ClearRows();
                                    tabOrder.Tabs[0].Selected = true;

                                    this.ClearTransactions();

                                    txtCode.Value = "";

                                    txtCode.Focus();

                                    Cursor = Cursors.Default;
                                }
                            }

                            if (chkClose.BooleanValue)
                            {
                                gridEditor1.ClearRows();
                                this.CloseForm();
                            }
                        }
                        else
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                    }
                }
                else
                {
                    tabOrder.Tabs[0].Selected = true;
                }
                
            }
            catch (Exception ex)
            {
                // Any exception during save is shown as a prompt and the cursor is reset; the
                // exception is not rethrown.
                ErrorLogger.Prompt(ex.Message);

                Cursor = Cursors.Default;
            }
        }

        private void RaiseAfterSavingOrder()
        {
            // Listeners receive this control as the sender; with no listeners, nothing happens.
            if (afterSavingOrderHandler != null)
            {
                afterSavingOrderHandler(this, EventArgs.Empty);
            }
        }

        private void CloseForm()
        {
            if (this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        private void PreviewAckDocs_Async(string[] DocNos)
        {
            // A new background thread per call, so printing neither blocks the UI nor keeps the
            // process alive.
            Thread th = new Thread(new ParameterizedThreadStart(PreviewAckDocs_Thread));
            th.IsBackground = true;
            th.Start(DocNos);
        }
        private void PreviewAckDocs_Thread(object Docs)
        {
            // Printing errors are handled on this thread and never reach the caller of SaveRecord.
            try
            {
                SharedRoutines.PrintDocuments((string[])Docs, DocumentTypes.Order, null);
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }
    }
}
