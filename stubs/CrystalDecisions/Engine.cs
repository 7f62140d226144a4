// Stand-in for the Crystal Reports engine, which can't be had here: a report is a small XML file naming its tables,
// parameters and subreports, and an export writes a plain text file with what the report was given (a PDF export: a
// one-page PDF file showing that text).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report loaded from its definition file:
    /// &lt;Report&gt;&lt;Table Name="Orders" Location="dbo.Orders"/&gt;&lt;Parameter Name="From" Kind="DateParameter" Range="true"/&gt;
    /// &lt;Subreport Name="Lines"&gt;...&lt;/Subreport&gt;&lt;/Report&gt;
    /// </summary>
    public class ReportDocument
    {
        public ReportDocument()
        {
            Database = new Database();
            Subreports = new Subreports();
            ParameterFields = new ParameterFieldDefinitions();
        }

        public string FileName { get; private set; }

        public string Name { get; private set; }

        public Database Database { get; private set; }

        public Subreports Subreports { get; private set; }

        public ParameterFieldDefinitions ParameterFields { get; private set; }

        public string RecordSelectionFormula { get; set; }

        public void Load(string filename)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            // The file is read as XML, so a real .rpt report file fails here with an XmlException,
            // while the library loads such files.
            document.Load(filename);
            FileName = filename;
            Read(document.DocumentElement, Path.GetFileNameWithoutExtension(filename));
        }

        private void Read(XmlElement element, string name)
        {
            Name = name;
            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
            {
                switch (child.Name)
                {
                    case "Table":
                        Database.Tables.Add(new Table(child.GetAttribute("Name"), child.GetAttribute("Location")));
                        break;
                    case "Parameter":
                        ParameterFields.Add(new ParameterFieldDefinition(child.GetAttribute("Name"),
                            (ParameterValueKind)Enum.Parse(typeof(ParameterValueKind), child.GetAttribute("Kind")),
                            child.GetAttribute("Range") == "true" ? DiscreteOrRangeKind.RangeValue : DiscreteOrRangeKind.DiscreteValue));
                        break;
                    case "Subreport":
                        ReportDocument subreport = new ReportDocument();
                        subreport.Read(child, child.GetAttribute("Name"));
                        Subreports.Add(subreport);
                        break;
                }
            }
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report: " + Name);
            text.AppendLine("Format: " + formatType);
            Describe(text, "");
            // Every format other than PortableDocFormat, including Excel and Word, gets the same
            // plain text file. The library instead writes a file in the chosen format.
            File.WriteAllText(fileName, formatType == ExportFormatType.PortableDocFormat ? Pdf(text.ToString()) : text.ToString());
        }

        /// <summary>A one-page PDF file showing the text's lines; the text is also kept as it is, in a stream of its own.</summary>
        private static string Pdf(string text)
        {
            StringBuilder page = new StringBuilder("BT /F1 9 Tf 11 TL 40 810 Td\n");
            foreach (string line in text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n'))
            {
                page.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
            }
            page.Append("ET");
            Func<string, string> stream = s => string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", Encoding.UTF8.GetByteCount(s), s);
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>",
                stream(page.ToString()),
                stream(text)
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(Encoding.UTF8.GetByteCount(pdf.ToString()));
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = Encoding.UTF8.GetByteCount(pdf.ToString());
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Length + 1);
            foreach (int offset in offsets) { pdf.AppendFormat("{0:0000000000} 00000 n \n", offset); }
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Length + 1, xref);
            return pdf.ToString();
        }

        private void Describe(StringBuilder text, string prefix)
        {
            foreach (Table table in Database.Tables)
            {
                ConnectionInfo connection = table.LogOnInfo.ConnectionInfo;
                text.AppendLine(string.Format("{0}Table {1}: {2} (server {3}, database {4}, user {5})", prefix, table.Name, table.Location,
                    connection.ServerName, connection.DatabaseName, connection.UserID));
            }
            if (!string.IsNullOrEmpty(RecordSelectionFormula))
            {
                text.AppendLine(prefix + "Selection: " + RecordSelectionFormula);
            }
            foreach (ParameterFieldDefinition parameter in ParameterFields)
            {
                text.AppendLine(string.Format("{0}Parameter {1}: {2}", prefix, parameter.Name,
                    string.Join(", ", parameter.CurrentValues.Select(value => value.ToString()))));
            }
            foreach (ReportDocument subreport in Subreports)
            {
                subreport.Describe(text, prefix + "Subreport " + subreport.Name + " ");
            }
        }
    }

    public class Database
    {
        public Database()
        {
            Tables = new Tables();
        }

        public Tables Tables { get; private set; }
    }

    public class Tables : List<Table>
    {
    }

    public class Subreports : List<ReportDocument>
    {
    }

    public class Table
    {
        public Table(string name, string location)
        {
            Name = name;
            Location = location;
            LogOnInfo = new TableLogOnInfo();
        }

        public string Name { get; private set; }

        public string Location { get; set; }

        public TableLogOnInfo LogOnInfo { get; private set; }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            LogOnInfo = logonInfo;
        }
    }

    public class ParameterFieldDefinitions : List<ParameterFieldDefinition>
    {
        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition field = Find(parameter => string.Equals(parameter.Name, name, StringComparison.OrdinalIgnoreCase));
                if (field == null)
                {
                    throw new ArgumentException("The report has no parameter named " + name);
                }
                return field;
            }
        }
    }

    public class ParameterFieldDefinition
    {
        public ParameterFieldDefinition(string name, ParameterValueKind valueType, DiscreteOrRangeKind promptingType)
        {
            Name = name;
            ParameterValueType = valueType;
            PromptingType = promptingType;
            CurrentValues = new ParameterValues();
        }

        public string Name { get; private set; }

        public ParameterValueKind ParameterValueType { get; private set; }

        public DiscreteOrRangeKind PromptingType { get; private set; }

        public ParameterValues CurrentValues { get; private set; }
    }
}
