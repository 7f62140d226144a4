/*
 * A purchase-order entry control: the user picks a supplier account, fills a grid of order lines
 * and saves them as one database transaction. Choosing a supplier (RefreshData) sets the grid's
 * column defaults, fills the invoice and delivery addresses, and starts a background load of
 * undelivered order dates into the schedule panel. A line's price comes from a cost code's unit
 * rate for the title's page count when that applies, and otherwise from the stock's supplier
 * price; mrDetails_LineValidating keeps description, price and weight in step as cells change.
 * Lines can also come from the quick-ordering tab, the back-to-back popup, or a project's product
 * forms or single cost record. SaveRecord builds detail and header query handlers, executes them
 * together, then prints, emails or does nothing according to cboDestin.
 */
#region .NET DLL Imports
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
#endregion

#region Other DLLs Imports
using InputPrompt;
using EventClasses;
using Database;
using Utilities;
using Library;
using FocusFAPInterfaces;
using NortaLor.Events;
using NortaLor.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
#endregion

namespace NortaLor
{
    #region Form Class 
	/// <summary>
	/// Acts as a RecordBrowser for a host toolbar. Of the capability flags below, only saving and
	/// refreshing report true.
	/// </summary>
	internal sealed class POP_Order : UserControl,
                                      RecordBrowser
    {
        #region Private Enum/s
        #endregion

        #region Private Constant/s
        /// <summary>
        /// Column positions in mrDetails. They must match the order of the column headers that
        /// InitializeComponent assigns: Stock Code, Description, Reference, Cost Code, Unit RRP,
        /// Quantity, Discount%, Weight, Required By. The two hidden columns after these, From RecNo
        /// and To RecNo, have no constant and are read by the literal indexes 9 and 10.
        /// </summary>
        private const int _STOCK_INDEX     = 0;
        private const int _DESCR_INDEX     = 1;
        private const int _REF_INDEX       = 2;
        private const int _COSTCODE_INDEX  = 3;
        private const int _PRICE_INDEX     = 4;
        private const int _QTY_INDEX       = 5;
        private const int _DISC_INDEX      = 6;
        private const int _WEIGHT_INDEX    = 7;
        private const int _REQDBY_INDEX    = 8;
        #endregion

        #region Property Variable/s
        /// <summary>
        /// Backing field for OpenAsNewWindow. ControlWindow raises it with the newly created
        /// POP_Maintenance as sender.
        /// </summary>
        private EventHandler _OpenAsNewWindow;
        #endregion
        
        #region Private Declaration/s
        /// <summary>
        /// Created on demand by ControlWindow. It is reset to null on dispose so that the next
        /// access builds a fresh window.
        /// </summary>
        private POP_Maintenance popWin;
        /// <summary>
        /// The one process object behind every database call here: the account, stock and job
        /// ledgers, the undelivered-order queries, and the building and executing of save handlers.
        /// </summary>
        private PurchaseOrderProcess pop = new PurchaseOrderProcess();
	    /// <summary>
	    /// Set by the "always use" checkbox inside the cost-code prompt. Once true, later cost-code
	    /// edits take the code's rate without asking. Nothing in this class sets it back to false.
	    /// </summary>
	    private bool _useCostCodeRate;
	    /// <summary>
	    /// Set through ProfileCostRecNo. A value above zero ties the order to one cost record: the
	    /// grid is locked to a single line and the save header gets that record's profile ID.
	    /// </summary>
	    private long _costRecNo;
	    /// <summary>
	    /// Filled by D_BeforeCreatingForEdit and used to price each line that the back-to-back
	    /// popup adds.
	    /// </summary>
	    private string _defaultCostCode;
        #endregion


        #region Constructor/s
        /// <summary>
        /// InitializeComponent must run first, because every handler below attaches to a control
        /// that it creates.
        /// </summary>
        internal POP_Order()
        {
            InitializeComponent();

            // register line events
            mrDetails.LineValidating += new EventHandler<RecLine_CancelEvent>(mrDetails_LineValidating);
            mrDetails.GetLineEditor  += new EventHandler<LineExpand_Event>(mrDetails_GetLineEditor);
            mrDetails.LineExpanding  += new EventHandler<RecLine_CancelEvent>(mrDetails_LineExpanding);
            mrDetails.DoFinderQuery  += new EventHandler<Finder_Event>(mrDetails_DoFinderQuery);
            mrDetails.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrDetails_AfterNewLineAdded);
            mrDetails.LineRemoving   += new EventHandler<RecLine_CancelEvent>(mrDetails_LineRemoving);            
            mrDetails.BlankEntryEvent  += new EventHandler(mrDetails_BlankEntryEvent);
            
            // account selection event;
            txtCode.QueryDatabase       += new EventHandler<Finder_Event>(mrDetails_DoFinderQuery);
            // This handler and the two below react to the supplier code box: a finished selection
            // reloads the account data, and Enter jumps to the grid.
            txtCode.TextChanged         += new EventHandler(txtCode_ValueChanged);
            txtCode.ItemSelected        += new EventHandler(txtCode_ItemSelected);
            txtCode.KeyDown             += new KeyEventHandler(txtCode_KeyDown);

            // update schedule box;
            taskSchedule1.GroupExpanded += new EventHandler<TuppleCancel>(taskSchedule1_GroupExpanded);
            // The schedule panel loads a date group's order lines only when that group is
            // expanded, and previews the matching documents when an item is opened.
            taskSchedule1.TaskItemOpened += new EventHandler<Tupple>(taskSchedule1_TaskItemOpened);

            // delivery addresses events
            cboDelvType.ValueChanged += new EventHandler(cboDelvType_ValueChanged);
            // The delivery type, shipper and location combos all recompute the delivery address
            // whenever any of them changes.
            cboShip.ValueChanged     += new EventHandler(cboShip_ValueChanged);
            cboLocn.ValueChanged     += new EventHandler(cboLocn_ValueChanged);

            // preview order event
            tabOrder.SelectedTabChanging += new SelectedTabChangingEventHandler(tabOrder_SelectedTabChanging);

            // Shows or hides the printer or auto-send options to match the after-save action that
            // is chosen.
            cboDestin.ValueChanged += new EventHandler(cboDestin_ValueChanged);

            // Fills the Cost Code column's dropdown from the job costing codes.
            DataSet tabRes = new JobCosting().getCostCodes();
            mrDetails.PopulateDropDownValues(_COSTCODE_INDEX, tabRes);

            // populate combo boxes
            SharedDialogs.PopulateShippers(cboShip);
            SharedDialogs.PopulateLocations(cboLocn);
            // Setting the location fires cboLocn_ValueChanged, which already fills the delivery
            // address when the delivery type is "location".
            cboLocn.Value = SharedRoutines.DefaultLocation;

            // set preview properties
            documentPreviewer1.DocumentName = "Purchase Order Preview";
            documentPreviewer1.CompanyLogoFile = SharedRoutines.CompanyLogoFile;
            stock_AutoInsert1.CreateAnOrder += new EventHandler(stock_AutoInsert1_CreateAnOrder);
            // Defaults the document date to today. The designer value is overwritten here on every
            // construction.
            cboDate.Value = DateTime.Today.ToString();

            // This is a second handler on the same event. Both run on every tab change; this one
            // acts on tab index 3 and the earlier one on tab index 1.
            tabOrder.SelectedTabChanging += new SelectedTabChangingEventHandler(TabOrder_SelectedTabChanging);
        }
        #endregion

        #region Public Event/s

        internal event EventHandler OpenAsNewWindow 
	    {
	        add     { _OpenAsNewWindow += value; }
            remove  { _OpenAsNewWindow -= value; }
	    }

        #endregion

        #region Popup from/to Back to Back order

