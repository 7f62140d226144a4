/*
 * Fills in and checks sales order lines as the user edits the lines grid. When a location, stock,
 * quantity, reference, title or campaign cell is validated, it looks up stock details, price,
 * discount, tax, postage and availability and writes them back into the row. HandleLineSummaries
 * recomputes each line's money columns, and readTotals sums the rows that are not rejected into
 * the order totals and a breakdown by tax code. When a line's location, stock or quantity changes
 * and the line is reserved, UnReserveStock releases the reservation; ReserveStock can take it
 * again after an accepted quantity. The grid cells are the shared state, and several methods read
 * columns that another has just written, so the order of calls matters.
 */
#region Using directives

using System;
using System.Xaml;
using System.Linq;
using System.Data;
using System.Timers;
using System.Drawing;
using DevComponents.DotNetBar;

using System.Windows.Forms;
using System.Data.Common;
using Commons;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using System.Collections.Generic;
using Library;
using Utilities;
using EventClasses;
using System.ComponentModel;
using XeroHelperApi;

#endregion

namespace NortaLor
{
    internal sealed partial class SOP_Order : UserControl, RecordBrowser
    {
        /// <summary>
        /// Runs after a grid cell edit is accepted and then branches on the column index. For
        /// handled columns flag stays true, and at the end the property panel drops its selected
        /// line if it is this row, so the panel shows no outdated values.
        /// </summary>
        private void gridEditor1_EditorValidated(object sender, RecLine_CancelEvent e)
        {
            // The order-level check applies only to an existing order. A failed check shows a tip
            // and leaves the row exactly as edited.
            if (EditingOrder)
            {
                if (!sop.OrderIsEditable(OrderReference.ToString()))
                {
                    ErrorLogger.ShowTip("Sorry, this order is no longer editable.", txtCode);
                    return;
                }
            }

            // With _ignoreAutoSet set, the edit stands with no lookups, pricing or reservation
            // changes.
            if (_ignoreAutoSet) return;

            // A null, blank or "0" RecNo is treated as a line with no saved record, so the
            // line-level editability check is skipped for it.
            object cellValue = gridEditor1.GetCellValue(e.RowIndex, "RecNo");

            if (cellValue != null)
                if (cellValue.ToString() != "" && cellValue.ToString() != "0" && !sop.OrderLineIsEditable(cellValue))
                {
                    ErrorLogger.ShowTip("Sorry, the order line is no longer editable.", gridEditor1);
                    return;
                }

            bool flag = true;

            switch (e.ColumnIndex)
            {
                // Column 0 holds the location. A new location releases any reservation and resets
                // quantity to 0, so the quantity must be entered and checked again against the new
                // location.
                case 0:

                    if (Convert.ToBoolean(gridEditor1.GetCellValue(e.RowIndex, "Reserved")))
                        UnReserveStock(e.RowIndex);

                    gridEditor1.SetCellValue(_QTY_INDEX, e.RowIndex, 0);

                    break;

                case _STOCK_INDEX:

                    // A blank or disallowed stock code clears the cell and cancels the edit, and
                    // the rest of the row keeps its old values.
                    if (String.IsNullOrWhiteSpace(e.ColumnValue?.ToString()) || SharedDialogs.StockDisallowed(e.ColumnValue.ToString()))
                    {
                        e.ColumnValue = "";
                        e.Cancel = true;

                        return;
                    }

                    // Location and quantity are read before anything is reset, so the tax-code
                    // rejection and the stock-level tip below use the row's prior values.
                    string currLocation = gridEditor1.GetCellValue(e.RowIndex, 0).ToString();
                    int currQty = gridEditor1.GetCellValue(e.RowIndex, _QTY_INDEX).ToInteger();
                    string stockCode = e.ColumnValue.ToString();

                    // getSupercededBy may return a replacement code. A blank result keeps the
                    // typed code. A different code, compared case-insensitively, also replaces the
                    // cell value so the grid shows the replacement. A difference only in case
                    // keeps the typed text in the cell but uses the returned code for lookups.
                    stockCode = new SharedDialogs().getSupercededBy(stockCode, gridEditor1);

                    if (stockCode.Trim() == "")
                        stockCode = e.ColumnValue.ToString();
                    else if (stockCode.ToLowerInvariant() != e.ColumnValue.ToString().ToLowerInvariant())
                        e.ColumnValue = stockCode;

                    // The campaign dropdown is refilled for the new stock so campaigns of the
                    // previous stock cannot be picked.
                    DataSet dSet = sop.getCampaigns(stockCode);
                    gridEditor1.setDropdownValues(e.RowIndex, _CAMPAIGN_INDEX, dSet);

                    if (Convert.ToBoolean(gridEditor1.GetCellValue(e.RowIndex, "Reserved")))
                        UnReserveStock(e.RowIndex);

                    // A quantity below 1 zeroes quantity, price and discount. A positive quantity
                    // is kept and carries over to the new stock code.
                    if (currQty < 1)
                    {
                        gridEditor1.SetCellValue(_QTY_INDEX, e.RowIndex, 0);
                        gridEditor1.SetCellValue(_PRICE_INDEX, e.RowIndex, 0);
                        gridEditor1.SetCellValue(_DISCOUNT_INDEX, e.RowIndex, 0);
                    }

                    dSet = sop.getStockRecord(stockCode);

                    // Details are filled only when the stock lookup returns at least one row.
                    // Otherwise ISBN, title, tax code and the other columns keep their old values,
                    // but price and discount below are still recalculated.
                    if (dSet != null)
                        if (dSet.Tables.Count > 0)
                            if (dSet.Tables[0].Rows.Count > 0)
                            {
                                DataRow dr = dSet.Tables[0].Rows[0];

                                string stockIsbn = dr["ISBN"].ToString();
                                gridEditor1.SetCellValue(_ISBN_INDEX, e.RowIndex, stockIsbn);
                                gridEditor1.SetCellValue(_TITLE_INDEX, e.RowIndex, dr["BKTitle"].ToString());
                                // Nominal and tax codes depend on both the account code text and
                                // the stock code.
                                gridEditor1.SetCellValue(_NOM_INDEX, e.RowIndex, sop.getNominalCode(((TextEditorControlBase)txtCode).Text, stockCode));

                                string taxCode = sop.getTaxCode(((TextEditorControlBase)txtCode).Text, stockCode);

                                gridEditor1.SetCellValue(_TAX_INDEX, e.RowIndex, taxCode);

                                // A blank tax code warns the user and passes the row to
                                // HandleLineStatus as REJECTED, with the location and quantity
                                // read before the change.
                                if (String.IsNullOrWhiteSpace(taxCode))
                                {
                                    ErrorLogger.Prompt($"Unspecified tax code.");

                                    DraraNo.SOP_Line_Status status = HandleLineStatus(e.RowIndex, DraraNo.SOP_Line_Status.REJECTED, currLocation, currQty, 0);
                                }

                                gridEditor1.SetCellValue(_LANGUAGE_INDEX, e.RowIndex, dr["Language"].ToString());

                                // The rights territory comes from the stock code, the stock's
                                // language and the dealer's country.
                                string rights = sop.getRightsTerritory(stockCode, dr["Language"].ToString(), sop.ACCOUNT.getDealerCountry(((TextEditorControlBase)txtCode).Text));

                                gridEditor1.SetCellValue(_TERRITORY_INDEX, e.RowIndex, rights);

                                ApplyAutoPostage(e.RowIndex);

                                // Memo and Memo2 are joined, and the memo is shown only when the
                                // joined text is not blank.
                                string aMemo = dr["Memo"].ToString() + dr["Memo2"].ToString();

                                if (aMemo.Trim() != "")
                                    Utilities.SharedRoutines.DisplayMemo("Stock Memo on " + stockCode, aMemo, SharedDialogs.ApplicationIcon);
                            }

                    // Prices the row from the matrix, then refreshes the campaign dropdown and
                    // shows a tip when campaigns exist.
                    SetPriceAndDiscount(e.RowIndex, stockCode, false);

                    // Non-stock items get quantity 1 at once. Stock items keep their quantity and
                    // show the location's stock remark instead.
                    if (sop.STOCK.IsNonStock(stockCode))
                        gridEditor1.SetCellValue(_QTY_INDEX, e.RowIndex, 1);
                    else
                        ErrorLogger.ShowTip("Stock Level Info...", $"Stock: {stockCode}\r\nLocation: {currLocation}\r\n{sop.STOCK.getLocationRemark(stockCode, currLocation)}", this);

                    break;

                // A quantity edit does nothing more when the row has no stock code, and the typed
                // value stays as entered.
                case _QTY_INDEX:

                    string loc = gridEditor1.GetCellValue(e.RowIndex, 0).ToString();
                    string stk = gridEditor1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString();

                    if (stk.Trim() != "")
                    {
                        int qty = Convert.ToInt32(e.ColumnValue);

                        // With IsToNearestPack set, the quantity is rounded by getNearestPackQty
                        // before any availability check, so checks and reservation use the rounded
                        // figure.
                        if (IsToNearestPack)
                            qty = sop.getNearestPackQty(gridEditor1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString(), qty);

                        if (Convert.ToBoolean(gridEditor1.GetCellValue(e.RowIndex, "Reserved")))
                            UnReserveStock(e.RowIndex);

                        Utilities.BackOrderAction action = default(Utilities.BackOrderAction);

                        // DocType 2 skips availability checks and counts as OK. It is also
                        // excluded from the credit-limit check below. Other types first clear the
                        // row's rejected flag and shading so the line is judged afresh.
                        if (DocType == 2)
                            action = Utilities.BackOrderAction.OK;
                        else
                        {
                            gridEditor1.clearRowStyle(e.RowIndex);
                            gridEditor1.SetCellValue("Rejected", e.RowIndex, false);

                            string currTaxCode = gridEditor1.GetCellValue(e.RowIndex, _TAX_INDEX).ToString();
                            string SupercededBy = "";

                            // A line with a tax code and reservable stock is OK. A blank tax code
                            // rejects the line without checking stock. In any other case
                            // SharedDialogs.IsStockAvailable picks the action, given the location,
                            // stock, quantity and the two backorder allowances.
                            if (!String.IsNullOrWhiteSpace(currTaxCode) && sop.StockCanBeReserved(stk, loc, qty, ref SupercededBy))
                                action = Utilities.BackOrderAction.OK;
                            else
                                action = String.IsNullOrWhiteSpace(currTaxCode) ? Utilities.BackOrderAction.Reject : SharedDialogs.IsStockAvailable(gridEditor1.GetCellValue(e.RowIndex, 0).ToString(), gridEditor1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString(), qty, this, AllowTOSbackorder, AllowNYPbackorder);

                            switch (action)
                            {
                                // A rejected row is flagged and shaded silver. Its postage is
                                // zeroed further down because Reject is neither OK nor Backorder.
                                case Utilities.BackOrderAction.Reject:
                                    gridEditor1.SetCellValue("Rejected", e.RowIndex, true);
                                    gridEditor1.setRowStyle(e.RowIndex, true, Color.Silver);
                                    break;

                                // SplitOrder cuts the line to what the location holds and treats
                                // it as OK. For example, 10 ordered with 6 at the location leaves
                                // a line of 6 and adds no line for the other 4.
                                case Utilities.BackOrderAction.SplitOrder:
                                    qty = sop.getLocationQty(gridEditor1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString(), gridEditor1.GetCellValue(e.RowIndex, 0).ToString());
                                    action = Utilities.BackOrderAction.OK;
                                    e.ColumnValue = qty;
                                    break;

                                case Utilities.BackOrderAction.Partial:
                                    int AddQty = sop.getLocationQty(gridEditor1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString(), gridEditor1.GetCellValue(e.RowIndex, 0).ToString());

                                    if (AddQty > 0)
                                    {
                                        if (qty - AddQty > 0)
                                        {
                                            int newline = gridEditor1.DuplicateLine(e.RowIndex);

                                            // The remainder is written only when DuplicateLine
                                            // returns an index above zero.
                                            if (newline > 0)
                                            {
                                                gridEditor1.SetCellValue(_QTY_INDEX, newline, qty - AddQty);
                                                gridEditor1.SetCellValue(_POSTAGE_INDEX, newline, 0);
                                            }
                                        }

                                        qty = AddQty;
                                        action = Utilities.BackOrderAction.OK;
                                        e.ColumnValue = qty;
                                    }

                                    break;
                            }
                        }

                        // The quantity after rounding and split or partial handling is written
                        // back to the cell.
                        gridEditor1.SetCellValue(_QTY_INDEX, e.RowIndex, qty);

                        // Stock is reserved only for an OK line with a positive quantity, when
                        // AllocatenReserve is on and DocType is 0.
                        if (action == Utilities.BackOrderAction.OK && AllocatenReserve && qty > 0 && DocType == 0)
                            ReserveStock(e.RowIndex);

                        // Only OK and Backorder lines get automatic postage. Rejected lines, and
                        // Partial lines with no stock at the location, have postage set to 0.
                        if (action == Utilities.BackOrderAction.OK || action == Utilities.BackOrderAction.Backorder)
                            ApplyAutoPostage(e.RowIndex);
                        else
                            gridEditor1.SetCellValue(_POSTAGE_INDEX, e.RowIndex, 0);

                        // Rows that count as automated keep their price and discount. Other rows
                        // are repriced because getMatrixValues takes the quantity. A campaign on
                        // the row takes precedence over the matrix.
                        if (!IsAutomated(e.RowIndex))
                        {
                            string aCampaign = gridEditor1.GetCellValue(e.RowIndex, _CAMPAIGN_INDEX).ToString();

                            if (aCampaign.Trim() != "")
                                AssignCampaignValues(e.RowIndex, aCampaign);
                            else
                                SetPriceAndDiscount(e.RowIndex, true);
                        }

                        // The check uses the value currently held in totalNET, which readTotals
                        // sets.
                        if (DocType != 2)
                            if (sop.ACCOUNT.IsCreditLimited(((TextEditorControlBase)txtCode).Value.ToString(), ((decimal)totalNET.NumericValue)))
                                ErrorLogger.ShowTip("Sorry, but the total value exceeds the credit limit", gridEditor1);
                    }

                    break;

                case _REF_INDEX:

                    // The reference becomes the column default, which setupOrderLines uses for new
                    // lines that get no reference of their own.
                    gridEditor1.SetColumnDefaultValue(_REF_INDEX, e.ColumnValue);

                    break;

                case _TITLE_INDEX:

                    // Once the row's automated flag is true, quantity edits no longer reprice it
                    // and ApplyAutoPostage leaves its postage alone.
                    SetAutomated(e.RowIndex, true);

                    break;

                // Column 10: a non-blank value applies that campaign's price and discount. A blank
                // or null value goes back to matrix pricing. In both cases the row is then marked
                // automated.
                case 10:

                    string StockCode = gridEditor1.GetCellValue(e.RowIndex, _STOCK_INDEX).ToString();

                    if (e.ColumnValue != null)
                        if (e.ColumnValue.ToString() != "")
                            AssignCampaignValues(e.RowIndex, e.ColumnValue.ToString());
                        else
                            SetPriceAndDiscount(e.RowIndex, true);
                    else
                        SetPriceAndDiscount(e.RowIndex, true);

                    SetAutomated(e.RowIndex, true);

                    break;

                default:

                    // For columns not listed, flag is false and the property panel keeps its
                    // selection.
                    flag = false;

                    break;
            }

            if (flag && soP_OrderLineProperty1.SelectedObject != null)
                if (e.RowIndex == soP_OrderLineProperty1.SelectedObject.LineNumber)
                    soP_OrderLineProperty1.SelectedObject = null;
        }

