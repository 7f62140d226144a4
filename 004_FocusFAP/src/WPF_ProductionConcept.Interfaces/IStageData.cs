namespace WPF_ProductionConcept.Interfaces
{
    /// <summary>One stage of a production workflow, with its next stage (Child) and alternative (Sibbling).</summary>
    public interface IStageData
    {
        string Code { get; set; }

        string Title { get; set; }

        bool IsClickable { get; set; }

        IStageData Child { get; set; }

        IStageData Sibbling { get; set; }

        bool IsExecuted { get; }

        string UserLevel { get; set; }

        bool ExecuteIfPreviousStageDone { get; set; }
    }
}
