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

        /// <summary>The field of the signed-in user's password level (null when the user or level is unknown).</summary>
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

        /// <summary>Whether the user may add misc codes from the screens that use them (Pwd_Levels.CanAddMiscCodes; always for an administrator).</summary>
        public static bool CanAddMiscCodes
        {
            get { return StockRight("CanAddMiscCodes", true); }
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

        /// <summary>Whether the company is not a publisher (OtherPrefers.IsNonPublishing): its products have no publishing details.</summary>
        public static bool IsNonPublishingCompany
        {
            get { return ToBoolean(MainValue("SELECT [IsNonPublishing] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode)); }
        }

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

        /// <summary>The company's own currency: the code of its CurrencyNotes row marked native ("" when none is).</summary>
        public static string DefaultCurrency
        {
            get { return Text(MainValue("SELECT [ccode] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 AND IFNULL([native], 0) <> 0 ORDER BY [ccode] LIMIT 1", DatabaseHandlers.CompanyCode)); }
        }

        /// <summary>The company's currencies (code, code) for drop-down lists.</summary>
        public static DataSet getCurrencyCodes()
        {
            return AsDataSet(MainRows("SELECT [ccode], [ccode] AS [Description2] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 ORDER BY [ccode]", DatabaseHandlers.CompanyCode));
        }

        /// <summary>The exchange rate of the currency (units of it to one of the company's own; 1 for the own currency, a blank or an unknown code).</summary>
        public static double getForexRate(string fxCode)
        {
            double rate = ToDouble(MainValue("SELECT [rates] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 AND [ccode] = @p1 LIMIT 1", DatabaseHandlers.CompanyCode, Text(fxCode)));
            return rate > 0 ? rate : 1;
        }

        /// <summary>A foreign-currency amount in the company's currency at the rate (the amount itself for a rate of 0), to 4 places.</summary>
        public static decimal ConvertCurrencyTo_Local(object allocAmount, object fxRate)
        {
            decimal rate = ToDecimal(fxRate);
            return Math.Round(rate == 0 ? ToDecimal(allocAmount) : ToDecimal(allocAmount) / rate, 4, MidpointRounding.AwayFromZero);
        }

        /// <summary>The symbol of the currency (CurrencyNotes.Symbol; "" for a blank or unknown code).</summary>
        public static string getForexSymbol(object acctCode)
        {
            return Text(MainValue("SELECT [Symbol] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 AND [ccode] = @p1 LIMIT 1", DatabaseHandlers.CompanyCode, Text(acctCode)));
        }

        /// <summary>An amount in the company's currency in a foreign currency at the rate (the amount itself for a rate of 0), to 2 places.</summary>
        public static decimal ConvertCurrencyTo_Forex(object poAmount, object vendorAc)
        {
            decimal rate = ToDecimal(vendorAc);
            return Math.Round(rate == 0 ? ToDecimal(poAmount) : ToDecimal(poAmount) * rate, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>The first of the company's tax codes whose rate is 0 ("" when none is).</summary>
        public static string getZeroRatedTax()
        {
            return Text(MainValue("SELECT [Code] FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND IFNULL([Rate], 0) = 0 ORDER BY [Code] LIMIT 1", DatabaseHandlers.CompanyCode));
        }

        /// <summary>The misc codes of the type (Description: the code, Description2: its text).</summary>
        public static DataSet getMiscCodeList(object cRM_Contact_Groups)
        {
            return AsDataSet(MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description]",
                ToInteger(cRM_Contact_Groups), DatabaseHandlers.CompanyCode));
        }

        #endregion

        #region Sums

        /// <summary>The value of the quantity at the price less the discount percent, to 2 places (the flag is not used).</summary>
        public static decimal CalculateGross(object numCopies, object taxableAmount, object @value, bool @value2 = default)
        {
            return Math.Round(ToDecimal(numCopies) * ToDecimal(taxableAmount) * (1 - ToDecimal(@value) / 100), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The tax of the quantity at the price less the discount percent, at the rate of the tax code (Taxes.Rate), to 2
        /// places; with inclusive the price already holds the tax and the tax within it is given. 0 for an unknown code.
        /// </summary>
        public static decimal CalculateTax(string _TAX_INDEX, object @value, object columnValue, object @value2, string stockCode, string acctCode, bool @value3 = default)
        {
            decimal rate = ToDecimal(MainValue("SELECT [Rate] FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", DatabaseHandlers.CompanyCode, Text(_TAX_INDEX)));
            decimal gross = CalculateGross(@value, columnValue, @value2);
            decimal tax = @value3 ? gross - gross / (1 + rate / 100) : gross * rate / 100;
            return Math.Round(tax, 2, MidpointRounding.AwayFromZero);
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

        #region Document numbers (Next_References: the last number given of each ReferenceTypes, per company)

        /// <summary>
        /// The next number of the kind of document (1 for the first). With reserve the number is taken, so the next call
        /// gives the one after; without, it is only shown.
        /// </summary>
        public static long getNextReference(ReferenceTypes inv_No, bool @value)
        {
            string kind = inv_No.ToString();
            for (int attempt = 0; attempt < 20; attempt++)
            {
                DataTable t = MainRows("SELECT [LastNo] FROM [Next_References] WHERE [CompanyRecNo] = @p0 AND [RefType] = @p1", DatabaseHandlers.CompanyCode, kind);
                long last = t.Rows.Count == 0 ? 0 : ToLong(t.Rows[0][0]);
                if (!@value) { return last + 1; }
                int written = t.Rows.Count == 0
                    ? MainExecute("INSERT INTO [Next_References] ([CompanyRecNo], [RefType], [LastNo]) SELECT @p0, @p1, 1 FROM DUAL WHERE NOT EXISTS " +
                        "(SELECT 1 FROM [Next_References] WHERE [CompanyRecNo] = @p0 AND [RefType] = @p1)", DatabaseHandlers.CompanyCode, kind)
                    : MainExecute("UPDATE [Next_References] SET [LastNo] = @p2 WHERE [CompanyRecNo] = @p0 AND [RefType] = @p1 AND [LastNo] = @p3", DatabaseHandlers.CompanyCode, kind, last + 1, last);
                if (written > 0) { return last + 1; }
            }
            throw new InvalidOperationException("The next " + kind + " number could not be taken.");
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
        public static bool EmailDocuments(string[] refs, DocumentTypes cRNOTE, string strEmailAddress, string @value, string @value2)
        {
            string file = ExportDocuments(refs, cRNOTE, @value2 ?? "");
            if (string.IsNullOrWhiteSpace(file) || !File.Exists(file))
            {
                ErrorLogger.Prompt("Failed to build report file.");
                return false;
            }
            string body = getDocumentEmailBody(cRNOTE);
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
                using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(Text(m["Mail_Sender"]), Text(strEmailAddress), @value ?? "", string.IsNullOrWhiteSpace(body) ? "Please see attached file." : body))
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

        /// <summary>
        /// Fills a combo (a bar ComboBoxItem, an editor's combo or a plain ComboBox) with the items: the rows of a DataSet or
        /// DataTable (first column the value, second the text), Tupples or texts. With includeBlank a blank item comes first.
        /// </summary>
        public static void PopulateCombo(object getDashboardNames, object cboNames, bool @value = default, bool @value2 = default, bool @value3 = default)
        {
            List<Tupple> items = new List<Tupple>();
            DataTable t = getDashboardNames as DataTable ?? (getDashboardNames as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
            if (t != null)
            {
                foreach (DataRow r in t.Rows) { items.Add(new Tupple(Text(r[0]), Text(t.Columns.Count > 1 ? r[1] : r[0]))); }
            }
            else if (getDashboardNames is IEnumerable<Tupple>)
            {
                items.AddRange((IEnumerable<Tupple>)getDashboardNames);
            }
            else if (getDashboardNames is IEnumerable<string>)
            {
                // Plain texts stay texts, so the combo's items can be chosen by their text.
                List<string> texts = ((IEnumerable<string>)getDashboardNames).ToList();
                if (@value) { texts.Insert(0, ""); }
                if (cboNames is DevComponents.DotNetBar.ComboBoxItem) { ((DevComponents.DotNetBar.ComboBoxItem)cboNames).Items.Clear(); ((DevComponents.DotNetBar.ComboBoxItem)cboNames).Items.AddRange(texts.ToArray()); }
                else if (cboNames is ComboBox) { ((ComboBox)cboNames).Items.Clear(); ((ComboBox)cboNames).Items.AddRange(texts.ToArray()); }
                return;
            }
            if (@value) { items.Insert(0, new Tupple("", "")); }
            if (cboNames is DevComponents.DotNetBar.ComboBoxItem)
            {
                DevComponents.DotNetBar.ComboBoxItem bar = (DevComponents.DotNetBar.ComboBoxItem)cboNames;
                bar.Items.Clear();
                foreach (Tupple i in items) { bar.Items.Add(i); }
            }
            else if (cboNames is Infragistics.Win.UltraWinEditors.UltraComboEditor)
            {
                Infragistics.Win.UltraWinEditors.UltraComboEditor editor = (Infragistics.Win.UltraWinEditors.UltraComboEditor)cboNames;
                editor.Items.Clear();
                foreach (Tupple i in items) { editor.Items.Add(i.Key, i.Text); }
            }
            else if (cboNames is ComboBox)
            {
                ComboBox box = (ComboBox)cboNames;
                box.Items.Clear();
                foreach (Tupple i in items) { box.Items.Add(i); }
            }
        }

        #endregion
    }
}