        /// <summary>
        /// The Back to Back tab (index 3) is never actually selected. Choosing it opens the
        /// back-to-back popup modally and then cancels the change, so the current tab stays. The
        /// popup's two events clear the grid and then add lines to it.
        /// </summary>
        private void TabOrder_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab.Index == 3)
            {
                var back2Back = new POP_Back2Back(false);
                back2Back.BeforeCreatingForEdit += D_BeforeCreatingForEdit;
                back2Back.WhileCreatingForEdit += D_WhileCreatingForEdit;

                // The popup is modal, so this call returns only after it closes.
                // BeforeCreatingForEdit and WhileCreatingForEdit fire while it is still open.
                SharedDialogs.displayPopupModal("Back-To-Back Ordering (for Print-On-Demand titles)", back2Back, null, 
                    new Size(600, 450));

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Expects a Tuple of stock code, quantity and two record numbers. The record numbers go
        /// into hidden columns 9 and 10, which SaveRecord uses to add a back-to-back update. Any
        /// other payload type is ignored.
        /// </summary>
        private void D_WhileCreatingForEdit(object sender, ObjectEventArgs e)
        {
            var obj = e.Object as Tuple<string, int, long, long>;

            if (obj != null)
            {
                string stockCode = obj.Item1;

                double price = 0;

                // The price is the default cost code's unit rate for the title's page count. If
                // there is no default cost code, or the rate is zero or less, the stock's supplier
                // price is used instead. For example, a rate of 0 falls through to
                // getStock_SUPPFXRRP.
                if (!string.IsNullOrWhiteSpace(_defaultCostCode))
                {
                    price = pop.JOB.getCodeUnitRate(_defaultCostCode, ControlStock.getStockTotalPages(stockCode));
                    
                    if (price <= 0)
                        price = ControlStock.getStock_SUPPFXRRP(stockCode);
                }
                else
                    price = ControlStock.getStock_SUPPFXRRP(stockCode);


                // Adds all eleven columns. Description is left blank and discount and weight start
                // at "0", because the validation calls below fill them in.
                int i = mrDetails.AddRow(new string[] { obj.Item1, "", "", _defaultCostCode, price.ToString(), 
                                                        obj.Item2.ToString(), "0", "0", DateTime.Today.ToString(), 
                                                        obj.Item3.ToString(), obj.Item4.ToString()});

                // Runs the stock-code validation by hand to fill in the description, price, weight
                // and required-by date. RowCount - 1 assumes that AddRow appended the row at the
                // end.
                mrDetails_LineValidating(mrDetails, new RecLine_CancelEvent(mrDetails.RowCount - 1, 0, obj.Item1, null));
                // The stock-code branch prices from the cost-code rate with no zero-rate fallback,
                // so the price worked out above is written back here (column 4 is the price). The
                // quantity validation then sets weight to unit weight times quantity.
                mrDetails.setRowValue(mrDetails.RowCount - 1, 4, price);
                mrDetails_LineValidating(mrDetails, new RecLine_CancelEvent(mrDetails.RowCount - 1, 5, obj.Item2, null));
            }
        }

        /// <summary>
        /// Prepares the control for the supplier chosen in the popup. The account is set first,
        /// then the grid is cleared and reloaded for it. The location is set afterwards, so its
        /// change event rebuilds the delivery address with the popup's location.
        /// </summary>
        private void D_BeforeCreatingForEdit(object sender, Tupple e)
        {
            //Clear the data and Load new information.
            txtCode.Value = e.Code;
            mrDetails.ClearRows();
            RefreshData();

            cboLocn.Value = e.Text;

            // Gets the supplier's own cost code first, and falls back to the job default when that
            // is blank.
            _defaultCostCode = ControlLedger.getDealerCostCode(txtCode.Text);

            if (string.IsNullOrWhiteSpace(_defaultCostCode)) _defaultCostCode = pop.JOB.DefaultCostCode;
        }
        #endregion

        #region Destination Combobox Box

        /// <summary>
        /// cboDestin keys are 0 for no action, 1 for print and 2 for email. Tab value - 1 holds
        /// that option's controls: 1 shows the printer box and 2 shows the auto-send checkbox. For
        /// 0 the tab strip is hidden.
        /// </summary>
        void cboDestin_ValueChanged(object sender, EventArgs e)
        {
            tabDestin.Visible = cboDestin.IntegerValue > 0;

            if (cboDestin.IntegerValue > 0)
                tabDestin.Tabs[cboDestin.IntegerValue - 1].Selected = true;
        }

        #endregion

        #region Micro-Sales Order

        /// <summary>
        /// Handles the quick-ordering tab. SelectedCodes and SelectedQuantities are parallel arrays
        /// read with the same index, so they must have equal length. Each code becomes a row with
        /// the stock title, the supplier's discount, and weight equal to unit weight times quantity
        /// (0.5 kg × 4 = 2). These rows are not passed through LineValidating.
        /// </summary>
        void stock_AutoInsert1_CreateAnOrder(object sender, EventArgs e)
        {
            Stock_AutoInsert s = (Stock_AutoInsert)sender;

            string[] stockCodes = s.SelectedCodes;
            int[] stockQuantities = s.SelectedQuantities;
            cboLocn.Value = s.SelectedLocation;

            // A blank supplier cost code falls back to the job default. After that, the
            // supplier-price branch below is taken only when the job default is blank as well.
            string defCost = ControlLedger.getDealerCostCode(txtCode.Text);
            if (defCost.Trim() == "")
                defCost = pop.JOB.DefaultCostCode;

            string discount = ControlLedger.getDealerDiscount(txtCode.Text).ToString();

            for (int i = 0; i < stockCodes.Length; i++)
            {
                // Required-by keeps the first ten characters of today's default string form. That
                // is the date part when the culture's short date is ten characters long.
                int index = mrDetails.AddRow(new string[] { stockCodes[i], ControlStock.getStockTitle(stockCodes[i]), "", defCost, 
                    (defCost.Trim() == "") ? ControlStock.getStock_SUPPFXRRP(stockCodes[i]).ToString() : pop.JOB.getCodeUnitRate(defCost, ControlStock.getStockTotalPages(stockCodes[i])).ToString(), 
                    stockQuantities[i].ToString(), discount, (ControlStock.getStockWeight(stockCodes[i]) * stockQuantities[i]).ToString(), DateTime.Today.ToString().Substring(0, 10) });
            }

            // Returns the user to the Details tab so the new rows are visible.
            tabOrder.Tabs[0].Selected = true;
        }
        #endregion

        #region Preview Order
        /// <summary>
        /// The preview is rebuilt every time the Preview tab (index 1) is entered, so it always
        /// reflects the current grid and addresses.
        /// </summary>
        void tabOrder_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab.Index == 1)
            {
                documentPreviewer1.XMLDataValues = getPreviewDataXML();
                documentPreviewer1.CurrencySymbol = AccountForexSymbol;
                documentPreviewer1.RefreshReport();
            }
        }

        /// <summary>
        /// Builds the XML layout that DocumentPreviewer reads. The header holds account, date,
        /// order number and both addresses; there is one LINE per row with a stock code; the footer
        /// holds the totals. Every user or database text is HTML-encoded so that quotes and angle
        /// brackets cannot break the markup.
        /// </summary>
        string getPreviewDataXML()
        {
            string xml = "";

            xml += "<?xml version=\"1.0\"?>";
            xml += "<PREVIEWER>";

            xml += "<HEADER height='200'>";

            xml += "<ITEM left='65' top='5' width='30' height='9' border='false' text='Account Ref:' bold='true' />";
            xml += String.Format("<ITEM left='75' top='5' width='30' height='9' border='false' text='{0}' />", SharedRoutines.HTMLEncode(txtCode.Text));

            xml += "<ITEM left='65' top='14' width='30' height='9' border='false' text='Document Date:' bold='true' />";
            // The date shown is the ledger's transaction date, not the value in cboDate.
            xml += String.Format("<ITEM left='75' top='14' width='30' height='9' border='false' text='{0}' />", ControlLedger.TransactionDate.ToString("dd MMM yyyy"));

            // Called with false here, while SaveRecord passes true when the order is actually
            // stored.
            long orderRef = SharedRoutines.getNextReference(ReferenceTypes.PURCHASE_ORDERS, false);

            xml += "<ITEM left='65' top='23' width='30' height='9' border='false' text='Purch. Order No:' bold='true' />";
            xml += String.Format("<ITEM left='75' top='23' width='7' height='9' border='false' text='{0}' />", orderRef);


            xml += "<ITEM left='5' top='37' width='30' height='9' border='false' text='Delivery Address' underline='true' />";
            // Address text goes in element content rather than the text attribute, so that
            // multi-line addresses keep their line breaks.
            xml += String.Format("<ITEM left='5' top='45' width='30' height='55' border='false' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(txtDelvAddr.Value));
            
            xml += "<ITEM left='75' top='37' width='30' height='9' border='false' text='Invoice Address' underline='true' />";
            xml += String.Format("<ITEM left='75' top='45' width='30' height='55' border='false' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(txtInvAddr.Value));
            xml += "</HEADER>";

            xml += "<DETAILS>";

            xml += "<LINE>";
            xml += "<ITEM width='10' border='true' text='Your Ref' bold='true' underline='true' />";
            xml += "<ITEM width='10' border='true' text='ISBN' bold='true' underline='true' />";
            xml += "<ITEM width='40' border='true' text='Title' bold='true' underline='true' />";
            xml += "<ITEM width='5' border='true' text='Qty' bold='true' underline='true' />";
            xml += "<ITEM width='10' border='true' text='Price' bold='true' underline='true' />";
            xml += "<ITEM width='5' border='true' text='Disc.' bold='true' underline='true' />";
            xml += "<ITEM width='7' border='true' text='VAT' bold='true' underline='true' />";
            xml += "<ITEM width='9' border='true' text='Gross' bold='true' underline='true' />";
            xml += "</LINE>";
            
            // Running totals for the footer. Only rows with a stock code add to them, so totalRow
            // counts real lines and not blank grid rows.
            double totalWeight = 0;
            decimal totalAmt = 0, totalGross = 0, totalTax = 0, totalNet = 0;
            int totalQty = 0, totalRow = 0;
            string forex = AccountForexSymbol;

            // Lines
            for (int j = 0; j < mrDetails.RowCount; j++)
            {
                string stockCode = mrDetails.GetCellValue(j, _STOCK_INDEX).ToString();

                // Rows with a blank stock code are skipped entirely: they get no preview line and
                // no totals.
                if (stockCode != "")
                {
                    string reference = mrDetails.GetCellValue(j, _REF_INDEX).ToString();
                    string isbn = pop.STOCK.getStockISBN_Any(stockCode);
                    string title = mrDetails.GetCellValue(j, _DESCR_INDEX).ToString();
                    double weight = SharedRoutines.ToDouble(mrDetails.GetCellValue(j, _WEIGHT_INDEX));
                    double discp = SharedRoutines.ToDouble(mrDetails.GetCellValue(j, _DISC_INDEX));
                    string taxCode = pop.STOCK.getStockTaxCode(stockCode);

                    // A line editor exists only if the row was expanded. Its first cell holds the
                    // line comment, which is appended under the title.
                    MultipleRecorder lineEditor = (MultipleRecorder)mrDetails.getRowEditor(j);
                    if (lineEditor != null)
                    {
                        string comment = lineEditor.getRowValue(0, 0).ToString();
                        if (comment.Trim() != "")
                            title += "\r\n" + comment;
                    }

                    // Calculate
                    int qty = SharedRoutines.ToInteger(mrDetails.GetCellValue(j, _QTY_INDEX));
                    // Line amounts come from SharedRoutines using quantity, unit price and
                    // discount %. Tax and net also take the stock's tax code, the stock code and
                    // the supplier code, so each can vary by item and account.
                    decimal amt = SharedRoutines.ToDecimal(mrDetails.GetCellValue(j, _PRICE_INDEX));
                    decimal disc = SharedRoutines.CalculateDiscAmount(qty, amt, discp);
                    decimal grossEx = SharedRoutines.CalculateGross(qty, amt, discp, false);
                    decimal tax = SharedRoutines.CalculateTax(taxCode, qty, amt, discp, stockCode, txtCode.Text, false);
                    decimal totalTemp = SharedRoutines.CalculateNET(taxCode, qty, amt, discp, stockCode, txtCode.Text, false);

                    xml += "<LINE>";
                    xml += String.Format("<ITEM width='10' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(reference));
                    xml += String.Format("<ITEM width='10' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(isbn));
                    xml += String.Format("<ITEM width='40' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(title));
                    xml += String.Format("<ITEM width='5' border='true' text=''>{0}</ITEM>", qty);
                    xml += String.Format("<ITEM width='10' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(forex + SharedRoutines.FormatAmount(amt)));
                    xml += String.Format("<ITEM width='5' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(forex + SharedRoutines.FormatAmount(disc)));
                    xml += String.Format("<ITEM width='7' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(forex + SharedRoutines.FormatAmount(tax)));
                    xml += String.Format("<ITEM width='9' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(forex + SharedRoutines.FormatAmount(grossEx)));
                    xml += "</LINE>";
                    // Weight is taken from the grid cell, which the validation code keeps at unit
                    // weight times quantity.
                    totalWeight += weight;
                    totalAmt += disc;
                    totalGross += grossEx;
                    totalTax += tax;
                    totalNet += totalTemp;
                    totalQty += qty;
                    totalRow++;
                }
            }

            xml += "</DETAILS>";

            xml += "<FOOTER height='150'>";

            xml += "<ITEM left='1' top='0' width='10' height='9' border='false' text='Net Weight' underline='true' />";
            // Total weight is printed with a kg suffix.
            xml += String.Format("<ITEM left='1' top='9' width='7' height='9' border='false' text='{0}kg' />", totalWeight);

            xml += "<ITEM left='15' top='0' width='10' height='9' border='false' text='Total Qty' underline='true' />";
            xml += String.Format("<ITEM left='15' top='9' width='5' height='9' border='false' text='{0}' />", totalQty);

            xml += "<ITEM left='30' top='0' width='10' height='9' border='false' text='Order Lines' underline='true' />";
            xml += String.Format("<ITEM left='30' top='9' width='6' height='9' border='false' text='{0}' />", totalRow);

            // The free-text footnote box is shown under the line totals.
            xml += String.Format("<ITEM left='1' top='20' width='39' height='60' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(txtFoot.Value));

            xml += "<ITEM left='79' top='0' width='8' height='20' border='true' text='Sub-Total:' bold='true' />";
            xml += String.Format("<ITEM left='87' top='0' width='9' height='20' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(forex + SharedRoutines.FormatAmount(totalGross)));

            xml += "<ITEM left='79' top='20' width='8' height='20' border='true' text='VAT:' bold='true' />";
            xml += String.Format("<ITEM left='87' top='20' width='9' height='20' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(forex + SharedRoutines.FormatAmount(totalTax)));

            xml += "<ITEM left='79' top='60' width='8' height='20' border='true' text='Total:' bold='true' />";
            // Total shows the summed net values. Sub-Total and VAT above show the summed
            // gross-excluding-tax and tax values.
            xml += String.Format("<ITEM left='87' top='60' width='9' height='20' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(forex + SharedRoutines.FormatAmount(totalNet)));
            xml += "</FOOTER>";

            xml += "</PREVIEWER>";

            return xml;
        }

        /// <summary>
        /// Looks up the supplier's currency symbol on every read, so it follows the current
        /// supplier code.
        /// </summary>
        string AccountForexSymbol
        {
            get
            {
                return SharedRoutines.getForexSymbol(ControlLedger.GetDealerCurrency(txtCode.Text));
            }
        }

        #endregion

        #region Account Entry
        /// <summary>
        /// Pressing Enter in the supplier box moves focus to the first row's stock code cell.
        /// </summary>
        void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                mrDetails.SetFocus(0, _STOCK_INDEX);
        }
        
        /// <summary>
        /// Raised when a compulsory grid entry is left blank. The sender is cast to Control to
        /// anchor the tip beside it.
        /// </summary>
        private void mrDetails_BlankEntryEvent(object sender, EventArgs e)
        {
            welValidated = false;
            ErrorLogger.ShowTip("Blank Commpulsory Entry", "You must complete this entry.", (Control)sender);
        }

        #region Delivery Address
        /// <summary>
        /// This handler and the two below each rebuild the delivery address from the current
        /// delivery type, location and shipper.
        /// </summary>
        private void cboLocn_ValueChanged(object sender, EventArgs e)
        {
            SpecifyDeliveryAddress();
        }

        private void cboShip_ValueChanged(object sender, EventArgs e)
        {
            SpecifyDeliveryAddress();
        }

        private void cboDelvType_ValueChanged(object sender, EventArgs e)
        {
            SpecifyDeliveryAddress();
        }
        #endregion

        #region Update Schedule Box

        /// <summary>
        /// Opening a task item previews every undelivered purchase order for this supplier under
        /// the item's code. A wait cursor is shown while the documents load.
        /// </summary>
        private void taskSchedule1_TaskItemOpened(object sender, Tupple e)
        {
            Cursor = Cursors.WaitCursor;
            SharedDialogs.PreviewDocuments(pop.getUndeliveredOrderRefs(txtCode.Text, e.Code.ToString()), DocumentTypes.PURCHASE_ORDERS);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the cached window so that ControlWindow creates a new one next time.
        /// </summary>
        private void popWin_Disposed(object sender, EventArgs e)
        {
            popWin = null;
        }

        /// <summary>
        /// Group codes are the dates added in bw_RunWorkerCompleted. The TryParse guard stops
        /// Convert.ToDateTime from throwing on a non-date code, and a failed parse leaves the group
        /// empty. Each row of the first table becomes a task: column 0 is its key, column 1 its
        /// text, and the row itself its data.
        /// </summary>
        void taskSchedule1_GroupExpanded(object sender, TuppleCancel e)
        {
            string code = e.Code.ToString();
            DateTime date;
            DataSet result = null;

            if (DateTime.TryParse(code, out date))
                result = pop.getUndeliveredOrderLines(txtCode.Text, Convert.ToDateTime(e.Code));

            if (result != null)
                if (result.Tables.Count > 0)
                    foreach(DataRow row in result.Tables[0].Rows)
                        taskSchedule1.AddGroupTasks(e.Code, row[0], row[1].ToString(), false, row);
        }

        /// <summary>
        /// Creates the maintenance window on first use and raises OpenAsNewWindow so that the host
        /// can display it. On every access it activates the window's form, if the window has been
        /// placed in one.
        /// </summary>
        POP_Maintenance ControlWindow
        {
            get
            {
                if (popWin == null)
                {
                    popWin = new POP_Maintenance();
                    popWin.Disposed += new EventHandler(popWin_Disposed);

                    if (_OpenAsNewWindow != null)
                        _OpenAsNewWindow(popWin, EventArgs.Empty);
                }

                if (popWin.FindForm() != null)
                {
                    popWin.FindForm().Activate();
                }

                return popWin;
            }
        }
        #endregion

        #region Order Controls
        private Ledger ControlLedger
        { 
            get 
            { 
                return pop.ACCOUNT; 
            }
        }

        private StockLedger ControlStock
        { 
            get 
            { 
                return pop.STOCK; 
            }
        }

        /// <summary>
        /// Enables or disables supplier selection, for example when a caller fixes the account.
        /// </summary>
        internal bool AccountEnabled
        {
            get
            {
                return txtCode.Enabled;
            }
            set
            {
                txtCode.Enabled = value;
            }
        }

        /// <summary>
        /// A value of zero or less gives free entry: one blank row, with inserts and deletes
        /// allowed. A positive value locks the grid to one line: the project stock code, the cost
        /// record's cost code, its amount as the price, and quantity 1. ForProjectCodeOnly must be
        /// set before this property, because the line uses _onlyProjectCode.
        /// </summary>
        internal object ProfileCostRecNo
        {
            set
            {
                _costRecNo = SharedRoutines.ToLong(value);

                if (_costRecNo <= 0)
                {
                    mrDetails.SetColumnCompulsoryValue(_COSTCODE_INDEX, true);
                    mrDetails.EnableRowInsert = true;
                    mrDetails.EnableRowDelete = true;
                    mrDetails.RowCount = 1;
                }
                else
                {
                    mrDetails.SetColumnCompulsoryValue(_COSTCODE_INDEX, true);
                    mrDetails.EnableRowInsert = false;
                    mrDetails.EnableRowDelete = false;

                    double jobAmt = pop.getProd_CostAmount(_costRecNo);
                    string jobCode = pop.getProd_CostCode(_costRecNo);


                    mrDetails.ClearRows();

                    int index = mrDetails.AddRow(new string[] { _onlyProjectCode, pop.STOCK.getStockTitle(_onlyProjectCode),
                                                            "", jobCode, jobAmt.ToString(), "1", "0", "0", DateTime.Today.ToString() });

                }
            }

            // Returns the stored long as an object; POP_Order_Load converts it back with ToLong().
            get
            {
                return _costRecNo;
            }
        }

        /// <summary>
        /// Set through ForProjectCodeOnly. When it is non-empty, this control works in project
        /// mode.
        /// </summary>
        private string _onlyProjectCode = "";

        /// <summary>
        /// When non-empty, POP_Order_Load fills the grid from the project's product forms (if there
        /// is no cost record), and a successful save closes the host form instead of clearing the
        /// grid.
        /// </summary>
        internal string ForProjectCodeOnly
        {
            get
            {
                return _onlyProjectCode;
            }

            set
            {
                _onlyProjectCode = value;
            }
        }
        #endregion

        #endregion

        #region Document Controls

        #region Add Order Details

        /// <summary>
        /// Loads undelivered order dates on a worker thread so that the UI stays responsive. The
        /// supplier code is read on the UI thread and passed in as the argument. A new worker is
        /// created on each call.
        /// </summary>
        private void LoadOrderHistory_Async()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            worker.DoWork += new DoWorkEventHandler(bw_DoWork);
            worker.RunWorkerAsync(txtCode.Value.ToString());
        }

        /// <summary>
        /// Any exception is swallowed, which leaves e.Result null. The completed handler then only
        /// clears the schedule.
        /// </summary>
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string arg = e.Argument.ToString();

                DataSet resultDates = pop.getUndeliveredOrderDates(arg);

                e.Result = resultDates;
            }
            catch { }
        }
        
        /// <summary>
        /// Runs on the thread that started the worker, so it can touch taskSchedule1. Each row's
        /// first column is a date. It is the group key as is, and its title is formatted as day,
        /// full month name and four-digit year. Errors are reported without stopping the form.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                taskSchedule1.Clear();
                DataSet result = (DataSet)e.Result;

                if (result != null)
                    if (result.Tables.Count > 0)
                        foreach (DataRow row in result.Tables[0].Rows)
                        {
                            taskSchedule1.AddGroup(row[0], Convert.ToDateTime(row[0]).ToString("dd MMMM yyyy"), true);
                        }
            }
            catch(Exception ex) 
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }
        #endregion

        #region Account Code Events
        /// <summary>
        /// After a supplier is picked, reloads the account-dependent values and puts the cursor on
        /// the first stock cell.
        /// </summary>
        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            RefreshData();
            mrDetails.Focus();
            mrDetails.SetFocus(0, _STOCK_INDEX);
        }

        /// <summary>
        /// A blank supplier code only prompts and returns, so nothing below runs without an
        /// account.
        /// </summary>
        private void RefreshData()
        {
            if (txtCode.Text.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the supplier code.");
                txtCode.Focus();
                return;
            }

            // Limits the stock finder to the current company's records.
            mrDetails.setLookupFilter(_STOCK_INDEX, string.Format("CompanyRecNo = {0}", DatabaseHandlers.CompanyCode));
            stock_AutoInsert1.SupplierAccount = txtCode.Text;
            
            // Setting the shipper fires its change event, which can rebuild the delivery address
            // before the invoice address is updated below.
            cboShip.Value = ControlLedger.getDealerShipperCode(txtCode.Text);
            string defCost = ControlLedger.getDealerCostCode(txtCode.Text);
            
            // New lines default to the supplier's cost code, or to the job default when the
            // supplier has none.
            if (defCost.Trim() != "")
                mrDetails.SetColumnDefaultValue(_COSTCODE_INDEX, defCost);
            else
                mrDetails.SetColumnDefaultValue(_COSTCODE_INDEX, pop.JOB.DefaultCostCode);

            // New lines also default to the supplier's discount.
            mrDetails.SetColumnDefaultValue(_DISC_INDEX, ControlLedger.getDealerDiscount(txtCode.Text));

            string temp = ControlLedger.BuildAddress(txtCode.Text);

            txtInvAddr.Value = temp;
            // Runs again now that txtInvAddr holds the new supplier's address, so that "account
            // address" delivery picks up the right value.
            SpecifyDeliveryAddress();

            LoadOrderHistory_Async();
        }

        #region Help Delivery Addresses in Purchase Order
        /// <summary>
        /// cboDelvType keys are 0 for the account (invoice) address, 1 for the selected location's
        /// address and 2 for the selected shipper's address. Any other value leaves the delivery
        /// address unchanged.
        /// </summary>
        private void SpecifyDeliveryAddress()
        {
            switch (cboDelvType.IntegerValue)
            {
                case 0:  // account address
                    txtDelvAddr.Value = txtInvAddr.Value;
                    break;
                case 1:  // location address
                    txtDelvAddr.Value = SharedRoutines.getLocationAddress(cboLocn.Value);
                    break;
                case 2:  // shipper address
                    txtDelvAddr.Value = ControlLedger.getShipperAddress(cboShip.Value);
                    break;
            }
        }
        #endregion

        private void txtCode_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Clear Entries

        /// <summary>
        /// Closes any open line editors before dropping every row, and empties the schedule and the
        /// footnote. It leaves zero rows, while ClearRows leaves one.
        /// </summary>
        private void ClearEntries()
        {
            mrDetails.CloseEditorWindows();
            mrDetails.RowCount = 0;
            taskSchedule1.Clear();

            txtFoot.Value = "";
        }
        #endregion

        #endregion

        #region Details Events

        void mrDetails_LineRemoving(object sender, RecLine_CancelEvent e)
        {
        }

        #region Blank Entry
        /// <summary>
        /// Set to false by mrDetails_BlankEntryEvent when a compulsory cell is left blank.
        /// </summary>
        private bool welValidated = true;
        #endregion

        void mrDetails_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
        }

        /// <summary>
        /// Runs as each cell is validated, and is also called directly by D_WhileCreatingForEdit.
        /// It acts only on the stock, cost code, reference, quantity and required-by columns.
        /// </summary>
        void mrDetails_LineValidating(object sender, RecLine_CancelEvent e)
        {
            switch (e.ColumnIndex)
            {
                case _STOCK_INDEX:
                    // A new stock code fills in the title, the price and the unit weight. This
                    // weight is not yet multiplied by quantity; the quantity branch does that.
                    mrDetails.setRowValue(e.RowIndex, _DESCR_INDEX, pop.STOCK.getStockTitle(e.ColumnValue.ToString()));
                    
                    string prodCostCode = mrDetails.getRowValue(e.RowIndex, _COSTCODE_INDEX).ToString();
                    // With a blank cost code the price is the supplier price. Otherwise it is the
                    // cost-code rate for the page count, even if that rate is zero.
                    string unitRRP = prodCostCode.Trim() == "" ? ControlStock.getStock_SUPPFXRRP(e.ColumnValue.ToString()).ToString() :
                        pop.JOB.getCodeUnitRate(prodCostCode, ControlStock.getStockTotalPages(e.ColumnValue.ToString())).ToString();

                    mrDetails.setRowValue(e.RowIndex, _PRICE_INDEX, unitRRP);
                    mrDetails.setRowValue(e.RowIndex, _WEIGHT_INDEX, ControlStock.getStockWeight(e.ColumnValue.ToString()));
                    object requiredDate = mrDetails.getRowValue(e.RowIndex, _REQDBY_INDEX);

                    // The required-by date is filled with today only when the cell is empty or
                    // "0", so a date the user already entered is kept.
                    if (requiredDate == null || requiredDate.ToString() == "" ||
                        requiredDate.ToString() == "0")
                        mrDetails.setRowValue(e.RowIndex, _REQDBY_INDEX, DateTime.Today.ToString().Substring(0, 10));
                    break;

                // A non-blank cost code with a positive rate asks the user whether to use that
                // rate, unless "always" was ticked earlier. Answering No, a rate of zero or less,
                // or a blank cost code all give the supplier price. For example, with a rate of
                // 2.5 the price stays 2.5 if the user answers Yes.
                case _COSTCODE_INDEX:
                    string costCode = e.ColumnValue.ToString();
                    string stockCode = mrDetails.getRowValue(e.RowIndex, _STOCK_INDEX).ToString();

                    if (costCode.Trim() != "")
                    {
                        double lineUnitRRP = pop.JOB.getCodeUnitRate(costCode, ControlStock.getStockTotalPages(stockCode));

                        if (lineUnitRRP > 0)
                        {
                            if (!_useCostCodeRate)
                            {
                                // The checkbox's ValueChanged sets _useCostCodeRate straight away,
                                // whichever answer the user then gives.
                                EntryPack epAlways = new EntryPack();
                                epAlways.FieldType = EntryType.Boolean;
                                epAlways.LabelText = "Always use cost code unit rate if any.";
                                epAlways.Size = new System.Drawing.Size(150, 17);
                                epAlways.ForeColor = Color.Navy;
                                epAlways.ValueChanged += new EventHandler(epAlways_ValueChanged);
                                
                                if (!ErrorLogger.ConfirmTrue("You have selected a cost code... \r\nwould you like to use the cost code unit rate?", epAlways, 
                                    csMessageButtons.YES_NO))
                                    lineUnitRRP = ControlStock.getStock_SUPPFXRRP(stockCode);
                            }
                        }
                        else
                            lineUnitRRP = ControlStock.getStock_SUPPFXRRP(stockCode);

                        mrDetails.setRowValue(e.RowIndex, _PRICE_INDEX, lineUnitRRP);
                    }
                    else
                    {
                        double lineUnitRRP = ControlStock.getStock_SUPPFXRRP(stockCode);
                        mrDetails.setRowValue(e.RowIndex, _PRICE_INDEX, lineUnitRRP);
                    }
                    break;

                // The value just entered becomes the column default, so the next new row starts
                // with the same reference. The required-by date below works the same way.
                case _REF_INDEX:  // from general column value 
                    mrDetails.SetColumnDefaultValue(e.ColumnIndex, e.ColumnValue);
                    break;

                // Weight is unit weight times quantity: 0.35 × 10 gives 3.5.
                case _QTY_INDEX:
                    string v = mrDetails.getRowValue(e.RowIndex, _STOCK_INDEX).ToString();
                    double dbWieght = ControlStock.getStockWeight(v);
                    mrDetails.setRowValue(e.RowIndex, _WEIGHT_INDEX, dbWieght * e.ColumnValue.ToLong());
                    break;
                    
                case _REQDBY_INDEX:  // from general column value
                    mrDetails.SetColumnDefaultValue(e.ColumnIndex, e.ColumnValue);
                    break;

                default:
                    break;
            }
        }

        void epAlways_ValueChanged(object sender, EventArgs e)
        {
            _useCostCodeRate = ((EntryPack)sender).BooleanValue;
        }

        #region Stocks Look-up
        /// <summary>
        /// Serves finder lookups for both the grid's stock column and the supplier box by running
        /// the finder's query string.
        /// </summary>
        void mrDetails_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = new DatabaseHandlers().GetRecordset(e.QueryString);
        }
        #endregion

        /// <summary>
        /// A line's comment editor cannot be opened until a supplier code is entered.
        /// </summary>
        void mrDetails_LineExpanding(object sender, RecLine_CancelEvent e)
        {
            if (txtCode.Text.Trim() == "") 
            {
                ErrorLogger.ShowTip("Please specify the account code.", txtCode);
                txtCode.Focus();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Each line's editor is a single fixed row holding one comment of up to 255 characters.
        /// The preview and SaveRecord read it back from cell (0, 0).
        /// </summary>
        void mrDetails_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder stockLines = new MultipleRecorder();
            EventClasses.ColumnHeader[] headers = new EventClasses.ColumnHeader[] { new EventClasses.ColumnHeader("Order Line Comment", EditControl.TEXT, 200) };
            headers[0].MaximumLength = 255;
            stockLines.ColumnHeaders = headers;
            stockLines.EnableRowDelete = false;
            stockLines.EnableRowInsert = false;
            stockLines.RowCount = 1;

            e.Editor = stockLines;
        }
        #endregion

        #region Button Events

        /// <summary>
        /// Asks the user to confirm before all lines are discarded.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.Confirm("This action will clear all rows. Proceed?") == DialogResult.OK)
                ClearRows();
        }
        #endregion

        /// <summary>
        /// Closes open line editors and leaves a single blank row ready for input.
        /// </summary>
        private void ClearRows()
        {
            mrDetails.CloseEditorWindows();
            mrDetails.RowCount = 1;
        }


        #region ISave, IBrowse Implementations
        

        public void NewRecord() { throw new Exception("The method or operation is not implemented."); }

        private bool OkToSave
        {
            get
            {
                string warnMsg = "";
                NominalLedger control = new NominalLedger();

                for (int i = 0; i < mrDetails.RowCount; i++)
                {
                    string stockCode = mrDetails.getRowValue(i, _STOCK_INDEX).ToString();

                    if (stockCode.Trim() == "" || !pop.STOCK.CodeExists(stockCode))
                        warnMsg += string.Format("Line {0}: Invalid or blank stock code.\r\n", i + 1);
                }

                if (warnMsg.Trim() != "")
                {
                    ErrorLogger.Prompt(warnMsg);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// The supplier is checked first, then the line count, then each line's stock code. Only
        /// then is an order number taken and the handlers built.
        /// </summary>
        public void SaveRecord()
        {
            if (txtCode.Value.ToString().Trim() == "")
            {
                ErrorLogger.ShowTip("Please enter the supplier code.", txtCode);
                txtCode.Focus();
                return;
            }

            // The minimum-row check applies only while inserts are allowed. With a cost record the
            // grid holds a fixed single line.
            if (mrDetails.EnableRowInsert)
            {
                if (mrDetails.RowCount < 1)
                {
                    ErrorLogger.ShowTip("Sorry, no specified order detail line.", mrDetails);
                    return;
                }
            }

            if (!OkToSave) return;

            // The order number is fetched before any handler is built, and the header and every
            // detail line share it.
            long reference = SharedRoutines.getNextReference(ReferenceTypes.PURCHASE_ORDERS, true);
            List<Database.QueryHandler> queryHandlers = new List<QueryHandler>();
            decimal lineAmount = 0;
            decimal lineWiehgt = 0;
            // lineAmount and lineWiehgt are passed by ref through each FillDetailHandler call and
            // then into the header, so the header receives whatever the detail calls left in them.
            int totalRows = mrDetails.RowCount;

            // A profile ID is looked up only when the order is tied to a cost record; otherwise it
            // is 0.
            int prodProfileID = (_costRecNo <= 0 ? 0 : pop.getProd_ProfileID(_costRecNo));
            string supplierCode = txtCode.Value.ToString();
            
            for (int i = 0; i < totalRows; i++)
            {
                MultipleRecorder rec = (EventClasses.MultipleRecorder)mrDetails.getRowEditor(i);
                string stockComment = (rec == null ? "" : rec.getRowValue(0, 0).ToString());

                string stockCode = mrDetails.getRowValue(i, _STOCK_INDEX).ToString();
                string refence = mrDetails.getRowValue(i, _REF_INDEX).ToString();
                string descr = mrDetails.getRowValue(i, _DESCR_INDEX).ToString();
                string costCode = mrDetails.getRowValue(i, _COSTCODE_INDEX).ToString();
                // These Convert calls parse the cell text and throw FormatException when it is not
                // numeric.
                int qty = Convert.ToInt32(mrDetails.getRowValue(i, _QTY_INDEX).ToString());
                decimal unitRRP = Convert.ToDecimal(mrDetails.getRowValue(i, _PRICE_INDEX).ToString());
                double discp = Convert.ToDouble(mrDetails.getRowValue(i, _DISC_INDEX).ToString());
                double lineWeight = Convert.ToDouble(mrDetails.getRowValue(i, _WEIGHT_INDEX).ToString());
                DateTime dateReq = SharedRoutines.ToDateTime(mrDetails.getRowValue(i, _REQDBY_INDEX).ToString());

                pop.FillDetailHandler(queryHandlers, reference, cboLocn.Value, supplierCode, txtDelvAddr.Value, 
                    stockCode, refence, descr, 
                    costCode, qty, unitRRP, 
                    discp, lineWeight, dateReq,
                    false, (stockComment == null ? "" : stockComment), 
                    ref lineAmount, ref lineWiehgt);


                // Hidden columns 9 and 10 are filled only by back-to-back lines. When both hold
                // positive numbers, an extra handler is queued to update the linked record.
                string b2bOrderRef = mrDetails.getRowValue(i, 9).ToString(), b2bStockORD = mrDetails.getRowValue(i, 10).ToString();

                if (b2bOrderRef.ToLong() > 0 && b2bStockORD.ToLong() > 0)
                    pop.Fill_B2B_SOD_UpdateHandler(queryHandlers, stockCode, cboLocn.Value, 
                        b2bOrderRef.ToLong(), b2bStockORD.ToLong());


            }

            // The header handler is added after all the details. The whole list then runs as one
            // transaction, so either every line and the header are saved or none are.
            pop.FillHeaderHandler(queryHandlers, reference, supplierCode, cboDate.DateValue, txtDelvAddr.Value,
                                  cboShip.Value, false, lineAmount, lineWiehgt, txtFoot.Value, 
                                  prodProfileID);

            // Output and reset happen only after a successful transaction. On failure the grid
            // keeps its lines.
            if (pop.ExecuteTransaction(queryHandlers))
            {
                // which printer setting to be applied
                switch ((Doc_Destinations)cboDestin.IntegerValue)
                {
                    // Prints with the printer chosen in printerBox1.
                    case Doc_Destinations.PRINT:
                        SharedRoutines.PrintDocuments(new String[] { reference.ToString() }, DocumentTypes.PURCHASE_ORDERS, printerBox1.PrinterSetting);
                        break;
                    // With auto-send ticked and a non-blank supplier email, the order is sent
                    // directly. Otherwise the email form opens with the exported document
                    // attached. Failures are reported, and the saved order stays saved.
                    case Doc_Destinations.EMAIL:
                        try
                        {
                            string email = pop.ACCOUNT.getDealerEmail(supplierCode);

                            if (chkAutoSend.Checked && email != null && email.Trim() != "")
                                SharedRoutines.EmailDocuments(new String[] { reference.ToString() }, DocumentTypes.PURCHASE_ORDERS, email,
                                    "Purchase Order Document...", "PurchaseOrder_");
                            else
                                SharedDialogs.ShowEmailForm(email, "Purchase Order Document...", new string[] { 
                                    SharedRoutines.ExportDocuments(new String[] { reference.ToString() }, 
                                     DocumentTypes.PURCHASE_ORDERS, "PurchaseOrder_") }, "Please see attached file.");
                        }
                        catch(Exception ex)
                        {
                            Commons.CommonRoutines.HandleError(ex, false);
                        }
                        break;
                }

                // In normal mode the grid is reset to one blank row and the history is reloaded.
                // _STOCK_INDEX is 0, so this selects the Details tab. In project mode the host
                // form is closed instead.
                if (string.IsNullOrEmpty(ForProjectCodeOnly))
                {
                    mrDetails.RowCount = 0;
                    ClearRows();

                    txtFoot.Value = "";

                    mrDetails.ValidateAll();
                    
                    LoadOrderHistory_Async();
                    tabOrder.Tabs[_STOCK_INDEX].Selected = true;
                }
                else  // closing whole form
                    this.FindForm().Close();
            }
        }

        /// <summary>
        /// After confirmation, discards all lines and reloads the supplier's defaults, addresses
        /// and history.
        /// </summary>
        public void ReLoadRecord()
        {
            if (ErrorLogger.Confirm("This action will clear your transactions and refresh your entries. Proceed?") == DialogResult.OK)
            {
                mrDetails.ClearRows();

                RefreshData();
            }
        }

        public event EventHandler<Tupple> AccountAccessed;
	    public void DeleteRecord() { throw new Exception("The method or operation is not implemented."); }
        public void FirstRecord() { throw new Exception("The method or operation is not implemented."); }
        public void PreviousRecord() { throw new Exception("The method or operation is not implemented."); }
        public void NextRecord() { throw new Exception("The method or operation is not implemented."); }
        public void LastRecord() { throw new Exception("The method or operation is not implemented."); }
        /// <summary>
        /// Capability flags read by the host toolbar.
        /// </summary>
        public bool BrowsingEnabled { get { return false; } }
        public bool DeletionEnabled { get { return false; } }
        public bool SavingEnabled { get { return true; } }
        public bool CreatingEnabled { get { return false; } }
        public bool RefreshingEnabled { get { return true; } }
	    /// <summary>
	    /// Setting the code raises the item-selection event, so txtCode_ItemSelected reloads the
	    /// account as if the user had picked it.
	    /// </summary>
	    public string AccountCode 
        { 
            get { return txtCode.Text;}
            set
            {
                ((TextEditorControlBase)txtCode).Value = value;
                txtCode.RaiseItemSelectionEvent();
            }
        }
        #endregion

        #region IList Implementations

        public void Print_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void Preview_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void PDF_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void Excel_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void CSV_DataList() { throw new Exception("The method or operation is not implemented."); }
        public bool ContainsDataList { get { return false; } }
        
        public event EventHandler PropertyValueChanged;
        #endregion



        #region Controls

        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void mrDetails_Load(object sender, EventArgs e)
        {

        }

        private void labelItem1_Click(object sender, EventArgs e)
        {

        }

        private void ultraTabPageControl3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {

        }

        private void cboLocn_Load(object sender, EventArgs e)
        {

        }

        private void cboShip_Load(object sender, EventArgs e)
        {

        }

        private void ultraExpandableGroupBoxPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// The timer is enabled in the designer with a 1 ms interval. Its first tick focuses the
        /// supplier box and switches the timer off, so this runs once after the control appears.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            txtCode.Focus();
            timer1.Enabled = false;
        }

        private void txtFoot_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores the saved after-save action and auto-send choice, and arranges for them to be
        /// saved when the host form closes. In project mode with no cost record, it adds one row
        /// per product form. Each row has the project code as reference, the job default cost code,
        /// price 0 and quantity 1. These rows bypass validation, so their price stays 0.
        /// </summary>
        private void POP_Order_Load(object sender, EventArgs e)
        {
            cboDestin.Value = Settings.Default.POPordDestination.ToString();
            chkAutoSend.Checked = Settings.Default.POPordAutoSend;

            // FindForm returns null if the control has no form yet. In that case no closing
            // handler is attached and the settings are not saved.
            if (FindForm() != null)
                FindForm().FormClosing += POP_Order_FormClosing;


            if (!string.IsNullOrWhiteSpace(ForProjectCodeOnly) && ProfileCostRecNo.ToLong() == 0)
            {
                // print profile
                DataSet form = ControlStock.getProductForms(_onlyProjectCode);
                
                if (form != null)
                    if (form.Tables.Count > 0)
                    {
                        string def = pop.JOB.DefaultCostCode;

                        foreach (DataRow row in form.Tables[0].Rows)
                        {
                            int x = mrDetails.AddRow(new string[] { row["Stock Code"].ToString(), row["Stock Title"].ToString(),
                                                         _onlyProjectCode, def, "0", "1", "0",
                                                         ControlStock.getStockWeight(row["Stock Code"].ToString()).ToString(), 
                                                         DateTime.Today.ToString()});
                        }

                    }
            }
        }

        /// <summary>
        /// Stores the current destination and auto-send values in user settings when the host form
        /// closes.
        /// </summary>
        void POP_Order_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.POPordAutoSend = chkAutoSend.Checked;
            Settings.Default.POPordDestination = cboDestin.IntegerValue;

            Settings.Default.Save();
        }

        public void Share_DataList() { throw new Exception("The method or operation is not implemented."); }
        /// <summary>
        /// Printing and preview of a data list follow ContainsDataList, which is false.
        /// </summary>
        public bool PrintingEnabled { get { return ContainsDataList; } }
        public bool PreviewEnabled { get { return ContainsDataList; } }

        private delegate void LoadOrderHistory_CallBack();

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack cboDate;
        private Library.EntryPack cboShip;
        private Library.EntryPack cboLocn;
        private Library.EntryPack txtInvAddr;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Library.EntryPack txtFoot;
        private Library.EntryPack cboDelvType;
        private Library.EntryPack txtDelvAddr;
        private Library.TreeRecorder mrDetails;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.ButtonItem btnClear;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Library.TaskSchedule taskSchedule1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Library.RecordFinder txtCode;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabOrder;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private Library.DocumentPreviewer documentPreviewer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Stock_AutoInsert stock_AutoInsert1;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabDestin;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Library.PrinterBox printerBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoSend;
        private Library.EntryPack cboDestin;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;

        /// <summary>
        /// Disposes the designer's component container, which holds timer1, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. mrDetails gets eleven columns in the order the index constants
        /// assume, with the last two hidden. tabOrder gets Details, Preview, Quick Ordering and
        /// Back to Back Ordering at indexes 0 to 3, which the tab handlers test. cboDelvType and
        /// cboDestin get items keyed 0 to 2, which SpecifyDeliveryAddress and SaveRecord switch on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_Order));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader11 = new EventClasses.ColumnHeader();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            EventClasses.Tupple tupple6 = new EventClasses.Tupple();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.printerBox1 = new Library.PrinterBox();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkAutoSend = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mrDetails = new Library.TreeRecorder();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.taskSchedule1 = new Library.TaskSchedule();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.btnClear = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtFoot = new Library.EntryPack();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtDelvAddr = new Library.EntryPack();
            this.cboDelvType = new Library.EntryPack();
            this.txtInvAddr = new Library.EntryPack();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCode = new Library.RecordFinder();
            this.cboDate = new Library.EntryPack();
            this.cboShip = new Library.EntryPack();
            this.cboLocn = new Library.EntryPack();
            this.tabDestin = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cboDestin = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.documentPreviewer1 = new Library.DocumentPreviewer();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.stock_AutoInsert1 = new Stock_AutoInsert();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabOrder = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSend)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDestin)).BeginInit();
            this.tabDestin.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrder)).BeginInit();
            this.tabOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.printerBox1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(284, 21);
            // 
            // printerBox1
            // 
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.printerBox1.Location = new System.Drawing.Point(0, 0);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(284, 21);
            this.printerBox1.TabIndex = 8;
            this.printerBox1.VisibleButton = true;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.chkAutoSend);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Padding = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl5.Size = new System.Drawing.Size(284, 21);
            // 
            // chkAutoSend
            // 
            this.chkAutoSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAutoSend.Location = new System.Drawing.Point(4, 4);
            this.chkAutoSend.Name = "chkAutoSend";
            this.chkAutoSend.Size = new System.Drawing.Size(276, 13);
            this.chkAutoSend.TabIndex = 0;
            this.chkAutoSend.Text = "Send emails without prompting.";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mrDetails);
            this.ultraTabPageControl1.Controls.Add(this.expandableSplitter1);
            this.ultraTabPageControl1.Controls.Add(this.expandablePanel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1470, 689);
            // 
            // mrDetails
            // 
            this.mrDetails.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrDetails.BackColor = System.Drawing.Color.Transparent;
            this.mrDetails.BorderVisible = true;
            this.mrDetails.CancelButtonVisible = false;
            this.mrDetails.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = true;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.FINDER;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader1.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "Code";
            columnHeader1.Lookup_DescriptionFieldName = "BKTitle";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = new string[] {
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
            columnHeader1.Lookup_TableName = "Stock_Rec";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Stock Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.TEXT;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader2.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Description";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 150;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.TEXT;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader3.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Reference";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 100;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.COMBO;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader4.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = ((long)(999999999));
            columnHeader4.NumericMinimum = ((long)(0));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Cost Code";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 100;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.NUMERIC;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader5.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader5.HasDecimalPlaces = true;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = ((long)(999999999));
            columnHeader5.NumericMinimum = ((long)(0));
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Unit RRP";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 100;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = true;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.NUMERIC;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader6.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 1D;
            columnHeader6.NumericMaximum = ((long)(999999999));
            columnHeader6.NumericMinimum = ((long)(1));
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Quantity";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 100;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.CustomEditor = null;
            columnHeader7.DataFieldName = "";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.NUMERIC;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader7.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader7.HasDecimalPlaces = true;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = ((long)(999999999));
            columnHeader7.NumericMinimum = ((long)(0));
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Discount%";
            columnHeader7.TextAlignment = EventClasses.Alignment.Left;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 100;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.CustomEditor = null;
            columnHeader8.DataFieldName = "";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 4;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
            columnHeader8.Editor = EventClasses.EditControl.NUMERIC;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader8.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader8.HasDecimalPlaces = true;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = ((long)(9999999));
            columnHeader8.NumericMinimum = ((long)(0));
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Weight";
            columnHeader8.TextAlignment = EventClasses.Alignment.Left;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 115;
            columnHeader9.AutoSearchFields = null;
            columnHeader9.Compulsory = false;
            columnHeader9.CustomEditor = null;
            columnHeader9.DataFieldName = "";
            columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader9.DateDefault = "01/01/1900 00:00:00";
            columnHeader9.DecimalPlaces = 2;
            columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
            columnHeader9.Editor = EventClasses.EditControl.DATE;
            columnHeader9.Enabled = true;
            columnHeader9.File_Filter = "*";
            columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader9.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader9.HasDecimalPlaces = false;
            columnHeader9.Lookup_CanCreate = false;
            columnHeader9.Lookup_CodeFieldName = "";
            columnHeader9.Lookup_DescriptionFieldName = "";
            columnHeader9.Lookup_Filter = "";
            columnHeader9.Lookup_OtherFieldNames = null;
            columnHeader9.Lookup_TableName = "";
            columnHeader9.MaximumLength = 50;
            columnHeader9.NumericDefault = 0D;
            columnHeader9.NumericMaximum = ((long)(999999999));
            columnHeader9.NumericMinimum = ((long)(0));
            columnHeader9.SelectedIndex = -1;
            columnHeader9.TabStop = true;
            columnHeader9.Text = "Required By";
            columnHeader9.TextAlignment = EventClasses.Alignment.Left;
            columnHeader9.TextColor = System.Drawing.Color.Maroon;
            columnHeader9.TextDefault = "";
            columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader9.UseInDeleteHandler = true;
            columnHeader9.Visible = true;
            columnHeader9.Width = 100;
            columnHeader10.AutoSearchFields = null;
            columnHeader10.Compulsory = false;
            columnHeader10.CustomEditor = null;
            columnHeader10.DataFieldName = "";
            columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader10.DateDefault = "01/01/1900 00:00:00";
            columnHeader10.DecimalPlaces = 2;
            columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader10.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader10.DropdownValues")));
            columnHeader10.Editor = EventClasses.EditControl.NONE;
            columnHeader10.Enabled = true;
            columnHeader10.File_Filter = "*";
            columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader10.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader10.HasDecimalPlaces = false;
            columnHeader10.Lookup_CanCreate = false;
            columnHeader10.Lookup_CodeFieldName = "";
            columnHeader10.Lookup_DescriptionFieldName = "";
            columnHeader10.Lookup_Filter = "";
            columnHeader10.Lookup_OtherFieldNames = null;
            columnHeader10.Lookup_TableName = "";
            columnHeader10.MaximumLength = 50;
            columnHeader10.NumericDefault = 0D;
            columnHeader10.NumericMaximum = ((long)(999999999));
            columnHeader10.NumericMinimum = ((long)(0));
            columnHeader10.SelectedIndex = -1;
            columnHeader10.TabStop = true;
            columnHeader10.Text = "From RecNo";
            columnHeader10.TextAlignment = EventClasses.Alignment.Left;
            columnHeader10.TextColor = System.Drawing.Color.Maroon;
            columnHeader10.TextDefault = "";
            columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader10.UseInDeleteHandler = true;
            columnHeader10.Visible = false;
            columnHeader10.Width = 150;
            columnHeader11.AutoSearchFields = null;
            columnHeader11.Compulsory = false;
            columnHeader11.CustomEditor = null;
            columnHeader11.DataFieldName = "";
            columnHeader11.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader11.DateDefault = "01/01/1900 00:00:00";
            columnHeader11.DecimalPlaces = 2;
            columnHeader11.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader11.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader11.DropdownValues")));
            columnHeader11.Editor = EventClasses.EditControl.NONE;
            columnHeader11.Enabled = true;
            columnHeader11.File_Filter = "*";
            columnHeader11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            columnHeader11.FinderType = EventClasses.FinderPadType.Normal;
            columnHeader11.HasDecimalPlaces = false;
            columnHeader11.Lookup_CanCreate = false;
            columnHeader11.Lookup_CodeFieldName = "";
            columnHeader11.Lookup_DescriptionFieldName = "";
            columnHeader11.Lookup_Filter = "";
            columnHeader11.Lookup_OtherFieldNames = null;
            columnHeader11.Lookup_TableName = "";
            columnHeader11.MaximumLength = 50;
            columnHeader11.NumericDefault = 0D;
            columnHeader11.NumericMaximum = ((long)(999999999));
            columnHeader11.NumericMinimum = ((long)(0));
            columnHeader11.SelectedIndex = -1;
            columnHeader11.TabStop = true;
            columnHeader11.Text = "To RecNo";
            columnHeader11.TextAlignment = EventClasses.Alignment.Left;
            columnHeader11.TextColor = System.Drawing.Color.Maroon;
            columnHeader11.TextDefault = "";
            columnHeader11.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader11.UseInDeleteHandler = true;
            columnHeader11.Visible = false;
            columnHeader11.Width = 150;
            this.mrDetails.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8,
        columnHeader9,
        columnHeader10,
        columnHeader11};
            this.mrDetails.ColumnsVisible = true;
            this.mrDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrDetails.DataSource = null;
            this.mrDetails.DataTable = null;
            this.mrDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrDetails.DragDropEnabled = false;
            this.mrDetails.DragDropFreely = false;
            this.mrDetails.EnableRowDelete = true;
            this.mrDetails.EnableRowInsert = true;
            this.mrDetails.FooterHeight = 0;
            this.mrDetails.FooterVisible = false;
            this.mrDetails.HeaderHeight = 22;
            this.mrDetails.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrDetails.HorizontalScrollVisible = true;
            this.mrDetails.Location = new System.Drawing.Point(288, 0);
            this.mrDetails.MinimumHeight = 0;
            this.mrDetails.MultiSelectRows = false;
            this.mrDetails.Name = "mrDetails";
            this.mrDetails.ParentGrandGrandKey = null;
            this.mrDetails.ParentGrandKey = null;
            this.mrDetails.ParentKey = null;
            this.mrDetails.PrimaryKey = "";
            this.mrDetails.RowCount = 0;
            this.mrDetails.RowHeight = 20;
            this.mrDetails.SecondaryKey = "";
            this.mrDetails.Size = new System.Drawing.Size(1182, 689);
            this.mrDetails.TabIndex = 1;
            this.mrDetails.Title = "Title Bar";
            this.mrDetails.TitleBarVisible = false;
            this.mrDetails.UseLineEditor = true;
            this.mrDetails.VerticalScrollVisible = true;
            this.mrDetails.Load += new System.EventHandler(this.mrDetails_Load);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(284, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 689);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.panelEx1);
            this.expandablePanel1.Controls.Add(this.itemPanel1);
            this.expandablePanel1.Controls.Add(this.ultraExpandableGroupBox2);
            this.expandablePanel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.expandablePanel1.Controls.Add(this.ultraGroupBox1);
            this.expandablePanel1.Controls.Add(this.tabDestin);
            this.expandablePanel1.Controls.Add(this.cboDestin);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(284, 689);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 0;
            this.expandablePanel1.TitleHeight = 0;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.expandablePanel1.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(56)))), ((int)(((byte)(148)))));
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Header Entries";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.taskSchedule1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 500);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(284, 189);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // taskSchedule1
            // 
            this.taskSchedule1.AllowDeletion = false;
            this.taskSchedule1.AllowDrag = false;
            this.taskSchedule1.AllowInsert = false;
            this.taskSchedule1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskSchedule1.AutoScroll = true;
            this.taskSchedule1.BackColor = System.Drawing.Color.White;
            this.taskSchedule1.BooleanImage = null;
            this.taskSchedule1.BooleanImageDataField = "";
            this.taskSchedule1.DataSource = null;
            this.taskSchedule1.DefaultGroupCode = "";
            this.taskSchedule1.DefaultGroupTitle = "";
            this.taskSchedule1.GroupField = null;
            this.taskSchedule1.GroupIcon = null;
            this.taskSchedule1.GroupLabelFont = null;
            this.taskSchedule1.Groups = new EventClasses.Tupple[0];
            this.taskSchedule1.ImageCount = 0;
            this.taskSchedule1.InsertionLabel = "Type new information";
            this.taskSchedule1.Location = new System.Drawing.Point(2, 0);
            this.taskSchedule1.MaxTextLength = 32767;
            this.taskSchedule1.MultiSelect = false;
            this.taskSchedule1.Name = "taskSchedule1";
            this.taskSchedule1.Padding = new System.Windows.Forms.Padding(3);
            this.taskSchedule1.SelectedTasks = new EventClasses.Tupple[0];
            this.taskSchedule1.ShowNodeTips = true;
            this.taskSchedule1.Size = new System.Drawing.Size(280, 187);
            this.taskSchedule1.TabIndex = 6;
            this.taskSchedule1.TaskFont = null;
            this.taskSchedule1.VisibleDialogButton = false;
            this.taskSchedule1.VisibleMenu_Mark = false;
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.itemPanel1.BackgroundStyle.BackColorGradientAngle = 90;
            this.itemPanel1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.itemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.itemPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnClear,
            this.labelItem1});
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.Location = new System.Drawing.Point(0, 444);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(284, 56);
            this.itemPanel1.TabIndex = 5;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // btnClear
            // 
            this.btnClear.BeginGroup = true;
            this.btnClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClear.Image = Resources.remove;
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear All Rows";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.ForeColor = System.Drawing.Color.Maroon;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "<br/>Undelivered Purchase Orders";
            this.labelItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelItem1.Click += new System.EventHandler(this.labelItem1_Click);
            // 
            // ultraExpandableGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraExpandableGroupBox2.Appearance = appearance1;
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(284, 75);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 369);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(284, 75);
            this.ultraExpandableGroupBox2.TabIndex = 4;
            this.ultraExpandableGroupBox2.Text = "Footnote: (Maximum of 255 Chars)";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtFoot);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(278, 53);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // txtFoot
            // 
            this.txtFoot.AutoSizeBox = true;
            this.txtFoot.AutoSort = true;
            this.txtFoot.BackColor = System.Drawing.Color.Transparent;
            this.txtFoot.Canceled = false;
            this.txtFoot.CheckList = false;
            this.txtFoot.ContentOrientation = Library.Orientation.Horizontal;
            this.txtFoot.Customizable = false;
            this.txtFoot.DataFieldName = "Cust_Code";
            this.txtFoot.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtFoot.DataTableName = "";
            this.txtFoot.DecimalPlaces = 2;
            this.txtFoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFoot.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtFoot.DropdownItems")));
            this.txtFoot.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtFoot.DropDownWidth = 0;
            this.txtFoot.EditorLeftMargin = 91;
            this.txtFoot.EditorTopMargin = 15;
            this.txtFoot.FieldType = InputPrompt.EntryType.Text;
            this.txtFoot.FileFilter = "All File (*.*)|*.*";
            this.txtFoot.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtFoot.FinderCriteriaFieldNames = null;
            this.txtFoot.FinderType = EventClasses.FinderPadType.Normal;
            this.txtFoot.InitialFolder = "C:\\";
            this.txtFoot.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtFoot.Items = new EventClasses.Tupple[0];
            this.txtFoot.Key = null;
            this.txtFoot.LabelText = "Account Address:";
            this.txtFoot.LabelVisible = false;
            this.txtFoot.ListColumnSortable = false;
            this.txtFoot.ListColumnTitle = "";
            this.txtFoot.ListColumnWidth = 0;
            this.txtFoot.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFoot.ListItemImage")));
            this.txtFoot.ListMultiSelection = true;
            this.txtFoot.ListOnlyView = false;
            this.txtFoot.Location = new System.Drawing.Point(0, 0);
            this.txtFoot.LookupAsPopupList = false;
            this.txtFoot.LookupAutoSearchFields = new string[0];
            this.txtFoot.LookupCanCreate = false;
            this.txtFoot.LookupField1 = "Code";
            this.txtFoot.LookupField2 = "Company";
            this.txtFoot.LookupFilter = "";
            this.txtFoot.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtFoot.LookupTable = "Dealers";
            this.txtFoot.MaximumLength = 255;
            this.txtFoot.MultiLineText = true;
            this.txtFoot.Name = "txtFoot";
            this.txtFoot.NumericMask = "";
            this.txtFoot.NumericMaximum = ((long)(2147483647));
            this.txtFoot.NumericMinimum = ((long)(-2147483647));
            this.txtFoot.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFoot.Orientation = Library.Orientation.Vertical;
            this.txtFoot.ReadOnly = false;
            this.txtFoot.RestrictedChars = "";
            this.txtFoot.SelectedIndex = -1;
            this.txtFoot.Size = new System.Drawing.Size(278, 53);
            this.txtFoot.TabIndex = 3;
            this.txtFoot.TooltipText = "";
            this.txtFoot.TreeItems = null;
            this.txtFoot.Value = "";
            this.txtFoot.Visible_FileBox_AddButton = false;
            this.txtFoot.Load += new System.EventHandler(this.txtFoot_Load);
            // 
            // ultraExpandableGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraExpandableGroupBox1.Appearance = appearance2;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(284, 203);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 166);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(284, 203);
            this.ultraExpandableGroupBox1.TabIndex = 3;
            this.ultraExpandableGroupBox1.Text = "Addresses";
            this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtDelvAddr);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboDelvType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtInvAddr);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(278, 181);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraExpandableGroupBoxPanel1_Paint);
            // 
            // txtDelvAddr
            // 
            this.txtDelvAddr.AutoSizeBox = true;
            this.txtDelvAddr.AutoSort = true;
            this.txtDelvAddr.BackColor = System.Drawing.Color.Transparent;
            this.txtDelvAddr.Canceled = false;
            this.txtDelvAddr.CheckList = false;
            this.txtDelvAddr.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDelvAddr.Customizable = false;
            this.txtDelvAddr.DataFieldName = "Cust_Code";
            this.txtDelvAddr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtDelvAddr.DataTableName = "";
            this.txtDelvAddr.DecimalPlaces = 2;
            this.txtDelvAddr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDelvAddr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDelvAddr.DropdownItems")));
            this.txtDelvAddr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDelvAddr.DropDownWidth = 0;
            this.txtDelvAddr.EditorLeftMargin = 91;
            this.txtDelvAddr.EditorTopMargin = 15;
            this.txtDelvAddr.FieldType = InputPrompt.EntryType.Text;
            this.txtDelvAddr.FileFilter = "All File (*.*)|*.*";
            this.txtDelvAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtDelvAddr.FinderCriteriaFieldNames = null;
            this.txtDelvAddr.FinderType = EventClasses.FinderPadType.Normal;
            this.txtDelvAddr.InitialFolder = "C:\\";
            this.txtDelvAddr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDelvAddr.Items = new EventClasses.Tupple[0];
            this.txtDelvAddr.Key = null;
            this.txtDelvAddr.LabelText = "";
            this.txtDelvAddr.LabelVisible = false;
            this.txtDelvAddr.ListColumnSortable = false;
            this.txtDelvAddr.ListColumnTitle = "";
            this.txtDelvAddr.ListColumnWidth = 0;
            this.txtDelvAddr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDelvAddr.ListItemImage")));
            this.txtDelvAddr.ListMultiSelection = true;
            this.txtDelvAddr.ListOnlyView = false;
            this.txtDelvAddr.Location = new System.Drawing.Point(0, 119);
            this.txtDelvAddr.LookupAsPopupList = false;
            this.txtDelvAddr.LookupAutoSearchFields = new string[0];
            this.txtDelvAddr.LookupCanCreate = false;
            this.txtDelvAddr.LookupField1 = "Code";
            this.txtDelvAddr.LookupField2 = "Company";
            this.txtDelvAddr.LookupFilter = "";
            this.txtDelvAddr.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtDelvAddr.LookupTable = "Dealers";
            this.txtDelvAddr.MaximumLength = 255;
            this.txtDelvAddr.MultiLineText = true;
            this.txtDelvAddr.Name = "txtDelvAddr";
            this.txtDelvAddr.NumericMask = "";
            this.txtDelvAddr.NumericMaximum = ((long)(2147483647));
            this.txtDelvAddr.NumericMinimum = ((long)(-2147483647));
            this.txtDelvAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDelvAddr.Orientation = Library.Orientation.Vertical;
            this.txtDelvAddr.ReadOnly = false;
            this.txtDelvAddr.RestrictedChars = "";
            this.txtDelvAddr.SelectedIndex = -1;
            this.txtDelvAddr.Size = new System.Drawing.Size(278, 58);
            this.txtDelvAddr.TabIndex = 5;
            this.txtDelvAddr.TooltipText = "";
            this.txtDelvAddr.TreeItems = null;
            this.txtDelvAddr.Value = "";
            this.txtDelvAddr.Visible_FileBox_AddButton = false;
            // 
            // cboDelvType
            // 
            this.cboDelvType.AutoSizeBox = true;
            this.cboDelvType.AutoSort = true;
            this.cboDelvType.BackColor = System.Drawing.Color.Transparent;
            this.cboDelvType.Canceled = false;
            this.cboDelvType.CheckList = false;
            this.cboDelvType.ContentOrientation = Library.Orientation.Horizontal;
            this.cboDelvType.Customizable = false;
            this.cboDelvType.DataFieldName = "Cust_Code";
            this.cboDelvType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDelvType.DataTableName = "";
            this.cboDelvType.DecimalPlaces = 2;
            this.cboDelvType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboDelvType.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDelvType.DropdownItems")));
            this.cboDelvType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDelvType.DropDownWidth = 0;
            this.cboDelvType.EditorLeftMargin = 91;
            this.cboDelvType.EditorTopMargin = 15;
            this.cboDelvType.FieldType = InputPrompt.EntryType.DropDown;
            this.cboDelvType.FileFilter = "All File (*.*)|*.*";
            this.cboDelvType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboDelvType.FinderCriteriaFieldNames = null;
            this.cboDelvType.FinderType = EventClasses.FinderPadType.Normal;
            this.cboDelvType.InitialFolder = "C:\\";
            this.cboDelvType.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Use Account Address";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Use Location Address";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Use Shipper Address";
            this.cboDelvType.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3};
            this.cboDelvType.Key = null;
            this.cboDelvType.LabelText = "Delivery Address:";
            this.cboDelvType.LabelVisible = true;
            this.cboDelvType.ListColumnSortable = false;
            this.cboDelvType.ListColumnTitle = "";
            this.cboDelvType.ListColumnWidth = 0;
            this.cboDelvType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDelvType.ListItemImage")));
            this.cboDelvType.ListMultiSelection = true;
            this.cboDelvType.ListOnlyView = false;
            this.cboDelvType.Location = new System.Drawing.Point(0, 75);
            this.cboDelvType.LookupAsPopupList = false;
            this.cboDelvType.LookupAutoSearchFields = new string[0];
            this.cboDelvType.LookupCanCreate = false;
            this.cboDelvType.LookupField1 = "Code";
            this.cboDelvType.LookupField2 = "Company";
            this.cboDelvType.LookupFilter = "";
            this.cboDelvType.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.cboDelvType.LookupTable = "Dealers";
            this.cboDelvType.MaximumLength = 50;
            this.cboDelvType.MultiLineText = false;
            this.cboDelvType.Name = "cboDelvType";
            this.cboDelvType.NumericMask = "";
            this.cboDelvType.NumericMaximum = ((long)(2147483647));
            this.cboDelvType.NumericMinimum = ((long)(-2147483647));
            this.cboDelvType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDelvType.Orientation = Library.Orientation.Vertical;
            this.cboDelvType.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cboDelvType.ReadOnly = false;
            this.cboDelvType.RestrictedChars = "";
            this.cboDelvType.SelectedIndex = 0;
            this.cboDelvType.Size = new System.Drawing.Size(278, 44);
            this.cboDelvType.TabIndex = 4;
            this.cboDelvType.TooltipText = "";
            this.cboDelvType.TreeItems = null;
            this.cboDelvType.Value = "0";
            this.cboDelvType.Visible_FileBox_AddButton = false;
            // 
            // txtInvAddr
            // 
            this.txtInvAddr.AutoSizeBox = true;
            this.txtInvAddr.AutoSort = true;
            this.txtInvAddr.BackColor = System.Drawing.Color.Transparent;
            this.txtInvAddr.Canceled = false;
            this.txtInvAddr.CheckList = false;
            this.txtInvAddr.ContentOrientation = Library.Orientation.Horizontal;
            this.txtInvAddr.Customizable = false;
            this.txtInvAddr.DataFieldName = "Cust_Code";
            this.txtInvAddr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtInvAddr.DataTableName = "";
            this.txtInvAddr.DecimalPlaces = 2;
            this.txtInvAddr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInvAddr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtInvAddr.DropdownItems")));
            this.txtInvAddr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtInvAddr.DropDownWidth = 0;
            this.txtInvAddr.EditorLeftMargin = 91;
            this.txtInvAddr.EditorTopMargin = 15;
            this.txtInvAddr.FieldType = InputPrompt.EntryType.Text;
            this.txtInvAddr.FileFilter = "All File (*.*)|*.*";
            this.txtInvAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtInvAddr.FinderCriteriaFieldNames = null;
            this.txtInvAddr.FinderType = EventClasses.FinderPadType.Normal;
            this.txtInvAddr.InitialFolder = "C:\\";
            this.txtInvAddr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtInvAddr.Items = new EventClasses.Tupple[0];
            this.txtInvAddr.Key = null;
            this.txtInvAddr.LabelText = "Account Address:";
            this.txtInvAddr.LabelVisible = true;
            this.txtInvAddr.ListColumnSortable = false;
            this.txtInvAddr.ListColumnTitle = "";
            this.txtInvAddr.ListColumnWidth = 0;
            this.txtInvAddr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtInvAddr.ListItemImage")));
            this.txtInvAddr.ListMultiSelection = true;
            this.txtInvAddr.ListOnlyView = false;
            this.txtInvAddr.Location = new System.Drawing.Point(0, 0);
            this.txtInvAddr.LookupAsPopupList = false;
            this.txtInvAddr.LookupAutoSearchFields = new string[0];
            this.txtInvAddr.LookupCanCreate = false;
            this.txtInvAddr.LookupField1 = "Code";
            this.txtInvAddr.LookupField2 = "Company";
            this.txtInvAddr.LookupFilter = "";
            this.txtInvAddr.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtInvAddr.LookupTable = "Dealers";
            this.txtInvAddr.MaximumLength = 255;
            this.txtInvAddr.MultiLineText = true;
            this.txtInvAddr.Name = "txtInvAddr";
            this.txtInvAddr.NumericMask = "";
            this.txtInvAddr.NumericMaximum = ((long)(2147483647));
            this.txtInvAddr.NumericMinimum = ((long)(-2147483647));
            this.txtInvAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtInvAddr.Orientation = Library.Orientation.Vertical;
            this.txtInvAddr.ReadOnly = true;
            this.txtInvAddr.RestrictedChars = "";
            this.txtInvAddr.SelectedIndex = -1;
            this.txtInvAddr.Size = new System.Drawing.Size(278, 75);
            this.txtInvAddr.TabIndex = 3;
            this.txtInvAddr.TooltipText = "";
            this.txtInvAddr.TreeItems = null;
            this.txtInvAddr.Value = "";
            this.txtInvAddr.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.txtCode);
            this.ultraGroupBox1.Controls.Add(this.cboDate);
            this.ultraGroupBox1.Controls.Add(this.cboShip);
            this.ultraGroupBox1.Controls.Add(this.cboLocn);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 42);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(284, 124);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Click += new System.EventHandler(this.ultraGroupBox1_Click);
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(87, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Supplier Code: *";
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance5;
            this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance6;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = false;
            this.txtCode.Code_Field = "Code";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 200;
            this.txtCode.DropDownList = true;
            this.txtCode.FinderType = EventClasses.FinderPadType.Normal;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(99, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtCode.Record_Filter = "(AcctType = 'PL' or AcctType = 'CT')";
            this.txtCode.Size = new System.Drawing.Size(179, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.Table_Name = "Dealers";
            this.txtCode.Title_Field = "Company";
            // 
            // cboDate
            // 
            this.cboDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDate.AutoSizeBox = true;
            this.cboDate.AutoSort = true;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.Canceled = false;
            this.cboDate.CheckList = false;
            this.cboDate.ContentOrientation = Library.Orientation.Horizontal;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "Cust_Code";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDate.DropdownItems")));
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDate.DropDownWidth = 0;
            this.cboDate.EditorLeftMargin = 91;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.Date;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.Normal;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDate.Items = new EventClasses.Tupple[0];
            this.cboDate.Key = null;
            this.cboDate.LabelText = "Document Date:";
            this.cboDate.LabelVisible = true;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.ListColumnWidth = 0;
            this.cboDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDate.ListItemImage")));
            this.cboDate.ListMultiSelection = true;
            this.cboDate.ListOnlyView = false;
            this.cboDate.Location = new System.Drawing.Point(8, 93);
            this.cboDate.LookupAsPopupList = false;
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "Code";
            this.cboDate.LookupField2 = "Company";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.cboDate.LookupTable = "Dealers";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = ((long)(2147483647));
            this.cboDate.NumericMinimum = ((long)(-2147483647));
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Horizontal;
            this.cboDate.ReadOnly = false;
            this.cboDate.RestrictedChars = "";
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(270, 21);
            this.cboDate.TabIndex = 4;
            this.cboDate.TooltipText = "";
            this.cboDate.TreeItems = null;
            this.cboDate.Value = "22/09/2008";
            this.cboDate.Visible_FileBox_AddButton = false;
            // 
            // cboShip
            // 
            this.cboShip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboShip.AutoSizeBox = true;
            this.cboShip.AutoSort = true;
            this.cboShip.BackColor = System.Drawing.Color.Transparent;
            this.cboShip.Canceled = false;
            this.cboShip.CheckList = false;
            this.cboShip.ContentOrientation = Library.Orientation.Horizontal;
            this.cboShip.Customizable = false;
            this.cboShip.DataFieldName = "Cust_Code";
            this.cboShip.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboShip.DataTableName = "";
            this.cboShip.DecimalPlaces = 2;
            this.cboShip.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboShip.DropdownItems")));
            this.cboShip.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboShip.DropDownWidth = 0;
            this.cboShip.EditorLeftMargin = 91;
            this.cboShip.EditorTopMargin = 15;
            this.cboShip.FieldType = InputPrompt.EntryType.DropDown;
            this.cboShip.FileFilter = "All File (*.*)|*.*";
            this.cboShip.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboShip.FinderCriteriaFieldNames = null;
            this.cboShip.FinderType = EventClasses.FinderPadType.Normal;
            this.cboShip.InitialFolder = "C:\\";
            this.cboShip.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboShip.Items = new EventClasses.Tupple[0];
            this.cboShip.Key = null;
            this.cboShip.LabelText = "Shipper:";
            this.cboShip.LabelVisible = true;
            this.cboShip.ListColumnSortable = false;
            this.cboShip.ListColumnTitle = "";
            this.cboShip.ListColumnWidth = 0;
            this.cboShip.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboShip.ListItemImage")));
            this.cboShip.ListMultiSelection = true;
            this.cboShip.ListOnlyView = false;
            this.cboShip.Location = new System.Drawing.Point(8, 66);
            this.cboShip.LookupAsPopupList = false;
            this.cboShip.LookupAutoSearchFields = new string[0];
            this.cboShip.LookupCanCreate = false;
            this.cboShip.LookupField1 = "Code";
            this.cboShip.LookupField2 = "Company";
            this.cboShip.LookupFilter = "";
            this.cboShip.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.cboShip.LookupTable = "Dealers";
            this.cboShip.MaximumLength = 50;
            this.cboShip.MultiLineText = false;
            this.cboShip.Name = "cboShip";
            this.cboShip.NumericMask = "";
            this.cboShip.NumericMaximum = ((long)(2147483647));
            this.cboShip.NumericMinimum = ((long)(-2147483647));
            this.cboShip.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboShip.Orientation = Library.Orientation.Horizontal;
            this.cboShip.ReadOnly = false;
            this.cboShip.RestrictedChars = "";
            this.cboShip.SelectedIndex = -1;
            this.cboShip.Size = new System.Drawing.Size(270, 21);
            this.cboShip.TabIndex = 3;
            this.cboShip.TooltipText = "";
            this.cboShip.TreeItems = null;
            this.cboShip.Value = "";
            this.cboShip.Visible_FileBox_AddButton = false;
            this.cboShip.Load += new System.EventHandler(this.cboShip_Load);
            // 
            // cboLocn
            // 
            this.cboLocn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocn.AutoSizeBox = true;
            this.cboLocn.AutoSort = true;
            this.cboLocn.BackColor = System.Drawing.Color.Transparent;
            this.cboLocn.Canceled = false;
            this.cboLocn.CheckList = false;
            this.cboLocn.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLocn.Customizable = false;
            this.cboLocn.DataFieldName = "Cust_Code";
            this.cboLocn.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboLocn.DataTableName = "";
            this.cboLocn.DecimalPlaces = 2;
            this.cboLocn.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLocn.DropdownItems")));
            this.cboLocn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLocn.DropDownWidth = 0;
            this.cboLocn.EditorLeftMargin = 91;
            this.cboLocn.EditorTopMargin = 15;
            this.cboLocn.FieldType = InputPrompt.EntryType.DropDown;
            this.cboLocn.FileFilter = "All File (*.*)|*.*";
            this.cboLocn.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboLocn.FinderCriteriaFieldNames = null;
            this.cboLocn.FinderType = EventClasses.FinderPadType.Normal;
            this.cboLocn.InitialFolder = "C:\\";
            this.cboLocn.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboLocn.Items = new EventClasses.Tupple[0];
            this.cboLocn.Key = null;
            this.cboLocn.LabelText = "Location: *";
            this.cboLocn.LabelVisible = true;
            this.cboLocn.ListColumnSortable = false;
            this.cboLocn.ListColumnTitle = "";
            this.cboLocn.ListColumnWidth = 0;
            this.cboLocn.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLocn.ListItemImage")));
            this.cboLocn.ListMultiSelection = true;
            this.cboLocn.ListOnlyView = false;
            this.cboLocn.Location = new System.Drawing.Point(8, 39);
            this.cboLocn.LookupAsPopupList = false;
            this.cboLocn.LookupAutoSearchFields = new string[0];
            this.cboLocn.LookupCanCreate = false;
            this.cboLocn.LookupField1 = "Code";
            this.cboLocn.LookupField2 = "Company";
            this.cboLocn.LookupFilter = "";
            this.cboLocn.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.cboLocn.LookupTable = "Dealers";
            this.cboLocn.MaximumLength = 50;
            this.cboLocn.MultiLineText = false;
            this.cboLocn.Name = "cboLocn";
            this.cboLocn.NumericMask = "";
            this.cboLocn.NumericMaximum = ((long)(2147483647));
            this.cboLocn.NumericMinimum = ((long)(-2147483647));
            this.cboLocn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLocn.Orientation = Library.Orientation.Horizontal;
            this.cboLocn.ReadOnly = false;
            this.cboLocn.RestrictedChars = "";
            this.cboLocn.SelectedIndex = -1;
            this.cboLocn.Size = new System.Drawing.Size(270, 21);
            this.cboLocn.TabIndex = 2;
            this.cboLocn.TooltipText = "";
            this.cboLocn.TreeItems = null;
            this.cboLocn.Value = "";
            this.cboLocn.Visible_FileBox_AddButton = false;
            this.cboLocn.Load += new System.EventHandler(this.cboLocn_Load);
            // 
            // tabDestin
            // 
            this.tabDestin.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabDestin.Controls.Add(this.ultraTabPageControl4);
            this.tabDestin.Controls.Add(this.ultraTabPageControl5);
            this.tabDestin.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabDestin.Location = new System.Drawing.Point(0, 21);
            this.tabDestin.Name = "tabDestin";
            this.tabDestin.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabDestin.Size = new System.Drawing.Size(284, 21);
            this.tabDestin.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabDestin.TabIndex = 8;
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "tab2";
            this.tabDestin.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabDestin.Visible = false;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(284, 21);
            // 
            // cboDestin
            // 
            this.cboDestin.AutoSizeBox = true;
            this.cboDestin.AutoSort = true;
            this.cboDestin.BackColor = System.Drawing.Color.Transparent;
            this.cboDestin.Canceled = false;
            this.cboDestin.CheckList = false;
            this.cboDestin.ContentOrientation = Library.Orientation.Horizontal;
            this.cboDestin.Customizable = false;
            this.cboDestin.DataFieldName = "";
            this.cboDestin.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDestin.DataTableName = "";
            this.cboDestin.DecimalPlaces = 2;
            this.cboDestin.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboDestin.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDestin.DropdownItems")));
            this.cboDestin.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDestin.DropDownWidth = 0;
            this.cboDestin.EditorLeftMargin = 91;
            this.cboDestin.EditorTopMargin = 15;
            this.cboDestin.FieldType = InputPrompt.EntryType.DropDown;
            this.cboDestin.FileFilter = "All File (*.*)|*.*";
            this.cboDestin.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboDestin.FinderCriteriaFieldNames = null;
            this.cboDestin.FinderType = EventClasses.FinderPadType.Normal;
            this.cboDestin.InitialFolder = "C:\\";
            this.cboDestin.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple4.Image = null;
            tupple4.Key = "0";
            tupple4.Tag = null;
            tupple4.Text = "After saving, do not print or email.";
            tupple5.Image = null;
            tupple5.Key = "1";
            tupple5.Tag = null;
            tupple5.Text = "After saving, print document";
            tupple6.Image = null;
            tupple6.Key = "2";
            tupple6.Tag = null;
            tupple6.Text = "After saving, email document";
            this.cboDestin.Items = new EventClasses.Tupple[] {
        tupple4,
        tupple5,
        tupple6};
            this.cboDestin.Key = null;
            this.cboDestin.LabelText = "";
            this.cboDestin.LabelVisible = false;
            this.cboDestin.ListColumnSortable = false;
            this.cboDestin.ListColumnTitle = "";
            this.cboDestin.ListColumnWidth = 0;
            this.cboDestin.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDestin.ListItemImage")));
            this.cboDestin.ListMultiSelection = true;
            this.cboDestin.ListOnlyView = false;
            this.cboDestin.Location = new System.Drawing.Point(0, 0);
            this.cboDestin.LookupAsPopupList = false;
            this.cboDestin.LookupAutoSearchFields = new string[0];
            this.cboDestin.LookupCanCreate = false;
            this.cboDestin.LookupField1 = "";
            this.cboDestin.LookupField2 = "";
            this.cboDestin.LookupFilter = "";
            this.cboDestin.LookupOtherFields = null;
            this.cboDestin.LookupTable = "";
            this.cboDestin.MaximumLength = 50;
            this.cboDestin.MultiLineText = false;
            this.cboDestin.Name = "cboDestin";
            this.cboDestin.NumericMask = "";
            this.cboDestin.NumericMaximum = ((long)(2147483647));
            this.cboDestin.NumericMinimum = ((long)(-2147483647));
            this.cboDestin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDestin.Orientation = Library.Orientation.Horizontal;
            this.cboDestin.ReadOnly = false;
            this.cboDestin.RestrictedChars = "";
            this.cboDestin.SelectedIndex = 0;
            this.cboDestin.Size = new System.Drawing.Size(284, 21);
            this.cboDestin.TabIndex = 9;
            this.cboDestin.TooltipText = "";
            this.cboDestin.TreeItems = null;
            this.cboDestin.Value = "0";
            this.cboDestin.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.documentPreviewer1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1470, 689);
            // 
            // documentPreviewer1
            // 
            this.documentPreviewer1.BackColor = System.Drawing.Color.Transparent;
            this.documentPreviewer1.CompanyLogoFile = "";
            this.documentPreviewer1.CurrencySymbol = "";
            this.documentPreviewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPreviewer1.DocumentName = "";
            this.documentPreviewer1.FooterHeight = 50;
            this.documentPreviewer1.HeaderHeight = 70;
            this.documentPreviewer1.LandScape = true;
            this.documentPreviewer1.Location = new System.Drawing.Point(0, 0);
            this.documentPreviewer1.Name = "documentPreviewer1";
            this.documentPreviewer1.Size = new System.Drawing.Size(1470, 689);
            this.documentPreviewer1.TabIndex = 0;
            this.documentPreviewer1.XMLDataValues = "";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.stock_AutoInsert1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1470, 689);
            this.ultraTabPageControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraTabPageControl3_Paint);
            // 
            // stock_AutoInsert1
            // 
            this.stock_AutoInsert1.BackColor = System.Drawing.Color.Transparent;
            this.stock_AutoInsert1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stock_AutoInsert1.FromLocation = "";
            this.stock_AutoInsert1.Location = new System.Drawing.Point(0, 0);
            this.stock_AutoInsert1.Name = "stock_AutoInsert1";
            this.stock_AutoInsert1.SelectedLocation = "";
            this.stock_AutoInsert1.Size = new System.Drawing.Size(1470, 689);
            this.stock_AutoInsert1.TabIndex = 4;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1470, 689);
            // 
            // tabOrder
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            this.tabOrder.Appearance = appearance7;
            this.tabOrder.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabOrder.Controls.Add(this.ultraTabPageControl1);
            this.tabOrder.Controls.Add(this.ultraTabPageControl2);
            this.tabOrder.Controls.Add(this.ultraTabPageControl3);
            this.tabOrder.Controls.Add(this.ultraTabPageControl6);
            this.tabOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOrder.Location = new System.Drawing.Point(0, 0);
            this.tabOrder.Name = "tabOrder";
            this.tabOrder.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabOrder.Size = new System.Drawing.Size(1474, 715);
            this.tabOrder.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.tabOrder.TabHeaderAreaAppearance = appearance8;
            this.tabOrder.TabIndex = 12;
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Details";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Preview";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "Quick Ordering";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Back to Back Ordering";
            this.tabOrder.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.tabOrder.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabOrder.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1470, 689);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // POP_Order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabOrder);
            this.Name = "POP_Order";
            this.Size = new System.Drawing.Size(1474, 715);
            this.Load += new System.EventHandler(this.POP_Order_Load);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSend)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDestin)).EndInit();
            this.tabDestin.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabOrder)).EndInit();
            this.tabOrder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
    #endregion

}
