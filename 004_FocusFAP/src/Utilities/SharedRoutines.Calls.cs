using System;
using System.Data;
using System.Drawing;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public static partial class SharedRoutines
    {
        public static object AISheetReportFile { get { throw new NotImplementedException("AISheetController"); } }

        public static bool AvoidBibliographyCopy { get { throw new NotImplementedException("Stock_Blurbs"); } }

        public static decimal CalculateDiscAmount(object quantity, object unitPrice, object discountRate)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public static decimal CalculateGross(object numCopies, object taxableAmount, object @value, bool @value2 = default)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public static decimal CalculateNET(string taxCode, object quantity, object unitPrice, object discountRate, string stockCode, string accountCode, bool @value)
        {
            throw new NotImplementedException("SOP_ReturnsSEL");
        }

        public static decimal CalculateTax(string _TAX_INDEX, object @value, object columnValue, object @value2, string stockCode, string acctCode, bool @value3 = default)
        {
            throw new NotImplementedException("LedgerPosting_Multi");
        }

        public static bool CanCreateCreditNoteOrders { get { throw new NotImplementedException("SOP_Maintenance"); } }

        public static bool CanCreateSalesOrders { get { throw new NotImplementedException("SOP_Maintenance"); } }

        public static bool CanOnlyViewCustomer { get { throw new NotImplementedException("Dealers"); } }

        public static bool CanOnlyViewStock { get { throw new NotImplementedException("Stock.General"); } }

        public static bool CanOnlyViewSupplier { get { throw new NotImplementedException("Dealers"); } }

        public static bool CanOverrideAcctOnStop { get { throw new NotImplementedException("LedgerPanel"); } }

        public static bool CanSetDealersOnStop { get { throw new NotImplementedException("Dealers_AcctHolder"); } }

        public static bool CanSetStockOnStop { get { throw new NotImplementedException("Stock.General"); } }

        public static bool CanUpdateRoyaltyRates { get { throw new NotImplementedException("Royalty"); } }

        public static decimal ConvertCurrencyTo_Forex(object poAmount, object vendorAc)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public static decimal ConvertCurrencyTo_Local(object allocAmount, object fxRate)
        {
            throw new NotImplementedException("Stock_Supplier");
        }

        public static object DPSheetReportFile { get { throw new NotImplementedException("DPSheetController"); } }

        public static string DefaultCurrency { get { throw new NotImplementedException("LedgerPosting_Multi"); } }

        public static string DefaultEpubType { get { throw new NotImplementedException("Product_Forms_Create"); } }

        public static string DefaultFileExtension { get { throw new NotImplementedException("DataManager"); } }

        public static bool DisableStockEntries { get { throw new NotImplementedException("Stock.General"); } }

        public static void DisplayMemo(object dataRow, object dataRow2, object dataRow3, object dataRow4 = default)
        {
            throw new NotImplementedException("Dealers");
        }

        public static void DrawRoundedRectangle(object graphics, object black, double @value, double @value2, object width, object height, double @value3)
        {
            throw new NotImplementedException("SOP_Preview");
        }

        public static object EmailDocuments(object refs, DocumentTypes cRNOTE, object strEmailAddress, string @value, string @value2)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public static DataSet ExplodeValues(string srcTable, string @value, string selCode = default, string @value2 = default, object epTerr = default)
        {
            throw new NotImplementedException("LookupFieldsSetter");
        }

        public static string ExportDocuments(object purchOrder, object proformaInvoice, string @value)
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public static bool FilePermitted(object i)
        {
            throw new NotImplementedException("ReportViewer_Crystal_Browser");
        }

        public static void FillRoundedRectangle(object graphics, object backKolor, double @value, double @value2, object width, object height, double @value3)
        {
            throw new NotImplementedException("SOP_Preview");
        }

        public static bool IsAnyCritical()
        {
            throw new NotImplementedException("SOP_Utility");
        }

        /// <summary>Module check (see FAP_Registry): no module is available.</summary>
        public static bool IsAvailableFAPModule(FAP_Modules module)
        {
            return new FAP_Registry().IsAvailableFAPModule((int)module, "FAP");
        }

        public static bool IsInSession_Any()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public static bool IsReviewStorageRestricted { get { throw new NotImplementedException("Stock_ReviewStorage"); } }

        public static object LabelSheetReportFile { get { throw new NotImplementedException("InvLabelSheetController"); } }

        public static object PLSheetReportFile { get { throw new NotImplementedException("PLSheetController"); } }


        public static void PopulateView(object dt, object lvStmts, string @value = default, bool @value2 = default, string @value3 = default)
        {
            throw new NotImplementedException("CashBook_Main");
        }

        public static void PrintDocuments(object purchOrder, object proformaInvoice, object printerSetting)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        /// <summary>The version of the running program's assembly.</summary>
        public static string ProductVersion_Actual
        {
            get { return (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(SharedRoutines).Assembly).GetName().Version.ToString(); }
        }

        public static double RenameFiles(object files, string @value)
        {
            throw new NotImplementedException("ConsignImport");
        }

        /// <summary>A copy of the image drawn at width x height (null for no image).</summary>
        public static Image ResizeImage(Image img, int @value, int @value2)
        {
            if (img == null) return null;
            var result = new Bitmap(Math.Max(1, @value), Math.Max(1, @value2));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, result.Width, result.Height);
            }
            return result;
        }

        public static string RestrictLocation { get { throw new NotImplementedException("Stock_AutoInsert"); } }

        public static bool RunDataUtility(object type, object notifier, string[] param)
        {
            throw new NotImplementedException("DataUtility");
        }

        public static void SendFileToFTPsite(object fileName, object fTP_Address, object fTP_Folder, object fTP_User, object fTP_Password, bool @value)
        {
            throw new NotImplementedException("DigitalAsset_Functions");
        }

        public static string StripFolderName(object pdfFile)
        {
            throw new NotImplementedException("Stock_ELibrary_Manage_Unit");
        }


        public static bool ValidateNumber(object dgStockTake, string columnIndex, bool @value)
        {
            throw new NotImplementedException("StockTaking");
        }

        public static bool ValidatePercent(object dgCommRate, string columnIndex)
        {
            throw new NotImplementedException("Dealers_Commission");
        }

        public static DataSet getAcctCategoryList()
        {
            throw new NotImplementedException("Dealers");
        }

        public static DataSet getAgeingGroups()
        {
            throw new NotImplementedException("ScheduledContents");
        }

        public static string getAlphaCode(double i)
        {
            throw new NotImplementedException("DataManager_Fields");
        }

        public static DataSet getCalendarUnits()
        {
            throw new NotImplementedException("ScheduledContents");
        }







        public static DataSet getDirectionKinds()
        {
            throw new NotImplementedException("ScheduledContents");
        }



        public static string getForexBankCode(string dr)
        {
            throw new NotImplementedException("SOP_Order_Payment");
        }

        public static double getForexRate(string fxCode)
        {
            throw new NotImplementedException("ContraPosting");
        }

        public static string getForexSymbol(object acctCode)
        {
            throw new NotImplementedException("PaymentShortcut");
        }

        public static DataSet getInvoicingGroups()
        {
            throw new NotImplementedException("ScheduledContents");
        }



        public static object getMonitorLogDetails(string _logTable, string _logAcct, object _logGroup, object dateValue, object rowKey)
        {
            throw new NotImplementedException("TableMonitor");
        }

        public static object getMonitorLogGroups(string _logTable, string _logAcct, object _logGroup, object dateValue)
        {
            throw new NotImplementedException("TableMonitor");
        }

        public static string getNextDTFfileName(bool @value)
        {
            throw new NotImplementedException("ImportExport_Editor");
        }

        public static long getNextReference(ReferenceTypes inv_No, bool @value)
        {
            throw new NotImplementedException("ContraPosting");
        }

        public static DataSet getOrderStatusTypes()
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public static DataSet getOrderTypes()
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public static DataSet getOriginalOrderTypes()
        {
            throw new NotImplementedException("ScheduledContents");
        }

        public static DataSet getPasswordLevels()
        {
            throw new NotImplementedException("PROD_StageEditor");
        }

        public static System.Drawing.Printing.PrinterSettings getPrinterSetting(object _setting)
        {
            throw new NotImplementedException("Royalty");
        }

        public static DataSet getReportFileTypes()
        {
            throw new NotImplementedException("ScheduledContents");
        }

        public static DataSet getSOPPaperTypes()
        {
            throw new NotImplementedException("ScheduledContents");
        }

        public static DataSet getSOPReleaseTypes()
        {
            throw new NotImplementedException("ScheduledContents");
        }





        public static int getUserLevel(string uSERID)
        {
            throw new NotImplementedException("ProductionStageUnit");
        }

        public static DataSet getXmlEncodingStyles()
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public static string getZeroRatedTax()
        {
            throw new NotImplementedException("ConsignImport");
        }



        /// <summary>The current company's bulk e-mail settings (OtherPrefers Mail_BulkSize, Mail_BulkInterval; 0 when unset).</summary>
        public static Focus.FAP.Utilities.Models.BulkEmailOptions GetBulkEmailOptions()
        {
            var db = new Database.DatabaseHandlers();
            string where = string.Format("CompanyRecNo = {0}", Database.DatabaseHandlers.CompanyCode);
            return new Focus.FAP.Utilities.Models.BulkEmailOptions
            {
                BulkSize = ToInteger(db.GetValue("OtherPrefers", "Mail_BulkSize", where)),
                BulkInterval = ToInteger(db.GetValue("OtherPrefers", "Mail_BulkInterval", where))
            };
        }

        public static double GetInstallmentRate(string installmentCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public static bool IsLoggedOn { get; set; }

        public static bool READ_ERROR_LOGS { get { throw new NotImplementedException("EWI_Options"); } }

        public static bool UseSaleTypeInvoices { get { throw new NotImplementedException("SharedDialogs"); } }

        public static DataSet getAnalysis()
        {
            throw new NotImplementedException("ReportViewer_System");
        }

        public static string getDocSaleType(object ordNo)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public static DataSet getFinancialYearNames()
        {
            throw new NotImplementedException("ReportViewer_System");
        }

        public static string getLocationAddress(object cboLocn)
        {
            throw new NotImplementedException("POP_Order");
        }

        public static string getSaleTypeReportFile(object docNos, object invoice)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public static string getSalesReps_Address(string agentCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public static bool CanAutomateEcommerce { get { throw new NotImplementedException("eCommerce"); } }

        public static bool UpdateCurrencyRate(string cboCurrency, object txtFXRateNew)
        {
            throw new NotImplementedException("Payment");
        }

        public static bool UsePostageByArea { get { throw new NotImplementedException("SOP_Order"); } }

        public static object getTaxRate(object i)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public static object getTaxTitle(object i)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public static bool CanUpdateProdWorkflow { get { throw new NotImplementedException("ProductionsNEW"); } }

        public static bool CanUseProductionProposal { get { throw new NotImplementedException("ProductionsNEW"); } }

        public static bool CanUseProductionTemplate { get { throw new NotImplementedException("ProductionsNEW"); } }

        public static bool CanUseProductionVendors { get { throw new NotImplementedException("ProductionsNEW"); } }

        public static string ConvertToHTML(DataSet ds, string @value)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public static bool DeleteRecentCode(string @value, string dr)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public static bool IsProductionWIPRestricted { get { throw new NotImplementedException("ProductionsNEW"); } }

        public static bool IsXeroAdministrator { get { throw new NotImplementedException("DBXeroUtility"); } }

        public static void SaveUserAccount(string s)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public static bool TaxCodeExists(string taxCode)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        /// <summary>The payment due date under the account's terms: the given months, then the given days, after the transaction date.</summary>
        public static DateTime getDueDate(DateTime transactionDate, int days, int months)
        {
            return transactionDate.AddMonths(months).AddDays(days);
        }

        public static string getUserAccount()
        {
            throw new NotImplementedException("ProductionsNEW");
        }
    }
}
