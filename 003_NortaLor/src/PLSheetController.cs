/*
 * Configures the profit-and-loss-by-project report title and file path, and filters it to a single
 * project by exposing the base RecordCode as ProjectCode.
 */
using Utilities;

namespace NortaLor
{
    public class PLSheetController : BaseSheetController
    {
        #region Constructors
        public PLSheetController()
        {
            ReportTitle = "Profit and Loss By Project";
            ReportSourceName = SharedRoutines.SalesDocumentRoot + SharedRoutines.PLSheetReportFile;
        } 
        #endregion

        public string ProjectCode 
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
            // Matches exactly one project; for ProjectCode P12 this returns ({Project_Rec.Code} =
            // 'P12').
            return "({Project_Rec.Code} = '" + this.ProjectCode + "')";
        }
    }
}
