using System;
using System.Xml;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The DocumentViewer routines the screens call.</summary>
    public partial class DocumentViewer
    {
        public DocumentViewer()
        {
        }

        public static bool Using2TierMode { get; set; }

        public object DataSource { get; set; }

        public string[] DocumentNumbers { get; set; }

        /// <summary>The report file of the documents: the one set, else the one the company's preferences give the document type.</summary>
        public string ReportSource
        {
            get { return string.IsNullOrWhiteSpace(_reportSource) ? ReportFile() : _reportSource; }
            set { _reportSource = value; }
        }

        private string _reportSource;

        public DocumentTypes DocumentType { get; set; }
    }
}
