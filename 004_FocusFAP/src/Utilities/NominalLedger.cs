/*
 * Holds the nominal-ledger routines' database handler, the parent and record the screens set, and
 * the release and save events. PostingMode is read fresh from the company record on each access,
 * so a change to the company's setting shows at once.
 */
using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The NominalLedger routines the screens call.</summary>
    public partial class NominalLedger
    {
        public NominalLedger()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string ParentID { get; set; }

        public object ParentType { get; set; }

        /// <summary>How the company posts to the nominal ledger (OpnCompany.PostingMode; "Real-time" when not set).</summary>
        public object PostingMode
        {
            get
            {
                // A missing row, null or blank value all end as "" through Convert and ??, and so
                // give Real-time; any other value comes back trimmed.
                string mode = Convert.ToString(SharedRoutines.MainValue("SELECT [PostingMode] FROM [OpnCompany] WHERE [CompanyCode] = @p0", Database.DatabaseHandlers.CompanyCode)) ?? "";
                return mode.Trim() == "" ? "Real-time" : mode.Trim();
            }
        }

        public string RecordID { get; set; }

        public event EventHandler RecordSaved;
        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
    }
}

