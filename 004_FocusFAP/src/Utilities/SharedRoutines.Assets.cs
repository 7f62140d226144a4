using System;
using System.IO;
using System.Net;
using Commons;

namespace Utilities
{
    /// <summary>Sending digital assets out: a file to an FTP site.</summary>
    public static partial class SharedRoutines
    {
        /// <summary>
        /// Uploads the file into the folder of the FTP site (ftp:// added to an address without it) as the user given;
        /// a failure is shown to the user when <paramref name="value"/>, else only logged.
        /// </summary>
        public static void SendFileToFTPsite(string fileName, string fTP_Address, string fTP_Folder, string fTP_User, string fTP_Password, bool @value)
        {
            try
            {
                string host = (fTP_Address ?? "").Trim();
                if (!host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase)) { host = "ftp://" + host; }
                string folder = (fTP_Folder ?? "").Trim().Trim('/');
                Uri target = new Uri(host.TrimEnd('/') + "/" + (folder.Length > 0 ? folder + "/" : "") + Path.GetFileName(fileName));
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(fTP_User ?? "", fTP_Password ?? "");
                    client.UploadFile(target, WebRequestMethods.Ftp.UploadFile, fileName);
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                if (@value) { ErrorLogger.Prompt(string.Format("The file {0} could not be sent to {1}: {2}", Path.GetFileName(fileName), fTP_Address, ex.Message)); }
            }
        }
    }
}
