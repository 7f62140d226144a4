// Stand-in for the Crystal Reports engine, which can't be had here: a report is a small XML file naming its tables,
// parameters and subreports, and an export writes a plain text file with what the report was given.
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
            File.WriteAllText(fileName, text.ToString());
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
