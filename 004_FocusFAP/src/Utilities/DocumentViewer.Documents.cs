using System;
using System.IO;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Database;

namespace Utilities
{
    /// <summary>
    /// Documents exported from their report: the report file of the document type (for royalty statements the files of
    /// the company's stock preferences, single-title STMT_Doc and multi-title MultiTitleRoyDoc; for account statements
    /// the sales or purchase preferences' STMT_Doc; for purchase orders and print instructions the purchase preferences'
    /// POP_Doc; in the sales documents folder when not a full path), its tables logged on to the company's database, its
    /// records those of the document numbers.
    /// </summary>
    public partial class DocumentViewer
    {
        private string _reportSource;

        /// <summary>
        /// The report file of the documents: the one set, else the one the company's preferences give the document type
        /// ("" when none): royalty statements OtherPrefers' STMT_Doc or MultiTitleRoyDoc, customer statements
        /// Sales_Prefers.STMT_Doc, supplier statements Purch_Prefers.STMT_Doc, purchase orders Purch_Prefers.POP_Doc.
        /// </summary>
        public string ReportSource
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_reportSource)) { return _reportSource; }
                string table = IsRoyalty ? "OtherPrefers" : DocumentType == DocumentTypes.StatementOfAccount ? "Sales_Prefers"
                    : DocumentType == DocumentTypes.CreditorStatement || IsPurchaseOrder ? "Purch_Prefers" : null;
                return table == null ? "" : Convert.ToString(SharedRoutines.MainValue("SELECT [" + (IsMultiTitleRoyalty ? "MultiTitleRoyDoc" : IsPurchaseOrder ? "POP_Doc" : "STMT_Doc") + "] FROM [" + table +
                    "] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode)) ?? "";
            }
            set { _reportSource = value; }
        }

        /// <summary>The report file of the documents (ReportSource), in the sales documents folder when not a full path.</summary>
        private string ReportFile()
        {
            string file = ReportSource;
            return string.IsNullOrWhiteSpace(file) ? "" : Path.IsPathRooted(file) ? file : Path.Combine(SharedRoutines.SalesDocumentRoot, file);
        }

        private bool IsMultiTitleRoyalty
        {
            get { return DocumentType == DocumentTypes.Royalty_Statement_MultiTitle || DocumentType == DocumentTypes.RoyaltyStatMulti || DocumentType == DocumentTypes.RoyaltyBatchMulti; }
        }

        private bool IsPurchaseOrder
        {
            get { return DocumentType == DocumentTypes.PURCHASE_ORDERS || DocumentType == DocumentTypes.PURCHASE_ORDER || DocumentType == DocumentTypes.PRINT_INSTRUCTION; }
        }

        private bool IsRoyalty
        {
            get { return IsMultiTitleRoyalty || DocumentType == DocumentTypes.Royalty_Statement || DocumentType == DocumentTypes.RoyaltyStatSingle || DocumentType == DocumentTypes.RoyaltyBatchSingle; }
        }

        /// <summary>
        /// The records of the document numbers: account statements by their ID, royalty statements by number, royalty
        /// batches by batch (of one kind of statement).
        /// </summary>
        private string DocumentSelection()
        {
            string numbers = string.Join(", ", (DocumentNumbers ?? new string[0]).Select(n => SharedRoutines.ToLong(n)));
            if (numbers != "" && (DocumentType == DocumentTypes.StatementOfAccount || DocumentType == DocumentTypes.CreditorStatement))
            {
                return string.Format("{{Statements.ID}} in [{0}]", numbers);
            }
            if (numbers != "" && IsPurchaseOrder) { return string.Format("{{Purch_Ord_Header.Ord_Ref}} in [{0}]", numbers); }
            if (numbers == "" || !IsRoyalty) { return ""; }
            bool batch = DocumentType == DocumentTypes.RoyaltyBatchSingle || DocumentType == DocumentTypes.RoyaltyBatchMulti;
            return batch ? string.Format("{{tmp_royaltyheader.Batch_No}} in [{0}] and {{tmp_royaltyheader.MultiTitle}} = {1}", numbers, IsMultiTitleRoyalty ? "true" : "false")
                : string.Format("{{tmp_royaltyheader.Link_ID}} in [{0}]", numbers);
        }
    }
}