        /// <summary>
        /// Prices the row from the matrix, then reloads the campaign dropdown for stkCode. When
        /// campaigns exist, a tip shows their count, such as "attached to 2 campaign(s)".
        /// </summary>
        private void SetPriceAndDiscount(int rowIndex, string stkCode, bool zeroPricePrompt)
        {
            SetPriceAndDiscount(rowIndex, zeroPricePrompt);

            DataSet dSet = sop.getCampaigns(stkCode);

            gridEditor1.setDropdownValues(rowIndex, _CAMPAIGN_INDEX, dSet);

            if (dSet != null)
                if (dSet.Tables.Count > 0)
                    if (dSet.Tables[0].Rows.Count > 0)
                        ErrorLogger.ShowTip("Special Price...", $"Stock Code: {stkCode} is attached to {dSet.Tables[0].Rows.Count} campaign(s).", gridEditor1);
        }

        /// <summary>
        /// Uses the campaign price when it is positive, with a discount of 0. Otherwise it falls
        /// back to the stock sell price for the dealer's price number plus the campaign discount.
        /// For example, a campaign price of 0, a sell price of 12.00 and a campaign discount of 15
        /// give price 12.00 and discount 15.
        /// </summary>
        private void AssignCampaignValues(int rowIndex, string campaign)
        {
            string stk = gridEditor1.GetCellValue(rowIndex, _STOCK_INDEX).ToString();
            double price, discount;

            // Campaign Price
            price = sop.getCampaignPrice(stk, campaign);
            discount = 0;

            if (price <= 0)
            {
                price = sop.STOCK.getStockSellPrice(stk, sop.ACCOUNT.getDealerPriceNo(((TextEditorControlBase)txtCode).Value as string));
                discount = sop.getCampaignDiscount(campaign);
            }

            gridEditor1.SetCellValue(_PRICE_INDEX, rowIndex, price);

            // A positive FixedDiscount leaves the row's existing discount cell untouched.
            if (FixedDiscount <= 0)
                gridEditor1.SetCellValue(_DISCOUNT_INDEX, rowIndex, discount);
        }

