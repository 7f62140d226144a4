using System;
using EventClasses;

namespace Library
{
    /// <summary>
    /// A screen that the main window's record toolbar drives: new, save, refresh, delete, first/previous/next/last,
    /// and print, preview, PDF, Excel, CSV and share of its data list. The *Enabled flags say which buttons to enable.
    /// </summary>
    public interface RecordBrowser
    {
        void NewRecord();
        void SaveRecord();
        void ReLoadRecord();
        void DeleteRecord();
        void FirstRecord();
        void PreviousRecord();
        void NextRecord();
        void LastRecord();
        void Print_DataList();
        void Preview_DataList();
        void PDF_DataList();
        void Excel_DataList();
        void CSV_DataList();
        /// <summary>Shares the data list (e-mails it as a PDF).</summary>
        void Share_DataList();
        bool SavingEnabled { get; }
        bool RefreshingEnabled { get; }
        bool DeletionEnabled { get; }
        bool CreatingEnabled { get; }
        bool BrowsingEnabled { get; }
        bool ContainsDataList { get; }
        bool PrintingEnabled { get; }
        bool PreviewEnabled { get; }
        /// <summary>The code of the record the screen shows.</summary>
        string AccountCode { get; set; }
        /// <summary>Raised when the screen opens a record (Key: its code).</summary>
        event EventHandler<Tupple> AccountAccessed;
        /// <summary>Raised when a value of the record changes (the main window enables Save).</summary>
        event EventHandler PropertyValueChanged;
    }
}
