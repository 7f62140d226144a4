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
        /// Sales_Prefers.STMT_Doc, sales receipts Sales_Prefers.ReceiptDoc, supplier statements Purch_Prefers.STMT_Doc, remittance
        /// cheques Purch_Prefers.Cheq_Doc, purchase orders Purch_Prefers.POP_Doc, sales documents the sales order preferences'
        /// file of their kind (SOP_Prefers; consignment notes the invoices' INV_Doc).
        /// </summary>
        public string ReportSource
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_reportSource)) { return _reportSource; }
                string sales = SalesDocumentField;
                if (sales != null) { return Convert.ToString(SharedRoutines.MainValue("SELECT [" + sales + "] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode)) ?? ""; }
                string table = IsRoyalty ? "OtherPrefers" : DocumentType == DocumentTypes.StatementOfAccount || DocumentType == DocumentTypes.Receipt ? "Sales_Prefers"
                    : DocumentType == DocumentTypes.CreditorStatement || DocumentType == DocumentTypes.RemittanceCheque || IsPurchaseOrder ? "Purch_Prefers" : null;
                string column = IsMultiTitleRoyalty ? "MultiTitleRoyDoc" : IsPurchaseOrder ? "POP_Doc" : DocumentType == DocumentTypes.Receipt ? "ReceiptDoc"
                    : DocumentType == DocumentTypes.RemittanceCheque ? "Cheq_Doc" : "STMT_Doc";
                return table == null ? "" : Convert.ToString(SharedRoutines.MainValue("SELECT [" + column + "] FROM [" + table +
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

        /// <summary>The sales order preference (SOP_Prefers) holding the report file of a sales document type; null for other documents.</summary>
        private string SalesDocumentField
        {
            get
            {
                switch (DocumentType)
                {
                    case DocumentTypes.Invoice:
                    case DocumentTypes.INVOICE:
                    case DocumentTypes.FAP_INVOICE:
                    case DocumentTypes.DLTypeInvoice:
                    case DocumentTypes.AuthConsignment: return "INV_Doc";
                    case DocumentTypes.CRNOTE:
                    case DocumentTypes.DLTypeCreditNote: return "CRE_Doc";
                    case DocumentTypes.ProformaInvoice: return "PRO_Doc";
                    case DocumentTypes.Delivery_Note: return "DEL_Doc";
                    case DocumentTypes.Order: return "ACK_Doc";
                    case DocumentTypes.Sales_Returns:
                    case DocumentTypes.DLTypeReturnsNote: return "RETN_Doc";
                    default: return null;
                }
            }
        }

        /// <summary>The Invoice_Head type of the documents when their document type does not give it (picking notes, 8).</summary>
        internal int SalesHeadType { get; set; }

        /// <summary>The Invoice_Head type of a sales document type (1 invoice, 2 credit note, 3 proforma, 4 consignment, 5 acknowledgement, 7 delivery note); 0 for other documents.</summary>
        private int SalesDocumentHeadType
        {
            get
            {
                if (SalesHeadType > 0) { return SalesHeadType; }
                if (DocumentType == DocumentTypes.AuthConsignment) { return 4; }
                switch (SalesDocumentField)
                {
                    case "INV_Doc": return 1;
                    case "CRE_Doc": return 2;
                    case "PRO_Doc": return 3;
                    case "ACK_Doc": return 5;
                    case "DEL_Doc": return 7;
                    default: return 0;
                }
            }
        }

        private bool IsMultiTitleRoyalty
        {
            get { return DocumentType == DocumentTypes.Royalty_Statement_MultiTitle || DocumentType == DocumentTypes.RoyaltyStatMulti || DocumentType == DocumentTypes.RoyaltyBatchMulti; }
        }

        private bool IsPurchaseOrder
        {
            get { return DocumentType == DocumentTypes.PURCHASE_ORDERS || DocumentType == DocumentTypes.PURCHASE_ORDER || DocumentType == DocumentTypes.PRINT_INSTRUCTION
                || DocumentType == DocumentTypes.PROD_POINST || DocumentType == DocumentTypes.PROD_POORDER; }
        }

        private bool IsRoyalty
        {
            get { return IsMultiTitleRoyalty || DocumentType == DocumentTypes.Royalty_Statement || DocumentType == DocumentTypes.RoyaltyStatSingle || DocumentType == DocumentTypes.RoyaltyBatchSingle; }
        }

        /// <summary>
        /// The records of the document numbers: account statements by their ID, receipts by their reference, cheques by their link, royalty statements by number, royalty
        /// batches by batch (of one kind of statement).
        /// </summary>
        private string DocumentSelection()
        {
            string numbers = string.Join(", ", (DocumentNumbers ?? new string[0]).Select(n => SharedRoutines.ToLong(n)));
            if (SalesDocumentField == "RETN_Doc")
            {
                return string.Format("{{Retns_Ord_Head.Retn_Code}} in [{0}]", string.Join(", ", (DocumentNumbers ?? new string[0]).Select(n => "'" + (n ?? "").Replace("'", "''") + "'")));
            }
            if (numbers != "" && SalesDocumentHeadType > 0)
            {
                return string.Format("{{Invoice_Head.Inv_No}} in [{0}] and {{Invoice_Head.DocType}} = {1}", numbers, SalesDocumentHeadType);
            }
            if (numbers != "" && (DocumentType == DocumentTypes.StatementOfAccount || DocumentType == DocumentTypes.CreditorStatement))
            {
                return string.Format("{{Statements.ID}} in [{0}]", numbers);
            }
            if (DocumentType == DocumentTypes.RemittanceCheque && DocumentNumbers != null && DocumentNumbers.Length > 0)
            {
                return string.Format("{{CHQ_Header.Link_ID}} in [{0}]", string.Join(", ", DocumentNumbers.Select(n => "'" + n + "'")));
            }
            if (numbers != "" && DocumentType == DocumentTypes.Receipt) { return string.Format("{{Sales_Trans.DOC_Ref}} in [{0}]", numbers); }
            if (numbers != "" && IsPurchaseOrder) { return string.Format("{{Purch_Ord_Header.Ord_Ref}} in [{0}]", numbers); }
            if (numbers == "" || !IsRoyalty) { return ""; }
            bool batch = DocumentType == DocumentTypes.RoyaltyBatchSingle || DocumentType == DocumentTypes.RoyaltyBatchMulti;
            return batch ? string.Format("{{tmp_royaltyheader.Batch_No}} in [{0}] and {{tmp_royaltyheader.MultiTitle}} = {1}", numbers, IsMultiTitleRoyalty ? "true" : "false")
                : string.Format("{{tmp_royaltyheader.Link_ID}} in [{0}]", numbers);
        }
    }
}
