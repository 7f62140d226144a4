/*
 * Fills a fixed page from its setters, then on request downloads the file at DownloadFile_FullName
 * into the temporary folder. The download runs asynchronously on a WebClient kept in _client,
 * whose progress events drive the bar. The completion handler disposes the client, clears the
 * field and re-enables the button. A finished file is opened through the shell and the host form
 * is closed; Close cancels a running download before closing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// The "Download and install new version..." popup of the start page: shows the newest
    /// version and its details, downloads the setup file into the temporary folder and opens it.
    /// </summary>
    public class ApplicationDownloader : UserControl
    {
        private WebClient _client;
        private string _localFile;

        private Label lblVersion;
        private TextBox txtDetails;
        private Label lblFile;
        private ProgressBar pbDownload;
        private Button btnDownload;
        private Button btnClose;

        public ApplicationDownloader()
        {
            InitializeComponent();
        }

        /// <summary>The version line, in the prompts' light markup.</summary>
        public string Version
        {
            set { lblVersion.Text = PlainText(value); }
        }

        /// <summary>What the new version brings.</summary>
        public string VersionDetails
        {
            set { txtDetails.Text = value ?? ""; }
        }

        /// <summary>The address of the setup file.</summary>
        public string DownloadFile_FullName { get; set; }

        /// <summary>The line naming the setup file, in the prompts' light markup.</summary>
        public string DownloadFile_Text
        {
            set { lblFile.Text = PlainText(value); }
        }

        /// <summary>
        /// br tags become line breaks and other tags are dropped, with null taken as empty; "v2", a
        /// br, then "ready" in bold gives "v2", a newline, "ready". Unlike the prompts' version,
        /// entities are left as written.
        /// </summary>
        private static string PlainText(string markup)
        {
            string text = Regex.Replace(markup ?? "", @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
            return Regex.Replace(text, "<[^>]+>", "");
        }

        void btnDownload_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(DownloadFile_FullName)) return;
            // The local name is the last segment of the address path, so an address ending in
            // setup.exe is saved as setup.exe in the temporary folder.
            string name = Path.GetFileName(new Uri(DownloadFile_FullName).LocalPath);
            _localFile = Path.Combine(Path.GetTempPath(), name);

            // The button stays disabled until the completion handler runs, so only one download is
            // in flight at a time.
            btnDownload.Enabled = false;
            _client = new WebClient();
            // The client is created on the UI thread, so its progress events come back on that
            // thread and the bar can be set directly.
            _client.DownloadProgressChanged += delegate (object s, DownloadProgressChangedEventArgs ev) { pbDownload.Value = ev.ProgressPercentage; };
            _client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            _client.DownloadFileAsync(new Uri(DownloadFile_FullName), _localFile);
        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The client is released on every outcome, whether cancelled, failed or done. Clearing
            // the field means a later Close finds nothing to cancel.
            _client.Dispose();
            _client = null;
            btnDownload.Enabled = true;
            // A cancellation comes from Close, which closes the form itself, so nothing more is
            // done here.
            if (e.Cancelled) return;
            if (e.Error != null)
            {
                MessageBox.Show("The new version could not be downloaded: " + e.Error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The setup file is opened so the user can run the installation.
            Process.Start(_localFile);
            // The host form closes only after the setup file has been handed to the shell.
            Form f = FindForm();
            if (f != null) f.Close();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            if (_client != null) _client.CancelAsync();
            Form f = FindForm();
            if (f != null) f.Close();
        }

        private void InitializeComponent()
        {
            this.lblVersion = new Label();
            this.txtDetails = new TextBox();
            this.lblFile = new Label();
            this.pbDownload = new ProgressBar();
            this.btnDownload = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(8, 8);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(450, 20);
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new Point(8, 32);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = ScrollBars.Vertical;
            this.txtDetails.Size = new Size(450, 180);
            // 
            // lblFile
            // 
            this.lblFile.Location = new Point(8, 218);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(450, 32);
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new Point(8, 254);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new Size(450, 16);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new Point(250, 280);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(120, 24);
            this.btnDownload.Text = "Download && Install";
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(378, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 24);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // ApplicationDownloader
            // 
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnClose);
            this.Name = "ApplicationDownloader";
            this.Size = new Size(469, 315);
            this.ResumeLayout(false);
        }
    }
}
