namespace NortaLor
{
    /// <summary>The two ways the marketing search is made: simple (one box) or complex (criteria).</summary>
    public enum Marketing_Search_Types
    {
        SIMPLE,
        COMPLEX
    }
}
