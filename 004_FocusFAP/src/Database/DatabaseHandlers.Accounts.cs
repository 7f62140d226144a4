using System;
using System.Data;
using System.IO;
using Utilities;

namespace Database
{
    public partial class DatabaseHandlers
    {
        /// <summary>
        /// Writes the document stored for a sales invoice's tracking stage (Sales_Trans_Tracking: its file name and bytes
        /// fields) to a file of that name in the temporary folder; gives its path ("" when none is stored).
        /// </summary>
        public string BuildTrackingFile(string transactionID, string fileNameField, string fileContentField)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [" + fileNameField + "], [" + fileContentField + "] FROM [Sales_Trans_Tracking] WHERE [Transaction_ID] = @p0 AND [CompanyRecNo] = @p1",
                transactionID ?? "", CompanyCode);
            if (t.Rows.Count == 0 || !(t.Rows[0][1] is byte[])) { return ""; }
            string name = Convert.ToString(t.Rows[0][0]).Trim();
            string file = Path.Combine(Path.GetTempPath(), string.Concat((name == "" ? transactionID : name).Split(Path.GetInvalidFileNameChars())));
            File.WriteAllBytes(file, (byte[])t.Rows[0][1]);
            return file;
        }
    }
}
