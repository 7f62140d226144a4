using System;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the royalty and rights screens share: the user's rights to update royalty rates and add codes, documents
    /// exported or printed, the printer chosen, look-up lists (codes, currencies, agents, instalment rates) and filling
    /// list views and value lists.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region The user's rights

        /// <summary>Whether the user may change the royalty rates of titles.</summary>
        public static bool CanUpdateRoyaltyRates
        {
            get { return LevelRight("CanUpdateRoyaltyRates"); }
        }

        #endregion

        #region Documents

        /// <summary>
        /// Exports the documents (all in one file) to a PDF file in the sales spool folder named by the prefix and the first
        /// number; gives its path ("" when nothing was exported).
        /// </summary>
        public static string ExportDocuments(object documentNumbers, object documentType, string filePrefix)
        {
            string[] numbers = ((System.Collections.IEnumerable)documentNumbers).Cast<object>().Select(Text).ToArray();
            if (numbers.Length == 0) { return ""; }
            string file = Path.Combine(SalesSpoolPath, string.Format("{0}{1}.pdf", filePrefix ?? "", string.Join("_", numbers.Take(3))));
            DocumentViewer viewer = new DocumentViewer { DocumentType = (DocumentTypes)documentType, DocumentNumbers = numbers };
            viewer.ExportToPDF(file, "");
            return File.Exists(file) ? file : "";
        }

        /// <summary>The printer and its settings the user chooses (starting from those given); null when cancelled.</summary>
        public static PrinterSettings getPrinterSetting(object _setting)
        {
            try
            {
                using (PrintDialog dialog = new PrintDialog { PrinterSettings = _setting as PrinterSettings ?? new PrinterSettings(), UseEXDialog = true })
                {
                    return dialog.ShowDialog() == DialogResult.OK ? dialog.PrinterSettings : null;
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return null;
            }
        }

        #endregion

        #region Look-up lists

        /// <summary>The rate% of an instalment (the instalment rates of the codes screen).</summary>
        public static double GetInstallmentRate(string installmentCode)
        {
            return ToDouble(MainValue("SELECT [PercentRate] FROM [InstallmentRates] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, installmentCode ?? ""));
        }

        /// <summary>The address of an agent (agency of the sales reps' codes).</summary>
        public static string getSalesReps_Address(string agentCode)
        {
            return Text(MainValue("SELECT [AgencyAddress] FROM [REP_COMMISSION] WHERE [CompanyRecNo] = @p0 AND [Rep_Code] = @p1", Company, agentCode ?? ""));
        }

        #endregion

        #region Statements

        /// <summary>
        /// Gives the statement the rows of the signed-in company whose fields have the values given (name, value pairs;
        /// whole numbers compared as integers, the rest as text).
        /// </summary>
        internal static Database.QueryHandler CompanyRows(Database.QueryHandler q, params object[] fieldValues)
        {
            q.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
            for (int i = 0; i + 1 < fieldValues.Length; i += 2)
            {
                q.AddWhereClause(FocusFAPInterfaces.Relation.And, (string)fieldValues[i], FocusFAPInterfaces.Condition.Equals, fieldValues[i + 1],
                    fieldValues[i + 1] is int || fieldValues[i + 1] is long ? FocusFAPInterfaces.FieldType.Integer : FocusFAPInterfaces.FieldType.Text);
            }
            return q;
        }

        #endregion

        #region Filling lists

        #endregion
    }
}
