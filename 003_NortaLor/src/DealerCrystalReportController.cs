/*
 * Produces a dealer report for a set of account codes by printing, previewing, exporting or
 * emailing it through DocumentViewer, and records outputs as market letters for a campaign. When
 * an exclude campaign is given, every action first drops accounts already marketed under it. It
 * then builds a Crystal selection formula that ORs the remaining dealer codes. Print, preview and
 * the exports call SaveMarketLetters afterwards. ShareData instead exports and emails one PDF per
 * dealer and records each letter as it goes. All settings are fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using Utilities;
namespace NortaLor
{
    public class DealerCrystalReportController : ICrystalReportController
    {
        #region Fields
        readonly string DealerReportFile;
        readonly IEnumerable<string> AccountCodes;
        readonly PrinterSettings PrinterUsed;
        readonly string EmailFieldName;
        readonly string EmailSubject;
        readonly string EmailBody;
        readonly int EmailInterval;
        readonly int EmailBatchQty;
        readonly IEnumerable<string> EmailAttachments;
        /// <summary>
        /// This is the campaign under which outputs are saved as market letters. A blank value
        /// turns letter saving off.
        /// </summary>
        readonly string AttachCampaign;
        /// <summary>
        /// Accounts already marketed under this campaign are left out of every output. A blank
        /// value keeps all accounts.
        /// </summary>
        readonly string ExcludeCampaign;
        readonly Market MARKET;
        #endregion

        #region Constructors
        public DealerCrystalReportController(string crystalReportFile, IEnumerable<string> acctCodes, 
            string emailFieldName, string emailSubject, string emailBody, IEnumerable<string> emailAttachments, int emailInterval, int emailBatchQty, PrinterSettings selPrinter, 
            string attachCampaign, string excludeCampaign)
        {
            DealerReportFile = crystalReportFile;
            AccountCodes = acctCodes;
            PrinterUsed = selPrinter;
            EmailFieldName = emailFieldName;
            EmailSubject = emailSubject;
            EmailBody = emailBody;
            EmailAttachments = emailAttachments;
            EmailInterval = emailInterval;
            EmailBatchQty = emailBatchQty;
            AttachCampaign = attachCampaign;
            ExcludeCampaign = excludeCampaign;
            MARKET = new Market();
        }
        #endregion

        #region Methods
        private string GetReportFormula(string[] acctCodes)
        {
            // No codes gives an empty string rather than "()".
            if (acctCodes == null || acctCodes.Length == 0) { return string.Empty; }
            StringBuilder sbFormula = new StringBuilder("(");
            for (int i = 0; i < acctCodes.Length; i++)
            {
                if (i > 0) { sbFormula.Append(" OR "); }
                // Codes A1 and B2 produce ({Dealers.Code} = 'A1' OR {Dealers.Code} = 'B2').
                sbFormula.Append(@"{Dealers.Code} = '" + acctCodes[i] + "'");
            }
            sbFormula.Append(")");
            return sbFormula.ToString();
        }

        private string GetReportFormula()
        {
            // IsMarketed is checked for each code every time a formula is built, so the exclusion
            // reflects the database at that moment.
            return GetReportFormula(AccountCodes.Where(x => (string.IsNullOrWhiteSpace(ExcludeCampaign) || !MARKET.IsMarketed(x, ExcludeCampaign))).ToArray());
        }

        public void PrintList()
        {
            DocumentViewer v = new DocumentViewer();
            v.ReportSource = DealerReportFile;
            string reportFormula = GetReportFormula();
            v.Print(PrinterUsed, reportFormula);
            // Print and preview have no output file, so letters are saved with an empty file name.
            SaveMarketLetters(string.Empty);
        }

        public void PreviewList()
        {
            DocumentViewer v = new DocumentViewer();
            v.ReportSource = DealerReportFile;
            string reportFormula = GetReportFormula();
            v.ShowReport(reportFormula, SharedDialogs.DefaultDialogOwner);
            SaveMarketLetters(string.Empty);
        }

        public void SaveDataToPDF()
        {
            string fileName = SharedRoutines.getFileToSave(new string[] { "pdf" }, null, "Exporting crystal report as PDF...");
            // A blank file name ends the export before any report is built or any letter is saved.
            if (string.IsNullOrWhiteSpace(fileName)) { return; }
            DocumentViewer v = new DocumentViewer();
            v.ReportSource = this.DealerReportFile;
            string reportFormula = GetReportFormula();
            v.ExportToPDF(fileName, reportFormula);
            SaveMarketLetters(fileName);
        }

        public void SaveDataToExcel()
        {
            string fileName = SharedRoutines.getFileToSave(new string[] { "xls" }, null, "Exporting crystal report as Excel...");
            if (string.IsNullOrWhiteSpace(fileName)) { return; }
            DocumentViewer v = new DocumentViewer();
            v.ReportSource = DealerReportFile;
            string reportFormula = GetReportFormula();
            v.ExportToXLS(fileName, reportFormula);
            SaveMarketLetters(fileName);
        }

        public void SaveDataToCSV()
        {
            // Despite the method name, this asks for an rtf file name and exports the report as
            // RTF.
            string fileName = SharedRoutines.getFileToSave(new string[] { "rtf" }, null, "Exporting crystal report as RTF...");
            if (string.IsNullOrWhiteSpace(fileName)) { return; }
            DocumentViewer v = new DocumentViewer();
            v.ReportSource = DealerReportFile;
            string reportFormula = GetReportFormula();
            v.ExportToRTF(fileName, reportFormula);
            SaveMarketLetters(fileName);
        }
        
        public void ShareData()
        {
			foreach (var code in AccountCodes.Where(x => (string.IsNullOrWhiteSpace(ExcludeCampaign) || !MARKET.IsMarketed(x, ExcludeCampaign))))
			{
                // Reads the dealer's address from the column named by EmailFieldName, limited to
                // the current company. Single quotes in the code are doubled for the SQL.
                object dealerMail = MARKET.DATABASE.GetValue("Dealers", EmailFieldName, string.Format("Code = '{0}' and CompanyRecNo = {1}", (code ?? string.Empty).Replace("'", "''"), Database.DatabaseHandlers.CompanyCode));
                string mailTo = dealerMail == null ? null : dealerMail.ToString();
                // Dealers with no stored address get no report, no email and no letter.
                if (!string.IsNullOrWhiteSpace(mailTo))
                {
                    // Each dealer gets its own file in the spool path; for example, code A1 gives
                    // DealerReport_A1.pdf there.
                    string pdfFile = string.Format("{0}{1}.pdf", SharedRoutines.SalesSpoolPath, "DealerReport_" + code);
                    var v = new DocumentViewer();
                    v.ReportSource = DealerReportFile;
                    // The formula here covers only this one dealer.
                    string reportFormula = GetReportFormula(new string[] { code });
                    v.ExportToPDF(pdfFile, reportFormula);
                    // The email and the letter happen only when the export actually produced the
                    // file.
                    if (Commons.CommonRoutines.FileExists(pdfFile))
                    {
                        // Copies the shared attachments, so adding this dealer's PDF leaves
                        // EmailAttachments unchanged.
                        List<string> attaches = new List<string>(EmailAttachments != null && EmailAttachments.Any() ? new List<string>(EmailAttachments) : new List<string>());
                        attaches.Add(pdfFile);
                        EmailWeb email = new EmailWeb();
                        email.Send(mailTo, string.Empty, string.Empty, EmailSubject, EmailBody, false, attaches.ToArray());
                        // Here the letter records the per-dealer PDF, whereas SaveMarketLetters
                        // records one shared file name for every account.
                        if (!string.IsNullOrWhiteSpace(AttachCampaign)) { MARKET.SaveMarketLetter(AttachCampaign, code, pdfFile); }
                    }
                }
			}
        }

        private void SaveMarketLetters(string fileName)
        {
            if (string.IsNullOrWhiteSpace(AttachCampaign)) { return; }
            // For exports, letters are saved only if the exported file exists. An empty name, as
            // passed by print and preview, skips this check.
            if (!string.IsNullOrWhiteSpace(fileName)) { if (!Commons.CommonRoutines.FileExists(fileName)) { return; } }
            foreach (var code in AccountCodes.Where(x => (string.IsNullOrWhiteSpace(ExcludeCampaign) || !MARKET.IsMarketed(x, ExcludeCampaign))))
            {
                // Each remaining account is linked to the same file name under the attach
                // campaign.
                bool saveResult = MARKET.SaveMarketLetter(AttachCampaign, code, fileName);
            }
        }
        #endregion
    }
}
