namespace Focus.FAP.Utilities.Models
{
    /// <summary>How bulk e-mail goes out: BulkSize messages every BulkInterval minutes (company preferences).</summary>
    public class BulkEmailOptions
    {
        public int BulkSize { get; set; }

        public int BulkInterval { get; set; }
    }
}
