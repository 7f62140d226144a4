using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// An FTP location (server, sign-in, folder and file names) edited as one value
    /// "ftp://user:password@server/folder/file". OK raises <see cref="OkButtonClicked"/>.
    /// </summary>
    public class FTPprotocol : UserControl
    {
        private readonly FTPLogin _login = new FTPLogin { Dock = DockStyle.Top };
        private readonly EntryPack _file = new EntryPack { LabelText = "File name(s):", Dock = DockStyle.Top, Height = 26, EditorLeftMargin = 90, MaximumLength = 500 };
        private readonly Button _ok = new Button { Text = "OK", Size = new Size(80, 26) };
        private bool _single, _allowNames = true;

        public FTPprotocol()
        {
            Size = new Size(480, 200);
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(_ok);
            Controls.Add(bottom);
            Controls.Add(_file);
            Controls.Add(_login);
            _ok.Click += (s, e) =>
            {
                if (_single && _file.Value.IndexOfAny(new[] { ';', ',' }) >= 0) { Utilities.ErrorLogger.Prompt("Only one file name is allowed here."); return; }
                OkButtonClicked?.Invoke(this, EventArgs.Empty);
                var f = FindForm();
                if (f != null && f.Modal) { f.DialogResult = DialogResult.OK; f.Close(); }
            };
        }

        public event EventHandler OkButtonClicked;

        /// <summary>Only one file name may be given.</summary>
        public bool UseSingleFileNameOnly { get { return _single; } set { _single = value; } }
        /// <summary>When false no file name is asked (the folder alone is the location).</summary>
        public bool AllowFileNames { get { return _allowNames; } set { _allowNames = value; _file.Visible = value; } }

        /// <summary>The location as "ftp://user:password@server/folder/file".</summary>
        public string Value
        {
            get
            {
                string host = _login.ftpAddress;
                if (host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase)) host = host.Substring(6);
                string cred = _login.ftpUserName.Length > 0 ? Uri.EscapeDataString(_login.ftpUserName) + (_login.ftpPassword.Length > 0 ? ":" + Uri.EscapeDataString(_login.ftpPassword) : "") + "@" : "";
                string folder = _login.ftpFolder.Trim('/');
                return "ftp://" + cred + host.TrimEnd('/') + "/" + (folder.Length > 0 ? folder + "/" : "") + (_allowNames ? _file.Value.Trim() : "");
            }
            set
            {
                Uri u;
                if (string.IsNullOrWhiteSpace(value) || !Uri.TryCreate(value.Trim(), UriKind.Absolute, out u) || u.Scheme != Uri.UriSchemeFtp)
                {
                    _login.ftpAddress = ""; _login.ftpUserName = ""; _login.ftpPassword = ""; _login.ftpFolder = ""; _file.Value = value ?? "";
                    return;
                }
                var info = u.UserInfo.Split(new[] { ':' }, 2);
                _login.ftpUserName = Uri.UnescapeDataString(info[0]);
                _login.ftpPassword = info.Length > 1 ? Uri.UnescapeDataString(info[1]) : "";
                _login.ftpAddress = u.IsDefaultPort ? u.Host : u.Host + ":" + u.Port;
                string path = Uri.UnescapeDataString(u.AbsolutePath).Trim('/');
                int slash = path.LastIndexOf('/');
                bool endsWithFolder = u.AbsolutePath.EndsWith("/");
                _login.ftpFolder = endsWithFolder ? path : (slash >= 0 ? path.Substring(0, slash) : "");
                _file.Value = endsWithFolder ? "" : (slash >= 0 ? path.Substring(slash + 1) : path);
            }
        }
    }
}
