/*
 * Runs one production report query chosen by a string key and keeps the resulting DataSet for the
 * caller. The constructor stores the grid, key and filter. It also wires the private Production
 * helper's progress and completion events to handlers that re-raise them with this object as
 * sender. RunReport maps the key to a report type, calls the matching Production query with the
 * filter and stores what it returns. Callers subscribe to BuildProgressed and BuildEnded before
 * calling RunReport, then read ResultData once BuildEnded fires.
 */
using System;
using System.Data;

namespace NortaLor
{
    /// <summary>
    /// This class handles queries for various production report data
    /// </summary>
    public class ProductionReport
    {
        private Library.GridReport _grid;
        private string _reportCode;
        private string _reportFilter;
        
        /// <summary>
        /// Null until a RunReport call completes a query; a query that throws leaves it at its
        /// previous value, because the assignment never happens.
        /// </summary>
        private DataSet _dsResult;

        /// <summary>
        /// Created per instance, so the event subscriptions made in the constructor belong to this
        /// report alone.
        /// </summary>
        private Utilities.Production prod = new Utilities.Production();

        public ProductionReport(Library.GridReport gr,
                                    string nodeKey,
                                    string repFilter)
        {
            _grid = gr;
            _reportCode = nodeKey;
            _reportFilter = repFilter;

            // These subscriptions let the helper's progress and completion reach this class's
            // listeners through the handlers in the events region.
            prod.BuildProgressed += new EventHandler<EventClasses.ProgressEvent>(prod_BuildProgressed);
            prod.BuildEnded += new EventHandler(prod_BuildEnded);

            _grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(_grid_InitializeRow);
            
        }

        internal event EventHandler BuildEnded;
        private void _grid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {

        }

        internal static Utilities.ProductionReports getReportType(string code)
        {
            // Matching is exact and case-sensitive, so a key such as "Proposal" falls through to
            // the default branch.
            switch (code)
            {
                case "proposal":
                    return Utilities.ProductionReports.ProposalSchedule;
                    
                case "msmonitor":
                    return Utilities.ProductionReports.MSMonitor;
                    
                case "contractschedule":
                    return Utilities.ProductionReports.ContractSchedule;

                case "individualschedule":
                    return Utilities.ProductionReports.IndividualSchedule;

                case "costings":
                    return Utilities.ProductionReports.Costings;

                case "series_titles":
                    return Utilities.ProductionReports.SeriesPieSummary;

                case "main_subjects":
                    return Utilities.ProductionReports.SubjectPieSummary;

                case "stock_groups":
                    return Utilities.ProductionReports.StockPieSummary;

                case "pubschedule":
                    return Utilities.ProductionReports.PublicationSchedule;

                case "prodschedule":
                    return Utilities.ProductionReports.ProductionSchedule;
                    
                default:
                    // Unrecognised codes return -1 cast to the enum instead of throwing, so
                    // callers get a value outside the listed report names.
                    return (Utilities.ProductionReports)(-1);
            }
        }

        #region members

        internal Library.GridReport DataGrid 
        {
            get { return _grid; }
        }

        internal string NodeKey
        {
            get { return _reportCode; } 
        }
        
        internal DataSet ResultData
        {
            get { return _dsResult; }
        }

        #endregion

        #region events

        /// <summary>
        /// Passes progress of the report build on to listeners
        /// </summary>
        private void prod_BuildProgressed(object sender, EventClasses.ProgressEvent e)
        {

            // The null check skips raising when nothing has subscribed, which would otherwise
            // throw a NullReferenceException.
            if (BuildProgressed != null)
                BuildProgressed(this, e);
        }

        /// <summary>
        /// Passes completion of the report build on to listeners
        /// </summary>
        private void prod_BuildEnded(object sender, EventArgs e)
        {

            // Listeners receive this report as sender and an empty argument, not the helper's
            // original sender and arguments.
            if (BuildEnded != null)
                BuildEnded(this, EventArgs.Empty);
        }

        #endregion

        internal event EventHandler<EventClasses.ProgressEvent> BuildProgressed;

        /// <summary>
        /// Fetches the data for the report code and always raises BuildEnded afterwards, whether
        /// the fetch succeeded, threw (the error is logged and shown), or the code was unrecognised.
        /// </summary>
        internal void RunReport()
        {
            try
            {
                // For example, the key "series_titles" becomes SeriesPieSummary, which the switch
                // below sends to getCategoryStatistics.
                Utilities.ProductionReports reportType = getReportType(_reportCode);

                switch (reportType)
                {
                    case Utilities.ProductionReports.ProposalSchedule:
                        _dsResult = prod.getProposalSchedule(_reportFilter);
                        break;

                    case Utilities.ProductionReports.MSMonitor:
                        _dsResult = prod.getMS_Monitor(_reportFilter);
                        break;
                        
                    case Utilities.ProductionReports.ContractSchedule:
                        _dsResult = prod.getContractSchedule(_reportFilter);
                        break;

                    case Utilities.ProductionReports.IndividualSchedule:
                        _dsResult = prod.getIndividualSchedule(_reportFilter);
                        break;

                    case Utilities.ProductionReports.Costings:
                        _dsResult = prod.getCostingsReport(_reportFilter);
                        break;

                    // The three pie summaries share one query that takes the report type instead
                    // of the filter, so _reportFilter plays no part in them.
                    case Utilities.ProductionReports.SeriesPieSummary:
                    case Utilities.ProductionReports.SubjectPieSummary:
                    case Utilities.ProductionReports.StockPieSummary:
                        _dsResult = prod.getCategoryStatistics(reportType);
                        break;

                    case Utilities.ProductionReports.ProductionSchedule:
                        _dsResult = prod.getProductionSchedule(_reportFilter);
                        break;

                    case Utilities.ProductionReports.PublicationSchedule:
                        _dsResult = prod.getPublicationSchedule(_reportFilter);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared error routine rather than being rethrown, so execution
                // continues to the BuildEnded notification below.
                Commons.CommonRoutines.HandleError(ex);
            }

            // Listeners reading ResultData at this point may get null if no query has succeeded
            // yet.
            if (BuildEnded != null)
                BuildEnded(this, EventArgs.Empty);
        }
    }
}
