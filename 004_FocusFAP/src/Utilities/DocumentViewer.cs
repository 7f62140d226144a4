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

        private string _reportSource;

        /// <summary>The report file: the one set, else the one the document type has (ReportFile; "" when none).</summary>
        public string ReportSource
        {
            get { return string.IsNullOrWhiteSpace(_reportSource) ? ReportFile() : _reportSource; }
            set { _reportSource = value; }
        }

        public DocumentTypes DocumentType { get; set; }
    }
}
