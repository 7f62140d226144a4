using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the EDI, EWI and disk-file screens ask of the sales order process: orders saved from a file's lines, the
    /// tracking messages of the web shop, and the disk files of a range of documents (Invoice_Head and Invoice_Details:
    /// DocType 1 invoices, 4 consignments) as CSV files, a picking file or PDF files.
    /// </summary>
    public partial class SalesOrderProcess
    {
        #region Tracking messages

        /// <summary>
        /// A web shop tracking message from its template: {0} today, {1} the order number, {2} the customer's name, {3} the
        /// order date, {4} the invoice number (the order number before invoicing), {5} the invoice date, {6} the despatch
        /// reference, {7} the company, {8} the invoice number, {9} the despatch date, {10} the customer's reference, {11}
        /// the tracking number. A template with any other placeholder throws.
        /// </summary>
        public string ResolveTrackStatus(string template, double orderNo, DateTime orderDate, double invoiceNo, DateTime invoiceDate, string despatchRef, object despatchDate, string customerName, string customerRef, string trackingNo)
        {
            CultureInfo c = CultureInfo.CurrentCulture;
            string despatched = despatchDate is DateTime ? ((DateTime)despatchDate).ToString("d", c) : Convert.ToString(despatchDate, c) ?? "";
            return string.Format(c, template ?? "", DateTime.Today.ToString("d", c), orderNo.ToString("0", c), customerName ?? "", orderDate.ToString("d", c),
                (invoiceNo > 0 ? invoiceNo : orderNo).ToString("0", c), invoiceDate.ToString("d", c), despatchRef ?? "", SharedRoutines.CompanyName, invoiceNo.ToString("0", c),
                despatched, customerRef ?? "", trackingNo ?? "");
        }

        #endregion

        #region Disk files

        /// <summary>The Invoice_Head DocType of the paper: 4 for consignments, 1 for invoices.</summary>
        private static int DiskDocType(PaperTypes paperType)
        {
            return paperType == PaperTypes.Consignment ? 4 : 1;
        }

        /// <summary>
        /// A CSV file (in the sales spool folder) of the documents of the numbers: a line per document line, with its
        /// document's number, date, account, addresses and totals. Its path ("" with nothing to write).
        /// </summary>
        public string BuildCSVFile(string[] indexes, PaperTypes paperType)
        {
            int docType = DiskDocType(paperType);
            DataTable rows = DiskDocuments(indexes, docType, "h.[Inv_No] AS [Document], h.[Inv_Date] AS [Date], h.[Acct_Code] AS [Account], h.[Inv_Addr] AS [Invoice Address], " +
                "h.[Delv_Addr] AS [Delivery Address], d.[Line_No] AS [Line], d.[Stock_Code] AS [Stock Code], d.[Title], d.[Qty] AS [Quantity], d.[Price], d.[Disc_Rate] AS [Discount], " +
                "d.[Net], d.[TaxCode] AS [Tax Code], d.[VAT], h.[Goods] AS [Document Goods], h.[VAT] AS [Document VAT], h.[Total] AS [Document Total]");
            return WriteDiskFile(rows, string.Format("{0}_{1}-{2}.csv", docType == 4 ? "CON" : "INV", indexes.FirstOrDefault(), indexes.LastOrDefault()));
        }

        /// <summary>The picking file of a 2-tier warehouse (in the sales spool folder): the invoices' lines to pick, by location. Its path.</summary>
        public string BuildPickingFile(string[] indexes)
        {
            DataTable rows = DiskDocuments(indexes, 1, "h.[Inv_No] AS [Document], h.[Acct_Code] AS [Account], h.[Delv_Addr] AS [Delivery Address], h.[Shipper], " +
                "d.[Location], d.[Stock_Code] AS [Stock Code], IFNULL(s.[ISBN], '') AS [ISBN], d.[Title], d.[Qty] AS [Quantity]");
            return WriteDiskFile(rows, string.Format("PICK_{0}-{1}.csv", indexes.FirstOrDefault(), indexes.LastOrDefault()));
        }

        /// <summary>
        /// Writes each document of the numbers that exists to a PDF file of its own in the sales spool folder, from the
        /// invoice layout of the sales order preferences (SOP_Prefers.INV_Doc). Whether any was written.
        /// </summary>
        public bool SpoolDocuments(string[] pIndexes, PaperTypes paperType, DocumentTypes documentType, object spoolType)
        {
            int docType = DiskDocType(paperType);
            string layout = Convert.ToString(SharedRoutines.MainValue("SELECT [INV_Doc] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode)) ?? "";
            if (layout.Trim().Length == 0)
            {
                ErrorLogger.Prompt("No invoice layout is set in the sales order preferences.");
                return false;
            }
            string[] numbers = DiskDocuments(pIndexes, docType, "DISTINCT h.[Inv_No]").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
            if (numbers.Length == 0)
            {
                ErrorLogger.Prompt("There is no document of those numbers.");
                return false;
            }
            foreach (string number in numbers)
            {
                DocumentViewer viewer = new DocumentViewer
                {
                    DocumentType = documentType,
                    DocumentNumbers = new[] { number },
                    ReportSource = Path.IsPathRooted(layout) ? layout : Path.Combine(SharedRoutines.SalesDocumentRoot, layout)
                };
                string file = Path.Combine(SharedRoutines.SalesSpoolPath, string.Format("{0}_{1}.pdf", docType == 4 ? "CON" : "INV", number));
                viewer.ExportToPDF(file, string.Format("{{Invoice_Head.DocType}} = {0} and {{Invoice_Head.Inv_No}} = {1}", docType,
                    SharedRoutines.ToLong(number).ToString(CultureInfo.InvariantCulture)));
            }
            return true;
        }

        /// <summary>The columns asked of the company's documents of the DocType and numbers, with their lines, in number and line order.</summary>
        private static DataTable DiskDocuments(string[] indexes, int docType, string columns)
        {
            long[] numbers = (indexes ?? new string[0]).Select(SharedRoutines.ToLong).Where(n => n > 0).Distinct().ToArray();
            if (numbers.Length == 0) { return new DataTable(); }
            List<object> values = new List<object> { DatabaseHandlers.CompanyCode, docType };
            values.AddRange(numbers.Cast<object>());
            string list = string.Join(", ", numbers.Select((n, i) => "@p" + (i + 2)));
            return SharedRoutines.MainRows("SELECT " + columns + " FROM [Invoice_Head] h LEFT JOIN [Invoice_Details] d ON d.[CompanyRecNo] = h.[CompanyRecNo] AND d.[DocType] = h.[DocType] " +
                "AND d.[Inv_No] = h.[Inv_No] LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = d.[CompanyRecNo] AND s.[Code] = d.[Stock_Code] " +
                "WHERE h.[CompanyRecNo] = @p0 AND h.[DocType] = @p1 AND h.[Inv_No] IN (" + list + ")" + (columns.StartsWith("DISTINCT") ? "" : " ORDER BY h.[Inv_No], d.[Line_No]"), values.ToArray());
        }

        /// <summary>Writes the rows as CSV (a first line of column names) into the sales spool folder; its path, "" (with a prompt) when there are none.</summary>
        private static string WriteDiskFile(DataTable rows, string name)
        {
            if (rows.Rows.Count == 0)
            {
                ErrorLogger.Prompt("There is no document of those numbers.");
                return "";
            }
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(string.Join(",", rows.Columns.Cast<DataColumn>().Select(c => Csv(c.ColumnName))));
            foreach (DataRow row in rows.Rows)
            {
                csv.AppendLine(string.Join(",", row.ItemArray.Select(v => Csv(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : Convert.ToString(v, CultureInfo.InvariantCulture)))));
            }
            string file = Path.Combine(SharedRoutines.SalesSpoolPath, name);
            File.WriteAllText(file, csv.ToString(), new UTF8Encoding(false));
            return file;
        }

        private static string Csv(string value)
        {
            value = value ?? "";
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        #endregion
    }
}
