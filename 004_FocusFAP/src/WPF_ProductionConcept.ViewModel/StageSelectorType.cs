namespace WPF_ProductionConcept.ViewModel
{
    /// <summary>Where the stage selector starts: the workflow's starter stage, or the stage the project is at.</summary>
    public enum StageSelectorType
    {
        FromStarterStage = 0,
        FromCurrentStage = 1
    }
}
