namespace Utilities
{
    /// <summary>The kinds of stage labels the screens pick from.</summary>
    public enum STAGE_LABELS
    {
        BOXING = 0,
        Courier = 1,
        COURIER_DOCS = 2,
        DEALER = 3,
        large = 4,
        small = 5
    }
}
