/*
 * Lets the user edit the lines of a sales order grid and builds an XML preview of the order. A row
 * is opened through EditLine, which copies the grid cells into a SalesOrderLineProperty and shows
 * it in a docked editor. On confirmation, Line_UserConfirmed runs HandleLineStatus_Called to
 * reserve, unreserve, back-order or reject the line. It then defers CopyValuesToRow, which writes
 * the edited values back under padLock and refreshes the totals. Row deletion and insertion
 * handlers guard saved lines and subscription accounts, and getPreviewDataXML reads the same grid
 * columns to lay out a header, one detail line per row that is kept, and a totals footer.
 */
using System;
using System.Windows.Forms;
using Utilities;
using Library;
using DraraNo;
using System.ComponentModel;
using Commons;

namespace NortaLor
{
    internal sealed partial class SOP_Order : UserControl, RecordBrowser
    {
        /// <summary>
        /// Gets the XML data for previewing.
        /// </summary>
        /// <returns>String</returns>
        private string getPreviewDataXML()
        {
            // Builds the whole document by string concatenation in one fixed order: HEADER, then
            // DETAILS, then FOOTER. Every free-text value goes through SharedRoutines.HTMLEncode
            // before it is placed in an attribute or element body.
            string result = "";
            result += "<?xml version=\"1.0\"?>";
            result += "<PREVIEWER>";
            //BELOW ARE THE ALIGNMENT TAGS: left, top, width & height
            result += "<HEADER height='200'>";
            result += "<ITEM left='65' top='5' width='30' height='9' border='false' text='Account Ref:' bold='true' />";
            result += string.Format("<ITEM left='75' top='5' width='30' height='9' border='false' text='{0}' />", SharedRoutines.HTMLEncode(txtCode.Value.ToString()));
            result += "<ITEM left='65' top='14' width='30' height='9' border='false' text='Document Date:' bold='true' />";
            // The format prints the day, the abbreviated month name and a four-digit year, so the
            // month text follows the current culture.
            result += string.Format("<ITEM left='75' top='14' width='30' height='9' border='false' text='{0}' />", sop.TransactionDate.ToString("dd MMM yyyy"));
            result += "<ITEM left='65' top='23' width='30' height='9' border='false' text='Payment Due:' bold='true' />";
            // The due date is worked out from the account code and the transaction date by
            // sop.ACCOUNT, not read from the grid.
            result += string.Format("<ITEM left='75' top='23' width='30' height='9' border='false' text='{0}' />", sop.ACCOUNT.getDealerDueDate(txtCode.Value.ToString(), sop.TransactionDate).ToString("dd MMM yyyy"));

            result += "<ITEM left='5' top='37' width='30' height='9' border='false' text='Delivery Address' underline='true' />";
            // The three address blocks sit side by side at left 5, 40 and 75 with the same 55
            // height, and each one takes its text from a label's AddressBody.
            result += string.Format("<ITEM left='5' top='45' width='30' height='55' border='false' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(labelDelivery.AddressBody));
            result += "<ITEM left='40' top='37' width='30' height='9' border='false' text='Shipper Address' underline='true' />";
            result += string.Format("<ITEM left='40' top='45' width='30' height='55' border='false' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(labelShipper.AddressBody));
            result += "<ITEM left='75' top='37' width='30' height='9' border='false' text='Invoice Address' underline='true' />";
            result += string.Format("<ITEM left='75' top='45' width='30' height='55' border='false' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(labelInvoice.AddressBody));
            result += "</HEADER>";

            result += "<DETAILS>";
            // This first LINE is the column heading row. Its widths of 10, 10, 40, 5, 10, 5, 7 and
            // 9 add up to 96 and must match the widths of the data LINEs below.
            result += "<LINE>";
            result += "<ITEM width='10' border='true' text='Your Ref' bold='true' underline='true' />";
            result += "<ITEM width='10' border='true' text='ISBN' bold='true' underline='true' />";
            result += "<ITEM width='40' border='true' text='Title' bold='true' underline='true' />";
            result += "<ITEM width='5' border='true' text='Qty' bold='true' underline='true' />";
            result += "<ITEM width='10' border='true' text='Price' bold='true' underline='true' />";
            result += "<ITEM width='5' border='true' text='Disc.' bold='true' underline='true' />";
            result += "<ITEM width='7' border='true' text='VAT' bold='true' underline='true' />";
            result += "<ITEM width='9' border='true' text='Gross' bold='true' underline='true' />";
            result += "</LINE>";
            // These running totals fill the footer. Postage starts from PostalWeight, and each
            // line's postage is then added to it.
            double discT = 0.0;
            double grossT = 0.0;
            double vatT = 0.0;
            double qryC = 0.0;
            double netW = 0.0;
            double postF = PostalWeight;
            int tQty = 0;
            int tLines = 0;
            string ccSymbol = AccountForexSymbol;
                        
            // A row is printed and counted only when its rejected flag is false and its stock code
            // is non-blank and known to sop.STOCK. Blank, unknown and rejected rows add nothing to
            // any total.
            for (int i = 0; i < gridEditor1.RowCount; i++)
            {
                string sCode = gridEditor1.GetCellValue(i, 1).ToString();
                if (!Convert.ToBoolean(gridEditor1.GetCellValue(i, _REJECTED_INDEX)))
                {
                    if (((sCode.Trim() != "") && (sop.STOCK.CodeExists(sCode))))
                    {
                        string stUTitle = gridEditor1.GetCellValue(i, 4).ToString();
                        string stISBN = gridEditor1.GetCellValue(i, 2).ToString();
                        string stDesription = gridEditor1.GetCellValue(i, 5).ToString();
                        double stWeight = sop.getStockWeight(sCode);
                        string lTSymbol = gridEditor1.GetCellValue(i, _TAX_INDEX).ToString();

                        int lQty = SharedRoutines.ToInteger(gridEditor1.GetCellValue(i, 3));
                        double lPricePU = SharedRoutines.ToDouble(gridEditor1.GetCellValue(i, 6));
                        // Columns 24 to 27 hold discount, gross, VAT and net amounts that were
                        // already worked out for the row. They are read back as they are and are
                        // not recalculated here.
                        double lDiscount = SharedRoutines.ToDouble(gridEditor1.GetCellValue(i, 24));
                        double lGross = SharedRoutines.ToDouble(gridEditor1.GetCellValue(i, 25));
                        double lVAT = SharedRoutines.ToDouble(gridEditor1.GetCellValue(i, 26));
                        double lNet = SharedRoutines.ToDouble(gridEditor1.GetCellValue(i, 27));
                        double lQPost = Convert.ToDouble(gridEditor1.GetCellValue(i, 8));
                        string reason = gridEditor1.GetCellValue(i, _REASON_INDEX).ToString();

                        if (OrderInlineText.Trim() != "")
                        {
                            // The text is cut to 255 characters after the line break and inline
                            // text are added. For example, a 250-character description plus the
                            // 2-character break leaves only 3 characters of the inline text.
                            stDesription = SharedRoutines.Left(stDesription +"\r\n"+ OrderInlineText, 255);
                        }
                        // A credit reason is added only when DocType is 2, which is the same value
                        // EditLine uses to turn on the credit reason and stock update fields.
                        if (reason.Trim() != "" && DocType == 2)
                        {
                            stDesription = SharedRoutines.Left(stDesription + "\r\n" + sop.getCreditReason(reason), 255);
                        }

                        result += "<LINE>";
                        result += string.Format("<ITEM width='10' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(stUTitle));
                        result += string.Format("<ITEM width='10' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(stISBN));
                        result += string.Format("<ITEM width='40' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(stDesription));
                        result += string.Format("<ITEM width='5' border='true' text=''>{0}</ITEM>", lQty);
                        result += string.Format("<ITEM width='10' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(lPricePU)));
                        result += string.Format("<ITEM width='5' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(lDiscount)));
                        result += string.Format("<ITEM width='7' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(lVAT)));
                        result += string.Format("<ITEM width='9' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(lGross)));
                        result += "</LINE>";

                        // Weight goes up by the stock code's weight once per line, whatever the
                        // line's quantity.
                        netW += stWeight;
                        postF += lQPost;
                        discT += lDiscount;
                        grossT += lGross;
                        vatT += lVAT;
                        // qryC adds up the net column. That sum is printed as the footer Total,
                        // while the gross sum is printed as Sub-Total.
                        qryC += lNet;
                        tQty += lQty;
                        tLines++;
                    }
                }
            }
            result += "</DETAILS>";
            result += "<FOOTER height='150'>";
            result += "<ITEM left='1' top='0' width='10' height='9' border='false' text='Net Weight' underline='true' />";
            // The weight is formatted with the default number format and a literal kg suffix, not
            // with FormatAmount.
            result += string.Format("<ITEM left='1' top='9' width='7' height='9' border='false' text='{0}kg' />", netW);
            result += "<ITEM left='15' top='0' width='10' height='9' border='false' text='Total Qty' underline='true' />";
            result += string.Format("<ITEM left='15' top='9' width='5' height='9' border='false' text='{0}' />", tQty);
            result += "<ITEM left='30' top='0' width='10' height='9' border='false' text='Order Lines' underline='true' />";
            result += string.Format("<ITEM left='30' top='9' width='6' height='9' border='false' text='{0}' />", tLines);
            result += string.Format("<ITEM left='1' top='20' width='39' height='60' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(OrderFootNote));
            result += string.Format("<ITEM left='40' top='20' width='39' height='60' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(OrderFootNote2));

            result += "<ITEM left='79' top='0' width='8' height='20' border='true' text='Sub-Total:' bold='true' />";
            result += string.Format("<ITEM left='87' top='0' width='9' height='20' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(grossT)));
            result += "<ITEM left='79' top='20' width='8' height='20' border='true' text='VAT:' bold='true' />";
            result += string.Format("<ITEM left='87' top='20' width='9' height='20' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(vatT)));
            result += "<ITEM left='79' top='40' width='8' height='20' border='true' text='Postage:' bold='true' />";
            result += string.Format("<ITEM left='87' top='40' width='9' height='20' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(postF)));
            result += "<ITEM left='79' top='60' width='8' height='20' border='true' text='Total:' bold='true' />";
            // Postage is shown as its own footer entry but is not added into the Total amount,
            // which is only the sum of the line nets.
            result += string.Format("<ITEM left='87' top='60' width='9' height='20' border='true' text=''>{0}</ITEM>", SharedRoutines.HTMLEncode(ccSymbol + SharedRoutines.FormatAmount(qryC)));

            result += "</FOOTER>";
            result += "</PREVIEWER>";
            return result;
        }

        /// <summary>
        /// This handler has no body, so selecting an account item does nothing in this part of the
        /// class.
        /// </summary>
        private void txtCode_AfterItemSelected(object sender, EventArgs e)
        {
        }


        private void gridEditor1_LinkClicked(object sender, EventClasses.RecLine_Event e)
        {
            // A link click on any grid row opens the line editor for that row.
            EditLine(e.RowIndex);
        }

        /// <summary>
        /// Shows a flyout for order line editing.
        /// </summary>
        /// <param name="rowIndex">Int grid row index.</param>
        private void EditLine(int rowIndex)
        {
            // The early returns are inside the try block, so the finally block still puts the
            // cursor back to Default when a guard stops the method.
            try
            {
                if (txtCode.Value.ToString().Trim() == "")
                {
                    ErrorLogger.ShowTip("Please enter the account code.", txtCode);
                    return;
                }

                string sCode = gridEditor1.GetCellValue(rowIndex, 1).ToString();                
                // A row with no stock code is skipped quietly, with no tip shown.
                if (sCode.Trim() == "")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                // A new property object is made on every call. Its LineNumber holds the grid row
                // index, which is how CopyValuesToRow later finds the row to write back to.
                SalesOrderLineProperty oLine = new SalesOrderLineProperty(DocType);
                oLine.CreditReasonEnabled = (DocType == 2);
                oLine.AccountCode = txtCode.Value.ToString();
                oLine.LineNumber = rowIndex;
                oLine.StockCode = sCode;
                oLine.StockLocation = gridEditor1.GetCellValue(rowIndex, 0).ToString();
                oLine.Reference = gridEditor1.GetCellValue(rowIndex, 4).ToString();
                oLine.Campaign = gridEditor1.GetCellValue(rowIndex, 10).ToString();
                oLine.Description = gridEditor1.GetCellValue(rowIndex, 5).ToString();
                oLine.NominalCode = gridEditor1.GetCellValue(rowIndex, 9).ToString();
                oLine.TaxCode = gridEditor1.GetCellValue(rowIndex, 11).ToString();
                oLine.CreditReason = gridEditor1.GetCellValue(rowIndex, 12).ToString();
                oLine.Language = gridEditor1.GetCellValue(rowIndex, 14).ToString();
                oLine.Territory = gridEditor1.GetCellValue(rowIndex, 13).ToString();
                oLine.UpdateStock = Utilities.SharedRoutines.ToBoolean(gridEditor1.GetCellValue(rowIndex, 15));
                // Both the credit reason and the stock update fields can be edited only when
                // DocType is 2.
                oLine.UpdateStockEnabled = (DocType == 2);
                oLine.Quantity = Utilities.SharedRoutines.ToInteger(gridEditor1.GetCellValue(rowIndex, 3));
                oLine.UnitPrice =  Utilities.SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, 6));
                oLine.WithholdingTaxRate = Utilities.SharedRoutines.ToDouble(gridEditor1.GetCellValue(rowIndex, 19));
                oLine.DiscountRate = Utilities.SharedRoutines.ToDouble(gridEditor1.GetCellValue(rowIndex, 7));
                oLine.DiscountAmount = Utilities.SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, 24));
                oLine.Postage = Utilities.SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, 8));
                oLine.Gross = Utilities.SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, 25));
                oLine.VAT = Utilities.SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, 26));
                oLine.NetAmount = Utilities.SharedRoutines.ToDecimal(gridEditor1.GetCellValue(rowIndex, 27));
                // QuantityPrice is derived from the quantity and unit price just read, with zero
                // passed as the third argument, and is not read from a grid cell.
                oLine.QuantityPrice = Utilities.SharedRoutines.CalculateGross(oLine.Quantity, oLine.UnitPrice, 0d, false);
                oLine.StockLocationEnabled = gridEditor1.CellIsEnabled(rowIndex, 0);
                oLine.QuantityEnabled = gridEditor1.CellIsEnabled(rowIndex, 3);
                // The rejected flag is checked before the reserved flag. A row marked both
                // rejected and reserved therefore opens as REJECTED, and a row with neither flag
                // opens as BACK_ORDERED.
                if (Utilities.SharedRoutines.ToBoolean(gridEditor1.GetCellValue(rowIndex, _REJECTED_INDEX)))
                    oLine.LineStatus = SOP_Line_Status.REJECTED;
                else if (Utilities.SharedRoutines.ToBoolean(gridEditor1.GetCellValue(rowIndex, _RESERVED_INDEX)))
                    oLine.LineStatus = SOP_Line_Status.RESERVED;
                else
                    oLine.LineStatus = SOP_Line_Status.BACK_ORDERED;
                
                
                // The handler is attached to this new object only. Showing the object in
                // soP_OrderLineProperty1 and confirming it there is what starts the write-back
                // path.
                oLine.UserConfirmed += new EventHandler(Line_UserConfirmed);
                soP_OrderLineProperty1.SelectedObject = oLine;
                ultraDockManager1.ControlPanes[0].Show();
                // If the pane is not pinned, it slides out as a flyout so the editor can be seen.
                if (!ultraDockManager1.ControlPanes[0].Pinned)
                    ultraDockManager1.ControlPanes[0].Flyout(false);
            }
            catch (Exception er)
            {
                CommonRoutines.HandleError(er, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the confirmation event of the order line editor.
        /// </summary>
        /// <param name="sender">Event sender is a SalesOrderLineProperty.</param>
        /// <param name="e">EventArgs.</param>
        private void Line_UserConfirmed(object sender, EventArgs e)
        {            
            // The sender must be a SalesOrderLineProperty. Otherwise copyProp is null and the
            // first property read on the next line throws.
            SalesOrderLineProperty copyProp = sender as SalesOrderLineProperty;
            SOP_Line_Status newStatus = new SOP_Line_Status();

            // The discount and withholding tax rates are added together and passed as one rate.
            // For example, a discount of 10 and a withholding rate of 2.5 are passed as 12.5, and
            // that value is compared with the stored rate to decide whether the stock needs to be
            // reserved again.
            newStatus = HandleLineStatus(copyProp.LineNumber, copyProp.LineStatus, copyProp.StockLocation, copyProp.Quantity, copyProp.DiscountRate + copyProp.WithholdingTaxRate);

            // The editor is updated only when the status changed. This happens, for example, when
            // a requested RESERVED line could not be reserved and came back as BACK_ORDERED.
            if (newStatus != copyProp.LineStatus)
                soP_OrderLineProperty1.SetLineStatus(newStatus);

            // The worker has no DoWork handler, so it finishes straight away. Its completed event
            // then runs CopyValuesToRow after this handler has returned.
            BackgroundWorker Worker = new BackgroundWorker();

            Worker.RunWorkerCompleted += delegate(object theSender, RunWorkerCompletedEventArgs theE)
            {
                CopyValuesToRow(copyProp);
            };

            Worker.RunWorkerAsync();
        }

        private void CopyValuesToRow(SalesOrderLineProperty oLine)
        {
            // The whole write-back, including readTotals, runs while padLock is held.
            lock (padLock)
            {             
                
                int rIndex = oLine.LineNumber;
                // _ignoreAutoSet is set to true before the first cell is written and cleared only
                // after SetAutomated, so it covers every setRowValue call in this block.
                _ignoreAutoSet = true;
                gridEditor1.setRowValue(rIndex, 15, oLine.UpdateStock);
                gridEditor1.setRowValue(rIndex, 1, oLine.StockCode);
                gridEditor1.setRowValue(rIndex, 0, oLine.StockLocation);
                gridEditor1.setRowValue(rIndex, 4, oLine.Reference);               
                gridEditor1.setRowValue(rIndex, 10, oLine.Campaign);
                gridEditor1.setRowValue(rIndex, 5, oLine.Description);
                gridEditor1.setRowValue(rIndex, 9, oLine.NominalCode);
                gridEditor1.setRowValue(rIndex, 11, oLine.TaxCode);
                gridEditor1.setRowValue(rIndex, 12, oLine.CreditReason);
                gridEditor1.setRowValue(rIndex, 14, oLine.Language);
                gridEditor1.setRowValue(rIndex, 13, oLine.Territory);
                gridEditor1.setRowValue(rIndex, 3, oLine.Quantity);
                gridEditor1.setRowValue(rIndex, 6, oLine.UnitPrice);
                gridEditor1.setRowValue(rIndex, 19, oLine.WithholdingTaxRate);
                gridEditor1.setRowValue(rIndex, 7, oLine.DiscountRate);
                // The money columns 24 to 27 are written as text formatted by FormatAmount.
                // Quantity, price, rates and postage are written as their raw values.
                gridEditor1.setRowValue(rIndex, 24, SharedRoutines.FormatAmount(oLine.DiscountAmount));
                gridEditor1.setRowValue(rIndex, 8, oLine.Postage);
                gridEditor1.setRowValue(rIndex, 25, SharedRoutines.FormatAmount(oLine.Gross));
                gridEditor1.setRowValue(rIndex, 26, SharedRoutines.FormatAmount(oLine.VAT));
                gridEditor1.setRowValue(rIndex, 27, SharedRoutines.FormatAmount(oLine.NetAmount));
                SetAutomated(rIndex, true);
                _ignoreAutoSet = false;
                // The totals are read again only after the row holds all of its new values.
                readTotals();
            }
        }

        /// <summary>
        /// The signature matches HandleLineStatus and HandleLineStatus_Called exactly, so the
        /// delegate can wrap HandleLineStatus_Called.
        /// </summary>
        private delegate SOP_Line_Status HandleLineStatus_Callback(int rowIndex, SOP_Line_Status lineStatus, string currentLocn, int currentQty, double currentDiscR);

        /// <summary>
        /// Reserves the stock if possible or unreserves stock and sets the status to back-ordered.
        /// </summary>
        /// <param name="rowIndex">Int grid row index.</param>
        /// <param name="lineStatus">SOP_Line_Status.</param>
        private SOP_Line_Status HandleLineStatus(int rowIndex, SOP_Line_Status lineStatus, string currentLocn, int currentQty, double currentDiscR)
        {
            // In both branches the result comes from HandleLineStatus_Called with the same
            // arguments. In the first branch the delegate is called directly.
            if (gridEditor1.InvokeRequired)
            {
                HandleLineStatus_Callback callDelegate = new HandleLineStatus_Callback(HandleLineStatus_Called);
                return callDelegate(rowIndex, lineStatus, currentLocn, currentQty, currentDiscR);
            }
            else
            {
                return HandleLineStatus_Called(rowIndex, lineStatus, currentLocn, currentQty, currentDiscR);
            }
        }

        /// <summary>
        /// Reserves the stock if possible or unreserves stock and sets the status to back-ordered.
        /// </summary>
        /// <param name="rowIndex">Int grid row index.</param>
        /// <param name="lineStatus">SOP_Line_Status.</param>
        private SOP_Line_Status HandleLineStatus_Called(int rowIndex, SOP_Line_Status lineStatus, string currentLocn, int currentQty, double currentDiscR)
        {
            // Columns 17, 22 and 20 hold the reserved flag, location and quantity of the earlier
            // reservation. When the row was not reserved, these old values default to an empty
            // string, 0 and 0.
            bool oldReserved = Utilities.SharedRoutines.ToBoolean(gridEditor1.getRowValue(rowIndex, 17));
            string oldLocn = (oldReserved == false ? "" : (string)gridEditor1.getRowValue(rowIndex, 22));
            int oldQty = (oldReserved == false ? 0 : Utilities.SharedRoutines.ToInteger(gridEditor1.getRowValue(rowIndex, 20)));
            double oldDiscR = (oldReserved == false ? 0 : Utilities.SharedRoutines.ToInteger(gridEditor1.getRowValue(rowIndex, 7)));
            string currentCode = gridEditor1.GetCellValue(rowIndex, 1).ToString();

            // A blank tax code forces the line to REJECTED, whatever status the user asked for.
            if (string.IsNullOrWhiteSpace(gridEditor1.GetCellValue(rowIndex, _TAX_INDEX).ToString()))
                lineStatus = SOP_Line_Status.REJECTED;

            // With pack rounding on, the rounded quantity is written back to column 3 and is the
            // one used for the reservation check below.
            if (IsToNearestPack)
            {
                currentQty = sop.getNearestPackQty(currentCode, currentQty);
                gridEditor1.setRowValue(rowIndex, 3, currentQty);
            }

            // The row style and the Rejected cell are reset first, so a line that is no longer
            // rejected loses its silver styling. A line that is still rejected has both set again
            // further down.
            gridEditor1.clearRowStyle(rowIndex, true);
            gridEditor1.SetCellValue("Rejected", rowIndex, false);

            string warnMsg = "";
            bool canReserve = sop.StockCanBeReserved(currentCode, currentLocn, currentQty, ref warnMsg);

            // This branch is taken when the user asks for back-order or rejection, or when the
            // stock check fails. Any earlier reservation is released first.
            if (lineStatus == SOP_Line_Status.BACK_ORDERED || lineStatus == SOP_Line_Status.REJECTED || (canReserve == false))
            {
                if (oldReserved == true)
                {
                    UnReserveStock(rowIndex);
   
                }

                if (lineStatus == SOP_Line_Status.REJECTED)
                {
                    gridEditor1.SetCellValue("Rejected", rowIndex, true);
                    gridEditor1.setRowStyle(rowIndex, true, System.Drawing.Color.Silver);
                }
                else
                {
                    // Any status other than REJECTED becomes BACK_ORDERED here. This includes a
                    // RESERVED request that failed the stock check.
                    lineStatus = SOP_Line_Status.BACK_ORDERED;
                }
            }
            else
            {
                //make sure to only call ReserveStock if the existing one is different
                if ((currentQty != oldQty) || (currentLocn != oldLocn || currentDiscR != oldDiscR))
                {
                    if (oldReserved == true)
                    {
                        UnReserveStock(rowIndex);
                    }

                    gridEditor1.setRowValue(rowIndex, 0, currentLocn);
                    gridEditor1.setRowValue(rowIndex, 3, currentQty);
                    ReserveStock(rowIndex, currentDiscR);
                }

                // The final status is read from the reserved column rather than assumed. If
                // ReserveStock did not set that column, the line reports BACK_ORDERED.
                if (SharedRoutines.ToBoolean(gridEditor1.GetCellValue(rowIndex, _RESERVED_INDEX)))
                    lineStatus = SOP_Line_Status.RESERVED;
                else
                    lineStatus = SOP_Line_Status.BACK_ORDERED;
            }

            // The warning from StockCanBeReserved is shown in every branch, including when the
            // reservation succeeds.
            if (!string.IsNullOrWhiteSpace(warnMsg))
            {
                ErrorLogger.ShowTip("Stock info...", warnMsg, this);
            }
            return lineStatus;
        }

        private void gridEditor1_LineValidated(object sender, EventClasses.RecLine_Event e)
        {
            // The row's summaries are updated before the totals are read again, so the totals
            // include the line that was just validated.
            HandleLineSummaries(e.RowIndex);
            readTotals();
        }

        /// <summary>
        /// This handler has no body, so key presses in the account field do nothing in this part of
        /// the class.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// This handler has no body, so entering a row does nothing in this part of the class.
        /// </summary>
        private void gridEditor1_AfterRowEntered(object sender, EventClasses.RecLine_Event e)
        {
        }

        private void gridEditor1_BeforeRowsDeleted(object sender, EventClasses.RecLine_CancelEvent e)
        {
            
            // When ProcessRowDeletion returns false, setting Cancel keeps the row in the grid.
            if(ProcessRowDeletion(e.RowIndex) == false)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Performs the logic for processing row deletion.
        /// </summary>
        /// <param name="rowIndex">Int Row Index to be deleted.</param>
        /// <returns>boolean success.</returns>
        private bool ProcessRowDeletion(int rowIndex)
        {            
            // A RecNo that is non-null, non-blank and not "0" marks a saved order line. Only saved
            // lines are checked for editability and added to the removal list.
            object recNo = gridEditor1.GetCellValue(rowIndex, "RecNo");
            if (recNo != null)
            {
                if (recNo.ToString().Trim() != "")
                {
                    if (recNo.ToString() != "0")
                    {
                        if (sop.OrderLineIsEditable(recNo) == false)
                        {
                            ErrorLogger.ShowTip("Sorry, the order line is no longer editable.", gridEditor1);
                            return false;
                        }
                    }
                }
            }         

            try
            {
                // Here the reserved cell is looked up by its column name rather than by
                // _RESERVED_INDEX.
                if (Convert.ToBoolean(gridEditor1.GetCellValue(rowIndex, "Reserved")) == true)
                    UnReserveStock(rowIndex);
            }
            catch
            {
                //unreserving failed - do nothing
            }
            // The record number is added only after the unreserve attempt, so a saved line is
            // queued for removal even when unreserving threw.
            if (recNo != null)
            {
                if (recNo.ToString().Trim() != "")
                {
                    if (recNo.ToString() != "0")
                    {
                        OrderLinesRemoved.Add(recNo.ToString());
                    }
                }
            }
            // Rows that were never saved always return true, so they can be deleted.
            return true;       
        }

        private void gridEditor1_BeforeRowInserted(object sender, EventClasses.LineAdded_Event e)
        {
            // The tip appears only when no journal type is set and the account type is one that
            // sop.IsForSubscriptions accepts. The event argument is left unchanged, so the insert
            // still goes ahead.
            if (String.IsNullOrWhiteSpace(JournalType))
            {
                if (!String.IsNullOrWhiteSpace(OrderAccountType))
                {
                    if (sop.IsForSubscriptions(OrderAccountType))
                    {
                        ErrorLogger.ShowTip("Sorry, but this is a subscriptions account. \r\nYou must select the Journal Type.", this);
                    }
                }
            }
        }

        /// <summary>
        /// This handler has no body, so inserting a row does nothing more in this part of the
        /// class.
        /// </summary>
        private void gridEditor1_AfterRowInserted(object sender, EventClasses.LineAdded_Event e)
        {

        }
    }
}
