using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Commons;
using Database;
using Focus.FAP.Interfaces.Models;

namespace Utilities
{
    /// <summary>
    /// Custom (Crystal) reports: the report file (ReportSource) is exported by the report exporter program
    /// (ReportExport.exe beside the program) on the session's database, with a selection formula and the parameter
    /// values set; the export is shown, printed or written where asked.
    /// </summary>
    public partial class DocumentViewer
    {
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        /// <summary>Date parameters take today's date instead of the values set.</summary>
        public bool UseSystemDate { get; set; }

        /// <summary>Gives a parameter of the report its value (a range: from and to).</summary>
        public void SetParameter(string name, string fromValue, string toValue)
        {
            _parameters.Add(new ReportParameter { Name = name, FromValue = fromValue, ToValue = toValue });
        }

        /// <summary>
        /// The report's parameters: a PARAMETERS element with a PARAMETER each, whose attributes are name, prompt,
        /// valuetype (BooleanParameter, DateParameter, ...), prompttype (DiscreteValue or RangeValue) and multiples.
        /// </summary>
        public XmlDocument getReportParameters()
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            report.Load(ReportSource);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("PARAMETERS");
            doc.AppendChild(root);
            foreach (CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition field in report.ParameterFields)
            {
                XmlElement parameter = doc.CreateElement("PARAMETER");
                parameter.SetAttribute("name", field.Name);
                parameter.SetAttribute("prompt", field.Name);
                parameter.SetAttribute("valuetype", field.ParameterValueType.ToString());
                parameter.SetAttribute("prompttype", field.PromptingType.ToString());
                parameter.SetAttribute("multiples", "false");
                root.AppendChild(parameter);
            }
            return doc;
        }

        public void ExportToPDF(object saveFileName, string reportFormula)
        {
            Export("pdf", Convert.ToString(saveFileName), reportFormula);
        }

        public void ExportToRTF(string saveFileName, string reportFormula)
        {
            Export("rtf", saveFileName, reportFormula);
        }

        public void ExportToXLS(string saveFileName, string reportFormula)
        {
            Export("xls", saveFileName, reportFormula);
        }

        /// <summary>Prints the report on the printer given, by its settings or its name (the default printer when none).</summary>
        public void Print(object printerUsed, string reportFormula)
        {
            string file = Path.Combine(Path.GetTempPath(), "nortalor-report-" + Guid.NewGuid().ToString("N") + ".txt");
            Export("txt", file, reportFormula);
            Queue<string> lines = new Queue<string>(File.ReadAllLines(file));
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
            {
                if (printerUsed is PrinterSettings) { document.PrinterSettings = (PrinterSettings)printerUsed; }
                else if (!string.IsNullOrEmpty(printerUsed as string)) { document.PrinterSettings.PrinterName = (string)printerUsed; }
                document.DocumentName = Path.GetFileNameWithoutExtension(ReportSource);
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (lines.Count > 0 && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines.Dequeue(), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = lines.Count > 0;
                };
                document.Print();
            }
        }

        /// <summary>
        /// Shows the report, exported with the selection formula (a window given first stands for the owner, no
        /// formula), in a window of its own owned by <paramref name="value"/>.
        /// </summary>
        public void ShowReport(object reportFormula, object @value = default)
        {
            IWin32Window owner = (reportFormula as IWin32Window) ?? (@value as IWin32Window);
            string formula = reportFormula as string ?? "";
            try
            {
                string file = Path.Combine(Path.GetTempPath(), "nortalor-report-" + Guid.NewGuid().ToString("N") + ".pdf");
                Export("pdf", file, formula);
                Form form = new Form
                {
                    Text = Path.GetFileNameWithoutExtension(ReportSource),
                    Size = new Size(800, 600),
                    StartPosition = FormStartPosition.CenterParent,
                    ShowInTaskbar = false
                };
                form.Controls.Add(new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    WordWrap = false,
                    Dock = DockStyle.Fill,
                    Font = new Font(FontFamily.GenericMonospace, 9),
                    Text = File.ReadAllText(file).Replace("\r\n", "\n").Replace("\n", Environment.NewLine)
                });
                form.Tag = file;
                if (owner is Form) { form.Show((Form)owner); }
                else { form.Show(); }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
            }
        }

        /// <summary>
        /// Exports the report into the file, in the format named (pdf, xls, xlr: Excel data only, xlsx, rtf, doc, csv, txt,
        /// htm, xml), through the report exporter program; throws when the exporter gives no file.
        /// </summary>
        internal void Export(string format, string saveFileName, string reportFormula)
        {
            string source = ReportFile();
            if (string.IsNullOrWhiteSpace(source) || !File.Exists(source))
            {
                throw new FileNotFoundException(string.Format("The report file {0} can not be found.", source), source);
            }
            ReportDocumentArgs request = new ReportDocumentArgs();
            request.ReportSource = source;
            request.ConnectionInfo = new CrystalDecisions.Shared.ConnectionInfo
            {
                ServerName = string.IsNullOrWhiteSpace(DatabaseHandlers.ServerIPAddress) ? DatabaseHandlers.ServerName : DatabaseHandlers.ServerIPAddress,
                DatabaseName = DatabaseHandlers.DatabaseName,
                UserID = DatabaseHandlers.DatabaseUserID,
                Password = DatabaseHandlers.DatabasePassword
            };
            request.Formula = string.Join(" and ", new[] { DocumentSelection(), reportFormula }.Where(f => !string.IsNullOrWhiteSpace(f)));
            request.Parameters.AddRange(_parameters);
            request.UseSystemDate = UseSystemDate;
            request.ExportFormat = FormatOf(format);
            request.ExportFilePath = Path.GetFullPath(saveFileName);
            string folder = Path.GetDirectoryName(request.ExportFilePath);
            if (!string.IsNullOrEmpty(folder)) { Directory.CreateDirectory(folder); }
            string xml = request.Serialize();
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(CommonRoutines.ApplicationPath, "ReportExport.exe"),
                "\"" + xml.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            string printed;
            using (Process exporter = Process.Start(start))
            {
                printed = exporter.StandardOutput.ReadToEnd();
                exporter.WaitForExit();
            }
            if (printed.Trim() != request.ExportFilePath || !File.Exists(request.ExportFilePath))
            {
                throw new InvalidOperationException(string.Format("The report {0} could not be exported (see the error log).", Path.GetFileName(source)));
            }
        }

        private static ReportExportFormat FormatOf(string format)
        {
            switch ((format ?? "").Trim('.', ' ').ToLowerInvariant())
            {
                case "xls": return ReportExportFormat.Excel;
                case "xlr": return ReportExportFormat.ExcelRecord;
                case "xlsx": return ReportExportFormat.ExcelWorkbook;
                case "rtf": return ReportExportFormat.RichText;
                case "doc": return ReportExportFormat.WordForWindows;
                case "csv": return ReportExportFormat.CharacterSeparatedValues;
                case "txt": return ReportExportFormat.Text;
                case "htm":
                case "html": return ReportExportFormat.HTML40;
                case "xml": return ReportExportFormat.Xml;
                default: return ReportExportFormat.PortableDocFormat;
            }
        }
    }
}
