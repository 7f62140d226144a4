using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The FTP sites of ONIX recipients, EDI partners and the web shop: an address ("host", "host:port" or
    /// "ftp://host:port"), a folder on it and a sign-in. Files are listed, sent, fetched and deleted in that folder.
    /// </summary>
    public static class FtpLibrary
    {
        /// <summary>Whether the FTP site can be signed in to and its folder listed.</summary>
        public static bool TestConnection(object ftpUser, object ftpPwd, object ftpURL, object ftpFolder)
        {
            try
            {
                List(Convert.ToString(ftpURL), Convert.ToString(ftpFolder), Convert.ToString(ftpUser), Convert.ToString(ftpPwd));
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return false;
            }
        }

        /// <summary>The location of a file (or, with no name, of the folder) on the site.</summary>
        internal static Uri Location(string address, string folder, string fileName)
        {
            string host = (address ?? "").Trim();
            if (host.Length == 0) { throw new InvalidOperationException("No FTP address is given."); }
            if (!host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase)) { host = "ftp://" + host; }
            string path = (folder ?? "").Trim().Trim('/');
            return new Uri(host.TrimEnd('/') + "/" + (path.Length > 0 ? path + "/" : "") + (fileName ?? ""));
        }

        private static FtpWebRequest Request(Uri location, string method, string user, string password)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(location);
            request.Method = method;
            request.Credentials = new NetworkCredential(string.IsNullOrEmpty(user) ? "anonymous" : user, password ?? "");
            request.UsePassive = true;
            request.KeepAlive = false;
            request.Timeout = 30000;
            return request;
        }

        /// <summary>The names of the files in the folder.</summary>
        internal static List<string> List(string address, string folder, string user, string password)
        {
            List<string> names = new List<string>();
            using (FtpWebResponse response = (FtpWebResponse)Request(Location(address, folder, ""), WebRequestMethods.Ftp.ListDirectory, user, password).GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string name = Path.GetFileName(line.Trim().TrimEnd('/'));
                    if (name.Length > 0) { names.Add(name); }
                }
            }
            return names;
        }

        /// <summary>Sends the local file into the folder under its own name; the location it went to.</summary>
        internal static string Upload(string address, string folder, string user, string password, string localFile)
        {
            Uri location = Location(address, folder, Path.GetFileName(localFile));
            FtpWebRequest request = Request(location, WebRequestMethods.Ftp.UploadFile, user, password);
            byte[] bytes = File.ReadAllBytes(localFile);
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            using (request.GetResponse()) { }
            return location.GetLeftPart(UriPartial.Path);
        }

        /// <summary>Fetches the file of the folder into the local file.</summary>
        internal static void Download(string address, string folder, string user, string password, string fileName, string localFile)
        {
            using (FtpWebResponse response = (FtpWebResponse)Request(Location(address, folder, fileName), WebRequestMethods.Ftp.DownloadFile, user, password).GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream file = File.Create(localFile))
            {
                stream.CopyTo(file);
            }
        }

        /// <summary>Deletes the file of the folder.</summary>
        internal static void Delete(string address, string folder, string user, string password, string fileName)
        {
            using (Request(Location(address, folder, fileName), WebRequestMethods.Ftp.DeleteFile, user, password).GetResponse()) { }
        }
    }
}
