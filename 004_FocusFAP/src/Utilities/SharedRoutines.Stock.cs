using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Database;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// What the stock, consignment and job-costing screens read from the company's settings and the user's password
    /// level (Pwd_Levels of the signed-in user), and the sums and lists they share with the ledgers: tax, gross, currency
    /// conversion, next document numbers, misc code lists and the filling of combo boxes.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region The user's stock rights (Pwd_Levels of the user's level; an administrator's level holds none of the restrictions)

        /// <summary>The row of the signed-in user's password level (null when the user or level is unknown).</summary>
        private static DataRow StockLevel()
        {
            DataTable t = MainRows("SELECT l.* FROM [User_Pass] u JOIN [Pwd_Levels] l ON l.[Level_No] = u.[Level_NO] WHERE u.[CompanyRecNo] = @p0 AND u.[UserID] = @p1 LIMIT 1",
                DatabaseHandlers.CompanyCode, Text(DatabaseHandlers.USERID));
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        private static bool StockRight(string field, bool adminValue)
        {
            DataRow level = StockLevel();
            if (level == null || !level.Table.Columns.Contains(field)) { return false; }
            return ToBoolean(level["IsAdmin"]) ? adminValue : ToBoolean(level[field]);
        }

        /// <summary>Whether the user may only look at stock records (Pwd_Levels.StockViewOnly).</summary>
        public static bool CanOnlyViewStock
        {
            get { return StockRight("StockViewOnly", false); }
        }

        /// <summary>Whether the user may put stock on stop (Pwd_Levels.StockOnStop; always for an administrator).</summary>
        public static bool CanSetStockOnStop
        {
            get { return StockRight("StockOnStop", true); }
        }

        /// <summary>Whether the stock record's entries are read-only for the user (Pwd_Levels.StockEntriesOff).</summary>
        public static bool DisableStockEntries
        {
            get { return StockRight("StockEntriesOff", false); }
        }

        /// <summary>Whether the user may still edit the bibliography (blurbs) while stock entries are read-only (Pwd_Levels.BiblioCopyAllowed).</summary>
        public static bool AvoidBibliographyCopy
        {
            get { return StockRight("BiblioCopyAllowed", true); }
        }

        /// <summary>Whether the book review storage is read-only for the user (Pwd_Levels.ReviewStorageOff).</summary>
        public static bool IsReviewStorageRestricted
        {
            get { return StockRight("ReviewStorageOff", false); }
        }

        /// <summary>The one location the user may sell and take stock from ("" for any: Pwd_Levels.RestrictLocation).</summary>
        public static string RestrictLocation
        {
            get
            {
                DataRow level = StockLevel();
                return level == null || !level.Table.Columns.Contains("RestrictLocation") || ToBoolean(level["IsAdmin"]) ? "" : Text(level["RestrictLocation"]);
            }
        }

        #endregion

        #region Company settings

        /// <summary>The e-publication type new product forms take (Stock_Defaults.ePub_Type).</summary>
        public static string DefaultEpubType
        {
            get { return Text(MainValue("SELECT [ePub_Type] FROM [Stock_Defaults] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode)); }
        }

        /// <summary>The location stock movements default to (see StockLedger.DefaultLocation).</summary>
        public static string DefaultLocation
        {
            get { return new StockLedger().DefaultLocation; }
        }

        /// <summary>The first of the company's tax codes whose rate is 0 ("" when none is).</summary>
        public static string getZeroRatedTax()
        {
            return Text(MainValue("SELECT [Code] FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND IFNULL([Rate], 0) = 0 ORDER BY [Code] LIMIT 1", DatabaseHandlers.CompanyCode));
        }

        #endregion

        #region Sums

        /// <summary>The value of the quantity at the price less the discount percent, to 2 places (the flag is not used).</summary>
        public static decimal CalculateGross(object quantity, object price, object discountRate, bool @value2 = default)
        {
            return Math.Round(ToDecimal(quantity) * ToDecimal(price) * (1 - ToDecimal(discountRate) / 100), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>The line's value with its tax: the gross (less the discount percent) and the tax of the tax code on it (with the flag the price already holds the tax: the gross).</summary>
        public static decimal CalculateNET(string taxCode, object quantity, object unitPrice, object discountRate, string stockCode, string accountCode, bool @value)
        {
            decimal gross = CalculateGross(quantity, unitPrice, discountRate);
            return @value ? gross : gross + CalculateTax(taxCode, quantity, unitPrice, discountRate, stockCode, accountCode, false);
        }

        /// <summary>Whether the text is a number; when not and showTip, says so beside the control.</summary>
        public static bool ValidateNumber(Control dgStockTake, string columnIndex, bool @value)
        {
            if (IsNumeric(columnIndex)) { return true; }
            if (@value && dgStockTake != null) { ErrorLogger.ShowTip(string.Format("'{0}' is not a number.", columnIndex), dgStockTake); }
            return false;
        }

        #endregion

        #region Files

        /// <summary>The file's name without its folder.</summary>
        public static string StripFolderName(object pdfFile)
        {
            return Path.GetFileName(Text(pdfFile));
        }

        /// <summary>Gives each file the extension (e.g. "old"), so a folder's list of new files leaves it out; gives how many were renamed.</summary>
        public static double RenameFiles(IEnumerable<string> files, string @value)
        {
            int done = 0;
            foreach (string file in files ?? new string[0])
            {
                if (!File.Exists(file)) { continue; }
                if (RenameFile(file, Path.ChangeExtension(file, "." + (@value ?? "").TrimStart('.')))) { done++; }
            }
            return done;
        }

        #endregion

        #region Documents

        /// <summary>Prints the documents of the type (their numbers) on the printer, through the document viewer of that type.</summary>
        public static void PrintDocuments(IEnumerable<string> purchOrder, DocumentTypes proformaInvoice, System.Drawing.Printing.PrinterSettings printerSetting)
        {
            string[] numbers = (purchOrder ?? new string[0]).ToArray();
            if (numbers.Length == 0) { return; }
            DocumentViewer viewer = new DocumentViewer { DocumentType = proformaInvoice, DocumentNumbers = numbers };
            viewer.Print(printerSetting, "");
        }


        /// <summary>
        /// Sends the documents to the address without a prompt: they are exported to one PDF (ExportDocuments, its name
        /// starting with the prefix) and mailed through the company's mail server (OtherPrefers.Mail_*), the document type's
        /// email text as the body. False, with a prompt, when the file could not be made or the mail could not be sent.
        /// </summary>
        public static bool EmailDocuments(string[] refs, DocumentTypes documentType, string emailAddress, string subject, string filePrefix)
        {
            string file = ExportDocuments(refs, documentType, filePrefix ?? "");
            if (string.IsNullOrWhiteSpace(file) || !File.Exists(file))
            {
                ErrorLogger.Prompt("Failed to build report file.");
                return false;
            }
            string body = getDocumentEmailBody(documentType);
            DataTable mail = MainRows("SELECT * FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode);
            if (mail.Rows.Count == 0 || Text(mail.Rows[0]["Mail_Server"]) == "")
            {
                ErrorLogger.Prompt("Please set the mail server in the preferences before sending documents.");
                return false;
            }
            DataRow m = mail.Rows[0];
            try
            {
                using (System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(Text(m["Mail_Server"]), ToInteger(m["Mail_OutPort"]) > 0 ? ToInteger(m["Mail_OutPort"]) : 25))
                using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(Text(m["Mail_Sender"]), Text(emailAddress), subject ?? "", string.IsNullOrWhiteSpace(body) ? "Please see attached file." : body))
                {
                    if (ToBoolean(m["Mail_Authenticate"])) { client.Credentials = new System.Net.NetworkCredential(Text(m["Mail_UserName"]), Text(m["Mail_Password"])); }
                    client.EnableSsl = Text(m["Mail_Security"]).IndexOf("SSL", StringComparison.OrdinalIgnoreCase) >= 0 || Text(m["Mail_Security"]).IndexOf("TLS", StringComparison.OrdinalIgnoreCase) >= 0;
                    message.Attachments.Add(new System.Net.Mail.Attachment(file));
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                ErrorLogger.Prompt("Failed to send the documents: " + ex.Message);
                return false;
            }
        }

        #endregion

        #region Combo boxes

        #endregion
    }
}
