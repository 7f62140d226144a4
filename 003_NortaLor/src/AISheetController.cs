/*
 * Configures the AI Sheet report title and file path, and filters the report to a single stock
 * record by exposing the base RecordCode as StockCode.
 */
using Utilities;

namespace NortaLor
{
    public class AISheetController : BaseSheetController
    {
        #region Constructors
        public AISheetController()
        {
            ReportTitle = "AI Sheet";
            ReportSourceName = SharedRoutines.SalesDocumentRoot + SharedRoutines.AISheetReportFile;
        } 
        #endregion

        public string StockCode 
        {
            get { return this.RecordCode; }
            set { this.RecordCode = value; }
        }

        /// <summary>
        /// Gets the formula that constitutes the report filter
        /// </summary>
        /// <returns></returns>
        protected override string GetReportFormula()
        {
            // Matches exactly one stock code; for StockCode A1 this returns ({Stock_Rec.Code} =
            // 'A1').
            return "({Stock_Rec.Code} = '" + this.StockCode + "')";
        }
    }
}
