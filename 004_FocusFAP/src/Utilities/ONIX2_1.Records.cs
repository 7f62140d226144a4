/*
 * Builds the SQL lookups behind the product screens' ONIX grids for the signed-in company. Each
 * public getter passes its table and whichever sequence keys it knows to SequenceRecords, which
 * adds one equality test per key given and returns the matching rows ordered by RecNo. The
 * price-block list is read from ONIX_PR24_Price and always has at least one entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The rows of a title's ONIX product records that the product screens' grids show: each table's rows of the title
    /// (StockCode), tied to their parent rows by the sequence numbers the grids write (Par_Seq_No, Top_Seq_No, Most_Seq_No
    /// when above zero, TopMost_Seq_No) and to the price block (BlockIndex) when one is given.
    /// </summary>
    public partial class ONIX2_1
    {
        #region Product records

        /// <summary>The title's rows of the table with the keys given (a key left null is not asked).</summary>
        private static DataTable SequenceRecords(string srcTable, object stock_code, double? par, double? top, double? most, double? topMost, object blockIndex)
        {
            // Parameter @p0 is always the company and @p1 the stock code, so the key parameters
            // begin at @p2; a null stock code is asked as "".
            List<object> values = new List<object> { OnixCompany, Convert.ToString(stock_code) ?? "" };
            string where = "[CompanyRecNo] = @p0 AND [StockCode] = @p1";
            // A Most_Seq_No of zero or below becomes null, so a caller passing 0 adds no test on
            // that column, while a zero for the other keys still adds one.
            foreach (KeyValuePair<string, object> key in new Dictionary<string, object> { { "Par_Seq_No", par }, { "Top_Seq_No", top }, { "Most_Seq_No", most > 0 ? most : null },
                { "TopMost_Seq_No", topMost }, { "BlockIndex", blockIndex } })
            {
                // Each given key is numbered by the values collected so far: with par and
                // blockIndex given, they become @p2 and @p3. IFNULL lets rows whose column is
                // empty match a key of 0.
                if (key.Value == null) { continue; }
                where += string.Format(" AND IFNULL([{0}], 0) = @p{1}", key.Key, values.Count);
                values.Add(SharedRoutines.ToInteger(key.Value));
            }
            // The table name is placed into the text as given, while every value travels as a
            // parameter.
            return SharedRoutines.MainRows("SELECT * FROM [" + srcTable + "] WHERE " + where + " ORDER BY [RecNo]", values.ToArray());
        }

        public object get_ReIssueRecords(object stock_code, double parseqno, object blockIndex)
        {
            // Reissue rows hang only from their parent row, so the top, most and topmost keys are
            // left out.
            return SequenceRecords("ONIX_PR24_ReIssue", stock_code, parseqno, null, null, null, blockIndex);
        }

        public object get_PriceRecords(object stock_code, string srcTable, double parSeqNo, double topSeqNo, object blockIndex)
        {
            return SequenceRecords(srcTable, stock_code, parSeqNo, topSeqNo, null, null, blockIndex);
        }

        public object get_TaxTypeRecords(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            return SequenceRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, null, blockIndex);
        }

        public object get_DiscountTypeRecords(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            return SequenceRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, null, blockIndex);
        }

        public object get_DiscountCodeRecords(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            return SequenceRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, null, blockIndex);
        }

        public object get_PriceBonus(object stock_code, string srcTable, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            return SequenceRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, null, blockIndex);
        }

        public object getPR24_PriceCondition_Records(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            return SequenceRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, null, blockIndex);
        }

        public object getPR24_PriceConditionQty_Records(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, double topmostseqno, object blockIndex)
        {
            // The only getter that also passes TopMost_Seq_No, because quantity conditions sit one
            // level below the price conditions.
            return SequenceRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, topmostseqno, blockIndex);
        }

        public object getPR24_StockOnOrderComposite_Records(string srcTable, object stock_code, double parSeqNo, double topSeqNo, object blockIndex)
        {
            return SequenceRecords(srcTable, stock_code, parSeqNo, topSeqNo, null, null, blockIndex);
        }

        public object getPR24_StockQty(object stock_code, double seqno, object blockIndex)
        {
            return SequenceRecords("ONIX_PR24_StockQty", stock_code, seqno, null, null, null, blockIndex);
        }

        public object getPR24_NewSupplier(object stock_code, double seqno, object blockIndex)
        {
            return SequenceRecords("ONIX_PR24_NewSupplier", stock_code, seqno, null, null, null, blockIndex);
        }

        /// <summary>
        /// The block index arrives as a double, so it is boxed and never null: P26 rows are always
        /// filtered by block and by no sequence key.
        /// </summary>
        public object getP26_Records(object stock_code, double blockIndex)
        {
            return SequenceRecords("ONIX_P26", stock_code, null, null, null, null, blockIndex);
        }

        /// <summary>The price record's tax set of the index (TaxCode_n, TaxRate_n, TaxableAmt_n, TaxAmount_n): its row, by RecNo.</summary>
        public object get_PriceTax(object recNo, double index, string srcTable, object blockIndex)
        {
            // Returns the single row whose RecNo matches, within the company; an empty table when
            // none does.
            return SharedRoutines.MainRows("SELECT * FROM [" + srcTable + "] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", OnixCompany, SharedRoutines.ToLong(recNo));
        }

        /// <summary>The title's price blocks (ONIX 3.0 product supply blocks): BlockIndex and Description; the first block when none is kept.</summary>
        public object getP24_Block_Records()
        {
            // Price rows without a block count as block 0, and DISTINCT with ORDER BY 1 gives each
            // block once, in ascending order.
            DataTable blocks = SharedRoutines.MainRows("SELECT DISTINCT IFNULL([BlockIndex], 0) AS [BlockIndex] FROM [ONIX_PR24_Price] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 " +
                "ORDER BY 1", OnixCompany, StockCode ?? "");
            DataTable result = new DataTable("Blocks");
            result.Columns.Add("BlockIndex", typeof(int));
            result.Columns.Add("Description");
            // With no price rows, DefaultIfEmpty supplies block 0, so the grid still offers one
            // block to edit.
            foreach (int block in blocks.Rows.Cast<DataRow>().Select(r => SharedRoutines.ToInteger(r[0])).DefaultIfEmpty(0))
            {
                // Descriptions count from one: block 0 shows as "Product supply 1" and block 2 as
                // "Product supply 3".
                result.Rows.Add(block, string.Format("Product supply {0}", block + 1));
            }
            return result;
        }

        /// <summary>Fills a grid column's drop-down with the code list's codes and titles.</summary>
        public void PopulateValueList(object codeList, object valueList)
        {
            // Both arguments are passed on unchanged; the shared routine does the filling.
            SharedRoutines.PopulateValueList(codeList, valueList);
        }

        #endregion
    }
}
