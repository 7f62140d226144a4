using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using CrystalDecisions.Shared;

namespace Focus.FAP.Interfaces.Models
{
    /// <summary>
    /// A report export request: the report, the connection for its tables, the selection formula, the parameter
    /// values and where to export it. It travels as XML text, the report exporter's one argument.
    /// </summary>
    public class ReportDocumentArgs
    {
        public ReportDocumentArgs()
        {
            Parameters = new List<ReportParameter>();
            ConnectionInfo = new ConnectionInfo();
        }

        public string ReportSource { get; set; }

        public ConnectionInfo ConnectionInfo { get; set; }

        public string Formula { get; set; }

        public List<ReportParameter> Parameters { get; set; }

        /// <summary>Date parameters take today's date instead of the value given.</summary>
        public bool UseSystemDate { get; set; }

        public ReportExportFormat ExportFormat { get; set; }

        public string ExportFilePath { get; set; }

        public string Serialize()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(ReportDocumentArgs)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        public static ReportDocumentArgs Deserialize(string text)
        {
            using (StringReader reader = new StringReader(text))
            {
                return (ReportDocumentArgs)new XmlSerializer(typeof(ReportDocumentArgs)).Deserialize(reader);
            }
        }
    }

    public class ReportParameter
    {
        public string Name { get; set; }

        public string FromValue { get; set; }

        /// <summary>The end of a range; not read for a discrete parameter.</summary>
        public string ToValue { get; set; }
    }

    /// <summary>Numbered as the report engine's export format types, so a request's value casts to them.</summary>
    public enum ReportExportFormat
    {
        NoFormat = 0,
        CrystalReport = 1,
        RichText = 2,
        WordForWindows = 3,
        Excel = 4,
        PortableDocFormat = 5,
        HTML32 = 6,
        HTML40 = 7,
        ExcelRecord = 8,
        Text = 9,
        CharacterSeparatedValues = 10,
        TabSeperatedText = 11,
        EditableRTF = 12,
        Xml = 13,
        RPTR = 14,
        ExcelWorkbook = 15
    }
}
