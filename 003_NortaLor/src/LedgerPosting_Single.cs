/*
 * Lets a user enter one sales or purchase invoice or credit note against a single account and post
 * it. The header holds account, currency, date, terms, reference and description, and a ten-column
 * grid holds the transaction lines. Choosing an account loads its defaults and clears the grid.
 * Lines come from typing, from past invoices or open purchase orders picked through txtFind, from
 * dropped CSV files, or from a stored XML layout, and every change recomputes VAT and the totals
 * kept in ActualTotal. Saving runs OkToSave, then FillUpdateHandlers builds the header, line,
 * job-cost, purchase-order and double-entry nominal queries, and all of them run in one database
 * transaction, with an optional Xero upload afterwards. ForSales and ForInvoices choose the
 * ledger, the lookup filters, the document numbering and which side of each posting is debited.
 */
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Commons;
using EventClasses;
using LorviTia;
using FocusFAPInterfaces;
using Library;
using Utilities;
using Control = System.Windows.Forms.Control;
using DataFormats = System.Windows.Forms.DataFormats;
using DragDropEffects = System.Windows.Forms.DragDropEffects;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using HAlign = Infragistics.Win.HAlign;
using Keys = System.Windows.Forms.Keys;
using VAlign = Infragistics.Win.VAlign;

namespace NortaLor {
  /// <summary>
  /// Implements RecordBrowser so a host can drive it, but only saving and refreshing are reported
  /// as enabled further down.
  /// </summary>
  public class LedgerPosting_Single : UserControl, RecordBrowser {
    /// <summary>
    /// Column positions in the transaction grid. The methods below use the same positions as
    /// literal numbers: 0 nominal, 1 stock, 2 quantity, 3 cost code, 4 details, 5 net, 6 tax code,
    /// 7 VAT, 8 RecNo, 9 reference.
    /// </summary>
    private const int _NOMINAL_INDEX = 0;
    private const int _STOCK_INDEX = 1;
    private const int _QTY_INDEX = 2;
    private const int _COSTCODE_INDEX = 3;
    private const int _DETAILS_INDEX = 4;
    private const int _GROSS_INDEX = 5;
    private const int _TAX_INDEX = 6;
    private const int _VAT_INDEX = 7;
    private const int _RECNO_INDEX = 8;
    private const int _REFERENCE_INDEX = 9;

    /// <summary>
    /// The designer layout must exist before InitializeOthers runs, because it subscribes to events
    /// on the controls that layout creates.
    /// </summary>
    public LedgerPosting_Single() {
      InitializeComponent();
      InitializeOthers();
    }

    /// <summary>
    /// Wires events and fills default values after the layout is built. Any exception is passed to
    /// HandleError, so handlers wired after the failing step are left unattached.
    /// </summary>
    private void InitializeOthers() {
      try {
        txtName.TextBox.ReadOnly = true;

        // The order of this array is the order in which the Enter key moves focus (see
        // tabbCtrls_KeyDown). After the last entry, focus goes to the first grid cell.
        tabbCtrls = new Control[] {
          cboCurrency, cboDate, txtTotal, txtDescr, txtRef, cboAnalysis
        };
        // Both branches attach the same handler. EntryPack controls are cast so that the
        // subscription goes through that type's own KeyDown member.
        foreach (Control ctrl in tabbCtrls)
          if (ctrl.GetType() == typeof (EntryPack)) {
            ((EntryPack) ctrl).KeyDown += tabbCtrls_KeyDown;
          }
          else {
            ctrl.KeyDown += tabbCtrls_KeyDown;
          }

        txtTotal.Enter += txtTotal_Enter;

        txtFind.ItemSelected += txtFind_ItemSelected;
        // The find box and the account box share one query handler, so both look up records
        // through ControlLedger.DATABASE.
        txtFind.QueryDatabase += txtCode_QueryDatabase;

        txtCode.ItemSelected += txtCode_ItemSelected;
        txtCode.QueryDatabase += txtCode_QueryDatabase;
        txtCode.ValueModified += txtCode_ValueChanged;

        ControlLedger.PopulateCurrency(cboCurrency);
        cboCurrency.Value = SharedRoutines.DefaultCurrency;


        // Periods are stored one-based, while the combo index is zero-based: period 1 selects
        // index 0, and period 12 selects index 11.
        cboPeriod.SelectedIndex = ControlLedger.Period - 1;
        Year = ControlLedger.Year;

        cboDate.Value = ControlLedger.TransactionDate;
        cboDate.Validating += cboDate_Validating;
        cboDate.ValueChanged += cboDate_ValueChanged;

        // Column 3 of the grid is the cost-code dropdown, so it is filled from the job-costing
        // cost codes.
        gridEditor1.setDropdownValues(3, new JobCosting().getCostCodes());
        Load += LedgerPosting_Load;
        // Changing the payment terms recomputes the due date that is shown.
        dealer_Terms1.ValueChanged += cboDay_TextChanged;

        //Grid Events
        gridEditor1.DoFinderQuery += mrTransactions_DoFinderQuery;
        gridEditor1.LineValidated += gridEditor1_EditorValidated;
        gridEditor1.LineRemoved += gridEditor1_LineRemoved;

        btnLoad.Click += xpPanel_LoadLayout;
        btnStore.Click += xpPanel_StoreLayout;
        btnClear.Click += xpPanel_ClearLayout;
        cboCurrency.ValueChanged += cboCurrency_ValueChanged;
        // The grid accepts dropped files: DragEnter allows only file drops, and DragDrop imports
        // the CSV files among them.
        gridEditor1.DragEnter += this.GridEditor1_DragEnter;
        gridEditor1.DragDrop += this.GridEditor1_DragDrop;
      }
      catch (Exception ex) {
        CommonRoutines.HandleError(ex);
      }
    }

    // https://stackoverflow.com/questions/13951101/how-to-handle-drag-and-drop-in-c-sharp-net   
    private void GridEditor1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
      // Only a file-list drop gets the Copy effect. Any other data gets None, so Windows shows the
      // drop as refused.
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
        e.Effect = DragDropEffects.Copy;
      else
        e.Effect = DragDropEffects.None;
    }

