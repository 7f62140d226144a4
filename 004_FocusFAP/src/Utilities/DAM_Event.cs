using System;

namespace Utilities
{
    /// <summary>A digital-asset file or folder that was made, found or removed.</summary>
    public class DAM_Event : EventArgs
    {
        public DAM_Event()
        {
        }

        public DAM_Event(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; set; }

        public string FolderID { get; set; }

        public string FolderTitle { get; set; }

        public string ParentFolderID { get; set; }
    }
}
