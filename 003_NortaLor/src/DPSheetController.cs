/*
 * Configures the Data Portability Sheet title and report file path, and filters the report to a
 * single dealer by exposing the base RecordCode as AccountCode.
 */
using Utilities;

namespace NortaLor
{
    public class DPSheetController : BaseSheetController
    {
        #region Constructors
        public DPSheetController()
        {
            ReportTitle = "Data Portability Sheet";
            ReportSourceName = SharedRoutines.SalesDocumentRoot + SharedRoutines.DPSheetReportFile;
        } 
        #endregion

        public string AccountCode 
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
            // Matches exactly one dealer; for AccountCode D7 this returns ({Dealers.Code} = 'D7').
            return "({Dealers.Code} = '" + this.AccountCode + "')";
        }
    }
}