    /// <summary>
    /// Keeps only files ending in .csv, compared case-insensitively, so a drop of a.CSV and b.txt
    /// imports only a.CSV. The import is queued with BeginInvoke so that it runs after this drag
    /// event returns, not inside it.
    /// </summary>
    private void GridEditor1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
      try {
        if (e.Data.GetData(DataFormats.FileDrop) is string [] droppedFiles) {
          string [] filesFiltered = droppedFiles.Where(x => Path.GetExtension(x).ToLowerInvariant() == ".csv").ToArray();
          if (filesFiltered.Length > 0) {
            Form f = FindForm();
            DelegateImportFiles d = ImportElectronicFiles;
            // The array is cast to object so that it is passed as the single string[] argument,
            // not expanded into several params arguments.
            f.BeginInvoke(d, (object) filesFiltered);
            f.Parent.Parent.Focus();
          }
        }
      }
      catch (System.Exception ex) {
        CommonRoutines.HandleError(ex);
      }
    }

    /// <summary>
    /// Imports dropped CSV files as grid lines for the current account. The nominal, cost and tax
    /// codes for the new lines come either from the popup dialog or from the choices remembered
    /// earlier.
    /// </summary>
    private void ImportElectronicFiles(string [] filesToImport) {
      // Each imported line computes its tax with the account code, so no import starts without
      // one.
      if (String.IsNullOrWhiteSpace(txtCode.Text)) {
        ErrorLogger.Prompt("Please enter the account code.");
        return;
      }

      // Set only after the user ticked DoNotDisplay in an earlier dialog. The three remembered
      // codes are then reused with no dialog for as long as this control lives.
      if (this._eImportDlgSettings != null) {
        this.StarteImport(filesToImport, this._eImportDlgSettings.Item1, this._eImportDlgSettings.Item2, this._eImportDlgSettings.Item3, this.txtCode.Text);
        return;
      }

      var dlg = new LedgerPosting_eImport(filesToImport, this.ForSales);
      dlg.OkButtonClicked += (s, e) => 
      {
        // The import is started from the OK handler, so it uses whatever codes the dialog holds at
        // the moment OK is clicked.
        this.StarteImportAsync(filesToImport, dlg.NominalCode, dlg.CostCode, dlg.TaxCode, this.txtCode.Text);
        if (dlg.DoNotDisplay)
          this._eImportDlgSettings = new Tuple<string, string, string>(dlg.NominalCode, dlg.CostCode, dlg.TaxCode);
      };

      DialogResult dlgResult = SharedDialogs.displayPopupModal("Electronic Import", dlg, null, new System.Drawing.Size(508, 187), true, false, false, false, true, false);
    }

    /// <summary>
    /// The worker has only a completion handler, so StarteImport runs when RunWorkerCompleted
    /// fires, after the OK click handler has returned. Because it is started from the UI thread,
    /// that handler runs on the UI thread and may touch the grid.
    /// </summary>
    private void StarteImportAsync(string [] filesToImport, string nominalCode, string costCode, string taxCode, string acctCode) {
      var aysnchTask = new BackgroundWorker();
      aysnchTask.RunWorkerCompleted += (s, e) =>
      {
        this.StarteImport(filesToImport, nominalCode, costCode, taxCode, acctCode);
      };
      
      aysnchTask.RunWorkerAsync();
    }
    
    /// <summary>
    /// Reads each CSV record as ISBN, quantity and net value, with no header line and with quotes
    /// allowed, and appends one grid row per acceptable record. The wait cursor is restored in the
    /// finally block even when the import throws, since this method does not catch.
    /// </summary>
    private void StarteImport(string [] filesToImport, string nominalCode, string costCode, string taxCode, string acctCode) {
      try {
        this.Cursor = Cursors.WaitCursor;

        var fileTransfer = new FileTransfer(ImportTypes.Pub_eRefactOf_UKTSall, FileTypes.Publishing, "csv");
        fileTransfer.Delimiter = ",";
        fileTransfer.HeaderIncluded = false;
        fileTransfer.HeaderFields = new[] { "ISBN", "Quantity", "Value" };
        fileTransfer.QuotesIncluded = true;
        fileTransfer.RenameAfterImport = false;
        // Called once for each parsed record. A record is skipped when its ISBN is unknown to
        // stock, its quantity is not a positive integer, or its value is not numeric. For example,
        // quantities of 0, -2 or abc drop the record, while a known ISBN with 3 and 12.50 adds a
        // row with quantity 3 and net 12.50.
        fileTransfer.Progressed += (s, e) => {
          if (!this.ControlLedger.STOCK.ISBNExists(e.RecordValues[0])) {
            return;
          }

          if (!e.RecordValues[1].IsInteger()) return;
          if (e.RecordValues[1].ToInteger() <= 0) return;
          if (!e.RecordValues[2].IsNumeric()) return;
          string stockCode = this.ControlLedger.STOCK.getStockCodewISBN(e.RecordValues[0]);
          string stockTitle = this.ControlLedger.STOCK.getStockTitlewISBN(e.RecordValues[0]);
          // Tax is worked out from the record's value with a quantity argument of 1, using the tax
          // code chosen for the whole import.
          decimal calcTax = SharedRoutines.CalculateTax(taxCode, 1, e.RecordValues[2].ToDecimal(), 0, stockCode, acctCode,
                                                        false);

          // The arguments follow the grid's column order, from nominal through to VAT. RecNo and
          // reference are left empty, so imported lines are not tied to a purchase order.
          this.gridEditor1.AddRow(nominalCode, stockCode, e.RecordValues[1], costCode, stockTitle, e.RecordValues[2], taxCode, calcTax.ToString());
        };
        bool stat = fileTransfer.ExecuteImport(filesToImport);

        // Footer and header totals are refreshed once, after all records have been added, not once
        // per row.
        this.gridEditor1.ComputeFooterValues();
        this.WriteTotals();

      }
      finally {
        this.Cursor = Cursors.Default;
      }
    }

    private void cboCurrency_ValueChanged(object sender, EventArgs e) {
      RaiseCurrencyChanged();
    }

    /// <summary>
    /// Lets a host react when the transaction currency changes.
    /// </summary>
    private void RaiseCurrencyChanged() {
      if (CurrencyChanged != null)
        CurrencyChanged(this, EventArgs.Empty);
    }

    private void txtCode_ValueChanged(object sender, EventArgs e) {
      RaiseAccountChanged();
    }

    private void RaiseAccountChanged() {
      if (AccountChanged != null)
        AccountChanged(this, EventArgs.Empty);
    }

    /// <summary>
    /// Deleting a line changes the sums, so the totals label and ActualTotal are rebuilt.
    /// </summary>
    private void gridEditor1_LineRemoved(object sender, RecLine_Event e) {
      WriteTotals();
    }

    void txtTotal_Enter(object sender, EventArgs e) {
      txtTotal.SelectAll();
    }

    /// <summary>
    /// Enter moves focus to the next control in tabbCtrls, and from the last one to grid cell (0,
    /// 0). Other keys pass through unchanged.
    /// </summary>
    void tabbCtrls_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        Control ctrl = (Control) sender;

        for (int index = 0; index < tabbCtrls.Length; index++) {
          if (tabbCtrls[index] != ctrl)
            continue;

          if (index < tabbCtrls.Length - 1)
            tabbCtrls[index + 1].Focus();
          else
            gridEditor1.SetFocus(0, 0);
          break;
        }
      }
    }

    /// <summary>
    /// Adds the chosen reference as a ticked checkbox under btnFind. A reference that is already
    /// listed is ignored, which stops the same invoice or order from being loaded twice.
    /// </summary>
    void txtFind_ItemSelected(object sender, EventArgs e) {
      if (itemsToFind.IndexOf(txtFind.Text) >= 0)
        return;

      btnFind.Enabled = true;
      itemsToFind.Add(txtFind.Text);
      CheckBoxItem cbi = new CheckBoxItem("", txtFind.Text);
      cbi.AutoCollapseOnClick = false;
      cbi.CheckedChanging += Reference_CheckedChanging;
      int k = btnFind.SubItems.Add(cbi);

      // Ticking the new item raises CheckedChanging, and that is what loads the reference's lines
      // into the grid.
      cbi.Checked = true;
      txtFind.Text = "";
    }

    /// <summary>
    /// CheckedChanging fires before the state flips, so cbi.Checked still holds the old value. An
    /// unchecked item that is being ticked loads its records, and the tick is cancelled when
    /// nothing was found. A checked item that is being cleared deletes every grid row whose
    /// Reference column holds its text.
    /// </summary>
    void Reference_CheckedChanging(object sender, CheckBoxChangeEventArgs e) {
      CheckBoxItem cbi = (CheckBoxItem) sender;

      if (!cbi.Checked)
        e.Cancel = !ProcessReferenceSelect(cbi.Text);
      else
        gridEditor1.DeleteRows("Reference", cbi.Text);
    }

    /// <summary>
    /// The past-invoice or past-order filter is rebuilt first, because its filter quotes
    /// txtCode.Text, which has just changed. LoadAccount then clears the grid and the reference
    /// list for the new account.
    /// </summary>
    void txtCode_ItemSelected(object sender, EventArgs e) {
      if (_findINV)
        PastInvoicesVisible = _findINV;
      else if (_findPOP)
        PastOrdersVisible = _findPOP;

      LoadAccount();

      cboCurrency.Focus();
      RaiseAccountAccessed();
    }

    private void RaiseAccountAccessed() {
      // Both items of the Tupple are the account code.
      if (AccountAccessed != null)
        AccountAccessed(this, new Tupple(txtCode.Text, txtCode.Text));
    }

    /// <summary>
    /// Passes the finder's query text straight to the database and returns the recordset to the
    /// finder.
    /// </summary>
    void txtCode_QueryDatabase(object sender, Finder_Event e) {
      e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
    }

    /// <summary>
    /// The date is first normalised by ValidateDate, which may move it and change the period. Only
    /// then is the due date rebuilt from the adjusted value and DateChanged raised.
    /// </summary>
    void cboDate_ValueChanged(object sender, EventArgs e) {
      ValidateDate();

      txtDueDate.Text = this.TransactionDueDate.ToString("dd MMMM yyyy");

      RaiseDateChanged();
    }

    private void RaiseDateChanged() {
      if (DateChanged != null)
        DateChanged(this, EventArgs.Empty);
    }

    void cboDate_Validating(object sender, CancelEventArgs e) {
      ValidateDate();
    }

    /// <summary>
    /// Asks the ledger to check the date against the financial calendar and takes back the date,
    /// period, year and forward or backward flags it returns. Any exception, for example a value
    /// that cannot be converted to a date, is swallowed and the fields keep their previous values.
    /// </summary>
    void ValidateDate() {
      try {
        CheckDateResult cdr = ControlLedger.CheckFinancialDate(Convert.ToDateTime(cboDate.Value));

        cboDate.Value = cdr.Date;
        cboPeriod.Value = cdr.Period;

        // A non-blank message from the check is shown as a tooltip on the date box and does not
        // stop anything.
        if (cdr.Message.Trim() != "")
          ErrorLogger.ShowTip(cdr.Message, cboDate);
        this.isFWDTrans = cdr.IsForwardTransaction;
        this.isBWDTrans = cdr.IsBackwardTransaction;
        this.Year = cdr.Year;
      }
      catch (Exception) {
      }
    }

    /// <summary>
    /// Hides the cost-code column for sales, just as the ForSales setter does.
    /// </summary>
    void gridEditor1_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
      e.Layout.Bands[0].Columns[3].Hidden = IsForSales;
    }

    void gridEditor1_AfterRowInserted(object sender, Tupple e) {
    }

    /// <summary>
    /// Runs after a cell is edited. It resets the row's colour and then fills or recomputes the
    /// cells that depend on the edited column, before the totals are rebuilt and FooterValueChanged
    /// is raised. Errors go to HandleError.
    /// </summary>
    void gridEditor1_EditorValidated(object sender, RecLine_Event e) {
      ColorLine(e.RowIndex, false);

      try {
        // A nominal code fills the details column with the nominal's name and shows its memo. A
        // blank code clears the details.
        if (e.ColumnIndex == 0) {
          if (e.ColumnValue.ToString().Trim() != "") {
            gridEditor1.SetCellValue(4, e.RowIndex, ControlLedger.ControlNominal.getNominalName(e.ColumnValue.ToString()));
            ControlLedger.ControlNominal.ShowNominalMemo(e.ColumnValue.ToString(), SharedDialogs.ApplicationIcon);
          }
          else {
            gridEditor1.SetCellValue(4, e.RowIndex, "");
          }
        }
        else if (e.ColumnIndex == 1) {
          if (e.ColumnValue.ToString().Trim() != "") {
            // A stock code that is not allowed is blanked, and the method returns at once,
            // skipping the totals update.
            if (SharedDialogs.StockDisallowed(e.ColumnValue.ToString(), ControlLedger.STOCK)) {
              e.ColumnValue = "";
              return;
            }

            // The stock's own tax code is used only when the account gives no overriding tax code
            // (see LoadAccount).
            if (String.IsNullOrWhiteSpace(defaultTax)) {
              string taxCode = ControlLedger.STOCK.getStockTaxCode(e.ColumnText);
              gridEditor1.SetCellValue(6, e.RowIndex, taxCode);
            }

            gridEditor1.SetCellValue(4, e.RowIndex, ControlLedger.STOCK.getStockTitle(e.ColumnValue.ToString()));
            ControlLedger.STOCK.ShowStockMemo(e.ColumnValue.ToString(), SharedDialogs.ApplicationIcon);
          }
          else {
            // Clearing the stock code also resets the quantity to 0.
            gridEditor1.SetCellValue(2, e.RowIndex, 0);
          }
        }
        else if (e.ColumnIndex == 2) {
          // A positive quantity on a row with no stock code is reset to 0, so quantities only stay
          // on stock lines.
          if (e.ColumnValue.ToInteger() > 0) {
            if (gridEditor1.getRowValue(e.RowIndex, 1).ToString().Trim() == "")
              e.ColumnValue = 0;
          }
        }
        else if (e.ColumnIndex == 5) {
          // Editing the net value recomputes VAT from the row's tax code in column 6 and writes it
          // to column 7.
          string stkCode = gridEditor1.GetCellValue(e.RowIndex, 1).ToString();

          decimal calcTax = SharedRoutines.CalculateTax(gridEditor1.GetCellValue(e.RowIndex, 6).ToString(), 1, e.ColumnValue.ToDecimal(), 0, stkCode, this.txtCode.Text);
          gridEditor1.SetCellValue(7, e.RowIndex, calcTax);
        }
        else if (e.ColumnIndex == 6) {
          // Editing the tax code recomputes VAT from the row's net value in column 5.
          string stkCode = gridEditor1.GetCellValue(e.RowIndex, 1).ToString();

          decimal calcTax = SharedRoutines.CalculateTax(e.ColumnValue.ToString(), 1, gridEditor1.GetCellValue(e.RowIndex, 5).ToDecimal(), 0, stkCode, this.txtCode.Text);
          gridEditor1.SetCellValue(7, e.RowIndex, calcTax);
        }


        this.WriteTotals();
        if (FooterValueChanged != null)
          FooterValueChanged(this, EventArgs.Empty);
      }
      catch (Exception ex) {
        CommonRoutines.HandleError(ex);
      }
    }

    /// <summary>
    /// Sums net (column 5) and VAT (column 7) over all rows. For example, nets of 100 and 50 with
    /// VAT of 20 and 10 give Net 150, Vat 30 and Gross 180, and ActualTotal becomes 180. The label
    /// shows each figure with the currency symbol in front.
    /// </summary>
    void WriteTotals() {
      double net = 0, tax = 0;
      String forex = SharedRoutines.getForexSymbol(cboCurrency.Text);

      for (int i = 0; i < gridEditor1.RowCount; i++) {
        net += gridEditor1.getRowValue(i, 5).ToDouble();
        tax += gridEditor1.getRowValue(i, 7).ToDouble();
      }
      // ActualTotal is the gross figure that OkToSave compares with the expected total the user
      // typed.
      this.ActualTotal = Convert.ToDecimal(net + tax);

      lblTotals.Text = String.Format("Totals: Net='{3}{0}'; Vat='{3}{1}'; Gross='{3}{2}'",
          SharedRoutines.FormatAmount(net),
          SharedRoutines.FormatAmount(tax),
          SharedRoutines.FormatAmount(net + tax),
          forex);
    }

    /// <summary>
    /// Loads the account's record and resets the defaults before reading it, so a missing record
    /// leaves blank defaults. It also empties the grid and the list of loaded references, which
    /// means any change of account discards the lines entered so far.
    /// </summary>
    void LoadAccount() {
      DataSet ds = ControlLedger.getDealerRecord(AccountCode);
      defaultNominal = "";
      defaultTax = "";

      txtName.Text = "";

      if (ds != null) {
        if (ds.Tables.Count > 0) {
          if (ds.Tables[0].Rows.Count > 0) {
            // A default nominal is taken only for purchase accounts. Sales accounts always start
            // with a blank nominal column.
            if (!ForSales)
              defaultNominal = ds.Tables[0].Rows[0]["DefaultNom"].ToString();

            // The account's tax code becomes the default only when its OverInvTax flag is true.
            // Otherwise defaultTax stays blank, and each stock line takes its own tax code in
            // gridEditor1_EditorValidated.
            if (ds.Tables[0].Rows[0]["OverInvTax"].ToBoolean())
              defaultTax = ds.Tables[0].Rows[0]["Tax"].ToString();

            cboAnalysis.Value = ds.Tables[0].Rows[0]["Analysis"].ToString();

            dealer_Terms1.Day_Index = ds.Tables[0].Rows[0]["PmtDueDay"].ToInteger();
            dealer_Terms1.Month_Index = ds.Tables[0].Rows[0]["PmtMth"].ToInteger();

            TransactionCurrency = ds.Tables[0].Rows[0]["CurrencyCode"].ToString();

            // Line breaks in the company name are replaced by spaces so that the name fits the
            // one-line name box.
            txtName.Text = ds.Tables[0].Rows[0]["Company"].ToString().Replace("\r\n", " ");
          }
        }
      }
      // These column defaults fill new grid rows, so the account's nominal, its name and its tax
      // code appear on each line the user adds.
      gridEditor1.SetColumnDefaultValue(0, defaultNominal);

      if (defaultNominal.Trim() != "")
        gridEditor1.SetColumnDefaultValue(4, ControlLedger.ControlNominal.getNominalName(defaultNominal));

      gridEditor1.SetColumnDefaultValue(6, defaultTax);

      //Clear transaction rows
      gridEditor1.ClearRows();
      btnFind.SubItems.Clear();
      btnFind.Enabled = false;
      itemsToFind.Clear();
    }

    /// <summary>
    /// Loads a reference's lines from purchase orders when that mode is on, otherwise from past
    /// invoices. POP wins when both flags are set. With neither flag set nothing is loaded and true
    /// is returned.
    /// </summary>
    bool ProcessReferenceSelect(String refNo) {
      bool found = true;
      if (_findPOP)
        found = AppendPOPRecords(refNo);
      else if (_findINV)
        found = AppendINVRecords(refNo);

      if (!found)
        ErrorLogger.ShowTip("Sorry, could not load the records either because they do not belong to the specified account or they have been fully processed.", bar1);
      return found;
    }

    /// <summary>
    /// Copies the lines of a past invoice into a ten-column table in grid column order and appends
    /// it to the grid. The cost code is left blank, and the reference goes into column 9 so the
    /// lines can later be deleted by reference.
    /// </summary>
    bool AppendINVRecords(String RefNo) {
      DataSet ds = ControlLedger.getInvoiceDetails(RefNo);
      bool found = false;
      if (ds != null) {
        if (ds.Tables.Count > 0) {
          DataSet ds2 = new DataSet();
          DataTable dt = ds2.Tables.Add();

          for (int i = 0; i < 10; i++)
            dt.Columns.Add();

          foreach (DataRow dr in ds.Tables[0].Rows) {
            // The first line whose BranchCode differs from the account, compared
            // case-insensitively, ends the loop with found set to false.
            if (dr["BranchCode"].ToString().ToUpperInvariant() != AccountCode.ToUpperInvariant()) {
              found = false;
              break;
            }

            string[] row = { dr["Nominal"].ToString(),
                                     dr["Stock_Code"].ToString(),
                                     dr["Stock_Qty"].ToString(),
                                     "",
                                     dr["Details"].ToString(),
                                     dr["FX_Amount"].ToString(),
                                     dr["TaxCode"].ToString(),
                                     dr["FX_TaxAmt"].ToString(),
                                     dr["RecNo"].ToString(),
                                     RefNo };
            dt.Rows.Add(row);

            found = true;
          }
          gridEditor1.AddDataSource(ds2);
          this.WriteTotals();
        }
      }
      return found;
    }

    /// <summary>
    /// Copies the lines of an open purchase order into grid column order. Nominal and tax come from
    /// the account defaults rather than the order, and VAT is recomputed from the vendor cost.
    /// RecNo in column 8 later lets FillPOPUpdateHandler update the order line.
    /// </summary>
    bool AppendPOPRecords(String RefNo) {
      DataSet ds = new PurchaseOrderProcess().getPOdetails(RefNo);
      bool found = false;
      if (ds != null) {
        if (ds.Tables.Count > 0) {
          DataSet ds2 = new DataSet();
          DataTable dt = ds2.Tables.Add();

          for (int i = 0; i < 10; i++)
            dt.Columns.Add();

          foreach (DataRow dr in ds.Tables[0].Rows) {
            // The first line whose VendorCode differs from the account, compared
            // case-insensitively, ends the loop with found set to false.
            if (dr["VendorCode"].ToString().ToUpperInvariant() != AccountCode.ToUpperInvariant()) {
              found = false;
              break;
            }

            string[] row = {
              defaultNominal,
              dr["StockCode"].ToString(),
              dr["Quantity"].ToString(),
              dr["CostCode"].ToString(),
              dr["BKTitle"].ToString(),
              dr["VendorCost"].ToString(),
              defaultTax,
              SharedRoutines.CalculateTax(defaultTax, 1, Convert.ToDecimal(dr["VendorCost"]), 0, dr["StockCode"].ToString(), this.txtCode.Text).ToString(),
              dr["RecNo"].ToString(),
              RefNo
            };
            dt.Rows.Add(row);
            found = true;
          }
          gridEditor1.AddDataSource(ds2);
          this.WriteTotals();
        }
      }
      return found;
    }

    void xpPanel_ReferenceDeSelected(object sender, ReferenceEvent e) {
    }

    /// <summary>
    /// Marks the entry as invalid and shows a tip on the control that raised the event.
    /// </summary>
    void mrTransactions_BlankEntryEvent(object sender, EventArgs e) {
      WellValidated = false;
      ErrorLogger.ShowTip("Blank Commpulsory Entry", "You must complete this entry.", (Control) sender);
    }

    /// <summary>
    /// Asks for confirmation before all grid lines are removed.
    /// </summary>
    void xpPanel_ClearLayout(object sender, EventArgs e) {
      if (!ErrorLogger.ConfirmTrue("About to clear transactions. Proceed?"))
        return;

      ClearRows();
    }

    public void ClearRows() {
      gridEditor1.ClearRows();
    }

    void xpPanel_StoreLayout(object sender, EventArgs e) {
      StoreLayout();
    }

    /// <summary>
    /// Writes the description, expected total, customer reference and the eight visible grid
    /// columns to an XML file chosen by the user. RecNo and Reference are not stored, so reloaded
    /// lines are not linked to purchase orders or references. An empty path from the save dialog
    /// writes nothing.
    /// </summary>
    public void StoreLayout() {
      FindForm().Cursor = Cursors.WaitCursor;
      try {
        String filePath = SharedRoutines.getFileToSave(new string[] {"xml"}, SharedRoutines.InvoiceSettingsPath);

        if (filePath.Trim() != "") {
          String slayout = gridEditor1.getLayoutXML(new String[] { "Nominal", "Stock", "Qty", "CostCode", "Details", "Net", "Tax", "Vat" });
          // Description and reference are wrapped in CDATA, so characters such as & or < in them
          // do not break the XML.
          String tslayout = "<DESCRIPTION><![CDATA[" + txtDescr.Text + "]]></DESCRIPTION>";
          tslayout += "<TOT_VALUE>" + txtTotal.Value.ToString() + " </TOT_VALUE>";
          tslayout += "<CUST_REF><![CDATA[" + txtRef.Text + "]]></CUST_REF>";
          String sxml = "<?xml version=\"1.0\" ?><INVOICE_SETTING>" + tslayout + "<TRANSACTIONS>" + slayout + "</TRANSACTIONS></INVOICE_SETTING>";

          SharedRoutines.SaveFileToDisk(filePath, sxml);
        }
      }
      catch (Exception ex) {
        CommonRoutines.HandleError(ex);
      }
      FindForm().Cursor = Cursors.Default;
    }

    void xpPanel_LoadLayout(object sender, EventArgs e) {
      LoadLayout();
    }

    /// <summary>
    /// Reads a file written by StoreLayout. Nothing happens unless the root element is
    /// INVOICE_SETTING. The loaded lines are validated and recoloured, and the finally block
    /// rebuilds the totals even when loading fails.
    /// </summary>
    public void LoadLayout() {
      FindForm().Cursor = Cursors.WaitCursor;
      try {
        string filePath = SharedRoutines.getFileToOpen(new string [] { "xml" }, SharedRoutines.InvoiceSettingsPath);

        if (filePath.Trim() != "") {
          XmlDocument xdoc = new XmlDocument();
          // With no resolver, loading does not fetch external resources such as DTDs that the file
          // refers to.
          xdoc.XmlResolver = null;
          xdoc.Load(filePath);

          System.Xml.XmlNode xn = xdoc.DocumentElement;
          if (xn.Name == "INVOICE_SETTING") {
            txtDescr.Text = xn.SelectSingleNode("DESCRIPTION").InnerText;
            txtTotal.Value = xn.SelectSingleNode("TOT_VALUE").InnerText;
            txtRef.Text = xn.SelectSingleNode("CUST_REF").InnerText;

            System.Xml.XmlNode tr = xn.SelectSingleNode("TRANSACTIONS");
            int rw = gridEditor1.LoadLayoutXML(tr, new String[] { "Nominal", "Stock", "Qty", "CostCode", "Details", "Net", "Tax", "Vat" });
            gridEditor1.ValidateALL();

            for (int i = 0; i < gridEditor1.RowCount; ++i) {
              ColorLine(i,false);
            }
          }
        }
      }
      catch (Exception ex) {
        CommonRoutines.HandleError(ex);
      }
      finally {
        WriteTotals();
      }
      FindForm().Cursor = Cursors.Default;
    }

    /// <summary>
    /// A good line gets a white background and a bad line a silver one. The text is navy for
    /// invoices and red for credit notes.
    /// </summary>
    void ColorLine(int i, bool asBadLine) {
      gridEditor1.setRowStyle(i, true, !asBadLine ? Color.White : Color.Silver, IsInvoice ? Color.Navy:Color.Red);
    }

    void mrTransactions_LineValidating(object sender, RecLine_CancelEvent e) {

    }

    void xpPanel_DateChanged(object sender, EventArgs e) {
      txtDueDate.Text = this.TransactionDueDate.ToString("dd MMMM yyyy");
    }

    void mrTransactions_DoFinderQuery(object sender, Finder_Event e) {
      e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
    }

    void cboDay_TextChanged(object sender, EventArgs e) {
      txtDueDate.Text = this.TransactionDueDate.ToString("dd MMMM yyyy");
    }

    /// <summary>
    /// Shows the next document number and the due date when the control first loads, and fills the
    /// analysis list.
    /// </summary>
    void LedgerPosting_Load(object sender, EventArgs e) {
      stampDocNo(false);

      txtDueDate.Text = this.TransactionDueDate.ToString("dd MMMM yyyy");
      ControlLedger.PopulateAnalysis(cboAnalysis);
    }

    /// <summary>
    /// Chooses the reference series from the two mode flags: sales or purchase, invoice or credit.
    /// The flag is passed through unchanged. OkToSave passes true just before saving, and every
    /// other caller passes false.
    /// </summary>
    void stampDocNo(bool flag) {
      if (IsInvoice) {
        if (IsForSales)
          txtDocNo.Text = SharedRoutines.getNextReference(ReferenceTypes.SalesInvoice, flag).ToString();
        else
          txtDocNo.Text = SharedRoutines.getNextReference(ReferenceTypes.PurchaseInvoice, flag).ToString();
      }
      else {
        if (IsForSales)
          txtDocNo.Text = SharedRoutines.getNextReference(ReferenceTypes.SalesCredit, flag).ToString();
        else
          txtDocNo.Text = SharedRoutines.getNextReference(ReferenceTypes.PurchaseCredit, flag).ToString();
      }
    }

    void xpPanel_AccountChanged(object sender, EventArgs e) {
      ClearAll();
    }

    /// <summary>
    /// Resets the header fields and the grid after a save or a change of account. It empties the
    /// per-tax-code accumulators, shows a new document number and zeroes the totals. The account,
    /// currency and date are kept.
    /// </summary>
    public void ClearAll() {
      txtDescr.Text = "";
      txtDisc.Value = 0;
      txtDueDate.Text = this.TransactionDueDate.ToString("dd MMMM yyyy");
      txtRef.Text = "";
      txtTotal.Value = 0;

      gridEditor1.ClearRows();

      TransTaxCodes.Clear();
      TransTaxValues.Clear();
      stampDocNo(false);
      WriteTotals();
    }

    public bool SaveAsAllocated {
      get {
        return AllocateTrans;
      }
      set {
        AllocateTrans = value;
      }
    }

    /// <summary>
    /// Returns the footer totals of net plus VAT, which is the gross amount.
    /// </summary>
    public decimal NetAmount {
      get {
        decimal net = (decimal) gridEditor1.getTotalValue(5),
          tax = (decimal) gridEditor1.getTotalValue(7);

        return net + tax;
      }
    }

    public String TransactionCurrency {
      get {
        return cboCurrency.Value == null ? "" : cboCurrency.Value.ToString();
      }
      set {
        cboCurrency.Value = value;
      }
    }

    public String TransactionReference {
      get {
        return txtRef.Value == null ? "" : txtRef.Value.ToString();
      }
      set {
        txtRef.Value = value;
      }
    }

    internal DateTime TransactionDate {
      get {
        return cboDate.Value.ToDateTime();
      }
      set {
        cboDate.Value = value;
      }
    }

    /// <summary>
    /// Setting the code raises the selection event, and that runs txtCode_ItemSelected, which loads
    /// the account and clears the grid.
    /// </summary>
    public String AccountCode {
      get {
        return txtCode.Value == null ? "" : txtCode.Value.ToString();
      }
      set {
        txtCode.Value = value;
        txtCode.RaiseItemSelectionEvent();
      }
    }

    public bool PanelVisible {
      get {
        return panelAcct.Visible;
      }
      set {
        panelAcct.Visible = value;
      }
    }

    /// <summary>
    /// Created on first use for the current sales or purchase mode. The ForSales setter clears it
    /// so the next use builds a ledger for the new mode.
    /// </summary>
    internal Ledger ControlLedger {
      get {
        if (myLedger == null)
          myLedger = new Ledger(IsForSales);
        return myLedger;
      }
    }

    /// <summary>
    /// Switches between the sales and purchase ledgers. The cost-code column is hidden for sales,
    /// the account lookup is limited to SL or PL accounts (plus CT) of the current company with
    /// BizRelate below 2, and the past-transaction table, the ledger and the document number all
    /// change with the mode.
    /// </summary>
    public bool ForSales {
      get {
        return IsForSales;
      }
      set {
        IsForSales = value;
        gridEditor1.setColumnsVisible(3, 3, !IsForSales);
        string AcctTypes = " (AcctType = '{0}' or AcctType = 'CT') and BizRelate < 2 and CompanyRecNo = {1}";
        if (IsForSales) {
          txtCode.Record_Filter = String.Format(AcctTypes, "SL", Database.DatabaseHandlers.CompanyCode);
          txtFind.Table_Name = "Sales_Trans";
        }
        else {
          txtCode.Record_Filter = String.Format(AcctTypes, "PL", Database.DatabaseHandlers.CompanyCode);
          txtFind.Table_Name = "Purch_Trans";
        }
        myLedger = null;

        stampDocNo(false);
      }
    }

    public bool ForInvoices {
      get {
        return IsInvoice;
      }
      set {
        IsInvoice = value;
        stampDocNo(false);
      }
    }

    public bool AllocateTransaction { get { return AllocateTrans; } set { AllocateTrans = value; } }

    /// <summary>
    /// Turns the find box into a search over purchase-order lines of the current account that are
    /// not yet marked INV_Recvd. Quotes in the account code are doubled, so O'Neil becomes O''Neil
    /// in the filter. Setting false only hides the find controls and leaves the last filter in
    /// place.
    /// </summary>
    public bool PastOrdersVisible {
      set {
        _findPOP = value;
        lblFind.Visible = value;
        controlContainerItem2.Visible = value;
        btnFind.Visible = value;

        if (value) {
          lblFind.Text = "Find Purchase Orders";
          txtFind.Code_Field = "Ord_Ref";
          txtFind.Title_Field = "StockCode";
          txtFind.Other_Fields = new string[] { "Quantity","Invoiced_Qty", "VendorCode", "BKTitle", "ISBN", "CostCode" };
          txtFind.Table_Name = "Purch_Ord_Detail";
          txtFind.Record_Filter = String.Format("CompanyRecNo = {0} and VendorCode = '{1}' and INV_Recvd = 0",
            Database.DatabaseHandlers.CompanyCode,
            txtCode.Text.Replace("'", "''"));
        }
      }
      get {
        return _findPOP;
      }
    }

    /// <summary>
    /// Turns the find box into a search over posted invoice documents of the current company whose
    /// BranchCode is the current account, using the sales or purchase transaction table as
    /// IsForSales decides. Quotes in the code are doubled in the same way.
    /// </summary>
    public bool PastInvoicesVisible {
      set {
        _findINV = value;
        lblFind.Visible = value;
        controlContainerItem2.Visible = value;
        btnFind.Visible = value;

        if (value) {
          lblFind.Text = "Find Past Invoices";
          txtFind.Code_Field = "Doc_Ref";
          txtFind.Title_Field = "Account";
          txtFind.Other_Fields = new string[] { "BranchCode", "Doc_Description", "Date" };
          txtFind.Table_Name = IsForSales ? "Sales_Trans" : "Purch_Trans";
          txtFind.Record_Filter = String.Format("DocType = {1} and Type = {2} and CompanyRecNo = {0} and BranchCode = '{3}'",
            Database.DatabaseHandlers.CompanyCode,
            (int) LedgerDocTypes.Document,
            (int) TransTypes.Invoice,
            txtCode.Text.Replace("'", "''"));
        }
      }
      get {
        return _findINV;
      }
    }

    /// <summary>
    /// References already added under btnFind, used to reject duplicates in txtFind_ItemSelected.
    /// </summary>
    private List<String> itemsToFind = new List<string>();

    private bool IsForSales = true;
    private bool IsInvoice = true;
    bool AllocateTrans = false;
    private bool WellValidated = true;
    /// <summary>
    /// Which kind of past document the find box loads. ProcessReferenceSelect checks POP first.
    /// </summary>
    private bool _findPOP = false,
      _findINV = false;

    /// <summary>
    /// Defaults read by LoadAccount. defaultTax also decides whether stock lines take their own tax
    /// code.
    /// </summary>
    private String defaultNominal = "", defaultTax = "";
    private bool isFWDTrans = false;
    private bool isBWDTrans = false;
    /// <summary>
    /// Financial year of the transaction, first from the ledger and then from each
    /// CheckFinancialDate result.
    /// </summary>
    private int Year = 0;

    /// <summary>
    /// Parallel lists filled while lines are posted: entry i holds the VAT total for tax code i.
    /// FillVATPostingHandlers turns each entry into one VAT control posting.
    /// </summary>
    List<String> TransTaxCodes = new List<string>();
    List<decimal> TransTaxValues = new List<decimal>();

    private Ledger myLedger = null;

    public String AllocationReference { get { return Alloc_Ref; } set { Alloc_Ref = value; } }
    String Alloc_Ref = "";

    /// <summary>
    /// Runs the checks in order and stops at the first failure with a tip. The order is: account,
    /// currency, Xero mappings when that module is on, a duplicate supplier reference for
    /// purchases, at least one line, then per-line validation and the total comparison. Only a full
    /// pass calls stampDocNo(true).
    /// </summary>
    public bool OkToSave() {
      // Clearing the active control and validating the form moves focus off any editor, so a value
      // still being typed is committed before it is checked.
      ActiveControl = null;
      if (FindForm() != null) {
        Boolean s = FindForm().Validate();
      }

      WellValidated = true;
      gridEditor1.ValidateAll();

      if (AccountCode.Trim() == "") {
        ErrorLogger.ShowTip("Please enter the Account Code.", txtCode);
        return false;
      }

      if (TransactionCurrency.Trim() == "") {
        ErrorLogger.ShowTip("Please specify the transaction currency.", cboCurrency);
        return false;
      }

      if (SharedRoutines.IsAvailableFAPModule(FAP_Modules.XERO_INTEGRATION_MODULE))
      {
        if (!XeroHelperApi.XeroController.GetInstance().IsDealerMappedToXero(this.AccountCode))
        {
          ErrorLogger.ShowTip("Please map a Xero Contact code to this Account Code.", txtCode);
          return false;
        }

        if (!XeroHelperApi.XeroController.GetInstance().IsCurrencyCodeMapped(this.TransactionCurrency))
        {
          ErrorLogger.Prompt("Please map a Xero Currency to this transaction currency.");
          return false;
        }
      }

      // Only purchase postings are checked for a reference the account already used, and only when
      // a reference has been typed.
      if (!String.IsNullOrWhiteSpace(txtRef.Text) && !IsForSales) {
        if (ControlLedger.ReferenceExists(AccountCode, txtRef.Text)) {
          ErrorLogger.ShowTip("The specified reference already exists for the account code.", txtRef);
          return false;
        }
      }

      if (gridEditor1.RowCount <= 0) {
        ErrorLogger.ShowTip("You must enter your transactions before saving.", gridEditor1);
        return false;
      }
      WellValidated = ValidateTransactions();

      if (WellValidated) {
        // The header tab is disabled by SetAsReadonly, and in that state the expected-total check
        // is skipped.
        if (ultraTabControl1.Enabled) {
          decimal tot = Convert.ToDecimal(txtTotal.Value);
          // For example, lines totalling a gross of 180 against an expected 175 ask whether to
          // proceed, and answering no cancels the save.
          if (this.ActualTotal != tot) {
            if (!ErrorLogger.ConfirmTrue(String.Format("The actual total (<b>{0}</b>) differs from the expected total (<b>{1}</b>)... <br/>Proceed anyway?",
              this.ActualTotal.ToDouble().ToZeroDecimalPads(false),
              tot.ToDouble().ToZeroDecimalPads(false)
              )))
              return false;
          }
        }
        stampDocNo(true);
      }
      return WellValidated;
    }

    /// <summary>
    /// Checks every line and gathers all the problems, numbered from 1, into one prompt instead of
    /// stopping at the first. Despite its name, _valid is true when the line has an error, and it
    /// is passed to ColorLine as the bad-line flag.
    /// </summary>
    bool ValidateTransactions() {
      string lhss = "";
      NominalLedger NLA = new NominalLedger();
      StockLedger STK = new StockLedger();
      for (int i = 0; i < gridEditor1.RowCount; i++) {
        string NomCode = gridEditor1.getRowValue(i, 0).ToString(),
          StkCode = gridEditor1.getRowValue(i, 1).ToString(),
          Decsr = gridEditor1.getRowValue(i, 4).ToString(),
          TaxCode = gridEditor1.getRowValue(i, 6).ToString();

        bool _valid = false;
        if (NomCode.Trim() == "" || NLA.CodeExists(NomCode) == false) {
          lhss += String.Format("Line {0}: Invalid or blank nominal code.\r\n", i + 1);

          _valid = true;
        }

        if (StkCode.Trim() != "") {
          if (STK.CodeExists(StkCode) == false) {
            lhss += String.Format("Line {0}: Invalid stock code.\r\n", i + 1);
            _valid = true;
          }
        }

        if (Decsr.Trim() == "") {
          lhss += String.Format("Line {0}: No specified line details or description.\r\n", i + 1);
          _valid = true;
        }

        if (TaxCode.Trim() == "" || !SharedRoutines.TaxCodeExists(TaxCode)) {
          lhss += String.Format("Line {0}: Invalid or blank tax code.\r\n", i + 1);
          _valid = true;
        }

        // The Xero mapping checks run only for lines that passed the basic checks, so a blank
        // nominal or tax code is not also reported as unmapped.
        if (!_valid && SharedRoutines.IsAvailableFAPModule(FAP_Modules.XERO_INTEGRATION_MODULE))
        {
          if (!XeroHelperApi.XeroController.GetInstance().IsNominalCodeMapped(NomCode))
          {
            lhss += String.Format("Line {0}: Nominal code is not mapped to Xero account code.\r\n", i + 1);
            _valid = true;
          }

          if (!XeroHelperApi.XeroController.GetInstance().IsTaxCodeMapped(TaxCode))
          {
            lhss += String.Format("Line {0}: Tax code is not mapped to Xero tax rate.\r\n", i + 1);
            _valid = true;
          }
        }

        ColorLine(i, _valid);
      }

      if (lhss.Trim() != "") {
        ErrorLogger.Prompt(lhss);
        return false;
      }

      return true;
    }

    /// <summary>
    /// The update handlers are collected first and then run in one transaction, so the header and
    /// all lines are written together or not at all. After a successful write the document goes to
    /// Xero when that module is on, and the form is cleared whether or not the upload succeeded.
    /// </summary>
    public void SaveRecord() {
      if (!OkToSave())
        return;

      List<Database.QueryHandler> qhs = new List<Database.QueryHandler>();
      String insertedDocRef = FillUpdateHandlers(qhs);

      if (ControlLedger.DATABASE.ExecuteTransaction(qhs)) {
        if (SharedRoutines.IsAvailableFAPModule(FAP_Modules.XERO_INTEGRATION_MODULE))
        {
          if (!(this.ForInvoices ? XeroHelperApi.XeroController.GetInstance().UploadInvoice(insertedDocRef, ForSales) :
                                    XeroHelperApi.XeroController.GetInstance().UploadCreditNote(insertedDocRef, ForSales)))
          {
            ErrorLogger.Prompt("Failed to send to Xero.");
          }
          else
          {
            ErrorLogger.ShowTip("Xero Upload", "Transaction(s)... Sucessfully Sent to Xero.", txtCode);
          }
        }

        ClearAll();
        txtCode.SelectAll();
        ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", txtCode);
      }
    }

    /// <summary>
    /// Adds the header insert, then the handlers for each line, then the VAT control postings to
    /// qhs, and returns the document reference from the header. It returns null when the header
    /// gives a blank reference, and in that case no line handlers are added.
    /// </summary>
    public String FillUpdateHandlers(List<Database.QueryHandler> qhs) {
      // With real-time nominal posting on, a new journal number is drawn and each line also
      // produces double-entry nominal postings. Otherwise the journal number stays 0 and no
      // nominal entries are made.
      bool _UpdateNominal = ControlLedger.IsRealTimeNominalPosting();
      NominalLedger nl = new NominalLedger();
      long _JournalNo;

      // Emptied so that VAT totals from an earlier attempt do not carry into this save.
      TransTaxCodes.Clear();
      TransTaxValues.Clear();

      if (_UpdateNominal) {
        _JournalNo = nl.NextJournalNumber(true);
      }
      else {
        _JournalNo = 0;
      }

      // Declarations
      bool _Allocate = AllocateTrans,
        isFWDTrans = this.IsForwardTransaction,
        isBWDTrans = this.IsBackwardTransaction;
      // Header totals are the grid footer sums of net (column 5) and VAT (column 7).
      decimal Net = (decimal) gridEditor1.getTotalValue(5),
        Tax = (decimal) gridEditor1.getTotalValue(7);

      string _SaleType = ControlLedger.getDealerSaleType(AccountCode);

      string doc_ref = ControlLedger.FillHeaderInsertHandler(qhs, IsInvoice,
        txtDocNo.Text,
        this.TransactionDate,
        this.TransactionDueDate, AccountCode,
        txtRef.Text,
        txtDescr.Text, TransactionCurrency,
        this.TransactionPeriod,
        this.TransactionYear,
        cboAnalysis.Text,
        Net, Tax, _Allocate,
        Alloc_Ref,
        isFWDTrans,
        isBWDTrans,
        0, "", "", _SaleType);

      if (string.IsNullOrWhiteSpace(doc_ref))
        return null;

      for (int i = 0; i < gridEditor1.RowCount; i++) {
        ProcessUpdateLine(qhs, nl, i, _UpdateNominal, _JournalNo, _Allocate, isFWDTrans, isBWDTrans, _SaleType);
      }

      if (TransTaxCodes.Count > 0)
        FillVATPostingHandlers(qhs, nl, _JournalNo);
      return doc_ref;
    }

    /// <summary>
    /// Every line gets a ledger detail insert. Purchase lines also get a job-cost record, and
    /// purchase invoice lines may also update the purchase order they came from.
    /// </summary>
    private void ProcessUpdateLine(List<Database.QueryHandler> qhs, NominalLedger nl,
      int index, bool UpdateNominal, long JournalNo, bool Allocate, bool isFWDTrans, bool isBWDTrans, string SaleType) {
      FillLedgerDetailsHandler(qhs, nl, index, UpdateNominal, JournalNo, Allocate, isFWDTrans, isBWDTrans, SaleType);

      if (!IsForSales) {
        FillJobTransUpdateHandler(qhs, index);
        if (this.IsInvoice) {
          FillPOPUpdateHandler(qhs, index);
        }
      }
    }

    // stop Invoiceing and record.
    private void FillPOPUpdateHandler(List<Database.QueryHandler> qhs, int index) {
      // Only lines loaded from a purchase order carry a RecNo. Typed, imported and layout lines
      // have an empty or 0 RecNo and are skipped.
      object pop_recNo = gridEditor1.GetCellValue(index, "RecNo");
      if (pop_recNo == null || pop_recNo.ToString().Trim() == "" || pop_recNo.ToString().Trim() == "0")
        return;

      // The outstanding quantity drops by the invoiced quantity and never goes below 0. For
      // example, 10 ordered and 4 invoiced leave 6 with INV_Recvd 0, while 12 invoiced leave 0 and
      // set INV_Recvd to 1, which drops the line from the order search.
      int pop_qty = Convert.ToInt32(ControlLedger.DATABASE.GetValue("Purch_Ord_Detail", "Quantity", "RecNo = " + pop_recNo.ToString())),
        new_qty = Convert.ToInt32(gridEditor1.GetCellValue(index, 2));
      double pop_cost = Convert.ToDouble(gridEditor1.GetCellValue(index, 5));

      Database.QueryHandler qh = new Database.QueryHandler("Purch_Ord_Detail", QueryType.UPDATE);
      qh.AddWhereClause(Relation.AND, Brackets.NONE, "RecNo", Condition.EQUALS, pop_recNo, Brackets.NONE, FieldType.NUMERIC);
      qh.AddParameter("Invoice_Number", txtRef.Text, FieldType.CHARACTER);
      qh.AddParameter("Invoice_Date", TransactionDate, FieldType.DATE);
      // The invoiced quantity and amount are passed as expressions that add to the current column
      // values, for example the text [Invoiced_Qty] + 4.
      qh.AddParameter("[Invoiced_Qty]", "[Invoiced_Qty] + " + new_qty, FieldType.NUMERIC);
      qh.AddParameter("Invoiced_Amt", "[Invoiced_Amt] + " + pop_cost, FieldType.NUMERIC);
      pop_qty = pop_qty - new_qty;
      if (pop_qty < 0)
        pop_qty = 0;
      qh.AddParameter("Quantity", pop_qty, FieldType.NUMERIC);

      if (pop_qty <= 0)
        qh.AddParameter("INV_Recvd", 1, FieldType.NUMERIC);
      else
        qh.AddParameter("INV_Recvd", 0, FieldType.NUMERIC);

      qhs.Add(qh);
    }

    private void FillJobTransUpdateHandler(List<Database.QueryHandler> qhs, int index) {
      String StockCode = gridEditor1.GetCellValue(index, 1).ToString(),
        CostCode = gridEditor1.GetCellValue(index, 3).ToString(),
        Details = gridEditor1.GetCellValue(index, 4).ToString();
      int Qty = Convert.ToInt32(gridEditor1.GetCellValue(index, 2));
      double rate = SharedRoutines.getForexRate(TransactionCurrency);
      // The job-cost value is the line's net converted to local currency at the transaction
      // currency's rate.
      decimal NetValue = SharedRoutines.ConvertCurrencyTo_Local(Convert.ToDecimal(gridEditor1.GetCellValue(index, 5)), rate);
      JobTransTypes jType = IsInvoice ? JobTransTypes.INVOICE : JobTransTypes.CREDIT;

      new JobCosting().FillJobTransInsertHandler(qhs,
          jType, TransactionDate, txtDocNo.Text, StockCode,
          Qty, NetValue, CostCode, AccountCode, Details, TransactionPeriod, TransactionYear, Source);
    }

    /// <summary>
    /// Builds the detail insert for one line. When nominal posting is on and the insert exists, it
    /// also posts the line's net to its nominal code and adds the line's VAT to the running total
    /// for its tax code.
    /// </summary>
    private void FillLedgerDetailsHandler(List<Database.QueryHandler> qhs, NominalLedger nl,
      int index, bool UpdateNominal, long JournalNo, bool Allocate, bool isFWDTrans, bool isBWDTrans, string SaleType) {
      string TaxCode = gridEditor1.GetCellValue(index, 6).ToString();
      decimal VAT = Convert.ToDecimal(gridEditor1.GetCellValue(index, 7)),
        net = Convert.ToDecimal(gridEditor1.GetCellValue(index, 5));
      string NomCode = gridEditor1.GetCellValue(index, 0).ToString(),
        Details = gridEditor1.GetCellValue(index, 4).ToString();

      Database.QueryHandler qhd = ControlLedger.getDetailInsertHandler(IsInvoice,
        txtDocNo.Text,
        this.TransactionDate,
        this.TransactionDueDate, AccountCode,
        txtRef.Text,
        txtDescr.Text, TransactionCurrency,
        this.TransactionPeriod,
        this.TransactionYear,
        cboAnalysis.Text,
        Convert.ToDouble(txtDisc.Value),
        NomCode,
        gridEditor1.GetCellValue(index, 1).ToString(),
        Convert.ToInt32(gridEditor1.GetCellValue(index, 2)),
        Details,
        net, TaxCode, VAT,
        UpdateNominal,
        JournalNo,
        isFWDTrans,
        isBWDTrans, SaleType
        );

      if (qhd != null) {
        qhs.Add(qhd);
        if (UpdateNominal) {
          FillNomTransUpdateHandler(qhs, nl, net, NomCode, Details, JournalNo);

          // The VAT for a tax code already seen is added to that code's running total. A new code
          // starts its own entry, so three lines at codes S, S and Z give two VAT postings.
          int i = TransTaxCodes.IndexOf(TaxCode.ToUpperInvariant());
          if (i >= 0)
            TransTaxValues[i] += VAT;
          else {
            TransTaxCodes.Add(TaxCode);
            TransTaxValues.Add(VAT);
          }
        }
      }
    }

    /// <summary>
    /// Posts each tax code's VAT total against the sales or purchase VAT control account, using the
    /// same double-entry sides as the line postings.
    /// </summary>
    private void FillVATPostingHandlers(List<Database.QueryHandler> qhs,
      NominalLedger nl, long JournalNo) {
      for (int i = 0; i < TransTaxCodes.Count; i++) {
        if (IsForSales)
          FillNomTransUpdateHandler(qhs, nl, TransTaxValues[i], nl.SalesVATControl, "Total Vats for T/C: " + TransTaxCodes[i], JournalNo);
        else
          FillNomTransUpdateHandler(qhs, nl, TransTaxValues[i], nl.PurchaseVATControl, "Total Vats for T/C: " + TransTaxCodes[i], JournalNo);
      }
    }

    /// <summary>
    /// Writes one balanced pair of nominal entries for an amount in transaction currency. The
    /// base-currency amount is the foreign amount divided by the rate: 100 at a rate of 1.25 gives
    /// 80. A rate of 0 is treated as 1.
    /// </summary>
    private void FillNomTransUpdateHandler(List<Database.QueryHandler> qhs,
      NominalLedger nl, decimal AmountFX, String NominalCode, String details, long JournalNo) {
      //Convert currenyc to base currency
      double rate = SharedRoutines.getForexRate(TransactionCurrency);
      if (rate == 0)
        rate = 1;
      decimal AmountBase = AmountFX / (decimal) rate;

      //insert double entry;
      if (IsInvoice) {
        // Sales invoice: credit the given nominal and debit the debtors control.
        if (IsForSales) {
          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            NominalCode, cboAnalysis.Text, details, txtDocNo.Text,
            debit: 0, credit: AmountBase,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: 0,
            credit_fx: AmountFX,
            rate: rate);
          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            nl.DebtorsControl, cboAnalysis.Text, details, txtDocNo.Text,
            debit: AmountBase, credit: 0,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: AmountFX,
            credit_fx: 0,
            rate: rate);
        }
        else {
          // Purchase invoice: debit the given nominal and credit the creditors control.
          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            NominalCode, cboAnalysis.Text, details, txtDocNo.Text,
            debit: AmountBase, credit: 0,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: AmountFX,
            credit_fx: 0,
            rate: rate);
          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            nl.CreditorsControl, cboAnalysis.Text, details, txtDocNo.Text,
            debit: 0, credit: AmountBase,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: 0,
            credit_fx: AmountFX,
            rate: rate);
        }
      }
      else {
        // Sales credit note: credit the debtors control and debit the given nominal, the reverse
        // of a sales invoice.
        if (IsForSales) {
          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            nl.DebtorsControl, cboAnalysis.Text, details, txtDocNo.Text,
            debit: 0, credit: AmountBase,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: 0,
            credit_fx: AmountFX,
            rate: rate);

          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            NominalCode, cboAnalysis.Text, details, txtDocNo.Text,
            debit: AmountBase, credit: 0,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: AmountFX,
            credit_fx: 0,
            rate: rate);
        }
        else {
          // Purchase credit note: debit the creditors control and credit the given nominal, the
          // reverse of a purchase invoice.
          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            nl.CreditorsControl, cboAnalysis.Text, details, txtDocNo.Text,
            debit: AmountBase, credit: 0,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: AmountFX,
            credit_fx: 0,
            rate: rate);
          nl.FillNomTransInsertHandler(qhs, JournalNo, txtDescr.Text, TransactionDate,
            NominalCode, cboAnalysis.Text, details, txtDocNo.Text,
            debit: 0, credit: AmountBase,
            Trans_Prd: TransactionPeriod, Trans_Year: TransactionYear,
            AllocateCR: false,
            txn_source: Source,
            entity_code: AccountCode,
            txn_currency: TransactionCurrency,
            debit_fx: 0,
            credit_fx: AmountFX,
            rate: rate);
        }
      }
    }

    /// <summary>
    /// Computed from the transaction date and the terms' day and month indexes. If that computation
    /// throws, the transaction date itself is returned.
    /// </summary>
    internal DateTime TransactionDueDate {
      get {
        try {
          int mth = dealer_Terms1.Month_Index;
          return SharedRoutines.getDueDate(TransactionDate, dealer_Terms1.Day_Index, mth);
        }
        catch {
          return this.TransactionDate;
        }
      }
    }

    /// <summary>
    /// The period value held by the combo (1 to 12), not its zero-based index.
    /// </summary>
    public int TransactionPeriod {
      get {
        return cboPeriod.Value.ToInteger();
      }
    }

    public int TransactionYear {
      get {
        return this.Year;
      }
    }

    public bool IsBackwardTransaction {
      get {
        return this.isBWDTrans;
      }
    }

    public bool IsForwardTransaction {
      get {
        return this.isFWDTrans;
      }
    }

    /// <summary>
    /// The ledger code written on job-cost and nominal records: SL for sales and PL for purchases.
    /// </summary>
    string Source {
      get {
        return this.IsForSales ? "SL" : "PL";
      }
    }

    #region Class_Ends

    private void ultraTabPageControl1_Paint(object sender, PaintEventArgs e) { }

    private void timer1_Tick(Object sender, EventArgs e) {
      // Puts focus in the account code box on each tick.
      txtCode.Focus();
    }

    private void bar1_ItemClick(object sender, EventArgs e) {

    }

    private void cboDay_Load(object sender, EventArgs e) {

    }

    private void panel3_Paint(object sender, PaintEventArgs e) {

    }

    private void txtTotal_ValueChanged(object sender, EventArgs e) {

    }

    private void ultraLabel7_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Focuses the account box when the account panel is shown, and the first grid cell when it is
    /// hidden.
    /// </summary>
    internal void SetFocus() {
      if (PanelVisible)
        txtCode.Focus();
      else
        gridEditor1.SetFocus(0, 0);
    }

    /// <summary>
    /// Locks the control for viewing only. It disables the header tab and toolbar, makes every
    /// column read-only, blocks row insert and delete, and empties the grid. Disabling the tab also
    /// turns off the expected-total check in OkToSave.
    /// </summary>
    internal void SetAsReadonly() {
      ultraTabControl1.Enabled = false;
      bar1.Enabled = false;

      for (int i = 0, m = gridEditor1.ColumnCount; i < m; i++)
        gridEditor1.SetColumnEditor(i, EditControl.READONLY);
      gridEditor1.EnableRowDelete = false;
      gridEditor1.EnableRowInsert = false;

      gridEditor1.RowCount = 0;
    }

    /// <summary>
    /// Values are given in grid column order, from nominal upward. The new last row is coloured as
    /// good and the totals are rebuilt.
    /// </summary>
    internal void AddTransaction(params String[] columnValues) {
      gridEditor1.AddRow(columnValues);
      ColorLine(gridEditor1.RowCount - 1, false);
      WriteTotals();
    }

    internal void ResetDate() {
      // Puts the date back to the ledger's transaction date, which raises the date handlers again.
      cboDate.Value = ControlLedger.TransactionDate;
    }

    #endregion Class_Ends

    #region RecordBrowser

    /// <summary>
    /// Navigation, deletion, creation and data-list output are not supported, and calling them
    /// throws.
    /// </summary>
    void RecordBrowser.NewRecord() {
      throw new Exception("The method or operation is not implemented.");
    }
    /// <summary>
    /// Re-raising the selection event reloads the account, and this also clears the grid.
    /// </summary>
    public void ReLoadRecord() {
      txtCode.RaiseItemSelectionEvent();
    }
    void RecordBrowser.DeleteRecord() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.FirstRecord() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.PreviousRecord() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.NextRecord() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.LastRecord() {
      throw new Exception("The method or operation is not implemented.");
    }

    public void RecentCodes() {
      throw new Exception("The method or operation is not implemented.");
    }

    /// <summary>
    /// Only saving and refreshing are reported as enabled to the host.
    /// </summary>
    bool RecordBrowser.BrowsingEnabled {
      get { return false; }
    }

    bool RecordBrowser.DeletionEnabled {
      get { return false; }
    }

    bool RecordBrowser.SavingEnabled {
      get { return true; }
    }

    bool RecordBrowser.CreatingEnabled {
      get { return false; }
    }

    bool RecordBrowser.RefreshingEnabled {
      get { return true; }
    }

    void RecordBrowser.Print_DataList() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.Preview_DataList() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.PDF_DataList() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.Excel_DataList() {
      throw new Exception("The method or operation is not implemented.");
    }

    void RecordBrowser.CSV_DataList() {
      throw new Exception("The method or operation is not implemented.");
    }

    bool RecordBrowser.ContainsDataList {
      get { return false; }
    }

    public void Share_DataList() {
      throw new Exception("The method or operation is not implemented.");
    }

    public event EventHandler PropertyValueChanged;

    /// <summary>
    /// Both follow ContainsDataList, which is false, so printing and preview are reported as
    /// disabled.
    /// </summary>
    public bool PrintingEnabled {
      get { return ((RecordBrowser) this).ContainsDataList; }
    }

    public bool PreviewEnabled {
      get { return ((RecordBrowser) this).ContainsDataList; }
    }

    #endregion RecordBrowser

    /// <summary>
    /// Raised after every validated line edit, once the totals have been rebuilt.
    /// </summary>
    public event EventHandler FooterValueChanged;

    public event EventHandler ExternalSaveRequest;

    /// <summary>
    /// Carries the selected account code in both items.
    /// </summary>
    public event EventHandler<Tupple> AccountAccessed;
    public event EventHandler AccountChanged;
    public event EventHandler CurrencyChanged;
    public event EventHandler DateChanged;

    /// <summary>
    /// Nominal, cost and tax codes remembered from the import dialog when its DoNotDisplay option
    /// was ticked. Null until then.
    /// </summary>
    private Tuple<String, String, String> _eImportDlgSettings;
    private Control[] tabbCtrls;
    /// <summary>
    /// Gross of all lines, set by WriteTotals and compared with the expected total in OkToSave.
    /// </summary>
    private decimal ActualTotal = 0;

    /// <summary>
    /// Signature used to queue ImportElectronicFiles through BeginInvoke.
    /// </summary>
    private delegate void DelegateImportFiles(string[] droppedFiles);

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    private System.Windows.Forms.Panel panel4;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboAnalysis;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRef;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescr;
    private System.Windows.Forms.Panel panel3;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Dealer_Terms dealer_Terms1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDueDate;
    private System.Windows.Forms.Panel panelAcct;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private Library.RecordFinder txtCode;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPeriod;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
    private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cboDate;
    private DevComponents.DotNetBar.PanelEx panelEx2;
    private Library.TreeRecorder gridEditor1;
    private System.Windows.Forms.Panel panel1;
    private DevComponents.DotNetBar.Bar bar1;
    private Library.RecordFinder txtFind;
    private DevComponents.DotNetBar.ButtonItem buttonItem4;
    private DevComponents.DotNetBar.ButtonItem btnLoad;
    private DevComponents.DotNetBar.ButtonItem btnStore;
    private DevComponents.DotNetBar.ButtonItem btnClear;
    private DevComponents.DotNetBar.LabelItem lblFind;
    private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
    private DevComponents.DotNetBar.ButtonItem btnFind;
    private DevComponents.DotNetBar.LabelItem lblTotals;
    private DevComponents.DotNetBar.SuperTooltip superTooltip1;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDisc;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDocNo;
    private DevComponents.DotNetBar.TextBoxItem txtName;

    /// <summary>
    /// Disposes the components container along with the control when disposing is true.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a header tab with the account, terms and description panels, and a grid
    /// whose ten columns follow the positions used throughout. RecNo and Reference are hidden and
    /// read-only. It also builds a toolbar with the layout tools, the find box, the totals label
    /// and the account name, and sets the period combo's values 1 to 12.
    /// </summary>
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerPosting_Single));
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
      EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.panel4 = new System.Windows.Forms.Panel();
      this.txtDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.txtDocNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.cboAnalysis = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.txtRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.txtDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.panel3 = new System.Windows.Forms.Panel();
      this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.dealer_Terms1 = new Dealer_Terms();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.txtDueDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.panelAcct = new System.Windows.Forms.Panel();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.txtCode = new Library.RecordFinder();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.cboPeriod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cboCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cboDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
      this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
      this.gridEditor1 = new Library.TreeRecorder();
      this.panel1 = new System.Windows.Forms.Panel();
      this.bar1 = new DevComponents.DotNetBar.Bar();
      this.txtFind = new Library.RecordFinder();
      this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
      this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
      this.btnStore = new DevComponents.DotNetBar.ButtonItem();
      this.btnClear = new DevComponents.DotNetBar.ButtonItem();
      this.lblFind = new DevComponents.DotNetBar.LabelItem();
      this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
      this.btnFind = new DevComponents.DotNetBar.ButtonItem();
      this.lblTotals = new DevComponents.DotNetBar.LabelItem();
      this.txtName = new DevComponents.DotNetBar.TextBoxItem();
      this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
      this.ultraTabPageControl1.SuspendLayout();
      this.panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboAnalysis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRef)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescr)).BeginInit();
      this.panel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
      this.panelAcct.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
      this.ultraTabControl1.SuspendLayout();
      this.panelEx2.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
      this.bar1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtFind)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.panel4);
      this.ultraTabPageControl1.Controls.Add(this.panel3);
      this.ultraTabPageControl1.Controls.Add(this.panelAcct);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(1081, 86);
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.Transparent;
      this.panel4.Controls.Add(this.txtDisc);
      this.panel4.Controls.Add(this.ultraLabel6);
      this.panel4.Controls.Add(this.ultraLabel1);
      this.panel4.Controls.Add(this.txtDocNo);
      this.panel4.Controls.Add(this.cboAnalysis);
      this.panel4.Controls.Add(this.ultraLabel8);
      this.panel4.Controls.Add(this.txtRef);
      this.panel4.Controls.Add(this.ultraLabel5);
      this.panel4.Controls.Add(this.ultraLabel2);
      this.panel4.Controls.Add(this.txtDescr);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel4.Location = new System.Drawing.Point(593, 0);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(488, 86);
      this.panel4.TabIndex = 9;
      // 
      // txtDisc
      // 
      this.txtDisc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.txtDisc.Location = new System.Drawing.Point(86, 59);
      this.txtDisc.MaskInput = "nnn.nn%";
      this.txtDisc.MaxValue = 100;
      this.txtDisc.MinValue = 0;
      this.txtDisc.Name = "txtDisc";
      this.txtDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtDisc.Size = new System.Drawing.Size(80, 21);
      this.txtDisc.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.txtDisc.TabIndex = 42;
      // 
      // ultraLabel6
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      appearance1.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel6.Appearance = appearance1;
      this.ultraLabel6.AutoSize = true;
      this.ultraLabel6.Location = new System.Drawing.Point(6, 63);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(62, 14);
      this.ultraLabel6.TabIndex = 41;
      this.ultraLabel6.Text = "Discount%:";
      // 
      // ultraLabel1
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      appearance2.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel1.Appearance = appearance2;
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(5, 36);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(76, 14);
      this.ultraLabel1.TabIndex = 39;
      this.ultraLabel1.Text = "Document No:";
      // 
      // txtDocNo
      // 
      this.txtDocNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
      this.txtDocNo.Location = new System.Drawing.Point(86, 32);
      this.txtDocNo.Name = "txtDocNo";
      this.txtDocNo.ReadOnly = true;
      this.txtDocNo.Size = new System.Drawing.Size(79, 21);
      this.txtDocNo.TabIndex = 40;
      // 
      // cboAnalysis
      // 
      this.cboAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.cboAnalysis.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cboAnalysis.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.cboAnalysis.Location = new System.Drawing.Point(264, 59);
      this.cboAnalysis.Name = "cboAnalysis";
      this.cboAnalysis.Size = new System.Drawing.Size(218, 21);
      this.cboAnalysis.TabIndex = 38;
      // 
      // ultraLabel8
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      appearance3.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel8.Appearance = appearance3;
      this.ultraLabel8.AutoSize = true;
      this.ultraLabel8.Location = new System.Drawing.Point(171, 63);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(50, 14);
      this.ultraLabel8.TabIndex = 37;
      this.ultraLabel8.Text = "Analysis:";
      // 
      // txtRef
      // 
      this.txtRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtRef.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.txtRef.Location = new System.Drawing.Point(264, 32);
      this.txtRef.Name = "txtRef";
      this.txtRef.Size = new System.Drawing.Size(218, 21);
      this.txtRef.TabIndex = 36;
      // 
      // ultraLabel5
      // 
      appearance4.BackColor = System.Drawing.Color.Transparent;
      appearance4.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel5.Appearance = appearance4;
      this.ultraLabel5.AutoSize = true;
      this.ultraLabel5.Location = new System.Drawing.Point(171, 36);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(87, 14);
      this.ultraLabel5.TabIndex = 35;
      this.ultraLabel5.Text = "Your Reference:";
      // 
      // ultraLabel2
      // 
      appearance5.BackColor = System.Drawing.Color.Transparent;
      appearance5.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel2.Appearance = appearance5;
      this.ultraLabel2.AutoSize = true;
      this.ultraLabel2.Location = new System.Drawing.Point(6, 9);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(64, 14);
      this.ultraLabel2.TabIndex = 33;
      this.ultraLabel2.Text = "Description:";
      // 
      // txtDescr
      // 
      this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDescr.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.txtDescr.Location = new System.Drawing.Point(86, 5);
      this.txtDescr.Name = "txtDescr";
      this.txtDescr.Size = new System.Drawing.Size(396, 21);
      this.txtDescr.TabIndex = 34;
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.Transparent;
      this.panel3.Controls.Add(this.txtTotal);
      this.panel3.Controls.Add(this.ultraLabel7);
      this.panel3.Controls.Add(this.dealer_Terms1);
      this.panel3.Controls.Add(this.ultraLabel3);
      this.panel3.Controls.Add(this.txtDueDate);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel3.Location = new System.Drawing.Point(268, 0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(325, 86);
      this.panel3.TabIndex = 8;
      // 
      // txtTotal
      // 
      this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.txtTotal.Location = new System.Drawing.Point(115, 59);
      this.txtTotal.MaskInput = "nnnnnnnnn.nn";
      this.txtTotal.MaxValue = 9999999999L;
      this.txtTotal.MinValue = 0;
      this.txtTotal.Name = "txtTotal";
      this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtTotal.Size = new System.Drawing.Size(204, 21);
      this.txtTotal.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.txtTotal.TabIndex = 34;
      // 
      // ultraLabel7
      // 
      appearance6.BackColor = System.Drawing.Color.Transparent;
      appearance6.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel7.Appearance = appearance6;
      this.ultraLabel7.AutoSize = true;
      this.ultraLabel7.Location = new System.Drawing.Point(6, 59);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(103, 14);
      this.ultraLabel7.TabIndex = 33;
      this.ultraLabel7.Text = "Expected Total Net:";
      // 
      // dealer_Terms1
      // 
      this.dealer_Terms1.BackColor = System.Drawing.Color.Transparent;
      this.dealer_Terms1.Day_Index = 31;
      this.dealer_Terms1.Location = new System.Drawing.Point(6, 6);
      this.dealer_Terms1.Month_Index = 0;
      this.dealer_Terms1.Name = "dealer_Terms1";
      this.dealer_Terms1.Size = new System.Drawing.Size(313, 24);
      this.dealer_Terms1.TabIndex = 7;
      // 
      // ultraLabel3
      // 
      appearance7.BackColor = System.Drawing.Color.Transparent;
      appearance7.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel3.Appearance = appearance7;
      this.ultraLabel3.AutoSize = true;
      this.ultraLabel3.Location = new System.Drawing.Point(6, 36);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(103, 14);
      this.ultraLabel3.TabIndex = 4;
      this.ultraLabel3.Text = "Payment Due Date:";
      // 
      // txtDueDate
      // 
      this.txtDueDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.txtDueDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.txtDueDate.Location = new System.Drawing.Point(115, 36);
      this.txtDueDate.Name = "txtDueDate";
      this.txtDueDate.ReadOnly = true;
      this.txtDueDate.Size = new System.Drawing.Size(204, 17);
      this.txtDueDate.TabIndex = 32;
      // 
      // panelAcct
      // 
      this.panelAcct.BackColor = System.Drawing.Color.Transparent;
      this.panelAcct.Controls.Add(this.ultraLabel9);
      this.panelAcct.Controls.Add(this.txtCode);
      this.panelAcct.Controls.Add(this.ultraLabel4);
      this.panelAcct.Controls.Add(this.ultraLabel10);
      this.panelAcct.Controls.Add(this.cboPeriod);
      this.panelAcct.Controls.Add(this.cboCurrency);
      this.panelAcct.Controls.Add(this.cboDate);
      this.panelAcct.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelAcct.Location = new System.Drawing.Point(0, 0);
      this.panelAcct.Name = "panelAcct";
      this.panelAcct.Size = new System.Drawing.Size(268, 86);
      this.panelAcct.TabIndex = 7;
      // 
      // ultraLabel9
      // 
      appearance8.BackColor = System.Drawing.Color.Transparent;
      appearance8.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel9.Appearance = appearance8;
      this.ultraLabel9.AutoSize = true;
      this.ultraLabel9.Location = new System.Drawing.Point(3, 32);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(53, 14);
      this.ultraLabel9.TabIndex = 5;
      this.ultraLabel9.Text = "Currency:";
      // 
      // txtCode
      // 
      this.txtCode.AllowAutoHide = true;
      this.txtCode.AllowAutoSearch = true;
      appearance9.BackColor = System.Drawing.SystemColors.Window;
      this.txtCode.Appearance = appearance9;
      this.txtCode.AutoSearchFields = new string[] {
        null,
        "Code"};
      this.txtCode.AutoSize = false;
      this.txtCode.BackColor = System.Drawing.SystemColors.Window;
      this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      appearance10.Image = resources.GetObject("appearance10.Image");
      appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
      editorButton1.Appearance = appearance10;
      editorButton1.Width = 22;
      this.txtCode.ButtonsRight.Add(editorButton1);
      this.txtCode.CanCreateNew = true;
      this.txtCode.Code_Field = "Code";
      this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.txtCode.DropDownHeight = 200;
      this.txtCode.DropDownList = true;
      this.txtCode.FinderType = EventClasses.FinderPadType.DEFAULT;
      this.txtCode.IsModified = false;
      this.txtCode.Location = new System.Drawing.Point(85, 5);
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
      this.txtCode.Record_Filter = null;
      this.txtCode.Size = new System.Drawing.Size(176, 21);
      this.txtCode.TabIndex = 4;
      this.txtCode.Table_Name = "Dealers";
      this.txtCode.Title_Field = "Company";
      // 
      // ultraLabel4
      // 
      appearance11.BackColor = System.Drawing.Color.Transparent;
      appearance11.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel4.Appearance = appearance11;
      this.ultraLabel4.AutoSize = true;
      this.ultraLabel4.Location = new System.Drawing.Point(3, 5);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(76, 14);
      this.ultraLabel4.TabIndex = 5;
      this.ultraLabel4.Text = "Account code:";
      // 
      // ultraLabel10
      // 
      appearance12.BackColor = System.Drawing.Color.Transparent;
      appearance12.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraLabel10.Appearance = appearance12;
      this.ultraLabel10.AutoSize = true;
      this.ultraLabel10.Location = new System.Drawing.Point(3, 59);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(66, 14);
      this.ultraLabel10.TabIndex = 5;
      this.ultraLabel10.Text = "Trans. Date:";
      // 
      // cboPeriod
      // 
      this.cboPeriod.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cboPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      valueListItem1.DataValue = "1";
      valueListItem1.DisplayText = "Period 1";
      valueListItem2.DataValue = "2";
      valueListItem2.DisplayText = "Period 2";
      valueListItem3.DataValue = "3";
      valueListItem3.DisplayText = "Period 3";
      valueListItem4.DataValue = "4";
      valueListItem4.DisplayText = "Period 4";
      valueListItem5.DataValue = "5";
      valueListItem5.DisplayText = "Period 5";
      valueListItem6.DataValue = "6";
      valueListItem6.DisplayText = "Period 6";
      valueListItem7.DataValue = "7";
      valueListItem7.DisplayText = "Period 7";
      valueListItem8.DataValue = "8";
      valueListItem8.DisplayText = "Period 8";
      valueListItem9.DataValue = "9";
      valueListItem9.DisplayText = "Period 9";
      valueListItem10.DataValue = "10";
      valueListItem10.DisplayText = "Period 10";
      valueListItem11.DataValue = "11";
      valueListItem11.DisplayText = "Period 11";
      valueListItem12.DataValue = "12";
      valueListItem12.DisplayText = "Period 12";
      this.cboPeriod.Items.AddRange(new Infragistics.Win.ValueListItem[] {
        valueListItem1,
        valueListItem2,
        valueListItem3,
        valueListItem4,
        valueListItem5,
        valueListItem6,
        valueListItem7,
        valueListItem8,
        valueListItem9,
        valueListItem10,
        valueListItem11,
        valueListItem12});
      this.cboPeriod.Location = new System.Drawing.Point(187, 59);
      this.cboPeriod.Name = "cboPeriod";
      this.cboPeriod.ReadOnly = true;
      this.cboPeriod.Size = new System.Drawing.Size(74, 21);
      this.cboPeriod.TabIndex = 31;
      // 
      // cboCurrency
      // 
      this.cboCurrency.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cboCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.cboCurrency.Location = new System.Drawing.Point(85, 32);
      this.cboCurrency.Name = "cboCurrency";
      this.cboCurrency.Size = new System.Drawing.Size(176, 21);
      this.cboCurrency.TabIndex = 32;
      // 
      // cboDate
      // 
      this.cboDate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
      this.cboDate.DateButtons.Add(dateButton1);
      this.cboDate.Location = new System.Drawing.Point(85, 59);
      this.cboDate.Name = "cboDate";
      this.cboDate.NonAutoSizeHeight = 21;
      this.cboDate.Size = new System.Drawing.Size(96, 21);
      this.cboDate.TabIndex = 30;
      this.cboDate.Value = new System.DateTime(2008, 2, 14, 0, 0, 0, 0);
      // 
      // ultraTabControl1
      // 
      appearance13.BackColor = System.Drawing.Color.Transparent;
      appearance13.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraTabControl1.Appearance = appearance13;
      this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
      this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
      this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
      this.ultraTabControl1.Name = "ultraTabControl1";
      this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.ultraTabControl1.Size = new System.Drawing.Size(1081, 86);
      this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.NotePageFlat;
      this.superTooltip1.SetSuperTooltip(this.ultraTabControl1, new DevComponents.DotNetBar.SuperTooltipInfo("Electronic Import of Transactions.", "Non-compliant files are silently ignored.", resources.GetString("ultraTabControl1.SuperTooltip"), global::NortaLor.Properties.Resources.FAPicon32, null, DevComponents.DotNetBar.eTooltipColor.System));
      appearance14.BackColor = System.Drawing.Color.Transparent;
      appearance14.BackColor2 = System.Drawing.Color.Transparent;
      this.ultraTabControl1.TabHeaderAreaAppearance = appearance14;
      this.ultraTabControl1.TabIndex = 8;
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "Account";
      this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
        ultraTab1});
      this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1081, 86);
      // 
      // panelEx2
      // 
      this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.panelEx2.Controls.Add(this.gridEditor1);
      this.panelEx2.Controls.Add(this.panel1);
      this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelEx2.Location = new System.Drawing.Point(0, 86);
      this.panelEx2.Name = "panelEx2";
      this.panelEx2.Size = new System.Drawing.Size(1081, 442);
      this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx2.Style.GradientAngle = 90;
      this.panelEx2.TabIndex = 9;
      this.panelEx2.Text = "+";
      // 
      // gridEditor1
      // 
      this.gridEditor1.AllowDrop = true;
      this.gridEditor1.AnchorPoint = new System.Drawing.Point(0, 0);
      this.gridEditor1.BackColor = System.Drawing.Color.Transparent;
      this.gridEditor1.BorderVisible = true;
      this.gridEditor1.CancelButtonVisible = false;
      this.gridEditor1.CanHandleQuery = true;
      columnHeader1.AutoSearchFields = null;
      columnHeader1.Compulsory = true;
      columnHeader1.CustomEditor = null;
      columnHeader1.DataFieldName = "";
      columnHeader1.DataFieldType = FieldType.CHARACTER;
      columnHeader1.DateDefault = "01/01/1900 00:00:00";
      columnHeader1.DecimalPlaces = 2;
      columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
      columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
      columnHeader1.Editor = EditControl.FINDER;
      columnHeader1.Enabled = true;
      columnHeader1.File_Filter = "*";
      columnHeader1.FileSelectionType = FileSelectorType.OPEN;
      columnHeader1.FinderType = EventClasses.FinderPadType.DEFAULT;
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
      columnHeader1.Text = "Nominal Code";
      columnHeader1.TextAlignment = EventClasses.Alignment.LEFT;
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
      columnHeader2.DataFieldType = FieldType.CHARACTER;
      columnHeader2.DateDefault = "01/01/1900 00:00:00";
      columnHeader2.DecimalPlaces = 2;
      columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
      columnHeader2.Editor = EditControl.FINDER;
      columnHeader2.Enabled = true;
      columnHeader2.File_Filter = "*";
      columnHeader2.FileSelectionType = FileSelectorType.OPEN;
      columnHeader2.FinderType = EventClasses.FinderPadType.DEFAULT;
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
      columnHeader3.DataFieldName = "";
      columnHeader3.DataFieldType = FieldType.NUMERIC;
      columnHeader3.DateDefault = "01/01/1900 00:00:00";
      columnHeader3.DecimalPlaces = 2;
      columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
      columnHeader3.Editor = EditControl.NUMERIC;
      columnHeader3.Enabled = true;
      columnHeader3.File_Filter = "*";
      columnHeader3.FileSelectionType = FileSelectorType.OPEN;
      columnHeader3.FinderType = EventClasses.FinderPadType.DEFAULT;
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
      columnHeader3.Text = "Qty";
      columnHeader3.TextAlignment = EventClasses.Alignment.LEFT;
      columnHeader3.TextColor = System.Drawing.Color.Maroon;
      columnHeader3.TextDefault = "";
      columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader3.UseInDeleteHandler = true;
      columnHeader3.Visible = true;
      columnHeader3.Width = 70;
      columnHeader4.AutoSearchFields = null;
      columnHeader4.Compulsory = false;
      columnHeader4.CustomEditor = null;
      columnHeader4.DataFieldName = "";
      columnHeader4.DataFieldType = FieldType.CHARACTER;
      columnHeader4.DateDefault = "01/01/1900 00:00:00";
      columnHeader4.DecimalPlaces = 2;
      columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
      columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
      columnHeader4.Editor = EditControl.DROPDOWN;
      columnHeader4.Enabled = true;
      columnHeader4.File_Filter = "*";
      columnHeader4.FileSelectionType = FileSelectorType.OPEN;
      columnHeader4.FinderType = EventClasses.FinderPadType.DEFAULT;
      columnHeader4.HasDecimalPlaces = false;
      columnHeader4.Lookup_CanCreate = false;
      columnHeader4.Lookup_CodeFieldName = "Code";
      columnHeader4.Lookup_DescriptionFieldName = "Description";
      columnHeader4.Lookup_Filter = "";
      columnHeader4.Lookup_OtherFieldNames = null;
      columnHeader4.Lookup_TableName = "Job_costs";
      columnHeader4.MaximumLength = 50;
      columnHeader4.NumericDefault = 0D;
      columnHeader4.NumericMaximum = 9999999999L;
      columnHeader4.NumericMinimum = 0L;
      columnHeader4.SelectedIndex = -1;
      columnHeader4.TabStop = true;
      columnHeader4.Text = "Cost Code";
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
      columnHeader5.DataFieldName = "";
      columnHeader5.DataFieldType = FieldType.CHARACTER;
      columnHeader5.DateDefault = "01/01/1900 00:00:00";
      columnHeader5.DecimalPlaces = 2;
      columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
      columnHeader5.Editor = EditControl.TEXTBOX;
      columnHeader5.Enabled = true;
      columnHeader5.File_Filter = "*";
      columnHeader5.FileSelectionType = FileSelectorType.OPEN;
      columnHeader5.FinderType = EventClasses.FinderPadType.DEFAULT;
      columnHeader5.HasDecimalPlaces = false;
      columnHeader5.Lookup_CanCreate = false;
      columnHeader5.Lookup_CodeFieldName = "";
      columnHeader5.Lookup_DescriptionFieldName = "";
      columnHeader5.Lookup_Filter = "";
      columnHeader5.Lookup_OtherFieldNames = null;
      columnHeader5.Lookup_TableName = "";
      columnHeader5.MaximumLength = 150;
      columnHeader5.NumericDefault = 0D;
      columnHeader5.NumericMaximum = 9999999999L;
      columnHeader5.NumericMinimum = 0L;
      columnHeader5.SelectedIndex = -1;
      columnHeader5.TabStop = true;
      columnHeader5.Text = "Details";
      columnHeader5.TextAlignment = EventClasses.Alignment.LEFT;
      columnHeader5.TextColor = System.Drawing.Color.Maroon;
      columnHeader5.TextDefault = "";
      columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader5.UseInDeleteHandler = true;
      columnHeader5.Visible = true;
      columnHeader5.Width = 150;
      columnHeader6.AutoSearchFields = null;
      columnHeader6.Compulsory = false;
      columnHeader6.CustomEditor = null;
      columnHeader6.DataFieldName = "";
      columnHeader6.DataFieldType = FieldType.NUMERIC;
      columnHeader6.DateDefault = "01/01/1900 00:00:00";
      columnHeader6.DecimalPlaces = 2;
      columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
      columnHeader6.Editor = EditControl.NUMERIC;
      columnHeader6.Enabled = true;
      columnHeader6.File_Filter = "*";
      columnHeader6.FileSelectionType = FileSelectorType.OPEN;
      columnHeader6.FinderType = EventClasses.FinderPadType.DEFAULT;
      columnHeader6.HasDecimalPlaces = true;
      columnHeader6.Lookup_CanCreate = false;
      columnHeader6.Lookup_CodeFieldName = "";
      columnHeader6.Lookup_DescriptionFieldName = "";
      columnHeader6.Lookup_Filter = "";
      columnHeader6.Lookup_OtherFieldNames = null;
      columnHeader6.Lookup_TableName = "";
      columnHeader6.MaximumLength = 50;
      columnHeader6.NumericDefault = 0D;
      columnHeader6.NumericMaximum = 9999999999L;
      columnHeader6.NumericMinimum = 0L;
      columnHeader6.SelectedIndex = -1;
      columnHeader6.TabStop = true;
      columnHeader6.Text = "Net";
      columnHeader6.TextAlignment = EventClasses.Alignment.LEFT;
      columnHeader6.TextColor = System.Drawing.Color.Maroon;
      columnHeader6.TextDefault = "";
      columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader6.UseInDeleteHandler = true;
      columnHeader6.Visible = true;
      columnHeader6.Width = 80;
      columnHeader7.AutoSearchFields = null;
      columnHeader7.Compulsory = true;
      columnHeader7.CustomEditor = null;
      columnHeader7.DataFieldName = "";
      columnHeader7.DataFieldType = FieldType.CHARACTER;
      columnHeader7.DateDefault = "01/01/1900 00:00:00";
      columnHeader7.DecimalPlaces = 2;
      columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
      columnHeader7.Editor = EditControl.FINDER;
      columnHeader7.Enabled = true;
      columnHeader7.File_Filter = "*";
      columnHeader7.FileSelectionType = FileSelectorType.OPEN;
      columnHeader7.FinderType = EventClasses.FinderPadType.DEFAULT;
      columnHeader7.HasDecimalPlaces = false;
      columnHeader7.Lookup_CanCreate = false;
      columnHeader7.Lookup_CodeFieldName = "Code";
      columnHeader7.Lookup_DescriptionFieldName = "Title";
      columnHeader7.Lookup_Filter = "";
      columnHeader7.Lookup_OtherFieldNames = new string[] {
        "Rate"};
      columnHeader7.Lookup_TableName = "Taxes";
      columnHeader7.MaximumLength = 50;
      columnHeader7.NumericDefault = 0D;
      columnHeader7.NumericMaximum = 9999999999L;
      columnHeader7.NumericMinimum = 0L;
      columnHeader7.SelectedIndex = -1;
      columnHeader7.TabStop = true;
      columnHeader7.Text = "Tax Code";
      columnHeader7.TextAlignment = EventClasses.Alignment.LEFT;
      columnHeader7.TextColor = System.Drawing.Color.Maroon;
      columnHeader7.TextDefault = "";
      columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader7.UseInDeleteHandler = true;
      columnHeader7.Visible = true;
      columnHeader7.Width = 60;
      columnHeader8.AutoSearchFields = null;
      columnHeader8.Compulsory = false;
      columnHeader8.CustomEditor = null;
      columnHeader8.DataFieldName = "";
      columnHeader8.DataFieldType = FieldType.NUMERIC;
      columnHeader8.DateDefault = "01/01/1900 00:00:00";
      columnHeader8.DecimalPlaces = 2;
      columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
      columnHeader8.Editor = EditControl.NUMERIC;
      columnHeader8.Enabled = true;
      columnHeader8.File_Filter = "*";
      columnHeader8.FileSelectionType = FileSelectorType.OPEN;
      columnHeader8.FinderType = EventClasses.FinderPadType.DEFAULT;
      columnHeader8.HasDecimalPlaces = true;
      columnHeader8.Lookup_CanCreate = false;
      columnHeader8.Lookup_CodeFieldName = "";
      columnHeader8.Lookup_DescriptionFieldName = "";
      columnHeader8.Lookup_Filter = "";
      columnHeader8.Lookup_OtherFieldNames = null;
      columnHeader8.Lookup_TableName = "";
      columnHeader8.MaximumLength = 50;
      columnHeader8.NumericDefault = 0D;
      columnHeader8.NumericMaximum = 9999999999L;
      columnHeader8.NumericMinimum = 0L;
      columnHeader8.SelectedIndex = -1;
      columnHeader8.TabStop = true;
      columnHeader8.Text = "VAT";
      columnHeader8.TextAlignment = EventClasses.Alignment.LEFT;
      columnHeader8.TextColor = System.Drawing.Color.Maroon;
      columnHeader8.TextDefault = "";
      columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader8.UseInDeleteHandler = true;
      columnHeader8.Visible = true;
      columnHeader8.Width = 120;
      columnHeader9.AutoSearchFields = null;
      columnHeader9.Compulsory = false;
      columnHeader9.CustomEditor = null;
      columnHeader9.DataFieldName = "";
      columnHeader9.DataFieldType = FieldType.CHARACTER;
      columnHeader9.DateDefault = "01/01/1900 00:00:00";
      columnHeader9.DecimalPlaces = 2;
      columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
      columnHeader9.Editor = EditControl.READONLY;
      columnHeader9.Enabled = true;
      columnHeader9.File_Filter = "*";
      columnHeader9.FileSelectionType = FileSelectorType.OPEN;
      columnHeader9.FinderType = EventClasses.FinderPadType.DEFAULT;
      columnHeader9.HasDecimalPlaces = false;
      columnHeader9.Lookup_CanCreate = false;
      columnHeader9.Lookup_CodeFieldName = "";
      columnHeader9.Lookup_DescriptionFieldName = "";
      columnHeader9.Lookup_Filter = "";
      columnHeader9.Lookup_OtherFieldNames = null;
      columnHeader9.Lookup_TableName = "";
      columnHeader9.MaximumLength = 50;
      columnHeader9.NumericDefault = 0D;
      columnHeader9.NumericMaximum = 999999999L;
      columnHeader9.NumericMinimum = 0L;
      columnHeader9.SelectedIndex = -1;
      columnHeader9.TabStop = true;
      columnHeader9.Text = "RecNo";
      columnHeader9.TextAlignment = EventClasses.Alignment.LEFT;
      columnHeader9.TextColor = System.Drawing.Color.Maroon;
      columnHeader9.TextDefault = "";
      columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader9.UseInDeleteHandler = true;
      columnHeader9.Visible = false;
      columnHeader9.Width = 80;
      columnHeader10.AutoSearchFields = null;
      columnHeader10.Compulsory = false;
      columnHeader10.CustomEditor = null;
      columnHeader10.DataFieldName = "";
      columnHeader10.DataFieldType = FieldType.CHARACTER;
      columnHeader10.DateDefault = "01/01/1900 00:00:00";
      columnHeader10.DecimalPlaces = 2;
      columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
      columnHeader10.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader10.DropdownValues")));
      columnHeader10.Editor = EditControl.READONLY;
      columnHeader10.Enabled = true;
      columnHeader10.File_Filter = "*";
      columnHeader10.FileSelectionType = FileSelectorType.OPEN;
      columnHeader10.FinderType = EventClasses.FinderPadType.DEFAULT;
      columnHeader10.HasDecimalPlaces = false;
      columnHeader10.Lookup_CanCreate = false;
      columnHeader10.Lookup_CodeFieldName = "";
      columnHeader10.Lookup_DescriptionFieldName = "";
      columnHeader10.Lookup_Filter = "";
      columnHeader10.Lookup_OtherFieldNames = null;
      columnHeader10.Lookup_TableName = "";
      columnHeader10.MaximumLength = 50;
      columnHeader10.NumericDefault = 0D;
      columnHeader10.NumericMaximum = 999999999L;
      columnHeader10.NumericMinimum = 0L;
      columnHeader10.SelectedIndex = -1;
      columnHeader10.TabStop = true;
      columnHeader10.Text = "Reference";
      columnHeader10.TextAlignment = EventClasses.Alignment.LEFT;
      columnHeader10.TextColor = System.Drawing.Color.Maroon;
      columnHeader10.TextDefault = "";
      columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader10.UseInDeleteHandler = true;
      columnHeader10.Visible = false;
      columnHeader10.Width = 80;
      this.gridEditor1.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8,
        columnHeader9,
        columnHeader10};
      this.gridEditor1.ColumnsVisible = true;
      this.gridEditor1.DataSource = null;
      this.gridEditor1.DataTable = "";
      this.gridEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridEditor1.DragDropEnabled = false;
      this.gridEditor1.DragDropFreely = false;
      this.gridEditor1.EnableRowDelete = true;
      this.gridEditor1.EnableRowInsert = true;
      this.gridEditor1.FooterHeight = 0;
      this.gridEditor1.FooterVisible = true;
      this.gridEditor1.HeaderHeight = 21;
      this.gridEditor1.HiddenHeaders = new EventClasses.ColumnHeader[0];
      this.gridEditor1.HorizontalScrollVisible = true;
      this.gridEditor1.Location = new System.Drawing.Point(0, 25);
      this.gridEditor1.MinimumHeight = 0;
      this.gridEditor1.MultiSelectRows = false;
      this.gridEditor1.Name = "gridEditor1";
      this.gridEditor1.ParentGrandGrandKey = null;
      this.gridEditor1.ParentGrandKey = null;
      this.gridEditor1.ParentKey = null;
      this.gridEditor1.PrimaryKey = "";
      this.gridEditor1.RowCount = 0;
      this.gridEditor1.RowHeight = 20;
      this.gridEditor1.SecondaryKey = "";
      this.gridEditor1.Size = new System.Drawing.Size(1081, 417);
      this.superTooltip1.SetSuperTooltip(this.gridEditor1, new DevComponents.DotNetBar.SuperTooltipInfo("Electronic Import of Transactions.", "Non-compliant files are silently ignored.", "You may drag and drop CSV files here to import your transactions.\r\nSimply ensure that each file contains only 3 columns (ISBN, Quantity Sold, Net Value) without a header line.", global::NortaLor.Properties.Resources.FAPicon32, null, DevComponents.DotNetBar.eTooltipColor.System));
      this.gridEditor1.TabIndex = 5;
      this.gridEditor1.Title = "";
      this.gridEditor1.TitleBarVisible = false;
      this.gridEditor1.UseLineEditor = false;
      this.gridEditor1.VerticalScrollVisible = true;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.bar1);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1081, 25);
      this.panel1.TabIndex = 6;
      // 
      // bar1
      // 
      this.bar1.AntiAlias = true;
      this.bar1.Controls.Add(this.txtFind);
      this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
      this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
        this.buttonItem4,
        this.lblFind,
        this.controlContainerItem2,
        this.btnFind,
        this.lblTotals,
        this.txtName});
      this.bar1.Location = new System.Drawing.Point(0, 0);
      this.bar1.Name = "bar1";
      this.bar1.RoundCorners = false;
      this.bar1.Size = new System.Drawing.Size(1081, 25);
      this.bar1.Stretch = true;
      this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.superTooltip1.SetSuperTooltip(this.bar1, new DevComponents.DotNetBar.SuperTooltipInfo("Electronic Import of Transactions.", "Non-compliant files are silently ignored.", resources.GetString("bar1.SuperTooltip"), global::NortaLor.Properties.Resources.FAPicon32, null, DevComponents.DotNetBar.eTooltipColor.System));
      this.bar1.TabIndex = 0;
      this.bar1.TabStop = false;
      this.bar1.Text = "bar1";
      // 
      // txtFind
      // 
      this.txtFind.AllowAutoHide = true;
      this.txtFind.AllowAutoSearch = true;
      appearance15.BackColor = System.Drawing.SystemColors.Window;
      this.txtFind.Appearance = appearance15;
      this.txtFind.AutoSearchFields = new string[] {
        null};
      this.txtFind.AutoSize = false;
      this.txtFind.BackColor = System.Drawing.SystemColors.Window;
      this.txtFind.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      appearance16.Image = resources.GetObject("appearance16.Image");
      appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
      editorButton2.Appearance = appearance16;
      editorButton2.Width = 22;
      this.txtFind.ButtonsRight.Add(editorButton2);
      this.txtFind.CanCreateNew = false;
      this.txtFind.Code_Field = null;
      this.txtFind.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.txtFind.DropDownHeight = 300;
      this.txtFind.DropDownList = true;
      this.txtFind.FinderType = EventClasses.FinderPadType.DEFAULT;
      this.txtFind.IsModified = true;
      this.txtFind.Location = new System.Drawing.Point(167, 3);
      this.txtFind.Name = "txtFind";
      this.txtFind.Other_Fields = null;
      this.txtFind.Record_Filter = null;
      this.txtFind.Size = new System.Drawing.Size(127, 19);
      this.txtFind.TabIndex = 0;
      this.txtFind.Table_Name = "";
      this.txtFind.Title_Field = null;
      // 
      // buttonItem4
      // 
      this.buttonItem4.AutoExpandOnClick = true;
      this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.buttonItem4.Image = global::NortaLor.Properties.Resources.tool1;
      this.buttonItem4.Name = "buttonItem4";
      this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
        this.btnLoad,
        this.btnStore,
        this.btnClear});
      this.buttonItem4.Text = "Tools";
      // 
      // btnLoad
      // 
      this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnLoad.Image = global::NortaLor.Properties.Resources.folder;
      this.btnLoad.Name = "btnLoad";
      this.btnLoad.Text = "Load layout";
      // 
      // btnStore
      // 
      this.btnStore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnStore.Image = global::NortaLor.Properties.Resources.document_write;
      this.btnStore.Name = "btnStore";
      this.btnStore.Text = "Store layout";
      // 
      // btnClear
      // 
      this.btnClear.BeginGroup = true;
      this.btnClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnClear.Image = global::NortaLor.Properties.Resources.remove1;
      this.btnClear.Name = "btnClear";
      this.btnClear.Text = "Clear transactions";
      // 
      // lblFind
      // 
      this.lblFind.Name = "lblFind";
      this.lblFind.Text = "Load Past Invoice:";
      // 
      // controlContainerItem2
      // 
      this.controlContainerItem2.AllowItemResize = false;
      this.controlContainerItem2.Control = this.txtFind;
      this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
      this.controlContainerItem2.Name = "controlContainerItem2";
      // 
      // btnFind
      // 
      this.btnFind.AutoExpandOnClick = true;
      this.btnFind.Enabled = false;
      this.btnFind.Image = global::NortaLor.Properties.Resources.document_find;
      this.btnFind.Name = "btnFind";
      this.btnFind.Text = "buttonItem1";
      // 
      // lblTotals
      // 
      this.lblTotals.BeginGroup = true;
      this.lblTotals.Name = "lblTotals";
      this.lblTotals.Text = "Totals: Net='0.00'; Vat='0.00'; Gross='0.00'";
      // 
      // txtName
      // 
      this.txtName.Name = "txtName";
      this.txtName.Stretch = true;
      this.txtName.TextBoxWidth = 250;
      this.txtName.WatermarkColor = System.Drawing.SystemColors.GrayText;
      // 
      // superTooltip1
      // 
      this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("Electronic Import of Transactions.", "Non-compliant files are silently ignored.", resources.GetString("superTooltip1.DefaultTooltipSettings"), global::NortaLor.Properties.Resources.FAPicon32, null, DevComponents.DotNetBar.eTooltipColor.System);
      this.superTooltip1.ShowTooltipImmediately = true;
      // 
      // LedgerPosting_Single
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.panelEx2);
      this.Controls.Add(this.ultraTabControl1);
      this.Name = "LedgerPosting_Single";
      this.Size = new System.Drawing.Size(1081, 528);
      this.ultraTabPageControl1.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboAnalysis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRef)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescr)).EndInit();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
      this.panelAcct.ResumeLayout(false);
      this.panelAcct.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
      this.ultraTabControl1.ResumeLayout(false);
      this.panelEx2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
      this.bar1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtFind)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
