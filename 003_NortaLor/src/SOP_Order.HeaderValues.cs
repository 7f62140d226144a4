/*
 * Turns the order entry control's header values and line grid into a list of database update
 * handlers for saving a sales order. getAllUpdateHandlers runs a credit-limit check and releases
 * reservations first, then FillUpdateHandlers walks the grid, adds up the totals and appends line,
 * deletion, header and invoice handlers in that order. Header values come from properties that
 * read the order_Header, order_Notes, order_Payment or weightPostage sub-controls when they exist.
 * Without them, the properties fall back to OrderHeaderRow, then DealerRecordRow, then a fixed
 * default. The RecordBrowser members report that only saving and refreshing are enabled, and the
 * unsupported operations throw.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Utilities;
using Library;
using Infragistics.Win.UltraWinEditors;
using Database;

namespace NortaLor
{
    internal sealed partial class SOP_Order : UserControl, RecordBrowser
    {
        /// <summary>
        /// Entry point for saving: returns the handlers that persist the current order. For an
        /// active order, a credit-limit result of AbandonAction throws, so no list is returned and
        /// the exception's message reaches the caller. IgnoreOrder clears IgnoreCreditLimit and
        /// releases all reservations before the build continues. Any other result falls through
        /// unchanged.
        /// </summary>
        internal List<QueryHandler> getAllUpdateHandlers()
        {
            // The status is lower-cased before the comparison, so "Active", "ACTIVE" and "active"
            // all take this branch. With no header sources, OrderStatus defaults to "Active", so a
            // fresh order is credit-checked.
            if (this.OrderStatus.ToLowerInvariant() == "active")
            {
                // The check uses the account code and the displayed net total, converted to
                // decimal from the editor's numeric value.
                switch(SharedDialogs.IsCreditLimited(this.txtCode.Value.ToString(), (decimal)this.totalNET.NumericValue,  this))
                {
                    case BackOrderAction.AbandonAction:
                        throw new Exception("Order was not saved due to credit limit.");
                    case BackOrderAction.IgnoreOrder:
                        this.IgnoreCreditLimit = false;
                        UnReserveAllLines();
                        break;
                }
            }
            // Reservations are released for any non-active status, and also for DocType 1 whatever
            // the status. For example, "Held" releases them, and "Active" with DocType 1 releases
            // them too.
            if (this.OrderStatus.ToLowerInvariant() != "active" || DocType == 1)
                UnReserveAllLines();

            // FillUpdateHandlers only appends to the list it is given, so the caller receives
            // every handler in the order it was added.
            List<QueryHandler> result = new List<QueryHandler>();
            FillUpdateHandlers(result);
            return result;
        }
        /// <summary>
        /// Builds every handler for the save in one pass over the grid. Non-rejected rows add to
        /// the running gross, tax and net totals, and each becomes an update (saved RecNo) or an
        /// insert. Inserted subscription titles are expanded into component lines. Rejected rows
        /// are queued for deletion and written as invoice detail lines. Deletions, the order header
        /// and, if any row was rejected, the invoice head follow, in that order.
        /// </summary>
        private void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            
            String Order_Ref = this.txtCode.Value.ToString();
            // The currency is looked up from the account code, and that same code goes to every
            // line, header and invoice call below.
            String Curr_Code = sop.getFXCode(this.txtCode.Value.ToString());
            String Status_Code = this.OrderStatus;
            decimal Gross_Total = 0.00M;
            decimal Tax_Amnt = 0.00M;
            decimal Net_Total = 0.00M;

            // Zero means no rejected row has been seen yet. The same test decides when invoice
            // references are allocated and whether the invoice head is written at the end.
            long NL = 0;
            Document_Totals D_Tots = null;
            // Reset on every save, so a save with no rejected rows leaves Ack_No at 0.
            this.Ack_No = 0;
         
            for (int i = 0; i < this.gridEditor1.RowCount; i++)
            {
                // RecNo, Reserved, IsComponent and Rejected are read by column name. The other
                // cells are read by fixed position or by the class's index constants.
                Object recno = this.gridEditor1.GetCellValue(i, "RecNo");
                String Line_Type = this.gridEditor1.GetCellValue(i, 0).ToString();
                String Stock_Code = this.gridEditor1.GetCellValue(i, 1).ToString();
                String Loc_Code = this.gridEditor1.GetCellValue(i, 4).ToString();
                String Title = this.gridEditor1.GetCellValue(i, 5).ToString();
                String Del_addr = this.gridEditor1.GetCellValue(i, 9).ToString();
                String tax_Code = this.gridEditor1.GetCellValue(i, _TAX_INDEX).ToString();
                String Campaign = this.gridEditor1.GetCellValue(i, _CAMPAIGN_INDEX).ToString();
                String Tax_Reason = this.gridEditor1.GetCellValue(i, _REASON_INDEX).ToString();
                String ShipTo = this.gridEditor1.GetCellValue(i, _TERRITORY_INDEX).ToString();
                String Language = this.gridEditor1.GetCellValue(i, _LANGUAGE_INDEX).ToString();
                // The numeric and boolean cells go through Convert, so a null cell becomes 0 or
                // false. String cells use ToString and need a non-null value.
                Decimal Unit_Price = Convert.ToDecimal(this.gridEditor1.GetCellValue(i, 6));
                double discount_per = Convert.ToDouble(this.gridEditor1.GetCellValue(i, 7));
                double line_WHT = Convert.ToDouble(this.gridEditor1.GetCellValue(i, _LINE_WHT_INDEX));
                Decimal Line_Discount = Convert.ToDecimal(this.gridEditor1.GetCellValue(i, 8));
                Boolean Update_Stock = Convert.ToBoolean(this.gridEditor1.GetCellValue(i, _UPDATE_INDEX));
                Boolean Reserved = Convert.ToBoolean(this.gridEditor1.GetCellValue(i, "Reserved"));
                Boolean isComponent = Convert.ToBoolean(this.gridEditor1.GetCellValue(i, "IsComponent"));
                Boolean Rejected = Convert.ToBoolean(this.gridEditor1.GetCellValue(i, "Rejected"));
               
                
                Int32 Qty = Convert.ToInt32(this.gridEditor1.GetCellValue(i, 3));
                if (!Rejected)
                {
                    // Rejected rows are left out of all three totals. The per-line discount is
                    // added to the net total only, not to gross or tax.
                    Gross_Total += SharedRoutines.CalculateGross(Qty, Unit_Price, discount_per, false);
                    Tax_Amnt += SharedRoutines.CalculateTax(tax_Code, Qty, Unit_Price, discount_per, Line_Type, Order_Ref, false);
                    Net_Total += SharedRoutines.CalculateNET(tax_Code, Qty, Unit_Price, discount_per, Line_Type, Order_Ref, false) + Line_Discount;

                    // A row counts as already saved only when RecNo is non-null, not blank and not
                    // "0". For example, RecNo "" or "0" goes to the insert branch, and "57" goes
                    // to the update branch.
                    if ((recno != null) && (recno.ToString().Trim() != "") && (recno.ToString().Trim() != "0"))
                    {
                        sop.UpdateOrderDetail(qhs,recno, this.DocType, Order_Ref, Line_Type, Stock_Code, Qty, Loc_Code, Title, Unit_Price, discount_per, Line_Discount, Del_addr, Campaign, tax_Code, Tax_Reason, ShipTo, Language, Update_Stock, Reserved, isComponent, Curr_Code, Status_Code, line_WHT);
                        // Skips the subscription expansion for existing lines, so re-saving an
                        // order doesn't insert their component lines a second time.
                        continue;
                    }
                    else
                        sop.InsertOrderDetail(qhs,"" + OrderReference, this.DocType, Order_Ref, Line_Type, Stock_Code, Qty, Loc_Code, Title, Unit_Price, discount_per, Line_Discount, Del_addr, Campaign, tax_Code, Tax_Reason, ShipTo, Language, Update_Stock, Reserved, isComponent, Curr_Code, Status_Code, 0, false, line_WHT);



                    //Check for a subscription being added
                    if (sop.STOCK.IsSubscriptionsTitle(Stock_Code))
                    {
                        //If a Subscriptions product is being entered, we must create
                        //the component Stock lines that comprise it
                        DataSet ds = sop.STOCK.getComponents(Stock_Code);
                        // Only newly inserted subscription titles reach here. Each component row
                        // becomes its own line with zero price and discount, Reserved false and
                        // isComponent true.
                        if (ds != null)
                        {
                            if (ds.Tables.Count > 0)
                            {
                                // Only the first table is used. Column 0 supplies the component
                                // stock code, which is also used to look up its title, and column
                                // 1 supplies the quantity per title.
                                foreach (DataRow q in ds.Tables[0].Rows)
                                {
                                    // A component quantity below 1 is treated as 1, then
                                    // multiplied by the line quantity. For example, a component
                                    // quantity of 0 and a line quantity of 3 gives 3, and 2 and 3
                                    // gives 6.
                                    int Quantity = Convert.ToInt32(q[1]);
                                    if (Quantity < 1)
                                        Quantity = 1;

                                    sop.InsertOrderDetail(qhs,"" + OrderReference, this.DocType, Order_Ref, Line_Type, q[0].ToString(), Quantity * Qty, Loc_Code, sop.STOCK.getStockTitle(q[0].ToString()), 0.00M, 0.00, 0.00M, Del_addr, Campaign, tax_Code, Tax_Reason, ShipTo, Language, Update_Stock, false, true, Curr_Code, Status_Code, 0, false, 0.00);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A rejected row that was already saved is queued so the deletion loop below
                    // removes it from the order. A rejected row with no RecNo goes only to the
                    // invoice.
                    if ((recno != null) && (recno.ToString().Trim() != "") && (recno.ToString().Trim() != "0"))
                        OrderLinesRemoved.Add(recno.ToString());

                    // The first rejected row allocates the invoice and acknowledgment references
                    // and a single Document_Totals. Every later rejected row in this save shares
                    // them.
                    if (NL == 0)
                    {
                        NL = SharedRoutines.getNextReference(ReferenceTypes.SalesInvoice, true);
                        this.Ack_No = SharedRoutines.getNextReference(ReferenceTypes.SalesAcknowledgment, true);
                        D_Tots = new Document_Totals();
                    }

                    // Each rejected line becomes an invoice detail line under NL and Ack_No, with
                    // its amounts collected in D_Tots. D_Tots is handed to SaveInvoiceHead after
                    // the loop.
                    sop.SaveInvoiceDetail(qhs,InvoicingType.Invoice_Pinned, 5, this.Ack_No, OrderReference, false, Curr_Code, SharedRoutines.getForexRate(Curr_Code), Stock_Code, Title, Loc_Code, Qty, Unit_Price, discount_per, 0.00, line_WHT, 0, tax_Code, Line_Type, isComponent, Language, ShipTo, false, true, this.OrderInlineText, Tax_Reason, this.OrderSource, NL, D_Tots, OrderProcess.None);
                }

            }

            // Deletion handlers come after all line handlers. This method doesn't clear the list,
            // and blank entries are skipped.
            for (int i = 0; i < this.OrderLinesRemoved.Count; i++)
            {
                if (this.OrderLinesRemoved[i].Trim() != "")
                    sop.DeleteOrderLine(qhs,this.OrderLinesRemoved[i]);
            }

            // EditingOrder picks update or insert, and both get the same arguments. The totals
            // cover only the rows that weren't rejected, and DateTime.Now is taken separately for
            // each of its two arguments.
            if (EditingOrder)
                sop.UpdateOrderHeader(qhs,DocType, "" + OrderReference, Order_Ref, this.OrderSaleType, this.OrderAccountType, this.JournalType, "", this.OrderTrackNumber, this.OrderStatus, this.OrderSource, this.labelInvoice.AddressBody, this.IsAddressChanged, this.OrderDeliveryAddress, this.cboShipper.Value, DateTime.Now, DateTime.Now, this.OrderReceivedDate, this.mskDateReqdBy.DateValue, this.Weight_Courier, this.Weight_Postage, this.Weight_Area, this.Weight_Band, this.OrderInlineText, this.OrderFootNote, this.OrderFootNote2, this.IsPaymentReceived, this.PaymentAmount, this.PaymentMethod, this.PaymentDescription, this.PaymentBank, this.IsDontMerge, Gross_Total,Tax_Amnt,Net_Total,this.totalWeight.NumericValue,this.IgnoreCreditLimit, Curr_Code, "", this.OrderInformation,cboCourierType.Value);
            else
                sop.InsertOrderHeader(qhs,DocType, "" + OrderReference, Order_Ref, this.OrderSaleType, this.OrderAccountType, this.JournalType, "", this.OrderTrackNumber, this.OrderStatus, this.OrderSource, this.labelInvoice.AddressBody, this.IsAddressChanged, this.OrderDeliveryAddress, this.cboShipper.Value, DateTime.Now, DateTime.Now, this.OrderReceivedDate, this.mskDateReqdBy.DateValue, this.Weight_Courier, this.Weight_Postage, this.Weight_Area, this.Weight_Band, this.OrderInlineText, this.OrderFootNote, this.OrderFootNote2, this.IsPaymentReceived, this.PaymentAmount, this.PaymentMethod, this.PaymentDescription, this.PaymentBank, this.IsDontMerge, Gross_Total, Tax_Amnt, Net_Total, this.totalWeight.NumericValue, this.IgnoreCreditLimit, Curr_Code, "", this.OrderInformation,cboCourierType.Value);
            
            // Written only when a rejected row set NL, so the invoice head is the last handler in
            // the list.
            if (NL > 0)
                sop.SaveInvoiceHead(qhs,D_Tots,InvoicingType.Invoice_Pinned, 5, Ack_No, sop.TransactionDate, OrderReference, Curr_Code, SharedRoutines.getForexRate(Curr_Code), Order_Ref, this.OrderFootNote, this.OrderFootNote2, this.cboShipper.Value, OrderDeliveryAddress, sop.AcknowledgmentLayout, false, "", "", "", false, 0, NL, this.OrderSaleType, false);

        }

        private void txtCode_Load(object sender, EventArgs e)
        {

        }

        private void mrLines_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation, then rebuilds the order. A new order clears the grid and raises
        /// txtCode's item-selection event again for the current code. An order being edited is
        /// reloaded by OrderReference, and its result isn't used. The first tab is then selected.
        /// Any exception is swallowed, so a failed reload gives no message and leaves the control
        /// as it was when the failure happened.
        /// </summary>
        void RecordBrowser.ReLoadRecord()
        {
            try
            {
                if(ErrorLogger.ConfirmTrue("... about to reset your order. Proceed?"))
                {
                    if (!this.EditingOrder)
                    {
                        this.ClearRows();
                        this.txtCode.RaiseItemSelectionEvent();
                    }
                    else
                    {
                        bool Result = this.LoadOrderAsEdit(this.OrderReference.ToString());
                    }

                    this.tabOrder.Tabs[0].Selected = true;
                }
                

                
            }
            catch { }
        }

        /// <summary>
        /// Unsupported, and DeletionEnabled reports false.
        /// </summary>
        void RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The record-navigation members all throw, and BrowsingEnabled reports false.
        /// </summary>
        void RecordBrowser.FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// These flags describe the control's abilities: saving and refreshing true, browsing,
        /// deletion and creation false.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.SavingEnabled
        {
            get { return true; }
        }

        bool RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Opens the new-record pad of the account code editor.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.txtCode.ShowNewRecordPad();
        }

        /// <summary>
        /// The data-list outputs all throw, and ContainsDataList reports false for them.
        /// </summary>
        void RecordBrowser.Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Also drives PrintingEnabled and PreviewEnabled, so both return false.
        /// </summary>
        bool RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        /// <summary>
        /// Reacts to tab changes by index. Tab 0 focuses the code editor when it is enabled. Tabs 8
        /// and 9 query tracking and error rows for OrderReference on every selection, so their
        /// grids are refreshed each time. Other tabs do nothing.
        /// </summary>
        private void tabOrder_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

            switch (e.Tab.Index)
            {
                case 0:
                    if (this.txtCode.Enabled)
                    {
                        this.txtCode.Focus();
                    }
                    break;
                case 8:
                    this.gridTrack.DataSource = sop.getOrderTracking(this.OrderReference);
                    break;
                case 9:
                    this.gridErrors.DataSource = sop.getOrderErrors(this.OrderReference);
                    break;

            }
            
            
        }

       
        
        private void mskDateReqdBy_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribers are stored on additionalHandler.
        /// </summary>
        public event EventHandler PropertyValueChanged
        {
            // The event has no storage of its own; subscribers are added to and removed from
            // additionalHandler.
            add { this.additionalHandler += value; }
            remove { this.additionalHandler -= value; }
        }

        public bool PrintingEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        /// <summary>
        /// Narrows the account lookup to accounts with BizRelate below 2, account type SL or CT,
        /// and a type code whose AcctTypes row has For_Subscribe set for the current company. The
        /// company code is formatted into the filter text.
        /// </summary>
        internal void SetupForSubscriptions()
        {
            this.txtCode.Record_Filter = string.Format("BizRelate < 2 and (AcctType = 'SL' or AcctType = 'CT') and Type_Code IN (Select Code from AcctTypes where For_Subscribe <> 0 and CompanyRecNo = {0})",
                DatabaseHandlers.CompanyCode);
        }

        /// <summary>
        /// Settable only inside the class. This row and OrderHeaderRow are the fallbacks the header
        /// properties below use when order_Header is absent.
        /// </summary>
        public DataRow DealerRecordRow
        {
            get;
            private set;
        }

        public DataRow OrderHeaderRow
        {
            get;
            private set;
        }

        /// <summary>
        /// The getter prefers order_Header and uses the backing field otherwise. The setter writes
        /// both, so the value is kept even while order_Header is null.
        /// </summary>
        private bool ForceAddressChange
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.ForceAddressChange;
                else
                    return _ForceAddressChange;
            }
            set
            {
                _ForceAddressChange = value;
                if (this.order_Header != null)
                    this.order_Header.ForceAddressChange = value;
            }
        }

        /// <summary>
        /// Same dual storage as ForceAddressChange: the backing field always gets the value, and
        /// order_Header gets it too when present.
        /// </summary>
        private bool AllowAllocateAndReserve
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.AllowAllocateAndReserve;
                else
                    return _AllowAllocateAndReserve;
            }
            set
            {
                _AllowAllocateAndReserve = value;
                if (this.order_Header != null)
                    this.order_Header.AllowAllocateAndReserve = value;
            }
        }

        /// <summary>
        /// Read-only. It reads the header control, then the saved ABOUT_ORDER column, and gives an
        /// empty string otherwise.
        /// </summary>
        private string OrderInformation
        {
            get
            {
                if (this.order_Header != null)
                    return order_Header.OrderInformation;
                else if (OrderHeaderRow != null)
                    return this.OrderHeaderRow["ABOUT_ORDER"].ToString();
                else
                    return String.Empty;
            }
        }
        /// <summary>
        /// Order values win over dealer values: the saved DontMerge column is checked before the
        /// dealer's DoNotMerge. With no source the result is false.
        /// </summary>
        private bool IsDontMerge
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.IsDontMerge;
                else if (OrderHeaderRow != null)
                    return this.OrderHeaderRow["DontMerge"].ToBoolean();
                else if (DealerRecordRow != null)
                    return this.DealerRecordRow["DoNotMerge"].ToBoolean();
                else
                    return false;
            }
        }
        /// <summary>
        /// Without a header control or saved row, the received date is today's date with no time
        /// part.
        /// </summary>
        private DateTime OrderReceivedDate
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.OrderReceivedDate;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["Recvd_Date"].ToString().ToDateTime();
                    else
                        return DateTime.Today; 
            }
        }
        /// <summary>
        /// For a dealer-only order, the address is built from the account code. The account builder
        /// is used when CSV export is allowed and defaults to SendCSVAsCopy, otherwise
        /// sop.BuildAddress. The setter only reaches order_Header, so a value set while it is null
        /// is dropped.
        /// </summary>
        private string OrderDeliveryAddress
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.OrderDeliveryAddress;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["Delv_Addr"].ToString();
                    else
                        if (this.DealerRecordRow != null)
                            if ((sop.CanExportCSV) && (sop.DefaultCSVExport == CSVExportTypes.SendCSVAsCopy))
                                return this.sop.ACCOUNT.BuildAddress(this.DealerRecordRow["Code"].ToString(),false, true);
                            else
                                return sop.BuildAddress(this.DealerRecordRow["Code"].ToString(), false);
                        else
                            return string.Empty;
            }
            set
            {
                if (this.order_Header != null)
                    this.order_Header.OrderDeliveryAddress = value;
            }
        }

        /// <summary>
        /// Saved TrackNo when there is no header control, otherwise an empty string.
        /// </summary>
        private string OrderTrackNumber
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.OrderTrackNumber;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["TrackNo"].ToString();
                    else
                        return string.Empty;
            }           
        }
        /// <summary>
        /// The dealer fallback is true only under the same CSV condition that picks the account
        /// address builder in OrderDeliveryAddress. That keeps this flag consistent with the
        /// address chosen.
        /// </summary>
        private bool IsAddressChanged
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.IsAddressChanged;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["Delv_Change"].ToBoolean();
                    else
                        if (this.DealerRecordRow != null)
                            if (sop.CanExportCSV)
                                return this.sop.DefaultCSVExport == CSVExportTypes.SendCSVAsCopy;
                            else
                                return false;
                        else
                            return false;
            }
        }

        /// <summary>
        /// A new order without a header control takes the source from sop.DefaultOrderSource.
        /// </summary>
        private string OrderSource
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.OrderSource;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["Source"].ToString();
                    else
                        return sop.DefaultOrderSource;
            }
        }
        /// <summary>
        /// The default "Active" makes getAllUpdateHandlers run the credit check for an order that
        /// has neither a header control nor a saved row.
        /// </summary>
        private string OrderStatus
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.OrderStatus;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["Status"].ToString();
                    else
                        return "Active";
            }
        }

        /// <summary>
        /// Sale type comes from the header control, the saved order, then the dealer's SaleType,
        /// else an empty string.
        /// </summary>
        private string OrderSaleType
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.OrderSaleType;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["SaleType"].ToString();
                    else
                        if (this.DealerRecordRow != null)
                            return this.DealerRecordRow["SaleType"].ToString();
                        else
                            return String.Empty;
            }
        }
        /// <summary>
        /// The dealer fallback reads Type_Code rather than AcctType.
        /// </summary>
        private string OrderAccountType
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.OrderAccountType;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["AcctType"].ToString();
                    else
                        if (this.DealerRecordRow != null)
                            return this.DealerRecordRow["Type_Code"].ToString();
                        else
                            return String.Empty;
            }
        }

        /// <summary>
        /// No row fallback: without order_Header the discount is 0.
        /// </summary>
        private double FixedDiscount
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.FixedDiscount;
                else
                    return 0.00;
            }
        }
        /// <summary>
        /// The backing field is the only source for the getter. The setter also pushes the value
        /// into order_Header when it exists. The saves use it as a string through concatenation, so
        /// 1234 becomes "1234".
        /// </summary>
        private long OrderReference
        {
            get
            {
                return _OrderReference;
            }
            set
            {
                this._OrderReference = value;
                if (this.order_Header != null)
                    this.order_Header.SetOrderReference(this.OrderReference);
            }
        }

        /// <summary>
        /// The saved order column is Journ_Type, and the dealer column is JournType.
        /// </summary>
        private  string JournalType
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.JournalType;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["Journ_Type"].ToString();
                    else
                        if (this.DealerRecordRow != null)
                            return this.DealerRecordRow["JournType"].ToString();
                        else
                            return String.Empty;
            }
        }
        /// <summary>
        /// False whenever order_Header is absent.
        /// </summary>
        private bool IsToNearestPack
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.IsToNearestPack;
                else
                    return false;
            }
        }
        /// <summary>
        /// From a saved row, this is true when WT_Carrier has any non-blank text. It gates every
        /// Weight_* getter below.
        /// </summary>
        private bool IsPostageByWeight
        {
            get
            {
                if (this.order_Header != null)
                    return this.order_Header.IsPostageByWeight;
                else
                    if (this.OrderHeaderRow != null)
                        return this.OrderHeaderRow["WT_Carrier"].ToString().Trim() != "";
                    else
                        return false;
            }
        }

        /// <summary>
        /// The note values are empty strings when order_Notes is absent.
        /// </summary>
        private string OrderInlineText
        {
            get
            {
                if (this.order_Notes != null)
                    return order_Notes.OrderInlineText;
                else
                    return String.Empty;
            }
        }

        private string OrderFootNote
        {
            get
            {
                if (this.order_Notes != null)
                    return order_Notes.OrderFootNote;
                else
                    return String.Empty;

            }
        }
        private string OrderFootNote2
        {
            get
            {
                if (this.order_Notes != null)
                    return order_Notes.OrderFootNote2;
                else
                    return String.Empty;

            }
        }

        /// <summary>
        /// Both getter and setter depend on order_Payment. Without it, reads return 0 and writes
        /// are ignored.
        /// </summary>
        private decimal PaymentAmount
        {
            get
            {
                if (this.order_Payment != null)
                    return order_Payment.PaymentAmount;
                else
                    return 0.00M;

            }
            set
            {
                if (this.order_Payment != null)
                    order_Payment.PaymentAmount = value;
                
            }
        }
        private  string PaymentMethod
        {
            get
            {
                if (this.order_Payment != null)
                    return order_Payment.PaymentMethod;
                else
                    return String.Empty;
            }

        }
        private  string PaymentDescription
        {
            get
            {
                if (this.order_Payment != null)
                    return this.order_Payment.PaymentDescription;
                else
                    return String.Empty;
            }

        }
        private  string PaymentBank
        {
            get
            {
                if (this.order_Payment != null)
                    return this.order_Payment.PaymentBank;
                else
                    return String.Empty;
            }

        }
        /// <summary>
        /// Same pattern: false when order_Payment is absent, and setting is then ignored.
        /// </summary>
        private  bool IsPaymentReceived
        {
            get
            {
                if (this.order_Payment != null)
                    return this.order_Payment.IsPaymentReceived;
                else
                    return false;
            }
            set
            {
                if (this.order_Payment != null)
                    order_Payment.IsPaymentReceived= value;
            }

        }
        private  bool IsFullPayment
        {
            get
            {
                if (this.order_Payment != null)
                    return this.order_Payment.IsFullPayment;
                else
                    return false;
            }
        }

        /// <summary>
        /// Backs Weight_Postage. It reads 0 and ignores writes while weightPostage is null.
        /// </summary>
        private double PostalWeight
        {
            get
            {
                if (weightPostage != null)
                    return weightPostage.PostalWeight;
                else
                    return 0.00;
            }
            set
            {
                if (weightPostage != null)
                    weightPostage.PostalWeight = value;
            }
           
        }

        /// <summary>
        /// The getter returns "" whenever postage isn't by weight, even if weightPostage holds a
        /// courier. The setter writes regardless, so a stored value reappears once
        /// IsPostageByWeight turns true.
        /// </summary>
        private string Weight_Courier
        {
            get
            {
                if (!this.IsPostageByWeight)
                    return "";
                if (weightPostage != null)
                    return weightPostage.Weight_Courier;
                else
                    return "";
            }
            set
            {
                if (weightPostage != null)
                    weightPostage.Weight_Courier = value;
            }
        }
        /// <summary>
        /// Same gating as Weight_Courier: empty unless postage is by weight and weightPostage
        /// exists.
        /// </summary>
        private string Weight_Area
        {
            get
            {
                if (!this.IsPostageByWeight)
                    return "";
                if (weightPostage != null)
                    return weightPostage.Weight_Area;
                else
                    return "";
            }
            set
            {
                if (weightPostage != null)
                    weightPostage.Weight_Area = value;
            }
        }
        /// <summary>
        /// 0 when postage isn't by weight, otherwise PostalWeight, which is itself 0 without
        /// weightPostage.
        /// </summary>
        private double Weight_Postage
        {
            get
            {
                if (!this.IsPostageByWeight)
                    return 0.00;

                return this.PostalWeight;
            }
        }
        /// <summary>
        /// Same gating as the other weight strings. The setter writes whenever weightPostage
        /// exists.
        /// </summary>
        private string Weight_Band
        {
            get
            {
                if (!this.IsPostageByWeight)
                    return "";
                if (weightPostage != null)
                    return weightPostage.Weight_Band;
                else
                    return "";
            }
            set
            {
                if (weightPostage != null)
                    weightPostage.Weight_Band = value;
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