        /// <summary>
        /// Takes the price from the pricing matrix for the account, stock, row quantity and
        /// PriceNo. The quantity cell must already hold its final value before this is called.
        /// </summary>
        private void SetPriceAndDiscount(int rowIndex, bool zeroPricePrompt)
        {
            double price = sop.getMatrixValues(((TextEditorControlBase)txtCode).Value.ToString(), gridEditor1.GetCellValue(rowIndex, _STOCK_INDEX).ToString(), Convert.ToInt32(gridEditor1.GetCellValue(rowIndex, _QTY_INDEX)), PriceNo).Price;

            gridEditor1.SetCellValue(_PRICE_INDEX, rowIndex, price);

            double discount;
            // A positive FixedDiscount overrides the matrix. Otherwise the matrix discount is
            // used, read through the overload without PriceNo.
            if (FixedDiscount > 0)
                discount = FixedDiscount;
            else
            {
                discount = sop.getMatrixValues(((TextEditorControlBase)txtCode).Value.ToString(), gridEditor1.GetCellValue(rowIndex, _STOCK_INDEX).ToString(), Convert.ToInt32(gridEditor1.GetCellValue(rowIndex, _QTY_INDEX))).Discount;

                // When the order sale type equals the inspection sale type, compared
                // case-insensitively, the discount is forced to 100.
                if (sop.InspectionSaleType.ToLowerInvariant() == OrderSaleType.ToLowerInvariant())
                    discount = 100;
            }

            gridEditor1.SetCellValue(_DISCOUNT_INDEX, rowIndex, discount);
        }

