/*
 * Provides a stock transfer screen that moves stock from the header panel's source location to a
 * destination chosen on each grid line. It can also raise a consignment invoice for the same
 * lines. Lines enter the grid in four ways: typed by hand, from the auto-insert dialog, from
 * selected consignment dues, or copied from a past document's lines. All of these except typing go
 * through InsertTransLine. Typed cells are repriced and re-taxed by the grid's LineValidating
 * handler. Saving first runs OkToSave, then FillStockUpdates queues every database change onto one
 * QueryHandler list, and that list goes to ExecuteTransaction in a single call. ForConsignment
 * switches the whole control between plain transfer and consignment invoicing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EventClasses;
using Database;
using Library;
using Utilities;
using Commons;


namespace NortaLor
{
   sealed partial class StockTransfer: UserControl, RecordBrowser
   {
      /// <summary>
      /// These column indices must match the order of ColumnHeaders set on mrTransactions in
      /// InitializeComponent: Stock Code, To Location, Quantity, Price, Tax Code, Tax Amount, Stock
      /// Title, then the hidden Dues_RecNo column. Reordering the headers without updating these
      /// shifts every getRowValue and setRowValue in this class.
      /// </summary>
      const int _STOCK_INDEX = 0;
      const int _TOLOCN_INDEX = 1;
      const int _QTY_INDEX = 2;
      const int _PRICE_INDEX = 3;
      const int _TAX_INDEX = 4;
      const int _VAT_INDEX = 5;
      const int _TITLE_INDEX = 6;
      const int _DUES_REC_INDEX = 7;
      /// <summary>
      /// Backing field for ForConsignment; OkToSave and FillStockUpdates read it to decide whether
      /// account and currency are required and whether invoice records are written.
      /// </summary>
      bool IsConsignment;

      /// <summary>
      /// Shared by the grid's finder lookups, the past-document finder and the final transaction
      /// execution in SaveRecord.
      /// </summary>
      DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

      internal
      StockTransfer()
      {
         InitializeComponent();

         // Fills the To Location column's combo list from the misc code list before any row can be
         // edited.
         mrTransactions.PopulateDropDownValues(_TOLOCN_INDEX, SharedRoutines.getMiscCodeList(20));
         Load += StockTransfer_Load;

         // The grid raises DoFinderQuery for its lookup columns (stock, location, tax) and expects
         // e.Records to be filled from the query string it supplies.
         mrTransactions.DoFinderQuery += mrTransactions_DoFinderQuery;
         mrTransactions.LineValidating += mrTransactions_LineValidating;

         jPanel.AccountSelected += jPanel_AccountSelected;
         jPanel.ActionChanged += jPanel_ActionChanged;
         jPanel.ClearAllRequested += jPanel_ClearAllRequested;

         jPanel.AutoInsertRequested += jPanel_AutoInsertRequested;
         jPanel.LoadDuesRequested += jPanel_LoadDuesRequested;
         jPanel.LoadPastRequested += jPanel_LoadPastRequested;
      }

      public event EventHandler<Tupple> AccountAccessed;

      /// <summary>
      /// Builds a finder over Invoice_Head limited to the current company and DocType 4 and opens
      /// it with no search text; the chosen document's lines are copied in by txtInv_ItemSelected.
      /// </summary>
      void jPanel_LoadPastRequested(object sender, EventArgs e)
      {
         RecordFinder Invoice = new RecordFinder();
         Invoice.Table_Name = "Invoice_Head";
         Invoice.Code_Field = "Inv_No";
         Invoice.Title_Field = "Inv_Addr";
         Invoice.Other_Fields = new string[] {"Acct_Code", "Delv_Addr"};
         Invoice.Record_Filter = string.Format("CompanyRecNo={0} and DocType = 4", DatabaseHandlers.CompanyCode);
         Invoice.DropDownList = false;
         Invoice.QueryDatabase += txtInv_QueryDatabase;
         Invoice.ItemSelected += txtInv_ItemSelected;

         Invoice.OpenDropDown("", null);
      }

      /// <summary>
      /// Copies each line of the chosen document into the grid through the six-argument
      /// InsertTransLine, keeping the document's own price, tax code and VAT rather than looking
      /// them up again. Price and VAT text pass through StripOff_NonDigits before conversion.
      /// </summary>
      void txtInv_ItemSelected(object sender, EventArgs e)
      {
         RecordFinder Invoice = (RecordFinder)sender;

         DataSet data = new Utilities.SalesOrderProcess(true).getDocumentLines(Invoice.Value, 4);
         if((data != null) && (data.Tables.Count > 0))
         {
            foreach(DataRow dr in data.Tables[0].Rows)
            {
               int rn = InsertTransLine(dr["StockCode"].ToString(), SharedRoutines.ToInteger(dr["Qty"]), dr["ToLocation"].ToString(),
                        SharedRoutines.ToDecimal(SharedRoutines.StripOff_NonDigits(dr["Price"].ToString())), dr["TaxCode"].ToString(),
                        SharedRoutines.ToDecimal(SharedRoutines.StripOff_NonDigits(dr["VAT"].ToString())));
            }
         }
      }

      /// <summary>
      /// Runs the query text built by the past-document finder and hands the records back through
      /// the event argument.
      /// </summary>
      void txtInv_QueryDatabase(object sender, Finder_Event e)
      {
         e.Records = DatabaseHandler.GetRecordset(e.QueryString);
      }

      /// <summary>
      /// Opens the consignment dues picker modally for the panel's current account, with the
      /// account field locked so dues from another account cannot be picked.
      /// </summary>
      void jPanel_LoadDuesRequested(object sender, EventArgs e)
      {
         StockConsignDues dues = new StockConsignDues();
         dues.AccountCode = jPanel.AccountCode;
         dues.EnabledAccount = false;
         dues.DuesSelected += d_DuesSelected;

         DialogResult dr = SharedDialogs.displayPopupModal("Consignment Dues", dues, null, new Size(583, 374));
      }

      /// <summary>
      /// e.Text carries the chosen dues record numbers as a comma-separated list, so "12,15"
      /// becomes ["12","15"]. Each returned dues row is inserted with cost-based pricing, and its
      /// RecNo is written to the hidden column. FillStockUpdates later reads that hidden value to
      /// remove the dues once the transfer is saved.
      /// </summary>
      void d_DuesSelected(object sender, Tupple e)
      {
         string[] DuesRecords = e.Text.Split(new char[] { ','});

         DataSet data = jPanel.ControlLedger.getConsignmentDues(DuesRecords);

         if((data != null) && (data.Tables.Count > 0))
         {
            foreach(DataRow dr in data.Tables[0].Rows)
            {
               int rn = InsertTransLine(dr["Stock_Code"].ToString(), SharedRoutines.ToInteger(dr["Quantity"]), 
                  dr["LocationTo"].ToString());
               mrTransactions.setRowValue(rn, _DUES_REC_INDEX, dr["RecNo"].ToString());
            }
         }
      }

      void jPanel_AutoInsertRequested(object sender, EventArgs e)
      {
         Stock_AutoInsert ai = new Stock_AutoInsert();
         ai.SupplierAccount = jPanel.AccountCode;
         ai.CreateAnOrder += d_CreateAnOrder;

         SharedDialogs.displayPopupModal("Auto-Insert Stock...", ai, null, new Size(800, 500), false, true, false, true);
      }

      /// <summary>
      /// SelectedCodes and SelectedQuantities are parallel arrays read by the same index, and every
      /// line goes to the dialog's single SelectedLocation. The hosting form is closed only after
      /// all lines are inserted; any exception is passed to HandleError instead of escaping the
      /// dialog's event.
      /// </summary>
      void d_CreateAnOrder(object sender, EventArgs e)
      {
         try
         {
            Stock_AutoInsert ai = (Stock_AutoInsert)sender;
            for(int i = 0; i < ai.SelectedCodes.Length; i++)
            {
               string Code = ai.SelectedCodes[i];
               int Qty = ai.SelectedQuantities[i];

               int newRow = InsertTransLine(Code, Qty, ai.SelectedLocation);
            }
            if(ai.FindForm() != null) ai.FindForm().Close();
         }
         catch(Exception ex)
         {
            Commons.CommonRoutines.HandleError(ex, false);
         }
      }

      /// <summary>
      /// Short form used by the auto-insert and dues paths. It prices the line at the stock cost
      /// price and its default tax code, with tax worked out at zero discount. For example, qty 3
      /// of an item costing 10.00 is passed to CalculateTax as 3 at 10.00.
      /// </summary>
      int InsertTransLine(string stkCode, int qty, string locn)
      {
         decimal price = (decimal)jPanel.ControlLedger.getStockCostPrice(stkCode);
         string tax = jPanel.ControlLedger.getStockTaxCode(stkCode);
         decimal vat = SharedRoutines.CalculateTax(tax, qty, price, 0, stkCode, jPanel.AccountCode, false);

         return InsertTransLine(stkCode, qty, locn, price, tax, vat);
      }

      /// <summary>
      /// Returns the new grid row index, or -1 when the stock code has no title, which is taken to
      /// mean the code does not exist; no row is added in that case.
      /// </summary>
      int InsertTransLine(string stkCode, int qty, string locn, decimal price, string tax, decimal vat)
      {
         string title = jPanel.ControlLedger.getStockTitle(stkCode);
         if(string.IsNullOrEmpty(title))
         {
            ErrorLogger.ShowTip(string.Format("Invalid stock code ({0})." , stkCode), mrTransactions);
            return -1;
         }
         
         // An empty tax code from the caller is replaced by the item's own tax code, and the
         // passed VAT is discarded and recalculated to match it.
         if(string.IsNullOrEmpty(tax))
         {
            tax = jPanel.ControlLedger.getStockTaxCode(stkCode);
            vat = SharedRoutines.CalculateTax(tax, qty, price, 0, stkCode, jPanel.AccountCode, false);
         }

         // Seven values fill columns 0 to 6 in index order; the hidden dues column is left for the
         // caller to set.
         return mrTransactions.AddRow(new string[] {stkCode, locn, qty.ToString(), price.ToString(), tax, vat.ToString(), title});
      }

      /// <summary>
      /// Both a clear-all request and a change of action empty the grid, so no lines survive into a
      /// different operation.
      /// </summary>
      void jPanel_ClearAllRequested(object sender, EventArgs e)
      {
         mrTransactions.ClearRows();
      }

      #region RefactoredCode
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
      #endregion

      void jPanel_ActionChanged(object sender, EventArgs e)
      {
         mrTransactions.ClearRows();
      }

      /// <summary>
      /// Picking an account makes the stockist's location the default To Location for new rows and
      /// puts the cursor on the first stock code cell.
      /// </summary>
      void jPanel_AccountSelected(object sender, EventArgs e)
      {
         mrTransactions.SetColumnDefaultValue(_TOLOCN_INDEX, jPanel.StockistLocation);
         mrTransactions.SetFocus(0, 0);
      }

      /// <summary>
      /// Runs as each cell is committed, so price, tax code and tax amount follow the user's edits.
      /// </summary>
      void mrTransactions_LineValidating(object sender, RecLine_CancelEvent e)
      {
         switch(e.ColumnIndex)
         {
            // A blank stock code is ignored. Otherwise the price is the sell price for the
            // account's dealer price number, not the cost price InsertTransLine uses. Price and
            // tax code are written before doLineTaxAmt because it reads them back from the row.
            case _STOCK_INDEX:
               if(e.ColumnValue.ToString().Trim() != "")
               {
                  int priceNo = jPanel.ACCOUNT.getDealerPriceNo(jPanel.AccountCode);
                  double newPrice = jPanel.ControlLedger.getStockSellPrice(e.ColumnValue.ToString(), priceNo);
                  string tax = jPanel.ControlLedger.getStockTaxCode(e.ColumnValue.ToString());

                  mrTransactions.setRowValue(e.RowIndex, _PRICE_INDEX, newPrice);
                  mrTransactions.setRowValue(e.RowIndex, _TAX_INDEX, tax);

                  doLineTaxAmt(e.RowIndex);

                  mrTransactions.setRowValue(e.RowIndex, _TITLE_INDEX, jPanel.ControlLedger.getStockTitle(e.ColumnText));

                  // Shows how much of the item is held at the source location so the user can see
                  // the available quantity before choosing one.
                  string stkLocn = jPanel.StockLocation;
                  int q = jPanel.ControlLedger.getLocationQty(e.ColumnText, stkLocn);
                  ErrorLogger.ShowTip("Stock Level Info...", string.Format("Stock: {0}\r\nLocation: {1}\r\nQuantity: {2}", e.ColumnText, stkLocn, q), this);
               }
               break;

            // Any change to quantity, price or tax code recalculates that line's tax amount.
            case _QTY_INDEX:
            case _PRICE_INDEX:
            case _TAX_INDEX:
               doLineTaxAmt(e.RowIndex);
               break;

            // The last location typed becomes the default for later rows, so a run of lines to the
            // same place needs it entered once.
            case _TOLOCN_INDEX:
               mrTransactions.SetColumnDefaultValue(_TOLOCN_INDEX, e.ColumnValue);
               break;
         }
      }

      /// <summary>
      /// Recomputes one line's tax from the values currently in its cells and writes it to the Tax
      /// Amount column. Unlike InsertTransLine, it applies the panel's discount rate.
      /// </summary>
      private void doLineTaxAmt(int rowIndex)
      {
         string stkCode = mrTransactions.getRowValue(rowIndex, _STOCK_INDEX).ToString();
         int qty = Convert.ToInt32(mrTransactions.getRowValue(rowIndex, _QTY_INDEX));
         decimal price = Convert.ToDecimal(mrTransactions.getRowValue(rowIndex, _PRICE_INDEX));
         decimal vat = SharedRoutines.CalculateTax(mrTransactions.getRowValue(rowIndex, _TAX_INDEX).ToString(), qty, price, jPanel.Discount, stkCode, jPanel.AccountCode, false);

         mrTransactions.setRowValue(rowIndex, _VAT_INDEX, vat);
      }


      /// <summary>
      /// On load, new rows default to the ledger's default location and any rows left in the grid
      /// are removed.
      /// </summary>
      void StockTransfer_Load(object sender, EventArgs e)
      {
         mrTransactions.SetColumnDefaultValue(_TOLOCN_INDEX, jPanel.ControlLedger.DefaultLocation);

         mrTransactions.ClearRows();
      }

      void mrTransactions_DoFinderQuery(object sender, Finder_Event e)
      {
         e.Records = DatabaseHandler.GetRecordset(e.QueryString);
      }

      /// <summary>
      /// The setter shows or hides the panel's account and consignment fields and the printer box
      /// together, so the visible inputs match the checks OkToSave applies.
      /// </summary>
      internal bool ForConsignment
      {
         get
         {
            return IsConsignment;
         }
         set
         {
            IsConsignment = value;
            jPanel.Visible_Account = value;
            jPanel.Visible_Consignment = value;

            printerBox1.Visible = value;
         }
      }

      #region RECORD BROWSER MEMBERS
      void RecordBrowser.NewRecord()
      {
         throw new Exception("The method or operation is not implemented.");
      }

      /// <summary>
      /// Clearing ActiveControl moves focus off the grid so a pending cell edit is committed before
      /// the form-wide Validate runs; a failed Validate stops here with no message. Otherwise every
      /// problem is added to one message, shown in a single prompt, and the result is true only
      /// when nothing was added.
      /// </summary>
      bool OkToSave
      {
         get
         {
            ActiveControl = null;
            bool valid = FindForm().Validate();  // global valdation check
            if(!valid) return false;
            string msg = "";

            // Account and currency are required only in consignment mode, because only that mode
            // writes invoice records against them.
            if(IsConsignment)
            {
               if(jPanel.AccountCode.Trim() == "") msg += "Unspecified account code.\r\n";
               if(jPanel.TransactionCurrency.Trim() == "") msg += "Unspecified transaction currency.\r\n";
            }

            // check column level validations
            if(jPanel.StockLocation.Trim() == "") msg += "Unspecified source location.\r\n";
            if(mrTransactions.RowCount < 1)
               msg += "No specified transactions to be saved.\r\n";
            else
            {
               for(int r = 0; r < mrTransactions.RowCount; r++)
               {
                  string stkCode = mrTransactions.getRowValue(r, _STOCK_INDEX).ToString();
                  string locn = mrTransactions.getRowValue(r, _TOLOCN_INDEX).ToString();
                  string tax = mrTransactions.getRowValue(r, _TAX_INDEX).ToString();

                  // check if data wat supplied
                  if(stkCode.Trim() == "") msg += string.Format("Line {0}: Unspecified stock code.\r\n", (r + 1));
                  if(locn.Trim() == "") msg += string.Format("Line {0}: Unspecified 'To Location'.\r\n", (r + 1));
                  if(tax.Trim() == "") msg += string.Format("Line {0}: Unspecified tax code.\r\n", (r + 1));

                  // can not transfer to/from same location
                  if(jPanel.StockLocation.ToLowerInvariant() == locn.ToLowerInvariant()) msg += string.Format("Line {0}: Destination and Source Locations must not be the same.\r\n", (r + 1));
               }
            }

            if(msg.Trim() == "")
               return true;
            else
            {
               ErrorLogger.Prompt(msg);
               return false;
            }
         }
      }

      /// <summary>
      /// Nothing is written until OkToSave passes and FillStockUpdates has queued every change. The
      /// queued list is then executed in one ExecuteTransaction call. Rows are cleared, and a
      /// consignment document is printed, only after that call returns true. invNo stays 0 outside
      /// consignment mode, so printing happens only for consignment saves.
      /// </summary>
      void RecordBrowser.SaveRecord()
      {
         if(OkToSave)
         {
            long invNo = 0;

            List<QueryHandler> qhs = new List<QueryHandler>();

            if(FillStockUpdates(qhs, ref invNo))
            {
               if(qhs.Count > 0)
               {
                  if(DatabaseHandler.ExecuteTransaction(qhs))
                  {
                     if(invNo > 0)
                     {
                        SharedRoutines.PrintDocuments(new string[] { invNo.ToString() },
                           DocumentTypes.AuthConsignment, printerBox1.PrinterSetting);
                     }
                     mrTransactions.ClearRows();
                     ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", jPanel);
                  }
               }
               else
               {
                  if(mrTransactions.RowCount > 1)
                  {
                     mrTransactions.ClearRows();
                  }                  
               }
            }
         }
      }

      /// <summary>
      /// Queues each row's stock movement onto qhs through TransferStock. Outside consignment mode
      /// the first failed row shows the ledger's error and returns false, so SaveRecord executes
      /// none of the queued changes. In consignment mode the invoice number comes from the panel, a
      /// fresh stock-transfer reference is drawn, and docTot collects the line totals. docTot is
      /// passed to every SaveInvoiceDetail call and then to SaveInvoiceHead after the loop.
      /// </summary>
      bool FillStockUpdates(List<QueryHandler> qhs, ref long invNo)
      {
         //for consignment invoices
         bool ConsignmentInvoicing = false;
         Utilities.SalesOrderProcess soProcess = null;
         long refNo = 0;
         Document_Totals docTot = null;
         ConsignmentInvoicing = IsConsignment;
         if(ConsignmentInvoicing)
         {
            soProcess = new Utilities.SalesOrderProcess(false);
            invNo = jPanel.ConsignmentNumber;
            refNo = SharedRoutines.getNextReference(Utilities.ReferenceTypes.STOCK_TRANSFERS, true);
            docTot = new Document_Totals();
         }

         string acctCode = jPanel.AccountCode;
         DateTime transDate = jPanel.TransactionDate;
         // The due date is the zero date for plain transfers and the dealer's due date for the
         // account in consignment mode.
         DateTime dueDate = soProcess == null ? SharedRoutines.ZeroDate : soProcess.ACCOUNT.getDealerDueDate(acctCode, transDate);
         string JLref = jPanel.TransactionReference;

         string stkLocn = jPanel.StockLocation;  // source location
         string foreignCur = jPanel.TransactionCurrency;
         double forexRate = SharedRoutines.getForexRate(foreignCur);
         double discRate = jPanel.Discount;

         for(int r = 0; r < mrTransactions.RowCount; r++)
         {
            string stkCode = mrTransactions.getRowValue(r, _STOCK_INDEX).ToString();
            string toLocation = mrTransactions.getRowValue(r, _TOLOCN_INDEX).ToString();
            int qty = Convert.ToInt32(mrTransactions.getRowValue(r, _QTY_INDEX));
            decimal price = Convert.ToDecimal(mrTransactions.getRowValue(r, _PRICE_INDEX));
            string tax = mrTransactions.getRowValue(r, _TAX_INDEX).ToString();
            decimal vat = Convert.ToDecimal(mrTransactions.getRowValue(r, _VAT_INDEX));
            string ref_no = jPanel.TransactionReference;
            string stkInvShipper = jPanel.ShipperCode;

            object duesRecNo = mrTransactions.getRowValue(r, _DUES_REC_INDEX);
            
            if(jPanel.ControlLedger.TransferStock(qhs, acctCode, transDate, JLref, stkLocn, toLocation, 
               stkCode, qty, price, vat, tax, 0))
            {
               if(ConsignmentInvoicing)
               {
                  // Dues are removed only when the hidden column holds a value that is not blank
                  // and converts to a number above zero; manually entered rows leave it empty and
                  // are skipped.
                  if(duesRecNo != null)
                  {
                     if(duesRecNo.ToString().Trim() != "")
                     {
                        if(SharedRoutines.ToLong(duesRecNo) > 0)
                        {
                           // Queued on qhs, so the dues stay open if the save's transaction fails.
                           soProcess.ACCOUNT.DeleteConsignDues(qhs, duesRecNo);
                        }
                     }
                  }


                  string title = soProcess.STOCK.getStockTitle(stkCode);
                  soProcess.SaveInvoiceDetail(qhs, Utilities.InvoicingType.AuthorConsignment, 4,
                     invNo, 0, true, foreignCur, forexRate, stkCode, title,
                     ref_no, qty, price, discRate, 0, 0, 0, tax, toLocation, false,
                     "", "", false, false, "", "", "", refNo, docTot, OrderProcess.RESERVING);

                  // Adds an account-side detail entry for the line, described as "To" followed by
                  // the destination; a null handler is simply not queued.
                  QueryHandler qh = soProcess.ACCOUNT.getDetailConsignmentHandler(invNo.ToString(), transDate, dueDate,
                     acctCode, jPanel.TransactionReference, title,
                     foreignCur, forexRate, soProcess.ACCOUNT.Period, soProcess.ACCOUNT.Year, "", 100,
                     soProcess.getNominalCode(acctCode, stkCode), stkCode, qty,
                     string.Format("To {0}", toLocation), tax, stkLocn, toLocation);
                  if(qh != null) qhs.Add(qh);
               }
            }
            else if(ConsignmentInvoicing)
            {
               // In consignment mode a row whose transfer fails does not stop the save. The row is
               // recorded as consignment dues with the ledger's error text, and that call is given
               // no qhs list, so it is not part of the queued transaction.
               bool DuesUpdated = soProcess.ACCOUNT.SaveAsConsignDues(duesRecNo, invNo, acctCode, stkInvShipper, foreignCur,
                  transDate, stkLocn, toLocation, ref_no, stkCode, qty, price, vat, jPanel.ControlLedger._STOCKERRORS);
            }
            else
            {
               ErrorLogger.ShowTip(jPanel.ControlLedger._STOCKERRORS, mrTransactions);
               return false;
            }
         }

         // The invoice head and the account header entry are queued after all lines so they follow
         // the detail records on qhs; the header is described with the source location.
         if(ConsignmentInvoicing)
         {
            soProcess.SaveInvoiceHead(qhs, docTot, Utilities.InvoicingType.AuthorConsignment, 4,
               invNo, transDate, 0, foreignCur, forexRate, acctCode, "", "",
               jPanel.ShipperCode, soProcess.getAcctAddress(acctCode), jPanel.ControlLedger.getCONLayout(),
               false, stkLocn, "", "", false, 0, refNo, soProcess.ACCOUNT.getDealerSaleType(acctCode), false);

            soProcess.ACCOUNT.FillHeaderConsignmentHandler(qhs, invNo.ToString(), transDate, dueDate,
                     acctCode, "", "From: " + stkLocn, foreignCur,
                     soProcess.ACCOUNT.Period, soProcess.ACCOUNT.Year, "");
         }
         return true;
      }

      void RecordBrowser.ReLoadRecord()
      {
         throw new Exception("The method or operation is not implemented.");
      }

      void RecordBrowser.DeleteRecord()
      {
         throw new Exception("The method or operation is not implemented.");
      }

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
      /// Only saving is offered to the record-browsing host; browsing, deletion, creation and
      /// refresh are all reported as unavailable.
      /// </summary>
      bool RecordBrowser.BrowsingEnabled { get { return false; } }

      bool RecordBrowser.DeletionEnabled { get { return false; } }

      bool RecordBrowser.SavingEnabled { get { return true; } }

      bool RecordBrowser.CreatingEnabled { get { return false; } }

      bool RecordBrowser.RefreshingEnabled { get { return false; } }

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

      bool RecordBrowser.ContainsDataList { get { return false; } }
      #endregion

      private void jPanel_Load(object sender, EventArgs e)
      {

      }

      private void mrTransactions_Load(object sender, EventArgs e)
      {

      }

      private void printerBox1_Load(object sender, EventArgs e)
      {

      }

      private void printerBox1_Load_1(object sender, EventArgs e)
      {

      }

      #region Events

      public event EventHandler PropertyValueChanged;

      #endregion

      #region Properties

      /// <summary>
      /// Both follow ContainsDataList, which is false, so printing and preview are never offered
      /// for this control.
      /// </summary>
      public bool PrintingEnabled { get { return ((RecordBrowser)this).ContainsDataList; } }
      public bool PreviewEnabled { get { return ((RecordBrowser)this).ContainsDataList; } }

      #endregion
   }
}
