/*
 * Records stock movements as lines in a grid, either stock issued out or goods received in, and
 * posts all of them to the database in one transaction. The side panel jPanel supplies the
 * account, date, reference and print or email options, and the grid mrTransactions holds one line
 * per movement, with columns addressed by the index constants. Choosing an account or loading an
 * order fills the grid and its defaults. Editing a line's stock code, quantity, price or tax code
 * refills dependent cells and recomputes the line tax. On save, SaveRecord validates the lines,
 * FillStockUpdates collects every database update, and all of them run together; after a
 * goods-received save that raised a document number, a GRN may be printed or emailed.
 * ForStockIssue chooses the mode and must be set to get the matching panel layout and headings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using DevComponents.AdvTree;
using Library;
using Utilities;
using FocusFAPInterfaces;


namespace NortaLor
{
    #region StockTransact

    /// <summary>
    /// Implements RecordBrowser so a host can drive it through a common toolbar. Of the capability
    /// flags below, only SavingEnabled reports true.
    /// </summary>
    internal sealed class StockTransact : UserControl, RecordBrowser
    {

        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Column positions in each grid row. They follow the designer's header order: location,
        /// stock code, description, quantity, price, tax code and tax amount. A hidden eighth
        /// column at position 7 holds the received quantity and has no constant.
        /// </summary>
        const int _LOCATION_INDEX = 0;
        const int _STOCK_INDEX = 1;
        const int _DESCR_INDEX = 2;
        const int _QTY_INDEX = 3;
        const int _PRICE_INDEX = 4;
        const int _TAX_INDEX = 5;
        const int _VAT_INDEX = 6;

        #region StockTransact - Instance Constructor

        internal StockTransact()
        {
            InitializeComponent();

            // Finder lookups are answered by running the grid's query string, and line validation
            // refills dependent cells as each line is edited.
            mrTransactions.DoFinderQuery += new EventHandler<EventClasses.Finder_Event>(mrTransactions_DoFinderQuery);
            mrTransactions.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(mrTransactions_LineValidating);

            //Source Location lookups:
            DataSet drLocations = jPanel.ControlLedger.getLocationNames();
            // The location column is a dropdown filled from the ledger's location names, and new
            // rows start with the ledger's default location.
            mrTransactions.setDropdownValues(_LOCATION_INDEX, drLocations);
            mrTransactions.SetColumnDefaultValue(_LOCATION_INDEX, jPanel.ControlLedger.DefaultLocation);
            // The grid is emptied after the location default is set, so that no lines exist before
            // an account or an order is chosen.
            mrTransactions.ClearRows();

            jPanel.AccountSelected += new EventHandler(jPanel_AccountSelected);

            // Loading a purchase order from the panel replaces the grid contents with that order's
            // outstanding lines.
            jPanel.LoadPOPRequested += new EventHandler<EventClasses.Tupple>(JPanel_LoadPOPRequested);

            mrTransactions.BlankEntryEvent += new EventHandler(mrTransactions_BlankEntryEvent);
            // Picking a location from a line's dropdown makes it the default for lines added after
            // it.
            mrTransactions.DropDownSelected += new EventHandler<EventClasses.RecLine_Event>(mrTransactions_DropDownSelected);

            jPanel.ClearAllRequested += new EventHandler(jPanel_ClearAllRequested);
        }

        #endregion StockTransact - Instance Constructor

        #region JPanel_LoadPOPRequested

        /// <summary>
        /// Fills the grid from a purchase order whose number is in e.Key. The order's first detail
        /// row gives the vendor account, and each detail row with an outstanding balance becomes
        /// one line. Nothing happens if the query returns no tables or no rows.
        /// </summary>
        private void JPanel_LoadPOPRequested(object sender, EventClasses.Tupple e)
        {
            PurchaseOrderProcess process = new PurchaseOrderProcess();
            DataSet ds = process.getOrderDetails_Active(e.Key.ToLong());

            if(ds != null)
            { 
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        jPanel.AccountCode = ds.Tables[0].Rows[0]["VendorCode"].ToString();
                        // Calls the account handler directly, so the stock lookup filter, default
                        // tax code and focus follow the vendor just as if the account had been
                        // chosen by hand.
                        jPanel_AccountSelected(jPanel, EventArgs.Empty);

                        // Clears any lines left from an earlier account or order before the order
                        // lines are added.
                        mrTransactions.ClearRows();

                        string dealerTax = jPanel.ACCOUNT.GetDealerTaxCode(jPanel.AccountCode);

                        // A vendor with no dealer tax code gets the zero-rated tax code, so no
                        // loaded line is left with a blank tax code that OkToSave would reject.
                        if(string.IsNullOrWhiteSpace(dealerTax))
                        {
                            dealerTax = SharedRoutines.getZeroRatedTax(); 
                        }

                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Outstanding balance is the ordered quantity minus the quantity
                            // already received. For example, ordered 10 and received 4 gives a
                            // balance of 6, while ordered 5 and received 5 gives 0 and the line is
                            // skipped.
                            int QtyBalance = dr["Quantity"].ToInteger() - dr["Recvd_Qty"].ToInteger();

                            if (QtyBalance > 0)
                            {
                                // Values must follow the column constants in order. The balance
                                // fills both the editable quantity and the hidden
                                // received-quantity column. The tax amount starts at "0" and is
                                // recomputed only when that line's quantity, price or tax code is
                                // validated. The order line's RecNo becomes the row key that
                                // FillStockUpdates later reads to link the line back to the order.
                                int mrRowIndex = this.mrTransactions.AddRow(new string[]
                                {

                                //LOCATION_INDEX
                                dr["Location"].ToString(),
                               

                                //STOCK_INDEX
                                dr["StockCode"].ToString(),


                                //DESCR_INDEX
                                dr["BKTitle"].ToString(),
                                

                                //QTY_INDEX
                                QtyBalance.ToString(),
                               

                                //PRICE_INDEX
                                dr["UnitPrice"].ToString(),


                                //TAX_INDEX:
                                dealerTax,

                                //VAT_INDEX:
                                "0",
                                

                                //RECVD_QTY
                                QtyBalance.ToString()

                                },
                                dr["RecNo"].ToString());

                            }
                        }
                    }

                }
            }
        }

        #endregion JPanel_LoadPOPRequested

        #region mrTransactions_DropDownSelected

        void mrTransactions_DropDownSelected(object sender, EventClasses.RecLine_Event e)
        {
            if (e.ColumnIndex == _LOCATION_INDEX)
            {
                // Consecutive lines therefore keep the last location the user chose.
                mrTransactions.SetColumnDefaultValue(_LOCATION_INDEX, e.ColumnValue);
            }
        }

        #endregion mrTransactions_DropDownSelected

        #region mrTransactions_AfterNewLineAdded

        private void mrTransactions_AfterNewLineAdded(object sender, EventClasses.LineAdded_Event e)
        {
            int rowIndex = e.OriginatorIndex;
        }

        #endregion mrTransactions_AfterNewLineAdded

        #region jPanel_ClearAllRequested

        private void jPanel_ClearAllRequested(object sender, EventArgs e)
        {
            // Only the grid lines are cleared here; the panel fields are left as they are.
            mrTransactions.ClearRows();
        }

        #endregion jPanel_ClearAllRequested

        #region AccountCode

        public string AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        #endregion AccountCode

        #region  Events

        #region mrTransactions_BlankEntryEvent

        private void mrTransactions_BlankEntryEvent(object sender, EventArgs e)
        {
            WellValidated = false;

            // The tip is anchored to the control that reported the blank compulsory cell.
            ErrorLogger.ShowTip("Blank Commpulsory Entry", "You must complete this entry.", (Control)sender);
        }

        #endregion mrTransactions_BlankEntryEvent

        #region mrTransactions_LineValidating

        /// <summary>
        /// Reacts to a committed cell edit. A stock code looks up the stock record, fills in its
        /// title and cost price, and then recomputes the tax. A stock code with no record leaves
        /// the line unchanged. Changes to quantity, price or tax code only recompute the tax, and
        /// other columns are ignored.
        /// </summary>
        void mrTransactions_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            switch (e.ColumnIndex)
            {
                case _STOCK_INDEX:
                    {

                        DataSet stkRec = jPanel.ControlLedger.getStockRecord(e.ColumnValue.ToString());
                        if (stkRec != null)
                        {
                            if (stkRec.Tables.Count > 0)
                            {
                                if (stkRec.Tables[0].Rows.Count > 0)
                                {
                                    DataRow dr = stkRec.Tables[0].Rows[0];
                                    mrTransactions.setRowValue(e.RowIndex, _DESCR_INDEX, dr["BKTitle"].ToString());

                                    mrTransactions.setRowValue(e.RowIndex, _PRICE_INDEX, dr["Cost_Price"].ToString());
                                    doLineTaxAmt(e.RowIndex);
                                }
                            }
                        }
                    }
                    break;
                case _QTY_INDEX:
                case _PRICE_INDEX:
                case _TAX_INDEX:
                    doLineTaxAmt(e.RowIndex);
                    break;
            }
        }
        /// <summary>
        /// Recomputes one line's tax from its stock code, quantity, price and tax code, together
        /// with the panel's account code. The result is written into the tax amount column, which
        /// FillStockUpdates later posts.
        /// </summary>
        private void doLineTaxAmt(int rowIndex)
        {
            string stkCode = mrTransactions.getRowValue(rowIndex, _STOCK_INDEX).ToString();
            int Qty = Convert.ToInt32(mrTransactions.getRowValue(rowIndex, _QTY_INDEX));
            decimal price = Convert.ToDecimal(mrTransactions.getRowValue(rowIndex, _PRICE_INDEX));

            decimal taxAmt = SharedRoutines.CalculateTax(mrTransactions.getRowValue(rowIndex, _TAX_INDEX).ToString(),
             Qty, price, 0, stkCode, jPanel.AccountCode, false);

            mrTransactions.setRowValue(rowIndex, _VAT_INDEX, taxAmt);
        }

        #endregion mrTransactions_LineValidating

        #region jPanel_AccountSelected

        /// <summary>
        /// Runs when an account is chosen and also from order loading. It limits stock lookups to
        /// the current company's records, sets the account's dealer tax code as the default for new
        /// lines, and moves focus to the stock code of the first row.
        /// </summary>
        void jPanel_AccountSelected(object sender, EventArgs e)
        {
            Ledger _Ledger = new Ledger(false);
            mrTransactions.setLookupFilter(_STOCK_INDEX,string.Format("CompanyRecNo = {0}",Database.DatabaseHandlers.CompanyCode));

             mrTransactions.SetColumnDefaultValue(_TAX_INDEX, _Ledger.GetDealerTaxCode(jPanel.AccountCode));
            mrTransactions.SetFocus(0, _STOCK_INDEX);
        }

        #endregion jPanel_AccountSelected

        #region mrTransactions_DoFinderQuery

        /// <summary>
        /// The query text comes from the grid, and the resulting recordset is handed back through
        /// the event arguments.
        /// </summary>
        void mrTransactions_DoFinderQuery(object sender, EventClasses.Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        #endregion mrTransactions_DoFinderQuery

        #endregion  Events

        #region ForStockIssue

        /// <summary>
        /// Switches the control between issue mode (true) and goods-received mode (false). The
        /// setter relabels the panel and grid and shows the document and order functions only for
        /// goods received. Visible_Documents also decides whether SaveRecord prints or emails
        /// anything. The backing field starts as true, but the headings stay at their designer
        /// values until this setter runs.
        /// </summary>
        internal bool ForStockIssue
        {
            get
            {
                return issueStock;
            }
            set
            {
                issueStock = value;
                if(issueStock)
                {
                   jPanel.Header = "Stock Issue";
                   mrTransactions.Title = "Stock Issue";
                   jPanel.Visible_Documents = false;
                   jPanel.Visible_POP_Funcs = false;
                  

                }
                else
                {
                    jPanel.Header = "Goods Received";
                    mrTransactions.Title = "Goods Received";
                    jPanel.Visible_Documents = true;
                    jPanel.Visible_POP_Funcs = true;
                }

            }
        }
        #endregion  End ForStockIssue

        #region RecordBrowser implementation

        #region NewRecord

        void RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion NewRecord

        #region OkToSave

        bool OkToSave
        {
            get
            {
                string error_message = "";
                NominalLedger nl = new NominalLedger();

                for (int x = 0; x < mrTransactions.RowCount; x++)
                {
                    string locationCode = mrTransactions.getRowValue(x, _LOCATION_INDEX).ToString();
                    string stkCode = mrTransactions.getRowValue(x, _STOCK_INDEX).ToString();
                    string taxCode = mrTransactions.getRowValue(x, _TAX_INDEX).ToString();

                    if (locationCode.Trim() == "")
                    {
                        error_message += "Line " + (x + 1).ToString()
                            + ": Blank location.\r\n";
                    }
                    // A stock code must be non-blank and must also exist in the ledger, because
                    // the cell accepts free text.
                    if (stkCode.Trim() == "" || !jPanel.ControlLedger.CodeExists(stkCode))
                    {
                        error_message += "Line " + (x + 1).ToString()
                            + ": Invalid or blank stock code.\r\n";
                    }
                    if (taxCode.Trim() == "")
                    {
                        error_message += "Line " + (x + 1).ToString()
                            + ": Blank tax code.\r\n";
                    }
                }


                //Show error message if not null.
                if (error_message.Trim() != "")
                {
                    ErrorLogger.Prompt(error_message);
                    return false;
                }

                return true;
            }
        }
        #endregion OkToSave

        #region SaveRecord

        /// <summary>
        /// Saves the whole grid as one batch. Clearing the active control and validating the form
        /// first commits any cell still being edited, so its line validation runs before the values
        /// are read. An empty account code or an empty grid stops the save with a tip before any
        /// line is checked.
        /// </summary>
        void RecordBrowser.SaveRecord()
        {
            this.ActiveControl = null;
            FindForm().Validate();
            WellValidated = true;
            if (jPanel.AccountCode.Trim() == "")
            {
                ErrorLogger.ShowTip("Please enter the Account Code.", jPanel);
                return;
            }

            if (mrTransactions.RowCount < 1)
            {
                ErrorLogger.ShowTip("You must enter your transactions before saving.", mrTransactions);
                return;
            }



            if (OkToSave)
            {
                // Footer values are recomputed from the final line values before the updates are
                // built.
                mrTransactions.ComputeFooterValues();

                List<Database.QueryHandler> qhs = new List<Database.QueryHandler>();

                

                //Transfer lines
                long invNo = 0;
                // FillStockUpdates only collects the updates into qhs; nothing is written until
                // ExecuteTransaction runs the whole list. If any line fails to build, nothing is
                // executed and the grid is kept.
                if (FillStockUpdates(qhs, ref invNo))
                {

                    if (DatabaseHandler.ExecuteTransaction(qhs))
                    {

                        // invNo is above zero only when FillStockUpdates raised a GRN number, that
                        // is in goods-received mode with GRN printing enabled in the ledger.
                        // Issue-mode saves skip every document step.
                        if(invNo > 0)
                        {
                            if(jPanel.Visible_Documents)
                            {
                                if (jPanel.MustPrint)
                                {
                                    SharedRoutines.PrintDocuments(new string[] { invNo.ToString() }, DocumentTypes.STOCK_GRN, jPanel.GetPrinterSetting());

                                }
                                // Emailing needs the account's dealer email address. Without one
                                // the user is prompted and no email goes out. With PromptB4Email
                                // the dialog-based sender is used; otherwise the document is sent
                                // directly.
                                if (jPanel.MustEmail)
                                {
                                    //1. Check whether a suitable email address has been specified:
                                    string email2 = jPanel.ACCOUNT.getDealerEmail(jPanel.AccountCode);
                                    if (string.IsNullOrWhiteSpace(email2))
                                    {
                                        ErrorLogger.Prompt("No specified email address for account.");
                                    }


                                    else if (jPanel.PromptB4Email)
                                    {
                                        //2. Email Journal to The Supplier Account or prompt for email:
                                        SharedDialogs.EmailDocuments(new string[] { invNo.ToString() }, DocumentTypes.STOCK_GRN, email2, jPanel.Header + " Note", "GRN_");

                                    }
                                    else
                                    {
                                        //2. Email Journal to The Supplier Account or prompt for email:
                                        SharedRoutines.EmailDocuments(new string[] { invNo.ToString() }, DocumentTypes.STOCK_GRN, email2, jPanel.Header + " Note", "GRN_");
                                    }
                                }
                                 
                            }



                           

                        }
                        // After a successful transaction the reference and lines are reset, so the
                        // next batch starts fresh. A failed transaction leaves both in place.
                        jPanel.TransactionReference = string.Empty;
                        mrTransactions.ClearRows();
                        ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", jPanel);
                    }
                }

            }
        }

        /// <summary>
        /// Appends to qhs every update needed to post the grid, without executing any of them, and
        /// returns false at the first line the ledger refuses, after showing the ledger's stock
        /// errors. In goods-received mode with GRN printing enabled, it also reserves an invoice
        /// number and a sales order number and returns the invoice number through invNo. Otherwise
        /// invNo is left unchanged.
        /// </summary>
        bool FillStockUpdates(List<Database.QueryHandler> qhs, ref long invNo)
        {
            bool CanInvoice = false;
            long SOPNumber = 0;

            STK_TRANSTYPE stkTranType;
            SalesOrderProcess SOP = null;
            Document_Totals totals = null;

            // Issue mode posts stock out and never raises a GRN document.
            if (issueStock)
            {
                stkTranType = STK_TRANSTYPE.STKTRANSTYPE_OUT;
            }
            else
            {
                  

                stkTranType = STK_TRANSTYPE.STKTRANSTYPE_IN;
                // The ledger's CanPrintGRN setting decides whether received goods also produce a
                // GRN invoice document.
                CanInvoice = jPanel.ControlLedger.CanPrintGRN;

                if (CanInvoice)
                {
                    SOP = new SalesOrderProcess(false);
                    // Both reference numbers are taken once, before the loop, so every line's
                    // invoice detail shares the same invoice and sales order numbers.
                    invNo = SharedRoutines.getNextReference(ReferenceTypes.INVOICES, true);
                    SOPNumber = SharedRoutines.getNextReference(ReferenceTypes.SALES_ORDER_PROCESS, true);
                    totals = new Document_Totals();
                }
            }

         
           // Used only by order-linked lines in goods-received mode.
           PurchaseOrderProcess POP = new PurchaseOrderProcess();

            for (int x = 0; x < mrTransactions.RowCount; x++)
            {
                // The row key is the order line's RecNo for lines loaded from a purchase order. A
                // null or blank key marks a line entered by hand.
                object popRef = mrTransactions.getRowKey(x);
                string stkLocation = mrTransactions.getRowValue(x, _LOCATION_INDEX).ToString();
                string stkCode = mrTransactions.getRowValue(x, _STOCK_INDEX).ToString();
                string details = mrTransactions.getRowValue(x, _DESCR_INDEX).ToString();
                int qty = Convert.ToInt32(mrTransactions.getRowValue(x, _QTY_INDEX));
                decimal price = Convert.ToDecimal(mrTransactions.getRowValue(x, _PRICE_INDEX));
                string taxCode = mrTransactions.getRowValue(x, _TAX_INDEX).ToString();
                decimal taxAmt = Convert.ToDecimal(mrTransactions.getRowValue(x, _VAT_INDEX));

                //RECVD_QTY
                object RecvdQty = mrTransactions.getRowValue(x, 7);

 

                decimal grossValue = SharedRoutines.CalculateGross(qty, price,0, false);

                if (stkTranType == STK_TRANSTYPE.STKTRANSTYPE_IN)
                {

                    // Order-linked receipts go through the purchase order delivery updates instead
                    // of a plain stock posting. These record the delivered transaction against the
                    // order reference and update the order line's received quantity.
                    if( (popRef != null) && (!string.IsNullOrWhiteSpace(popRef.ToString())) )
                    {
                        POP.FillDeliveredPOTransactionUpdates(qhs, invNo.ToString(), jPanel.TransactionDate, stkCode, jPanel.AccountCode,
                            POP.GetOrderRefNo(popRef.ToLong()), qty, price, stkLocation, popRef.ToLong());

                        POP.FillPOPDeliveryUpdate(qhs, popRef.ToLong(), qty, RecvdQty.ToInteger(), jPanel.TransactionDate, invNo);



                    }
                    else
                    {
                        // Hand-entered receipts are posted as ordinary stock-in movements. The tax
                        // amount and gross value come from the line.
                        if (!jPanel.ControlLedger.PostStockTrans(qhs, stkTranType, jPanel.TransactionDate, stkCode, qty, price,
                            taxAmt, "", jPanel.AccountCode, jPanel.TransactionReference, details, taxCode, stkLocation, grossValue, 0))
                        {

                            ErrorLogger.ShowTip(jPanel.ControlLedger._STOCKERRORS,mrTransactions);
                            return false;
                        }
                    }

                }
                else
                {
                    // Every issue line is posted as a stock-out movement, whether or not it has a
                    // row key.
                    if (!jPanel.ControlLedger.PostStockTrans(qhs, stkTranType, jPanel.TransactionDate, stkCode, qty, price,
                          taxAmt, "", jPanel.AccountCode, jPanel.TransactionReference, details, taxCode, stkLocation, grossValue, 0))
                    {

                        ErrorLogger.ShowTip(jPanel.ControlLedger._STOCKERRORS, mrTransactions);
                        return false;
                    }
                }


                // Each line also becomes an invoice detail row under the shared invoice number.
                // The same totals object is passed to every detail call.
                if (CanInvoice)
                {
                    SOP.SaveInvoiceDetail(qhs, InvoicingType.INV320ACT, 6, invNo, 0, true, SharedRoutines.DefaultCurrency, 1,
                         stkCode, details, jPanel.TransactionReference, qty, price, 0, 0, 0, 0, taxCode, stkLocation, false, "", "", false, false, "", "", "", SOPNumber, totals);

                }



            }

            // The invoice head is added after the loop and receives the same totals object that
            // every detail call was given. It uses the account's shipper, address, sale type and
            // the ledger's GRN layout.
            if (CanInvoice)
            {
                SOP.SaveInvoiceHead(qhs, totals, InvoicingType.INV320ACT, 6, invNo, jPanel.TransactionDate, 0
                        , SharedRoutines.DefaultCurrency, 1, jPanel.AccountCode, "", "", SOP.getShipperCode(jPanel.AccountCode), SOP.getAcctAddress(jPanel.AccountCode),
                         jPanel.ControlLedger.getGRNLayout(), false, "", "", "", false, 0, SOPNumber,SOP.ACCOUNT.getDealerSaleType(jPanel.AccountCode), false);


            }


            // Reached only when every line's updates were added to qhs.
            return true;
        }

        #endregion SaveRecord

        #region ReLoadRecord

        void RecordBrowser.ReLoadRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion ReLoadRecord

        #region DeleteRecord

        void RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion DeleteRecord

        #region FirstRecord

        void RecordBrowser.FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion FirstRecord

        #region PreviousRecord

        void RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion PreviousRecord

        #region Next Record

        void RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion Next Record

        #region LastRecord

        void RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion LastRecord

        #region RecordBrowser Properties

        #region BrowsingEnabled

        /// <summary>
        /// These capability flags are fixed values: browsing, deletion, creation and refreshing
        /// report false, and saving reports true.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled
        {
            get { return false;}
        }
        #endregion BrowsingEnabled

        #region DeletionEnabled

        bool RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }
        #endregion DeletionEnabled

        #region SavingEnabled

        bool RecordBrowser.SavingEnabled
        {
            get { return true; }
        }
        #endregion SavingEnabled

        #region CreatingEnabled

        bool RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }
        #endregion CreatingEnabled

        #region RefreshingEnabled

        bool RecordBrowser.RefreshingEnabled
        {
            get { return false; }
        }
        #endregion RefreshingEnabled

        #region Print_DataList

        void RecordBrowser.Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion Print_DataList

        #region Preview_DataList

        void RecordBrowser.Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion Preview_DataList

        #region PDF_DataList

        void RecordBrowser.PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion PDF_DataList

        #region Excel_DataList

        void RecordBrowser.Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion Excel_DataList

        #region CSV_DataList

        void RecordBrowser.CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        void RecordBrowser.Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion CSV_DataList

        #region ContainsDataList

        /// <summary>
        /// Reports false, which also makes PrintingEnabled and PreviewEnabled report false.
        /// </summary>
        bool RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        #endregion ContainsDataList


        #endregion RecordBrowser Properties

        #endregion RecordBrowser Members

        #region mrTransactions_Load

        private void mrTransactions_Load(object sender, EventArgs e)
        {

        }

        #endregion mrTransactions_Load

        #region PrintingEnabled

        /// <summary>
        /// Mirrors ContainsDataList, so printing is offered only when the control holds a data
        /// list.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return (this as RecordBrowser).ContainsDataList; }
        }

        #endregion PrintingEnabled

        #region PreviewEnabled

        public bool PreviewEnabled
        {
            get { return (this as RecordBrowser).ContainsDataList; }
        }

        #endregion PreviewEnabled

        #region Disposal: Code to Clear unmanaged object

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposal: Code to Clear unmanaged object

        #region InitializeComponent

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTransact));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.jPanel = new NortaLor.StockPanel();
            this.mrTransactions = new Library.TreeRecorder();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.jPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mrTransactions);
            this.splitContainer1.Size = new System.Drawing.Size(1233, 517);
            this.splitContainer1.SplitterDistance = 214;
            this.splitContainer1.TabIndex = 0;
            // 
            // jPanel
            // 
            this.jPanel.AccountCode = "";
            this.jPanel.BackColor = System.Drawing.Color.Transparent;
            this.jPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jPanel.Header = "Stock Ledger";
            this.jPanel.Location = new System.Drawing.Point(0, 0);
            this.jPanel.Name = "jPanel";
            this.jPanel.Size = new System.Drawing.Size(214, 517);
            this.jPanel.TabIndex = 0;
            this.jPanel.TransactionCurrency = "";
            this.jPanel.TransactionDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.jPanel.TransactionReference = "";
            this.jPanel.Visible_Account = true;
            this.jPanel.Visible_Consignment = false;
            this.jPanel.Visible_Documents = false;
            this.jPanel.Visible_FromLocation = false;
            this.jPanel.Visible_POP_Funcs = false;
            this.jPanel.Visible_StockTake = false;
            // 
            // mrTransactions
            // 
            this.mrTransactions.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrTransactions.BackColor = System.Drawing.Color.Transparent;
            this.mrTransactions.BorderVisible = true;
            this.mrTransactions.CancelButtonVisible = false;
            this.mrTransactions.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = true;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "Nominal";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.COMBO;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader1.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "AcctCode";
            columnHeader1.Lookup_DescriptionFieldName = "AcctName";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
        "FX_Currency"};
            columnHeader1.Lookup_TableName = "Accounts_NLA";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 9999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Stock Location";
            columnHeader1.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = true;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "Stock_Code";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.TEXT;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader2.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = true;
            columnHeader2.Lookup_CodeFieldName = "Code";
            columnHeader2.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = new string[] {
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
            columnHeader2.Lookup_TableName = "Stock_Rec";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = 9999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Stock Code";
            columnHeader2.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "Stock_Qty";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.NUMBER;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.POSITIVE_INTEGER;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader3.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = 9999999999L;
            columnHeader3.NumericMinimum = 0L;
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Description";
            columnHeader3.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 200;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = true;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.POSITIVE_DECIMAL;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader4.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "Code";
            columnHeader4.Lookup_DescriptionFieldName = "Description";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "Job_costs";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 1D;
            columnHeader4.NumericMaximum = 9999999999L;
            columnHeader4.NumericMinimum = 1L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Quantity";
            columnHeader4.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 100;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = true;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "Details";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.POSITIVE_DECIMAL;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader5.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader5.HasDecimalPlaces = true;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = 9999999999L;
            columnHeader5.NumericMinimum = 0L;
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Price";
            columnHeader5.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 107;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = true;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "TaxCode";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.TEXT;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader6.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "Code";
            columnHeader6.Lookup_DescriptionFieldName = "Title";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = new string[] {
        "Rate"};
            columnHeader6.Lookup_TableName = "Taxes";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = 9999999999L;
            columnHeader6.NumericMinimum = 0L;
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Tax Code";
            columnHeader6.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 100;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.CustomEditor = null;
            columnHeader7.DataFieldName = "Amount";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.NUMBER;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.POSITIVE_DECIMAL;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader7.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader7.HasDecimalPlaces = true;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = 9999999999L;
            columnHeader7.NumericMinimum = 0L;
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Tax Amount";
            columnHeader7.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 120;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.CustomEditor = null;
            columnHeader8.DataFieldName = "";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.TEXT_FIELD;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
            columnHeader8.Editor = EventClasses.EditControl.LABEL;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
            columnHeader8.FinderType = EventClasses.FinderPadType.AUTO;
            columnHeader8.HasDecimalPlaces = false;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = 999999999L;
            columnHeader8.NumericMinimum = 0L;
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Recvd Qty";
            columnHeader8.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = false;
            columnHeader8.Width = 150;
            this.mrTransactions.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8};
            this.mrTransactions.ColumnsVisible = true;
            this.mrTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrTransactions.DataSource = null;
            this.mrTransactions.DataTable = null;
            this.mrTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrTransactions.DragDropEnabled = false;
            this.mrTransactions.DragDropFreely = false;
            this.mrTransactions.EnableRowDelete = true;
            this.mrTransactions.EnableRowInsert = true;
            this.mrTransactions.FooterHeight = 0;
            this.mrTransactions.FooterVisible = false;
            this.mrTransactions.HeaderHeight = 22;
            this.mrTransactions.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrTransactions.HorizontalScrollVisible = true;
            this.mrTransactions.Location = new System.Drawing.Point(0, 0);
            this.mrTransactions.MinimumHeight = 0;
            this.mrTransactions.MultiSelectRows = false;
            this.mrTransactions.Name = "mrTransactions";
            this.mrTransactions.ParentGrandGrandKey = null;
            this.mrTransactions.ParentGrandKey = null;
            this.mrTransactions.ParentKey = null;
            this.mrTransactions.PrimaryKey = "";
            this.mrTransactions.RowCount = 0;
            this.mrTransactions.RowHeight = 20;
            this.mrTransactions.SecondaryKey = "";
            this.mrTransactions.Size = new System.Drawing.Size(1015, 517);
            this.mrTransactions.TabIndex = 5;
            this.mrTransactions.Title = "Stock Transaction";
            this.mrTransactions.TitleBarVisible = true;
            this.mrTransactions.UseLineEditor = false;
            this.mrTransactions.VerticalScrollVisible = true;
            this.mrTransactions.Load += new System.EventHandler(this.mrTransactions_Load);
            // 
            // StockTransact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "StockTransact";
            this.Size = new System.Drawing.Size(1233, 517);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        #endregion InitializeComponent

        #region private_fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Side panel that supplies the account, transaction date, reference, ledger access and
        /// document options used throughout saving.
        /// </summary>
        private StockPanel jPanel;
        /// <summary>
        /// Runs finder queries and executes the collected update list as one transaction.
        /// </summary>
        private Database.DatabaseHandlers DatabaseHandler = new Database.DatabaseHandlers();
        /// <summary>
        /// Line grid whose columns are addressed by the index constants and by the hidden
        /// received-quantity column at position 7.
        /// </summary>
        private Library.TreeRecorder mrTransactions;
        /// <summary>
        /// Defaults to issue mode, so FillStockUpdates posts stock out unless ForStockIssue is set
        /// to false.
        /// </summary>
        private bool issueStock = true;
        private bool WellValidated = true;

        #endregion private_fields
    }
    #endregion StockTransact
}
