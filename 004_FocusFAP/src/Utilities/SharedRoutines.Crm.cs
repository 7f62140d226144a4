using System;
using System.Data;
using System.Drawing;
using System.IO;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the CRM and marketing screens read through the shared routines: the users' CRM and marketing rights, CRM
    /// company codes (miscellaneous codes), contact photos, the non-subscription account types, questionnaire numbers and
    /// the wizard texts of the CRM transition editor.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Rights

        public static bool CanUpdateCRMsetups { get { return LevelRight("CanUpdateCRMsetups"); } }

        public static bool CanDeleteCampaigns { get { return LevelRight("CanDeleteCampaigns"); } }

        public static bool CanViewProfitability { get { return LevelRight("CanViewProfitability"); } }

        #endregion

        #region Miscellaneous codes

        /// <summary>Whether the company has the miscellaneous code of the type.</summary>
        public static bool MiscCodeExists(object cboAcctCode, MiscCodeTypes contactCmp)
        {
            return MainRows("SELECT 1 FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 AND [Description] = @p2 LIMIT 1",
                Company, (int)contactCmp, Text(cboAcctCode)).Rows.Count > 0;
        }

        /// <summary>Adds a miscellaneous code of the type (code and title).</summary>
        public static bool InsertMiscCode(object contactCmp, string cboAcctCode, string caption)
        {
            return MainExecute("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, @p1, @p2, @p3)",
                Company, ToInteger(contactCmp), cboAcctCode ?? "", caption ?? "") > 0;
        }

        #endregion

        /// <summary>The image kept in a column of the row (null when there is none or it is not an image).</summary>
        public static Image BuildImageDataFile(DataRow dataRow, string @value)
        {
            byte[] bytes = dataRow != null && dataRow.Table.Columns.Contains(@value) ? dataRow[@value] as byte[] : null;
            if (bytes == null || bytes.Length == 0) return null;
            try
            {
                using (MemoryStream stream = new MemoryStream(bytes))
                {
                    return new Bitmap(Image.FromStream(stream));
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>The company's account types that are not for subscriptions (code, description).</summary>
        public static DataSet getAcctTypeRecords_NonSubscriptionsOnly()
        {
            return CompanyRows("SELECT [Code], [Description] FROM [AcctTypes] WHERE [CompanyRecNo] = @p0 AND NOT IFNULL([For_Subscribe], 0) ORDER BY [Code]");
        }

        /// <summary>The number the next questionnaire gets: one after the company's highest.</summary>
        public static int getNextQuestionnaireID()
        {
            return ToInteger(MainValue("SELECT IFNULL(MAX([Quest_Ref]), 0) FROM [Questionnaire] WHERE [CompanyRecNo] = @p0", Company)) + 1;
        }

        /// <summary>
        /// The text of a screen's message in the program's language ("Screen:Key"); the key itself when there is none.
        /// The texts are the CRM transition editor's wizard introductions.
        /// </summary>
        public static string LangSupport(string @value)
        {
            switch (@value)
            {
                case "FormEditor:WorkFlowTransitionWelcome6":
                    return "This wizard defines a condition: the criteria a record must meet for an action of a workflow transition to run on it.";
                case "FormEditor:WorkFlowTransitionWelcome7":
                    return "This wizard runs an action (e-mail or mail merge) on the records the gadget lists, now or as a scheduled job.";
                case "FormEditor:WorkFlowTransitionWelcome8":
                    return "This wizard defines an action a workflow transition runs on a record when it moves from one stage to the next.";
            }
            return @value;
        }
    }
}