        private void SetAutomated(int rowIndex, bool flag)
        {
            // The flag is stored as the text of the bool, "True" or "False", which
            // Convert.ToBoolean in IsAutomated parses back.
            gridEditor1.setRowValue(rowIndex, _AUTOMATED_INDEX, flag.ToString());
        }

        private bool IsAutomated(int rowIndex)
        {
            // While editing an existing order every row counts as automated, so quantity edits
            // never reprice its lines.
            if (EditingOrder) return true;

            return Convert.ToBoolean(gridEditor1.GetCellValue(rowIndex, _AUTOMATED_INDEX));
        }

        /// <summary>
        /// Recomputes one line's discount amount, gross, tax and net, and writes them as formatted
        /// amounts. It accepts a grid row index (int) or a DataRow; null and any other type are
        /// ignored. The discount passed to each routine is discount plus whtDisc, so 10 and 5 pass
        /// 15. Net adds the line postage, while gross and tax do not. The two branches do the same
        /// calculation and must be changed together.
        /// </summary>
        private void HandleLineSummaries(object rowObject)
        {
            if (rowObject == null) return;

            if (rowObject is int)
            {
                int rowIndex = rowObject.ToInteger();

                string stkCode = gridEditor1.GetCellValue(rowIndex, _STOCK_INDEX).ToString();
                int qty = SharedRoutines.ToInteger(gridEditor1.GetCellValue(rowIndex, _QTY_INDEX));
                decimal price = SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, _PRICE_INDEX));
                double discount = SharedRoutines.ToDouble(gridEditor1.GetCellValue(rowIndex, _DISCOUNT_INDEX));
                double whtDisc = SharedRoutines.ToDouble(gridEditor1.GetCellValue(rowIndex, _LINE_WHT_INDEX));
                decimal postage = SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, _POSTAGE_INDEX));
                string taxCode = gridEditor1.GetCellValue(rowIndex, _TAX_INDEX).ToString();

                decimal lineAmount = SharedRoutines.CalculateDiscAmount(qty, price, ((discount + whtDisc)));

                gridEditor1.SetCellValue(_LINE_DISC_INDEX, rowIndex, SharedRoutines.FormatAmount(lineAmount));

                lineAmount = SharedRoutines.CalculateGross(qty, price, ((discount + whtDisc)), false);

                gridEditor1.SetCellValue(_LINE_GROSS_INDEX, rowIndex, SharedRoutines.FormatAmount(lineAmount));

                lineAmount = SharedRoutines.CalculateTax(taxCode, qty, price, ((discount + whtDisc)), stkCode, ((TextEditorControlBase)txtCode).Value.ToString(), false);

                gridEditor1.SetCellValue(_LINE_VAT_INDEX, rowIndex, SharedRoutines.FormatAmount(lineAmount));

                lineAmount = SharedRoutines.CalculateNET(taxCode, qty, price, ((discount + whtDisc)), stkCode, ((TextEditorControlBase)txtCode).Value.ToString(), false) + postage;

                gridEditor1.SetCellValue(_LINE_NET_INDEX, rowIndex, SharedRoutines.FormatAmount(lineAmount));
            }
            else if (rowObject is DataRow)
            {
                // This branch reads and writes the DataRow directly by column index, so the row
                // does not need to be in the grid.
                DataRow aRow = rowObject as DataRow;

                string stkCode = (rowObject as DataRow)[_STOCK_INDEX].ToString();
                int qty = aRow[_QTY_INDEX].ToInteger();
                decimal price = aRow[_PRICE_INDEX].ToDecimal();
                double discount = aRow[_DISCOUNT_INDEX].ToDouble();
                double whtDisc = aRow[_LINE_WHT_INDEX].ToDouble();
                decimal postage = aRow[_POSTAGE_INDEX].ToDecimal();
                string taxCode = aRow[_TAX_INDEX].ToString();

                decimal lineAmount = SharedRoutines.CalculateDiscAmount(qty, price, ((discount + whtDisc)));

                aRow[_LINE_DISC_INDEX] = SharedRoutines.FormatAmount(lineAmount);

                lineAmount = SharedRoutines.CalculateGross(qty, price, ((discount + whtDisc)), false);

                aRow[_LINE_GROSS_INDEX] = SharedRoutines.FormatAmount(lineAmount);

                lineAmount = SharedRoutines.CalculateTax(taxCode, qty, price, ((discount + whtDisc)), stkCode, ((TextEditorControlBase)txtCode).Value.ToString(), false);

                aRow[_LINE_VAT_INDEX] = SharedRoutines.FormatAmount(lineAmount);

                lineAmount = SharedRoutines.CalculateNET(taxCode, qty, price, ((discount + whtDisc)), stkCode, ((TextEditorControlBase)txtCode).Value.ToString(), false) + postage;

                aRow[_LINE_NET_INDEX] = SharedRoutines.FormatAmount(lineAmount);
            }
        }

        /// <summary>
        /// Sums every row not flagged in _REJECTED_INDEX into the total fields, using the line
        /// columns that HandleLineSummaries last wrote, so those must be current. Weight is stock
        /// weight times quantity, and totalQty is the sum of quantities, not the number of lines.
        /// An exception is passed to CommonRoutines.HandleError; if it happens inside the loop, no
        /// total is updated.
        /// </summary>
        private void readTotals()
        {
            try
            {
                decimal discount, gross, NET, VAT;
                double weight;
                int numLines = 0;
                double parentPostage = 0;
                List<string> TaxCode = new List<string>();
                List<decimal> TotalVAT = new List<decimal>();
                List<decimal> TotalNET = new List<decimal>();

                discount = gross = NET = VAT = 0;
                weight = 0;

                for (int counter = 0; counter < gridEditor1.RowCount; counter++)
                {
                    object anObj = gridEditor1.GetCellValue(counter, _REJECTED_INDEX);

                    if (Convert.ToBoolean(anObj)) continue;

                    anObj = gridEditor1.GetCellValue(counter, _STOCK_INDEX);

                    double stockWeight = sop.getStockWeight(anObj.ToString());

                    string aTaxCode = gridEditor1.GetCellValue(counter, _TAX_INDEX).ToString();

                    int qty = SharedRoutines.ToInteger(gridEditor1.GetCellValue(counter, _QTY_INDEX));
                    decimal linediscount = SharedRoutines.ToDecimal(gridEditor1.GetCellValue(counter, _LINE_DISC_INDEX));
                    decimal linegross = SharedRoutines.ToDecimal(gridEditor1.GetCellValue(counter, _LINE_GROSS_INDEX));
                    decimal linevat = SharedRoutines.ToDecimal(gridEditor1.GetCellValue(counter, _LINE_VAT_INDEX));
                    decimal linenet = SharedRoutines.ToDecimal(gridEditor1.GetCellValue(counter, _LINE_NET_INDEX));
                    double linepostage = Convert.ToDouble((gridEditor1.GetCellValue(counter, _POSTAGE_INDEX)));

                    weight = weight + (stockWeight * qty);
                    parentPostage = parentPostage + linepostage;
                    discount = discount + linediscount;
                    gross = gross + linegross;
                    VAT = VAT + linevat;
                    NET = NET + linenet;
                    numLines = numLines + qty;

                    // A line with a blank tax code counts toward the totals but not toward the tax
                    // breakdown.
                    if (aTaxCode.Trim() != "")
                    {
                        if (!TaxCode.Contains(aTaxCode))
                        {
                            TaxCode.Add(aTaxCode);
                            TotalVAT.Add(Decimal.Zero);
                            TotalNET.Add(Decimal.Zero);
                        }

                        int taxIndex = TaxCode.IndexOf(aTaxCode);
                        if (taxIndex >= 0)
                        {
                            TotalVAT[taxIndex] = TotalVAT[taxIndex] + linevat;
                            TotalNET[taxIndex] = TotalNET[taxIndex] + linegross;
                        }
                    }
                }
                totalDisc.Value = SharedRoutines.FormatAmount(discount);
                totalGross.Value = SharedRoutines.FormatAmount(gross);
                totalNET.Value = SharedRoutines.FormatAmount(NET);
                totalQty.Value = numLines.ToString();
                totalVAT.Value = SharedRoutines.FormatAmount(VAT);
                totalWeight.Value = weight.ToString();

                string ratesym = AccountForexSymbol;
                string currency = sop.ACCOUNT.GetDealerCurrency(((TextEditorControlBase)txtCode).Value.ToString());

                DataSet ds = new DataSet();
                DataTable allocTable = ds.Tables.Add();

                ds.Tables[0].Columns.Add("Tax Code", typeof(string));

                DataColumn col2 = ds.Tables[0].Columns.Add("Tax Rate", typeof(double));
                DataColumn col3 = ds.Tables[0].Columns.Add("Description", typeof(string));
                // The taxable and VAT column headers carry the account's currency symbol, and
                // every row repeats the dealer currency.
                ds.Tables[0].Columns.Add("Taxable " + ratesym, typeof(double));
                DataColumn col4 = ds.Tables[0].Columns.Add("VAT " + ratesym, typeof(double));

                DataColumn col5 = ds.Tables[0].Columns.Add("Currency", typeof(string));

                for (int i = 0; i < TaxCode.Count; i++)
                    ds.Tables[0].Rows.Add(new object[] { TaxCode[i], SharedRoutines.getTaxRate(TaxCode[i]), SharedRoutines.getTaxTitle(TaxCode[i]), TotalNET[i], TotalVAT[i], currency });

                mrVAT.DataSource = ds;

                // The credit-limit label is checked against the totalNET value set just above.
                lblExceed.Visible = sop.IsCreditLimited(((TextEditorControlBase)txtCode).Value.ToString(), ((decimal)totalNET.NumericValue));
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }

        private void dockMgr_BeforeShowFlyout(object sender, Infragistics.Win.UltraWinDock.CancelableControlPaneEventArgs e)
        {
            // Until an account code is entered, only the "Account" pane may open; any other pane
            // is cancelled and focus moves to the code box.
            if (((TextEditorControlBase)txtCode).Value.ToString().Trim() == "")
                if (e.Pane.Text != "Account")
                {
                    ErrorLogger.ShowTip("Please enter the account code.", txtCode);
                    ((TextEditorControlBase)txtCode).Focus();
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Appends a line for each code chosen in the auto-insert panel, then switches to the first
        /// tab. The cursor is restored on both the success and the error path.
        /// </summary>
        private void stock_AutoInsert1_CreateAnOrder(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                string[] codes = stock_AutoInsert1.SelectedCodes;
                int[] qty = stock_AutoInsert1.SelectedQuantities;

                setupOrderLines(stock_AutoInsert1.SelectedLocation, codes, qty);

                Cursor = Cursors.Default;

                tabOrder.Tabs[0].Selected = true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                CommonRoutines.HandleError(ex);
            }
        }

        private void setupOrderLines(string stkLocn, string[] codes, int[] qty)
        {
            setupOrderLines(stkLocn, codes, qty, null);
        }

        /// <summary>
        /// codes and qty are parallel arrays, so qty must be at least as long as codes. Each line's
        /// reference comes from lineRefs at the same index, or from the reference column default
        /// when the list is null or too short. The price uses the dealer's price number rather than
        /// PriceNo. Each new row gets 0 in _LINE_WHT_INDEX. Line summaries are not computed here.
        /// </summary>
        private void setupOrderLines(string stkLocn, string[] codes, int[] qty, List<string> lineRefs)
        {
            DataSet dSet = gridEditor1.DataEntries;
            DataTable table = dSet.Tables[0];
            String aVal = gridEditor1.getColumnDefaultValue(_REF_INDEX).ToString();

            int prevRowCount = table.Rows.Count;

            for (int idx = 0; idx < codes.Length; idx++)
            {
                // A positive FixedDiscount overrides the matrix discount for every inserted line.
                double auto_discount = (FixedDiscount > 0) ? FixedDiscount : sop.getMatrixValues(((TextEditorControlBase)txtCode).Value.ToString(), codes[idx], qty[idx]).Discount;

                // The first-line postage flag is true only when the table was empty and this is
                // the first code, since idx + prevRowCount is 0 only then.
                table.Rows.Add(new object[] { stkLocn, codes[idx], sop.getStockISBN(codes[idx]), qty[idx], ((lineRefs == null || lineRefs.Count <= idx) ? aVal : lineRefs[idx]), sop.STOCK.getStockTitle(codes[idx]), sop.getMatrixValues(((TextEditorControlBase)txtCode).Value.ToString(), codes[idx], qty[idx], sop.ACCOUNT.getDealerPriceNo(((TextEditorControlBase)txtCode).Value.ToString())).Price, auto_discount, sop.getLinePostage(OrderAccountType, qty[idx], idx + prevRowCount == 0), sop.getNominalCode(((TextEditorControlBase)txtCode).Value.ToString(), codes[idx]), "", sop.getTaxCode(((TextEditorControlBase)txtCode).Value.ToString(), codes[idx]) })[_LINE_WHT_INDEX] = 0;
            }

            // Assigning OrderLines hands the modified dataset back to the form.
            OrderLines = dSet;
        }

        /// <summary>
        /// Does nothing for a row whose automated flag is true. In area mode it recalculates
        /// postage for every row, not just Index. The first grid row pays Item1 for its first unit
        /// plus Item2 for each further unit, and later rows pay Item2 per unit. With Item1 5 and
        /// Item2 1, row 0 with quantity 3 gets 7, and row 1 with quantity 2 gets 2.
        /// </summary>
        private void ApplyAutoPostage(int Index, Boolean onCourierChange = false)
        {
            object anObj = gridEditor1.GetCellValue(Index, _AUTOMATED_INDEX);
            double Postage = 0;

            if (Postage <= 0)
                if (!Convert.ToBoolean(anObj))
                {
                    if (SharedRoutines.UsePostageByArea)
                    {
                        // With no area rates loaded, no postage is changed in area mode.
                        if (_PostageByArea == null) return;

                        bool foundVar = false;

                        for (int Row = 0; Row < gridEditor1.RowCount; Row++)
                        {
                            decimal value;
                            value = 0;

                            int quantity = Convert.ToInt32(gridEditor1.GetCellValue(Row, _QTY_INDEX)); ;

                            if (foundVar)
                                value = quantity * _PostageByArea.Item2;
                            else
                            {
                                value = _PostageByArea.Item1 + ((quantity - 1) * _PostageByArea.Item2);
                                foundVar = true;
                            }

                            gridEditor1.SetCellValue(_POSTAGE_INDEX, Row, value);

                            // On a courier change, each row's summaries and then the order totals
                            // are recomputed so the new postage reaches the net amounts.
                            if (onCourierChange)
                                HandleLineSummaries(Row);
                        }

                        if (onCourierChange)
                            readTotals();

                        return;
                    }
                    else
                    {
                        // Outside area mode only row Index changes. Accounts set to ignore postage
                        // get 0; otherwise getLinePostage is used, with the first-line flag true
                        // only for row 0.
                        if (sop.ACCOUNT.IgnorePostage(AccountCode))

                            Postage = 0;

                        else

                            Postage = sop.getLinePostage(OrderAccountType, Convert.ToInt32(gridEditor1.GetCellValue(Index, _QTY_INDEX)), (Index == 0));
                    }

                    gridEditor1.SetCellValue(_POSTAGE_INDEX, Index, Postage);
                }
        }

        private void mrLines_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Releases every row marked Reserved. An exception thrown here ends the loop without being
        /// reported.
        /// </summary>
        private void UnReserveAllLines()
        {
            try
            {
                for (int idx = 0; idx < gridEditor1.RowCount; idx++)
                    if (Convert.ToBoolean(gridEditor1.GetCellValue(idx, "Reserved")))
                        UnReserveStock(idx);
            }
            catch { }
        }

        /// <summary>
        /// Releases a row's reservation using the stock, location and quantity recorded at
        /// reservation time, not the current cells, so it still works after the stock code or
        /// location has changed. The value passed as sell price is read from the row's discount
        /// cell.
        /// </summary>
        private void UnReserveStock(int Index)
        {
            try
            {
                // Document types other than 0 and 1 return here, so their reservation columns are
                // not cleared.
                if (DocType != 0 && DocType != 1) return;

                string reservedLoc, reservedStk, reservedCust;
                reservedCust = ((TextEditorControlBase)txtCode).Value.ToString();
                int reservedQty = Convert.ToInt32(gridEditor1.GetCellValue(Index, _RESVDQTY_INDEX));
                reservedStk = gridEditor1.GetCellValue(Index, _RESVDSTK_INDEX).ToString();
                reservedLoc = gridEditor1.GetCellValue(Index, _RESVDLOC_INDEX).ToString();
                double reservedSellPrice = ((gridEditor1.GetCellValue(Index, _DISCOUNT_INDEX).ToString()).ToDouble());

                if (!String.IsNullOrWhiteSpace(reservedStk))
                {
                    if (!String.IsNullOrWhiteSpace(reservedLoc))
                    {
                        // The stock service is called only when stock and location are recorded
                        // and the reserved quantity is positive.
                        if (reservedQty > 0)
                        {
                            bool OrderUnReserveResult = sop.UnReserveQty(reservedLoc, reservedStk, reservedQty, reservedCust, reservedSellPrice, OrderReference);
                        }
                    }
                }

                // The reservation columns are cleared and WasUnReserved is set whatever the result
                // of UnReserveQty, and also when no call was made.
                gridEditor1.SetCellValue("Reserved", Index, false);
                gridEditor1.SetCellValue(_RESVDQTY_INDEX, Index, 0);
                gridEditor1.SetCellValue(_RESVDSTK_INDEX, Index, "");
                gridEditor1.SetCellValue(_RESVDLOC_INDEX, Index, "");
                WasUnReserved = true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }
    }
}
