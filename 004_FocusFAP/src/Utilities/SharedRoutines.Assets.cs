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
        public static void SendFileToFTPsite(string fileName, string ftpAddress, string ftpFolder, string ftpUser, string ftpPassword, bool @value)
        {
            try
            {
                string host = (ftpAddress ?? "").Trim();
                if (!host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase)) { host = "ftp://" + host; }
                string folder = (ftpFolder ?? "").Trim().Trim('/');
                Uri target = new Uri(host.TrimEnd('/') + "/" + (folder.Length > 0 ? folder + "/" : "") + Path.GetFileName(fileName));
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(ftpUser ?? "", ftpPassword ?? "");
                    client.UploadFile(target, WebRequestMethods.Ftp.UploadFile, fileName);
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                if (@value) { ErrorLogger.Prompt(string.Format("The file {0} could not be sent to {1}: {2}", Path.GetFileName(fileName), ftpAddress, ex.Message)); }
            }
        }
    }
}
