using System.Data;

namespace NortaLor.Interfaces
{
    /// <summary>
    /// The production tracker as the workflow stage controller sees it: the title being tracked
    /// and the stages of its workflow.
    /// </summary>
    public interface ITrackerHost
    {
        /// <summary>The stock code of the title being tracked.</summary>
        string StockCode { get; }

        /// <summary>How stages are chosen; 0 or less starts from the workflow's starter stage.</summary>
        int StageSelectorType { get; }

        string getStarterStageId();

        bool IsStarterStage(string stageId);

        string getStageTitle(string stageId);

        DataSet getPreviousWorkStage(string stageId, string projectCode);

        DataSet getNextWorkStages(string currStage, bool? nextStagesOnly, string projectCode);

        bool StageIdExists(string toStageId);

        /// <summary>Moves the title from one stage to another; returns the stage now current.</summary>
        string SetCurrentStageWF(string fromStageId, string toStageId);

        bool HandleWorkflowSave(string fromStageId, string toStageId);
    }
}
