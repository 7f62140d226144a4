/*
 * Builds a four-row FTP sign-in form from EntryPack rows, exposes their values as properties and
 * forwards their edits as one ValueChanged event. IsValidConnection joins address and folder
 * through FolderUri, then asks the server to list that folder with the entered user and password,
 * prompting the reason when it cannot.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Library
{
    /// <summary>FTP sign-in details (address, user, password, folder) with a check that the server accepts them.</summary>
    public class FTPLogin : UserControl
    {
        private readonly EntryPack _address = Entry("FTP Address:", 0);
        private readonly EntryPack _user = Entry("User Name:", 1);
        private readonly EntryPack _password = Entry("Password:", 2);
        private readonly EntryPack _folder = Entry("Folder:", 3);

        public FTPLogin()
        {
            Size = new Size(320, 4 * 26);
            // With Dock Top, a row added later docks above those added before it, so adding them
            // in reverse shows the address first and the folder last.
            foreach (var e in new[] { _folder, _password, _user, _address })
            {
                Controls.Add(e);
                e.ValueChanged += (s, a) => ValueChanged?.Invoke(this, EventArgs.Empty);
            }
            // Masks the password only if its row has at least two child controls and the second is
            // a TextBox.
            Load += (s, e) => { if (_password.Controls.Count > 1 && _password.Controls[1] is TextBox t) t.UseSystemPasswordChar = true; };
        }

        private static EntryPack Entry(string caption, int index) => new EntryPack { LabelText = caption, Dock = DockStyle.Top, Height = 26, EditorLeftMargin = 90, MaximumLength = 255, TabIndex = index };

        public event EventHandler ValueChanged;

        /// <summary>
        /// The address, user and folder are trimmed, but the password keeps its spaces.
        /// </summary>
        public string ftpAddress { get { return _address.Value.Trim(); } set { _address.Value = value; } }
        public string ftpUserName { get { return _user.Value.Trim(); } set { _user.Value = value; } }
        public string ftpPassword { get { return _password.Value; } set { _password.Value = value; } }
        public string ftpFolder { get { return _folder.Value.Trim(); } set { _folder.Value = value; } }

        public bool ReadOnly
        {
            get { return _address.ReadOnly; }
            set { foreach (var e in new[] { _address, _user, _password, _folder }) e.ReadOnly = value; }
        }

        /// <summary>The ftp:// address of the folder.</summary>
        public string FolderUri
        {
            get
            {
                string host = ftpAddress;
                if (!host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase)) host = "ftp://" + host;
                return host.TrimEnd('/') + "/" + ftpFolder.Trim('/') + (ftpFolder.Trim('/').Length > 0 ? "/" : "");
            }
        }

        /// <summary>Lists the folder on the server with the sign-in details; false (the reason prompted) when refused.</summary>
        public bool IsValidConnection()
        {
            if (ftpAddress.Length == 0) { Utilities.ErrorLogger.Prompt("Please enter the FTP address."); return false; }
            try
            {
                var request = (FtpWebRequest)WebRequest.Create(FolderUri);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Credentials = new NetworkCredential(ftpUserName, ftpPassword);
                request.Timeout = 20000;
                // A refused or unreachable server throws here, after up to 20 seconds, and the
                // catch turns that into false.
                using (request.GetResponse()) return true;
            }
            catch (Exception ex)
            {
                Utilities.ErrorLogger.Prompt("The FTP server refused the connection: " + ex.Message);
                return false;
            }
        }
    }
}
