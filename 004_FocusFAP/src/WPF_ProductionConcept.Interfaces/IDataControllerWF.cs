using System;

namespace WPF_ProductionConcept.Interfaces
{
    /// <summary>What the stage selector asks of its host: the stage tree, moving to a stage and saving it.</summary>
    public interface IDataControllerWF
    {
        event EventHandler StageReLoadRequested;

        string CurrentStageId { get; }

        IStageData GetStageData(string fromStageId);

        IStageData GetStageData();

        string SelectStage(string fromStageId, string toStageId);

        bool SaveCurrentStage(string fromStageId, string toStageId);

        bool IsUserPasswordLevel(int userLevel);

        void Prompt(string message);
    }
}
