/*
 * Hosts an editable grid for entering returns lines, one per row, each naming a customer,
 * location, stock item, quantity and reason. When a customer or stock code is validated, the row
 * is repriced and given a tax code through the sales order process object, and a stock code also
 * fills the description. After each line validates, its discount, gross, VAT and net amounts are
 * recomputed into read-only columns. Callers read the finished lines through SelectedItems, which
 * throws on the first incomplete row, and empty the grid with Clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Database;
using EventClasses;
using Utilities;

namespace NortaLor
{
    public partial class SOP_ReturnsAdhoc : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sales order process instance shared by setup, lookups, repricing and tax-code
        /// resolution; it is created in the constructor.
        /// </summary>
        private Utilities.SalesOrderProcess sop;
        private DataSet ds;

        /// <summary>
        /// Column positions follow the order of the ColumnHeaders array built in
        /// InitializeComponent, so Customer Code is 0 and Line NET is 16; reordering the headers
        /// means renumbering these.
        /// </summary>
        private const int _CUST_INDEX = 0;
        private const int _LOCN_INDEX = 1;
        private const int _STOCK_INDEX = 2;
        private const int _DESCR_INDEX = 3;
        private const int _QTY_INDEX = 4;
        private const int _REAS_INDEX = 5;
        private const int _CREF_INDEX = 6;
        private const int _PRICE_INDEX = 7;
        private const int _DISC_INDEX = 8;
        private const int _TAXC_INDEX = 9;
        private const int _POST_INDEX = 10;
        private const int _DATE_INDEX = 11;
        private const int _UPDATE_INDEX = 12;
        private const int _LINE_GROSS_INDEX = 13;
        private const int _LINE_DISC_INDEX = 14;
        private const int _LINE_VAT_INDEX = 15;
        private const int _LINE_NET_INDEX = 16;

        internal event EventHandler AccountChanged;
        internal event EventHandler RefreshRecord;

        public SOP_ReturnsAdhoc()
        {
            InitializeComponent();
            try
            {
                sop = new SalesOrderProcess(true);
                // Location, reason and tax columns are combo boxes, so their choices are loaded
                // here before any row is edited.
                mrAdhoc.setDropdownValues(_LOCN_INDEX, sop.STOCK.getLocationNames());
                mrAdhoc.setDropdownValues(_REAS_INDEX, SharedRoutines.getMiscCodeList(_DATE_INDEX));
                mrAdhoc.setDropdownValues(_TAXC_INDEX, SharedRoutines.getTaxRecords());
                // New rows start with the stock default location and the default credit reason.
                mrAdhoc.SetColumnDefaultValue(_LOCN_INDEX, sop.STOCK.DefaultLocation);
                mrAdhoc.SetColumnDefaultValue(_REAS_INDEX, sop.DefaultCreditReason);

                mrAdhoc.DoFinderQuery += new EventHandler<Finder_Event>(mrAdhoc_DoFinderQuery);
                mrAdhoc.LineValidating += new EventHandler<RecLine_CancelEvent>(mrAdhoc_LineValidating);
                mrAdhoc.LineValidated += new EventHandler<RecLine_Event>(mrAdhoc_LineValidated);
            }
            catch
            {
            }
        }

        private void mrAdhoc_LineValidated(object sender, RecLine_Event e)
        {
            HandleLineSummaries(e.RowIndex);
        }

        /// <summary>
        /// Turns a row's quantity, unit price, discount percent, tax code and postage into four
        /// amounts. Postage is added only to the net figure, not to gross or VAT. SetCellValue
        /// takes the column index before the row index, the reverse of the getter calls.
        /// </summary>
        private void HandleLineSummaries(int rowIndex)
        {
            string acctCode = mrAdhoc.getRowValue(rowIndex, _CUST_INDEX).ToString();
            string stkCode = mrAdhoc.GetCellValue(rowIndex, _STOCK_INDEX).ToString();
            int qty = SharedRoutines.ToInteger(mrAdhoc.GetCellValue(rowIndex, _QTY_INDEX));
            decimal cost = SharedRoutines.ToDecimal(mrAdhoc.GetCellValue(rowIndex, _PRICE_INDEX));
            double discP = SharedRoutines.ToDouble(mrAdhoc.GetCellValue(rowIndex, _DISC_INDEX));
            decimal postA = SharedRoutines.ToDecimal(mrAdhoc.GetCellValue(rowIndex, _POST_INDEX));
            string taxCode = mrAdhoc.GetCellValue(rowIndex, _TAXC_INDEX).ToString();

            // The single local is reused for each amount in turn, and each value is formatted and
            // written as soon as it is computed.
            decimal lineDISCAm = SharedRoutines.CalculateDiscAmount(qty, cost, discP);
            mrAdhoc.SetCellValue(_LINE_DISC_INDEX, rowIndex, SharedRoutines.FormatAmount(lineDISCAm));

            lineDISCAm = SharedRoutines.CalculateGross(qty, cost, discP, false);
            mrAdhoc.SetCellValue(_LINE_GROSS_INDEX, rowIndex, SharedRoutines.FormatAmount(lineDISCAm));

            lineDISCAm = SharedRoutines.CalculateTax(taxCode, qty, cost, discP, stkCode, acctCode, false);
            mrAdhoc.SetCellValue(_LINE_VAT_INDEX, rowIndex, SharedRoutines.FormatAmount(lineDISCAm));

            lineDISCAm = SharedRoutines.CalculateNET(taxCode, qty, cost, discP, stkCode, acctCode, false) + postA;
            mrAdhoc.SetCellValue(_LINE_NET_INDEX, rowIndex, SharedRoutines.FormatAmount(lineDISCAm));
        }

        private void mrAdhoc_LineValidating(object sender, RecLine_CancelEvent e)
        {
            string acctCode;
            // Only the customer and stock columns trigger repricing; edits to other columns pass
            // through unchanged here.
            switch (e.ColumnIndex)
            {
                case _CUST_INDEX:
                    string stkCode = mrAdhoc.getRowValue(e.RowIndex, _STOCK_INDEX).ToString();
                    // The entered text is used for the column being edited and is paired with the
                    // value already stored for the other code.
                    acctCode = e.ColumnText;
                    SetMatrixValues(e.RowIndex, acctCode, stkCode);
                    mrAdhoc.setRowValue(e.RowIndex, _TAXC_INDEX, sop.getTaxCode(acctCode, stkCode));
                    // Making the accepted customer the column default lets later rows start with
                    // the same customer.
                    mrAdhoc.SetColumnDefaultValue(e.ColumnIndex, e.ColumnValue);
                    break;

                case _STOCK_INDEX:
                    acctCode = mrAdhoc.getRowValue(e.RowIndex, _CUST_INDEX).ToString();
                    string strCode = e.ColumnText;
                    SetMatrixValues(e.RowIndex, acctCode, strCode);
                    mrAdhoc.setRowValue(e.RowIndex, _TAXC_INDEX, sop.getTaxCode(acctCode, strCode));
                    mrAdhoc.setRowValue(e.RowIndex, _DESCR_INDEX, sop.STOCK.getStockTitle(strCode));
                    break;
            }
        }

        /// <summary>
        /// Price and discount for the current quantity come from two separate matrix lookups; only
        /// the price lookup passes the dealer's price number for the account.
        /// </summary>
        private void SetMatrixValues(int rowIndex, string acctCode, string stkCode)
        {
            int qty = SharedRoutines.ToInteger(mrAdhoc.getRowValue(rowIndex, _QTY_INDEX));
            double price = sop.getMatrixValues(acctCode, stkCode, qty, sop.ACCOUNT.getDealerPriceNo(acctCode)).Price;
            double disc = sop.getMatrixValues(acctCode, stkCode, qty).Discount;

            mrAdhoc.setRowValue(rowIndex, _PRICE_INDEX, price);
            mrAdhoc.setRowValue(rowIndex, _DISC_INDEX, disc);
        }

        private void mrAdhoc_DoFinderQuery(object sender, Finder_Event e)
        {
            // Grid finder searches supply their own query text, and the resulting recordset is
            // handed back on the event.
            e.Records = sop.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Rows are converted in grid order. A row with quantity zero or less, or a blank customer,
        /// location, stock code or reason, aborts the whole read with an exception naming that row
        /// 1-based, so callers get either every row or none. An empty grid yields an empty list.
        /// </summary>
        internal List<Returns_Params> SelectedItems
        {
            get
            {
                List<Returns_Params> results = new List<Returns_Params>();
                for (int i = 0; i < mrAdhoc.RowCount; i++)
                {
                    string acctCode = mrAdhoc.getRowValue(i, _CUST_INDEX).ToString();
                    string stkLocn = mrAdhoc.getRowValue(i, _LOCN_INDEX).ToString();
                    string stkCode = mrAdhoc.getRowValue(i, _STOCK_INDEX).ToString();
                    int qty = SharedRoutines.ToInteger(mrAdhoc.getRowValue(i, _QTY_INDEX));
                    string reason = mrAdhoc.getRowValue(i, _REAS_INDEX).ToString();

                    if (qty > 0 && acctCode.Trim() != "" && stkLocn.Trim() != "" && stkCode.Trim() != "" && reason.Trim() != "")
                    {
                        // The leading argument is always 0 here, and the quantity is passed twice.
                        Returns_Params rp = new Returns_Params(0, acctCode, stkLocn, stkCode, reason, qty,
                            mrAdhoc.getRowValue(i, _DESCR_INDEX).ToString(),
                            mrAdhoc.getRowValue(i, _CREF_INDEX).ToString(), mrAdhoc.getRowValue(i, _TAXC_INDEX).ToString(),
                            SharedRoutines.ToDouble(mrAdhoc.getRowValue(i, _PRICE_INDEX)), SharedRoutines.ToDouble(mrAdhoc.getRowValue(i, _DISC_INDEX)), SharedRoutines.ToDouble(mrAdhoc.getRowValue(i, _POST_INDEX)),
                            SharedRoutines.ToDateTime(mrAdhoc.getRowValue(i, _DATE_INDEX)), (int)qty, SharedRoutines.ToBoolean(mrAdhoc.getRowValue(i, _UPDATE_INDEX)));
                        results.Add(rp);
                    }
                    else
                    {
                        throw new System.Exception(string.Format("Line {0}: You must enter " +
                            "the Customer code, Location, Stock code, Qty returned and Reason.",
                            (i + 1)));
                    }
                }

                return results;
            }
        }

        /// <summary>
        /// Lazy-loads the sales order process instance.
        /// </summary>
        private SalesOrderProcess ControlLedger
        {
            get
            {
                if (sop == null)
                    sop = new SalesOrderProcess(true);
                return sop;
            }
        }

        internal void FillUpdateHandler(List<QueryHandler> qhs, long Retn_Code, Document_Totals totals)
        {
        }

        internal void Clear()
        {
            // Removes every row from the grid.
            mrAdhoc.ClearRows();
        }
    }
}
