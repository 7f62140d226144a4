namespace Utilities
{
    /// <summary>The sections of a production project, numbered in the order its screens list them.</summary>
    public enum ProductionSections
    {
        Profiles = 0,
        Blurbs = 1,
        Images = 2,
        Memos = 3,
        Documents = 4,
        Scheduling = 5,
        Product_Forms = 6,
        Progress_Tracking = 7
    }
}
