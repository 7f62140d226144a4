/*
 * Holds the settings a document viewer is opened with: a data source, the document numbers and
 * their type, and one two-tier flag shared by the whole process.
 */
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

        public DocumentTypes DocumentType { get; set; }
    }
}
