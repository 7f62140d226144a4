using System;
using System.Data;
using System.Drawing;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public static partial class SharedRoutines
    {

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
        public static Image ResizeImage(Image img, int width, int height)
        {
            if (img == null) return null;
            var result = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, result.Width, result.Height);
            }
            return result;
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

        public static bool IsLoggedOn { get; set; }

        /// <summary>The payment due date under the account's terms: the given months, then the given days, after the transaction date.</summary>
        public static DateTime getDueDate(DateTime transactionDate, int days, int months)
        {
            return transactionDate.AddMonths(months).AddDays(days);
        }

    }
}
