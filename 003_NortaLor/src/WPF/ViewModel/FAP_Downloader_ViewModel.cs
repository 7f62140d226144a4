/*
 * Keeps the list of downloads newest-first, along with the current selection for binding, and
 * passes each finished download's file path and remark out through DownloadFinished. Subscribers
 * may rewrite the remark on the DownloadEvent, and that text is stored back on the entry. The logo
 * path must be set before AddDownload, because each entry copies it when created.
 */
using System;
using System.Collections.ObjectModel;
using NortaLor.WPF.Model;

namespace NortaLor.WPF.ViewModel
{
    public class FAP_Downloader_ViewModel : ViewModel 
    {
        private ObservableCollection<FAP_Downloader_Model> _urlList;        
        private FAP_Downloader_Model _selected;
        private FAP_Downloader_Model _selPrev;
        private string _logoFile = "";
        
        public FAP_Downloader_ViewModel() : base()
        {
            _urlList = new ObservableCollection<FAP_Downloader_Model>();            
        }

        public event EventHandler<DownloadEvent> DownloadFinished;

        internal FAP_Downloader_Model SelectedPrevious
        {
            get { return _selPrev; }            
        }

        public FAP_Downloader_Model SelectedRecord
        {
            get { return _selected; }
            set 
            {
                _selected = value;
                if(_selected != null) {
                    // Only non-null values are kept, so clearing the selection still leaves the
                    // last chosen record in SelectedPrevious.
                    _selPrev = _selected;                    
                }
                NotifyPropertyChanged("SelectedRecord");                
            }
        }    

        public ObservableCollection<FAP_Downloader_Model> DownloadList
        {
            get { return _urlList; }
            set 
            {
                _urlList = value;
                NotifyPropertyChanged("DownloadList");
            }
        }
      
        internal void AddDownload(string url)
        {
            FAP_Downloader_Model rec = 
                new FAP_Downloader_Model(_logoFile) { DownloadURL = url };
            rec.DownloadFinished += (s, e) =>
            {
                rec.DownloadRemarks = RaiseDownloadFinished(rec.LocalDownloadFile,
                    rec.DownloadRemarks);
            };
                       
            // The entry is inserted at the top before starting, so it is listed even if
            // StartDownload fails at once.
            _urlList.Insert(0, rec);
            rec.StartDownload();
        }

        private string RaiseDownloadFinished(string fileName, string remarks)
        {
            // With no subscribers the remark comes back unchanged; otherwise the value the
            // handlers last left on the event is returned.
            if (DownloadFinished != null)
            {
                DownloadEvent evt = new DownloadEvent(fileName, remarks);
                DownloadFinished(this, evt);
                remarks = evt.DownloadRemarks;
            }
            return remarks;
        }

        internal string DownloadLogoFile
        {
            get { return _logoFile; }
            set { _logoFile = value; }
        }

        internal void Clear()
        {
            int i = 0;
            // Removes finished entries only. The index advances only when nothing is removed,
            // because RemoveAt shifts later items down: progress [100, 40, 100] ends as [40].
            while (i < _urlList.Count)
            {
                if(_urlList[i].DownloadProgress >= 100) { _urlList.RemoveAt(i); }
                else { i++; }
            }
        }
    }

    public class DownloadEvent : EventArgs
    {
        private string _fileName;
        private string _fileRemark;
        public DownloadEvent(string fileDownloaded, string fileRemarks)
        {
            _fileName = fileDownloaded;
            _fileRemark = fileRemarks;
        }

        public string DownloadedFile
        {
            get { return _fileName; }
        }

        public string DownloadRemarks 
        {
            get { return _fileRemark; }
            set { _fileRemark = value; }
        }
    }
}
