using System;
using System.IO;

namespace Utilities
{
    /// <summary>The content handler of assets kept as plain files in a disk folder (no database or server involved).</summary>
    public class DAM_I_Offline : IDAM_ContentHandler
    {
        public bool IsImageFile(string fileName)
        {
            return DAM_Controller.IsImageFile(Path.GetExtension(fileName ?? ""));
        }
    }
}
