namespace Library
{
    /// <summary>A settings page of the preferences window: reset, save, modified state and the record it edits.</summary>
    public interface Uniformity
    {
        void Reset();
        bool SaveRecord();
        bool IsModified { get; }
        string AccountCode { get; set; }
        void Focus();
        /// <summary>Raised when the user changes an entry of the page.</summary>
        event System.EventHandler EntryModified;
    }
}
