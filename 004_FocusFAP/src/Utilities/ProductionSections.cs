namespace Utilities
{
    /// <summary>The kinds of productionsections the screens pick from.</summary>
    public enum ProductionSections
    {
        Blurbs = 0,
        Documents = 1,
        Images = 2,
        Memos = 3,
        Product_Forms = 4,
        Profiles = 5,
        Progress_Tracking = 6,
        Scheduling = 7
    }
}
