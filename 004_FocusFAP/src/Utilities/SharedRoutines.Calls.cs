using System;
using System.Data;
using System.Drawing;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public static partial class SharedRoutines
    {

        public static decimal CalculateDiscAmount(object quantity, object unitPrice, object discountRate)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public static bool CanCreateCreditNoteOrders { get { throw new NotImplementedException("SOP_Maintenance"); } }

        public static bool CanCreateSalesOrders { get { throw new NotImplementedException("SOP_Maintenance"); } }

        public static bool CanDeleteCampaigns { get { throw new NotImplementedException("Marketing"); } }

        public static bool CanViewProfitability { get { throw new NotImplementedException("Marketing"); } }

        public static void DrawRoundedRectangle(object graphics, object black, double @value, double @value2, object width, object height, double @value3)
        {
            throw new NotImplementedException("SOP_Preview");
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

        /// <summary>The version of the running program's assembly.</summary>
        public static string ProductVersion_Actual
        {
            get { return (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(SharedRoutines).Assembly).GetName().Version.ToString(); }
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


        public static object UpdateUserEmail(string rowIndex, string columnValue)
        {
            throw new NotImplementedException("ToDoTools");
        }







        public static int getNextQuestionnaireID()
        {
            throw new NotImplementedException("Questionnaire");
        }

        public static DataSet getOrderStatusTypes()
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public static DataSet getOrderTypes()
        {
            throw new NotImplementedException("SOP_Maintenance");
        }




        public static DataSet getXmlEncodingStyles()
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public static Image BuildImageDataFile(DataRow dataRow, string @value)
        {
            throw new NotImplementedException("CRM_Contact");
        }



        public static bool CanUpdateCRMsetups { get { throw new NotImplementedException("CRM_MainControl"); } }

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

        public static bool InsertMiscCode(object contactCmp, string cboAcctCode, string caption)
        {
            throw new NotImplementedException("CRM_Contact");
        }

        public static bool IsLoggedOn { get; set; }

        public static string LangSupport(string @value)
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public static MailMerge MailMergeLetters(string constFileName, DataSet constDataSet, string constSQLText, MailDataSourceTypes mode, object constMailDest, string constSubject, string constToEmail, object constEmailFormat, object constBatch, object constPause, string constPrinter, object constNotifier, string constMarket, bool redirectMail, string unsubscribeEmail = default, object attachments = default, object mergedFilePrefix = default)
        {
            throw new NotImplementedException("MailMerger");
        }

        public static bool MiscCodeExists(object cboAcctCode, MiscCodeTypes contactCmp)
        {
            throw new NotImplementedException("CRM_Contact");
        }

        public static void PopulateFields(object cboEmail, string @value)
        {
            throw new NotImplementedException("MailMerger");
        }

        public static bool READ_ERROR_LOGS { get { throw new NotImplementedException("EWI_Options"); } }

        public static bool UseSaleTypeInvoices { get { throw new NotImplementedException("SharedDialogs"); } }

        public static DataSet getAcctTypeRecords_NonSubscriptionsOnly()
        {
            throw new NotImplementedException("CRM_TransitionEditor");
        }

        public static string getDocSaleType(object ordNo)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public static string getSaleTypeReportFile(object docNos, object invoice)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public static string getUserEmailSignature(string uSERID)
        {
            throw new NotImplementedException("frmEmailEditor");
        }

        public static bool CanAutomateEcommerce { get { throw new NotImplementedException("eCommerce"); } }

        public static bool UsePostageByArea { get { throw new NotImplementedException("SOP_Order"); } }

        public static object getTaxRate(object i)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public static object getTaxTitle(object i)
        {
            throw new NotImplementedException("SOP_Order");
        }

        /// <summary>The payment due date under the account's terms: the given months, then the given days, after the transaction date.</summary>
        public static DateTime getDueDate(DateTime transactionDate, int days, int months)
        {
            return transactionDate.AddMonths(months).AddDays(days);
        }

    }
}
