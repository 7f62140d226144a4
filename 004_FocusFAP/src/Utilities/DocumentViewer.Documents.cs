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
    /// the company's stock preferences, single-title STMT_Doc and multi-title MultiTitleRoyDoc, in the sales documents
    /// folder when not a full path), its tables logged on to the company's database, its records those of the document
    /// numbers.
    /// </summary>
    public partial class DocumentViewer
    {
        /// <summary>The report file of the documents: ReportSource, else the one the company's preferences give the document type.</summary>
        private string ReportFile()
        {
            string file = ReportSource;
            if (string.IsNullOrWhiteSpace(file))
            {
                string field = IsMultiTitleRoyalty ? "MultiTitleRoyDoc" : IsRoyalty ? "STMT_Doc" : null;
                file = field == null ? "" : Convert.ToString(SharedRoutines.MainValue("SELECT [" + field + "] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", DatabaseHandlers.CompanyCode));
            }
            return string.IsNullOrWhiteSpace(file) ? "" : Path.IsPathRooted(file) ? file : Path.Combine(SharedRoutines.SalesDocumentRoot, file);
        }

        private bool IsMultiTitleRoyalty
        {
            get { return DocumentType == DocumentTypes.Royalty_Statement_MultiTitle || DocumentType == DocumentTypes.RoyaltyStatMulti || DocumentType == DocumentTypes.RoyaltyBatchMulti; }
        }

        private bool IsRoyalty
        {
            get { return IsMultiTitleRoyalty || DocumentType == DocumentTypes.Royalty_Statement || DocumentType == DocumentTypes.RoyaltyStatSingle || DocumentType == DocumentTypes.RoyaltyBatchSingle; }
        }

        /// <summary>The records of the document numbers: royalty statements by number, royalty batches by batch (of one kind of statement).</summary>
        private string DocumentSelection()
        {
            string numbers = string.Join(", ", (DocumentNumbers ?? new string[0]).Select(n => SharedRoutines.ToLong(n)));
            if (numbers == "" || !IsRoyalty) { return ""; }
            bool batch = DocumentType == DocumentTypes.RoyaltyBatchSingle || DocumentType == DocumentTypes.RoyaltyBatchMulti;
            return batch ? string.Format("{{tmp_royaltyheader.Batch_No}} in [{0}] and {{tmp_royaltyheader.MultiTitle}} = {1}", numbers, IsMultiTitleRoyalty ? "true" : "false")
                : string.Format("{{tmp_royaltyheader.Link_ID}} in [{0}]", numbers);
        }
    }
}
