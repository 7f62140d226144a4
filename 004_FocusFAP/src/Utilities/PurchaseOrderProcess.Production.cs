/*
 * Builds the insert statements for purchase orders raised by production and by back-to-back
 * ordering, and deletes an order that has nothing received or invoiced against it. Callers collect
 * the statements in one list: FillDetailHandler once per line, which adds each ordinary line's
 * amount and weight to running totals passed by reference. FillHeaderHandler then writes those
 * totals on the header and, for a print instruction, adds its printing details after it.
 * ExecuteTransaction runs the whole list together, as CreateBack2BackOrder does after numbering
 * the order. Delete_POP_Order instead builds and runs its own transaction of deletes once its
 * checks pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Purchase orders as production raises them: a header (Purch_Ord_Header: order reference, vendor, date, delivery
    /// address, shipper, amount, the production profile it is for) and lines (Purch_Ord_Detail); a print instruction is an
    /// order flagged IsInstruction, with its printing details (Purch_Ord_Instruction).
    /// </summary>
    public partial class PurchaseOrderProcess
    {
        /// <summary>The purchase ledger: the vendors.</summary>
        public Ledger ACCOUNT { get; } = new Ledger(false);

        /// <summary>Runs the order's statements in one transaction.</summary>
        public bool ExecuteTransaction(object handlers)
        {
            // The handlers must be a sequence of QueryHandler or the cast throws; the boolean
            // result is what CreateBack2BackOrder and ReceiveOrderLines turn into 0 when it is
            // false.
            return new DatabaseHandlers().ExecuteTransaction((IEnumerable<QueryHandler>)handlers);
        }

        private static QueryHandler Insert(string table)
        {
            QueryHandler q = new QueryHandler(table, QueryType.Insert);
            // Every row inserted through here is stamped with the current company, the same
            // CompanyRecNo that the queries in the other parts of this class filter on.
            q.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Int);
            return q;
        }

        private static object DateOrNull(DateTime d)
        {
            // Any date at or before ZeroDate is stored as database null; an omitted DateTime
            // argument is DateTime.MinValue and so always becomes null.
            return d <= SharedRoutines.ZeroDate ? (object)null : d;
        }

        /// <summary>
        /// Adds an order line: the quantity of the stock at the unit price less the discount (%), for the cost code and
        /// location, needed by the date. A production order's line adds its value and weight to the totals given; a print
        /// instruction's (<paramref name="isInstruction"/>) amounts are totals already and are kept on the line as they are.
        /// </summary>
        public void FillDetailHandler(object handlers, object purchOrder, string location, string vendorAc, string delivAddress, string stockCode, string suppRef, string description, string costCode,
            object del_Total, object unitCost, double discount, object unitWeight, DateTime dateRequired, bool isInstruction, string comment, ref decimal poAmount, ref decimal depitAmount,
            string luSendTo = default, string luEdition = default, bool luFilms = default, bool luProofs = default, bool luBromide = default, bool luPDF = default, string luProdec = default,
            string row = default, string row2 = default, string row3 = default, string luSpine = default, double luCoverPages = default, object del_PrintKind = default,
            DateTime luArtworkDate = default, bool luTextProofs = default, bool luTextPDFd = default, bool luTextCRC = default, string luISBN = default, double totalPages = default,
            object row4 = default, object row5 = default, string row6 = default, DateTime luProdDeadlineDate = default, DateTime luToDate2 = default, string luSpecialInstr = default,
            string row7 = default, string row8 = default, string row9 = default, string row10 = default, string luCovComments = default, string luTextComments = default,
            string luDelComments = default, string luMarginInstr = default, string luBlankPages = default, bool luEndPapers = default, bool luWaistband = default, bool luRibbon = default,
            string instructions = default)
        {
            int quantity = SharedRoutines.ToInteger(del_Total);
            decimal price = (decimal)SharedRoutines.ToDouble(unitCost);
            // For example, 10 at 4.50 less 10% gives 10 × 4.50 × 90 / 100 = 40.50, rounded to two
            // decimal places.
            decimal line = Math.Round(quantity * price * (100 - (decimal)discount) / 100, 2);
            // A print instruction gives the unit weight; an order's line (POP_Order) its line's weight already.
            decimal weight = (decimal)(SharedRoutines.ToDouble(unitWeight) * (isInstruction ? quantity : 1));
            QueryHandler q = Insert("Purch_Ord_Detail");
            q.AddParameter("Ord_Ref", SharedRoutines.ToLong(purchOrder), FieldType.Int);
            q.AddParameter("Location", location ?? "", FieldType.Text);
            q.AddParameter("VendorCode", vendorAc ?? "", FieldType.Text);
            q.AddParameter("Deliv_Address", delivAddress ?? "", FieldType.Text);
            q.AddParameter("StockCode", stockCode ?? "", FieldType.Text);
            q.AddParameter("Supp_Ref", suppRef ?? "", FieldType.Text);
            q.AddParameter("Description", description ?? "", FieldType.Text);
            // The title is always looked up again from the stock code, whatever description is
            // passed; the description goes into its own column.
            q.AddParameter("BKTitle", new StockLedger().getStockTitle(stockCode ?? ""), FieldType.Text);
            q.AddParameter("CostCode", costCode ?? "", FieldType.Text);
            q.AddParameter("Quantity", quantity, FieldType.Int);
            q.AddParameter("UnitPrice", price, FieldType.Numeric);
            q.AddParameter("Discount", discount, FieldType.Numeric);
            q.AddParameter("Weight", weight, FieldType.Numeric);
            q.AddParameter("Date_Required", DateOrNull(dateRequired), FieldType.Date);
            q.AddParameter("IsInstruction", isInstruction, FieldType.Boolean);
            q.AddParameter("Comment", comment ?? "", FieldType.Text);
            // An instruction's line takes the caller's totals unchanged: poAmount as Line_Amount
            // and depitAmount as Forex_Amount. An ordinary line stores its own computed amount in
            // both columns.
            q.AddParameter("Line_Amount", isInstruction ? poAmount : line, FieldType.Numeric);
            q.AddParameter("Forex_Amount", isInstruction ? depitAmount : line, FieldType.Numeric);
            ((List<QueryHandler>)handlers).Add(q);
            // Only ordinary lines add to the totals. poAmount gathers line amounts and depitAmount
            // gathers weights, so after the loop the header receives the order's value and total
            // weight.
            if (!isInstruction)
            {
                poAmount += line;
                depitAmount += weight;
            }
        }

        /// <summary>
        /// Adds the order's header: vendor, date, delivery address, shipper, total (and, for a print instruction, its
        /// amount in the vendor's currency and its printing details; for an order, its weight), the footer text and the
        /// production profile the order is for.
        /// </summary>
        public void FillHeaderHandler(object handlers, object purchOrder, string vendorAc, object today, string content, string shipCode, bool @value, decimal poAmount, decimal depitAmount,
            string @value2, double profileID, string luSendTo = default, string luProduct = default, string luEdition = default, bool luFilms = default, bool luProofs = default,
            bool luBromide = default, bool luPDF = default, string luProdec = default, string row = default, string row2 = default, string row3 = default, string luSpine = default,
            double luCoverPages = default, object del_PrintKind = default, object del_Total = default, DateTime luArtworkDate = default, bool luTextProofs = default, bool luTextPDFd = default,
            bool luTextCRC = default, string luISBN = default, double totalPages = default, object row4 = default, object row5 = default, string row6 = default,
            DateTime luProdDeadlineDate = default, DateTime luToDate = default, string luSpecialInstr = default, string row7 = default, string row8 = default, string row9 = default,
            string row10 = default, string luCovComments = default, string luTextComments = default, string luDelComments = default, string luMarginInstr = default,
            string luBlankPages = default, bool luEndPapers = default, bool luWaistband = default, bool luRibbon = default, string instructions = default, string refereces = default)
        {
            long reference = SharedRoutines.ToLong(purchOrder);
            QueryHandler q = Insert("Purch_Ord_Header");
            q.AddParameter("Ord_Ref", reference, FieldType.Int);
            q.AddParameter("VendorCode", vendorAc ?? "", FieldType.Text);
            q.AddParameter("InputDate", SharedRoutines.ToDateTime(today), FieldType.Date);
            q.AddParameter("Deliv_Address", content ?? "", FieldType.Text);
            q.AddParameter("ShipCode", shipCode ?? "", FieldType.Text);
            // This flag decides both which column depitAmount fills below and whether the
            // instruction details are added at all.
            q.AddParameter("IsInstruction", @value, FieldType.Boolean);
            q.AddParameter("Amount", poAmount, FieldType.Numeric);
            // depitAmount is a weight for an order but a vendor-currency amount for a print
            // instruction, matching how FillDetailHandler treats it.
            q.AddParameter(@value ? "Forex_Amount" : "Weight", depitAmount, FieldType.Numeric);
            q.AddParameter("Footer", @value2 ?? "", FieldType.Text);
            // The cast truncates toward zero, so 12.9 would be stored as 12; CreateBack2BackOrder
            // passes 0.
            q.AddParameter("ProfileID", (int)profileID, FieldType.Int);
            q.AddParameter("Instructions", instructions ?? "", FieldType.Text);
            q.AddParameter("References", refereces ?? "", FieldType.Text);
            q.AddParameter("UserID", DatabaseHandlers.USERID, FieldType.Text);
            List<QueryHandler> list = (List<QueryHandler>)handlers;
            list.Add(q);
            // Only a print instruction goes on past here to get a Purch_Ord_Instruction row.
            if (!@value) { return; }
            QueryHandler i = Insert("Purch_Ord_Instruction");
            // Each pair holds a column name and its value; the column types are worked out from
            // the values in the loop below.
            object[][] fields =
            {
                new object[] { "Ord_Ref", reference }, new object[] { "SendTo", luSendTo }, new object[] { "StockCode", luProduct }, new object[] { "Edition", luEdition },
                new object[] { "Films", luFilms }, new object[] { "Proofs", luProofs }, new object[] { "Bromide", luBromide }, new object[] { "PDF", luPDF },
                new object[] { "ProductForm", luProdec }, new object[] { "BindType", row }, new object[] { "PaperType", row2 }, new object[] { "SpineWidth", row3 },
                new object[] { "Spine", luSpine }, new object[] { "CoverPages", (int)luCoverPages }, new object[] { "PrintKind", Convert.ToString(del_PrintKind) ?? "" },
                new object[] { "Quantity", SharedRoutines.ToInteger(del_Total) }, new object[] { "ArtworkDate", DateOrNull(luArtworkDate) }, new object[] { "TextProofs", luTextProofs },
                new object[] { "TextPDF", luTextPDFd }, new object[] { "TextCRC", luTextCRC }, new object[] { "ISBN", luISBN }, new object[] { "TotalPages", (int)totalPages },
                new object[] { "Prelims", SharedRoutines.ToInteger(row4) }, new object[] { "ActualPages", SharedRoutines.ToInteger(row5) }, new object[] { "TextFormat", row6 },
                new object[] { "ProdDeadline", DateOrNull(luProdDeadlineDate) }, new object[] { "DeliveryDate", DateOrNull(luToDate) }, new object[] { "SpecialInstructions", luSpecialInstr },
                new object[] { "HalfTone", row7 }, new object[] { "LineArt", row8 }, new object[] { "PressType", row9 }, new object[] { "OffPrint", row10 },
                new object[] { "CoverComments", luCovComments }, new object[] { "TextComments", luTextComments }, new object[] { "DeliveryComments", luDelComments },
                new object[] { "MarginInstructions", luMarginInstr }, new object[] { "BlankPages", luBlankPages }, new object[] { "EndPapers", luEndPapers },
                new object[] { "Waistband", luWaistband }, new object[] { "Ribbon", luRibbon }
            };
            foreach (object[] f in fields)
            {
                object v = f[1];
                // The type follows the runtime value: bool gives Boolean, DateTime gives Date, int
                // or long gives Int, and anything else, strings and nulls included, gives Text.
                FieldType type = v is bool ? FieldType.Boolean : v is DateTime ? FieldType.Date : v is int || v is long ? FieldType.Int : FieldType.Text;
                // A null value is stored as database null for ArtworkDate, DeliveryDate and
                // ProdDeadline and as an empty string elsewhere. For example, luSendTo left at its
                // default of null is written as "".
                i.AddParameter((string)f[0], v ?? (((string)f[0]).EndsWith("Date") || (string)f[0] == "ProdDeadline" ? null : ""), v == null && ((string)f[0]).EndsWith("Date") ? FieldType.Date : type);
            }
            // The instruction row follows its header in the same list, so both are saved or
            // neither.
            list.Add(i);
        }

        /// <summary>
        /// Deletes the order (or print instruction) with its lines; refused, with the reason in <paramref name="msg"/>, once
        /// goods were received or invoiced against it.
        /// </summary>
        public bool Delete_POP_Order(object tag, ref string msg)
        {
            long reference = SharedRoutines.ToLong(tag);
            int company = DatabaseHandlers.CompanyCode;
            // Without this check, deleting an unknown number would succeed while removing nothing,
            // so the caller gets a message instead.
            if (SharedRoutines.MainRows("SELECT 1 FROM [Purch_Ord_Header] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", company, reference).Rows.Count == 0)
            {
                msg = string.Format("Order {0} does not exist.", reference);
                return false;
            }
            // A single line with any quantity received, any quantity invoiced or an invoice number
            // blocks the delete. Lines whose CompanyRecNo is null also count through the IFNULL.
            if (SharedRoutines.MainRows("SELECT 1 FROM [Purch_Ord_Detail] WHERE IFNULL([CompanyRecNo], @p0) = @p0 AND [Ord_Ref] = @p1 AND (IFNULL([Recvd_Qty], 0) <> 0 " +
                "OR IFNULL([Invoiced_Qty], 0) <> 0 OR IFNULL([Invoice_Number], '') <> '') LIMIT 1", company, reference).Rows.Count > 0)
            {
                msg = string.Format("Sorry, order {0} has goods received or invoiced against it.", reference);
                return false;
            }
            DatabaseHandlers db = new DatabaseHandlers();
            List<QueryHandler> deletes = new List<QueryHandler>();
            // Lines and instruction details are deleted before their header, each limited to this
            // order number and company. All three run as one transaction, so a failure leaves the
            // order whole.
            foreach (string table in new[] { "Purch_Ord_Detail", "Purch_Ord_Instruction", "Purch_Ord_Header" })
            {
                QueryHandler d = new QueryHandler(table, QueryType.Delete);
                d.AddWhereClause(Relation.None, "Ord_Ref", Condition.Equal, reference, FieldType.Int);
                d.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equal, company, FieldType.Int);
                deletes.Add(d);
            }
            if (!db.ExecuteTransaction(deletes))
            {
                msg = "Sorry, the order could not be deleted; see the error log.";
                return false;
            }
            // On success msg is cleared, so callers can show it without checking the result first.
            msg = "";
            return true;
        }
    }
}
