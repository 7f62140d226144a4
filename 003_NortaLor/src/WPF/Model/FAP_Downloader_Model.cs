/*
 * Tracks a single file download for a list view: it stores the URL, the start time (HH:mm), a
 * remark and a logo path, and saves the file via WebClient under SharedRoutines.DownloadPath. Set
 * DownloadURL before StartDownload, since both the Uri and the local file name come from it. A
 * progress of 100 marks the entry finished, whether the download succeeded or failed.
 */
using System;
using System.ComponentModel;

using System.Windows;
using Utilities;
using System.Net;

namespace NortaLor.WPF.Model
{
    public class FAP_Downloader_Model
    {   
        private string _url = "";
        private string _time = "";
        private string _remarks = "";
        private string _logoFile = "";
        private int _progressValue;

        public FAP_Downloader_Model(string logoFile)
        {
            _time = DateTime.Now.ToString("HH:mm");
            _logoFile = logoFile;      
        }
        public event EventHandler PropertyChanged;
        public event EventHandler DownloadFinished;
        private void OnPropertyChanged()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, EventArgs.Empty);
            }
        }

        public string DownloadFileName
        {
            get
            {
                string[] s = _url.Split('?', '#')[0].TrimEnd('/').Split('/');
                return s[s.Length - 1];
            }
        }

        public string DownloadTime
        {
            get { return _time; }
        }

        public string DownloadRemarks 
        {
            get { return _remarks; }
            set { _remarks = value; }
        }

        public string DownloadURL
        {
            get { return _url; }
            set
            {
                _url = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Progress and remark visibility mirror each other around 100: below it only the progress
        /// bar shows, and at or above it only the remark shows.
        /// </summary>
        public Visibility DownloadProgressVisible
        {
            get
            {
                if (_progressValue >= 100) { return Visibility.Collapsed; }
                else { return Visibility.Visible; }
            }
        }

        public Visibility DownloadRemarkVisible
        {
            get
            {
                if (_progressValue < 100) { return Visibility.Collapsed; }
                else { return Visibility.Visible; }
            }
        }

        public int DownloadProgress
        {
            get { return _progressValue; }
            set
            {
                _progressValue = value;
                OnPropertyChanged();
            }
        }

        public string DownloadImage
        {
            get { return _logoFile; }
        }

        public void StartDownload()
        {
            try
            {
                WebClient client = new WebClient();
                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadFileCompleted += client_DownloadFileCompleted;
                client.DownloadFileAsync(new Uri(_url), LocalDownloadFile);                
            }
            catch(Exception x) { 
                // Synchronous failures, such as a URL that Uri cannot parse, mark the entry done
                // with the exception message. The remark is set first so the change event raised
                // by DownloadProgress already sees it.
                _remarks = x.Message;
                DownloadProgress = 100;
            }
        }

        internal string LocalDownloadFile
        {
            get { return SharedRoutines.DownloadPath + DownloadFileName; }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            double d = double.Parse(e.BytesReceived.ToString());
            double tt = double.Parse(e.TotalBytesToReceive.ToString());
            // A total of zero or below, as when the size is unknown, keeps progress at 0;
            // otherwise 512 of 2048 bytes gives 25.
            double pc = (tt > 0) ? d / tt * 100 : 0;
            DownloadProgress = int.Parse(Math.Truncate(pc).ToString());
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Both outcomes set progress to 100 so the entry counts as finished, but only success
            // raises DownloadFinished.
            if (e.Error != null)
            {
                _remarks = "Error: " + e.Error.Message;
                DownloadProgress = 100;
            }
            else
            {
                _remarks = "Successfully downloaded.";
                DownloadProgress = 100;
                OnDownloadFinished();
            }
        }

        private void OnDownloadFinished()
        {
            if (DownloadFinished != null) { DownloadFinished(this, EventArgs.Empty); }
        }
    }
}
